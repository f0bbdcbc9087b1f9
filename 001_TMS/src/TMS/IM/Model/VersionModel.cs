/*
 * Holds version-check data: version number, package URL, update notes, a force-update flag and a
 * force version.
 */
using System;

namespace TMS.IM.Model
{
    public class VersionModel
    {
        public int Version { get; set; }
        public string PackageUrl { get; set; }
        public string UpdateContent { get; set; }
        public bool IsForceUpdate { get; set; }
        public int ForceVersion { get; set; }
    }
}
