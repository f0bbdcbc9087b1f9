// Stand-in for the outside library JWLib: the one member IMTalk calls, GeneralUtil.IsNull.
using System;

namespace JWLib
{
    public static class GeneralUtil
    {
        /// <summary>True for null and for DBNull.</summary>
        public static bool IsNull(object obj)
        {
            return obj == null || obj is DBNull;
        }
    }
}
