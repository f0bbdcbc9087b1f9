/*
 * User control showing one brand tile with an icon, a name and a count line. Each property reads
 * and writes straight through to its child control, so the control holds no state of its own and
 * setting a property updates the display at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TMS.IM
{
    /// <summary>
    /// 商圈品牌块：品牌图标、品牌名和商户数
    /// </summary>
    public partial class BrandUserCountUC : UserControl
    {
        public BrandUserCountUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 品牌名
        /// </summary>
        public string CurBrand
        {
            get { return lbBrand.Text; }
            set { lbBrand.Text = value; }
        }

        /// <summary>
        /// 商户数，如“3商户”
        /// </summary>
        public string CurBrandCount
        {
            get { return lbCount.Text; }
            set { lbCount.Text = value; }
        }

        /// <summary>
        /// 品牌图标
        /// </summary>
        public Image CurImage
        {
            get { return pbImage.Image; }
            set { pbImage.Image = value; }
        }
    }
}
