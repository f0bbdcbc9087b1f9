using System.Windows.Forms;

namespace TMS.IM.Register
{
    /// <summary>
    /// 品牌选项：品牌图标和复选框（文字为品牌名）
    /// </summary>
    public partial class BrandCheckItemUC : UserControl
    {
        public BrandCheckItemUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 品牌分类：0 轿车客车，1 重汽轻卡，2 单项易损，3 汽车用品
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// 品牌Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 品牌名
        /// </summary>
        public string Title
        {
            get { return checkBox1.Text; }
            set { checkBox1.Text = value; }
        }

        /// <summary>
        /// 品牌图标地址
        /// </summary>
        public string PicUrl
        {
            get { return picBrand.ImageLocation; }
            set { picBrand.ImageLocation = value; }
        }
    }
}
