/*
 * Translates an error code, passed as a string, into a Chinese message for display. GetErrorDesc
 * is a single switch with no state, so it can be called from anywhere. The cases are grouped by
 * area: file transfer, images and files, groups, login, sending messages and network. Any code
 * without a case yields a generic system-error text, so the result is never null.
 */
namespace TMS.IM
{
    public static class ErrorDesc
    {
        /// <summary>
        /// Matching is exact and ordinal on the whole string, so "7004" matches but " 7004" or
        /// "07004" falls to default. A null code also reaches default, since a switch on a string
        /// does not throw on null.
        /// </summary>
        public static string GetErrorDesc(string code)
        {
            // Case order does not affect the result, because C# rejects duplicate labels and so
            // each code maps to exactly one message. Several different codes still share the same
            // text; for example 70107, 40003, 30003, 50001, 90048 and 10019 all give the
            // account-does-not-exist message.
            switch (code)
            {
                //文件传输
                case "7004":
                    return "文件不存在，请检查文件路径是否正确。";
                case "7005":
                    return "文件大小超出了限制，限制xMB。";
                case "7006":
                    return "空文件";
                case "7007":
                    return "文件打开失败";
                case "6208":
                    return "您的账号已在其他终端登录";
                case "8001":
                    return "消息长度限制5K以内";
                case "6008":
                    return "文件传输上传失败";
                case "6009":
                    return "文件传输下载失败";
                //图片和文件
                case "114000":
                    return "要发送的资源文件不存在。";
                case "114001":
                    return "要发送的资源文件不允许访问。";
                case "114002":
                    return "文件大小超过限制。";
                case "114005":
                    return "资源文件传输超时。";
                case "114011":
                    return "参数非法。";
                case "70107":
                    return "用户帐号不存在。";
                case "70403":
                    return "需要 App 管理员权限。";
                case "70051":
                    return "帐号被拉入黑名单。";
                case "40003":
                    return "用户帐号不存在。";
                case "40004":
                    return "请求需要 App 管理员权限。";
                case "40005":
                    return "包含敏感词。";
                case "30002":
                    return "SDKAppID 不匹配。";
                case "30003":
                    return "用户帐号不存在。";
                case "30004":
                    return "请求需要 App 管理员权限。";
                case "30005":
                    return "包含敏感词。";
                case "30007":
                    return "网络超时，请稍后重试。";
                case "50001":
                    return "用户帐号不存在。";

                case "50003":
                    return "请求需要 App 管理员权限。";
                case "50005":
                    return "网络超时，请稍后重试。";

                case "20004":
                    return "网络异常，请重试。";

                case "90048":
                    return "用户帐号不存在。";

                //群
                case "10009":
                    return "群主不允许主动退出。";
                case "10007":
                    return "操作权限不足";
                case "10010":
                    return "群组不存在";
                case "10013":
                    return "被邀请加入的用户已经是群成员";
                case "10014":
                    return "群已满员";
                case "10019":
                    return "用户帐号不存在。";
                case "10021":
                    return "群组 ID 已被使用";


                //TXConnection登录
                case "6011":
                    return "无效接收方。";
                case "6012":
                    // 6012 and 6125 both return the same request-timeout text.
                    return "请求超时。";
                case "6023":
                    return "在登录完成前进行了登出";
                case "6106":
                    return "注册超时。";
                case "6125":
                    return "请求超时。";
                case "6127":
                    return "重发失败。";
                case "6162":
                    return "加载群资料失败。";
                case "6200":
                    return "请求的时候没有网络。";
                case "6201":
                    return "响应的时候没有网络。";
                case "6213":
                    // 6213 and 6255 both report being kicked by another terminal, differing only
                    // in the trailing full stop; 6208 gives a related logged-in-elsewhere text.
                    return "已经被其他终端踢了";
                case "6214":
                    return "服务被暂停。";
                case "6226":
                    return "自动登录，本地票据过期";

                //发送消息
                case "80101":
                    return "消息内容安全打击。";
                case "70101":
                    return "登录返回，票据过期。";
                case "6255":
                    return "已经被其他终端踢了。";
                case "6256":
                    return "服务被暂停";

                //文件传输
                case "9508":
                    return "网络已断开，请检查网络";
                case "9510":
                    // 9510 and 9514 return identical connection-timeout text.
                    return "建立网络连接超时。";
                case "9513":
                    return "系统忙，请稍后再试";
                case "9509":
                    return "网络连接已建立，重复创建连接，内部错误";
                case "9511":
                    return "网络连接已被拒绝，请求过于频繁，服务端拒绝服务";
                case "9512":
                    return "没有到达网络的可用路由，请等网络恢复后重试";
                case "9514":
                    return "建立网络连接超时。";
                // 9515, 9516 and 9517 fall through to one shared return and give the same busy
                // message as 9513.
                case "9515":
                case "9516":
                case "9517":
                    return "系统忙，请稍后再试";
                case "9518":
                    return "请求包等待进入待发送队列超时，发送时网络连接建立比较慢 或 频繁断网重连时，会出现该错误，请检查网络连接是否正常。";
                case "9519":
                    return "请求包已进入待发送队列，等待进入系统的网络 buffer 超时，数据包较多 或 发送线程处理不过来，内部错误";
                case "9520":
                    return "请求包已进入系统的网络 buffer ，等待服务端回包超时，可能请求包没离开终端设备、中间路由丢弃、服务端意外丢包或回包被系统网络层丢弃，内部错误。";

                // Every code not listed above ends here, so callers cannot tell from the returned
                // text alone whether a code was recognised or simply unknown.
                default:
                    return "系统错误！";
            }
        }
    }
}
