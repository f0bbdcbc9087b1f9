/*
 * Fills a contact-card dialog from a UserModel with the given head image, company, contact, phone
 * (taken from userName) and an address joined from province, city, area and detail with no
 * separators.
 */
using System.Drawing;

namespace TMS.IM
{
    /// <summary>
    /// 修理厂名片（UserModel.type 1），从头像打开
    /// </summary>
    public partial class UserCardForm : BaseForm
    {
        public UserCardForm(UserModel userModel, Image headImage)
        {
            InitializeComponent();
            picHead.Image = headImage;
            lbCompany.Text = userModel.company;
            lbContact.Text = "联系人：" + userModel.contact;
            lbTel.Text = "电话：" + userModel.userName;
            lbAddress.Text = "地址：" + userModel.proName + userModel.cityName + userModel.areaName + userModel.detailed;
        }
    }
}
