/*
 * Reuses the base card and only sets lbType: type 4 shows 客服, any other type shows 经销商.
 */
using System.Drawing;

namespace TMS.IM
{
    /// <summary>
    /// 经销商（type 2）/客服（type 4）名片，从头像打开
    /// </summary>
    public class UserCardFormJXS : UserCardForm
    {
        public UserCardFormJXS(UserModel userModel, Image headImage)
            : base(userModel, headImage)
        {
            lbType.Text = userModel.type == 4 ? "客服" : "经销商";
        }
    }
}
