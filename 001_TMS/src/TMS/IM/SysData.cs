/*
 * Keeps process-wide static state for the IM client in one place. This state covers the login
 * status, the current user's identity, emoji lists, a default font, cached lookup DataTables and
 * references to open forms. Four model lists are created on first request and then shared, so
 * every caller reads and changes the same instance. AppID chooses an application id from
 * AppConfig.Line. Add and GetListBrandClass build small id/name tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using TMS.IM.Model;
using Utils;
using Newtonsoft.Json;

namespace TMS.IM
{
    public class SysData
    {
        //IM  0 不登录  1:账号在其他终端登录 2:掉线 -1 正常
        public static int LoginFlag = -1;
        public static bool IsLogin = false;//true-已经登陆  false-未登陆
        public static string IMUserID = "";
        public static string IMUserName = "";
        /// <summary>
        /// Resolved once, when the type is first initialised, from the application's base
        /// directory; later changes to the working directory do not affect it.
        /// </summary>
        public static string AddressPath = AppDomain.CurrentDomain.BaseDirectory + "address.txt";
        public static string ReportName = "";
        public static Image CurImageHeader = null;
        // 对应表情字符组成
        public static List<string> FacePic = new List<string>();
        public static List<string> CustomFacePic = new List<string>();
        public static Font DefaultFont = new Font("微软雅黑", 10.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));


        private static List<TelMessageModel> curTelMessageModels;
        private static List<ConvInfoModel> curConvInfoModels;
        private static List<IMUserModel> curIMUserModels;
        private static List<UserModel> curUserModels;
        /// <summary>
        /// IM 应用标识
        /// </summary>
        public static ulong AppID
        {
            // An empty Line or "b" gives 1400000001, "p" gives 1400000002, and any other value
            // falls through to 1400000003. For example, Line "x" returns 1400000003.
            get
            {
                if (AppConfig.Line == "" || AppConfig.Line == "b")
                {
                    return 1400000001;
                }
                else if (AppConfig.Line == "p")
                {
                    return 1400000002;
                }
                else
                {
                    return 1400000003;
                }
            }
        }
        /// <summary>
        /// Creates the list only on the first call and returns that same instance afterwards, so
        /// items added by one caller are seen by all others. The backing field has no setter, so
        /// the list can only be emptied, not replaced.
        /// </summary>
        public static List<TelMessageModel> CurTelMessageModels()
        {
            if (curTelMessageModels == null)
            {
                curTelMessageModels = new List<TelMessageModel>();
            }
            return curTelMessageModels;
        }

        public static List<ConvInfoModel> CurConvInfoModels()
        {
            if (curConvInfoModels == null)
            {
                curConvInfoModels = new List<ConvInfoModel>();
            }
            return curConvInfoModels;
        }

        public static List<IMUserModel> CurIMUserModels()
        {
            if (curIMUserModels == null)
            {
                curIMUserModels = new List<IMUserModel>();
            }
            return curIMUserModels;
        }

        public static List<UserModel> CurUserModels()
        {
            if (curUserModels == null)
            {
                curUserModels = new List<UserModel>();
            }
            return curUserModels;
        }

        public static DataTable listCitys;
        public static DataTable listBrands;
        public static List<Dictionary<string, object>> listDicBrands;

        public static DataTable listCarBrands;
        public static DataTable listRapidItemBrands;
        public static DataTable listCarItemBrands;
        public static DataTable listHeavyBrands;//重汽
        public static DataTable listBrandUserCount;
        public static DataTable listMyBrands;

        public static UserModel User;
        public static FaceForm FaceForm;

        public static MemberInfoForm MemberInfoForm;

        public static CustomerServiceForm CustomerServiceForm;

        public static DataTable dtProvince;
        public static DataTable dtCity;
        public static DataTable dtArea;
        public static DataTable dtSender;
        public static DataTable dtReceiver;
        public static DataTable dtLinesSend;
        public static DataTable dtStore;
        public static DataTable dtDot;
        public static SenderModel SenderDefault = new SenderModel();

        /// <summary>
        /// Adds the "id" and "name" columns only if they are missing, so repeated calls on one
        /// table do not fail on duplicate columns. Rows.Add with an object array fills columns by
        /// position. On a fresh table, id lands in column 0 and name in column 1.
        /// </summary>
        public static void Add(DataTable dt, string id, string name)
        {
            if (!dt.Columns.Contains("id"))
            {
                dt.Columns.Add("id");
            }
            if (!dt.Columns.Contains("name"))
            {
                dt.Columns.Add("name");
            }
            dt.Rows.Add(new object[] { id, name });
        }


        /// <summary>
        /// Builds a new table on every call. The first Add creates both columns, and the later
        /// calls only append rows, giving four rows with ids "0" to "3".
        /// </summary>
        public static DataTable GetListBrandClass()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "轿车客车");
            Add(dt, "1", "重汽轻卡");
            Add(dt, "2", "单项易损");
            Add(dt, "3", "汽车用品");
            return dt;
        }

    }
}
