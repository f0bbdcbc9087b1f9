namespace TMS.IM.Properties {
    /// <summary>
    ///   Strongly-typed resource class for Resources.resx (images are Bitmaps, msg is a wav stream).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TMS.IM.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        private static global::System.Drawing.Bitmap Image(string name) {
            return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(name, resourceCulture)));
        }
        
        internal static global::System.IO.UnmanagedMemoryStream msg {
            get { return ResourceManager.GetStream("msg", resourceCulture); }
        }
                internal static global::System.Drawing.Bitmap Button_off { get { return Image("Button_off"); } }
        internal static global::System.Drawing.Bitmap close { get { return Image("close"); } }
        internal static global::System.Drawing.Bitmap loading { get { return Image("loading"); } }
        internal static global::System.Drawing.Bitmap 上门取货_灰 { get { return Image("上门取货_灰"); } }
        internal static global::System.Drawing.Bitmap 上门取货_蓝 { get { return Image("上门取货_蓝"); } }
        internal static global::System.Drawing.Bitmap 代收货款查询 { get { return Image("代收货款查询"); } }
        internal static global::System.Drawing.Bitmap 代收货款查询_灰色 { get { return Image("代收货款查询_灰色"); } }
        internal static global::System.Drawing.Bitmap 保存按钮 { get { return Image("保存按钮"); } }
        internal static global::System.Drawing.Bitmap 发布分布统计 { get { return Image("发布分布统计"); } }
        internal static global::System.Drawing.Bitmap 发布分布统计_灰 { get { return Image("发布分布统计_灰"); } }
        internal static global::System.Drawing.Bitmap 发货记录按钮 { get { return Image("发货记录按钮"); } }
        internal static global::System.Drawing.Bitmap 发送_Enter_ { get { return Image("发送_Enter_"); } }
        internal static global::System.Drawing.Bitmap 发送_Enter_1 { get { return Image("发送_Enter_1"); } }
        internal static global::System.Drawing.Bitmap 商圈分类_未选中 { get { return Image("商圈分类_未选中"); } }
        internal static global::System.Drawing.Bitmap 商圈分类_蓝 { get { return Image("商圈分类_蓝"); } }
        internal static global::System.Drawing.Bitmap 商圈品牌_未选中 { get { return Image("商圈品牌_未选中"); } }
        internal static global::System.Drawing.Bitmap 商圈品牌_蓝 { get { return Image("商圈品牌_蓝"); } }
        internal static global::System.Drawing.Bitmap 商圈图片 { get { return Image("商圈图片"); } }
        internal static global::System.Drawing.Bitmap 商圈广告位 { get { return Image("商圈广告位"); } }
        internal static global::System.Drawing.Bitmap 图片 { get { return Image("图片"); } }
        internal static global::System.Drawing.Bitmap 图片1 { get { return Image("图片1"); } }
        internal static global::System.Drawing.Bitmap 圆角矩形 { get { return Image("圆角矩形"); } }
        internal static global::System.Drawing.Bitmap 地址簿按钮 { get { return Image("地址簿按钮"); } }
        internal static global::System.Drawing.Bitmap 填写商户信息 { get { return Image("填写商户信息"); } }
        internal static global::System.Drawing.Bitmap 定位 { get { return Image("定位"); } }
        internal static global::System.Drawing.Bitmap 已取消 { get { return Image("已取消"); } }
        internal static global::System.Drawing.Bitmap 已提交 { get { return Image("已提交"); } }
        internal static global::System.Drawing.Bitmap 已揽货 { get { return Image("已揽货"); } }
        internal static global::System.Drawing.Bitmap 已签收 { get { return Image("已签收"); } }
        internal static global::System.Drawing.Bitmap 已退货 { get { return Image("已退货"); } }
        internal static global::System.Drawing.Bitmap 广告 { get { return Image("广告"); } }
        internal static global::System.Drawing.Bitmap 开下一单按钮 { get { return Image("开下一单按钮"); } }
        internal static global::System.Drawing.Bitmap 开单背景 { get { return Image("开单背景"); } }
        internal static global::System.Drawing.Bitmap 我的语音1 { get { return Image("我的语音1"); } }
        internal static global::System.Drawing.Bitmap 我的账户_左 { get { return Image("我的账户_左"); } }
        internal static global::System.Drawing.Bitmap 截图 { get { return Image("截图"); } }
        internal static global::System.Drawing.Bitmap 截图1 { get { return Image("截图1"); } }
        internal static global::System.Drawing.Bitmap 打印按钮 { get { return Image("打印按钮"); } }
        internal static global::System.Drawing.Bitmap 打印按钮不可用 { get { return Image("打印按钮不可用"); } }
        internal static global::System.Drawing.Bitmap 打印设置按钮 { get { return Image("打印设置按钮"); } }
        internal static global::System.Drawing.Bitmap 打印设计 { get { return Image("打印设计"); } }
        internal static global::System.Drawing.Bitmap 提交按钮 { get { return Image("提交按钮"); } }
        internal static global::System.Drawing.Bitmap 提现_大_ { get { return Image("提现_大_"); } }
        internal static global::System.Drawing.Bitmap 提现密码 { get { return Image("提现密码"); } }
        internal static global::System.Drawing.Bitmap 提现银行卡 { get { return Image("提现银行卡"); } }
        internal static global::System.Drawing.Bitmap 支付密码 { get { return Image("支付密码"); } }
        internal static global::System.Drawing.Bitmap 文件夹 { get { return Image("文件夹"); } }
        internal static global::System.Drawing.Bitmap 文件夹1 { get { return Image("文件夹1"); } }
        internal static global::System.Drawing.Bitmap 更新代收货款 { get { return Image("更新代收货款"); } }
        internal static global::System.Drawing.Bitmap 更新代收货款灰 { get { return Image("更新代收货款灰"); } }
        internal static global::System.Drawing.Bitmap 更新运单 { get { return Image("更新运单"); } }
        internal static global::System.Drawing.Bitmap 未选中协议 { get { return Image("未选中协议"); } }
        internal static global::System.Drawing.Bitmap 未选择 { get { return Image("未选择"); } }
        internal static global::System.Drawing.Bitmap 查看大图 { get { return Image("查看大图"); } }
        internal static global::System.Drawing.Bitmap 查看账单 { get { return Image("查看账单"); } }
        internal static global::System.Drawing.Bitmap 标签图 { get { return Image("标签图"); } }
        internal static global::System.Drawing.Bitmap 添加图片 { get { return Image("添加图片"); } }
        internal static global::System.Drawing.Bitmap 电子名片 { get { return Image("电子名片"); } }
        internal static global::System.Drawing.Bitmap 系统消息 { get { return Image("系统消息"); } }
        internal static global::System.Drawing.Bitmap 群默认头像 { get { return Image("群默认头像"); } }
        internal static global::System.Drawing.Bitmap 表情 { get { return Image("表情"); } }
        internal static global::System.Drawing.Bitmap 表情1 { get { return Image("表情1"); } }
        internal static global::System.Drawing.Bitmap 货物运输协议 { get { return Image("货物运输协议"); } }
        internal static global::System.Drawing.Bitmap 货贴设置大 { get { return Image("货贴设置大"); } }
        internal static global::System.Drawing.Bitmap 货贴设置小 { get { return Image("货贴设置小"); } }
        internal static global::System.Drawing.Bitmap 资金账户查询 { get { return Image("资金账户查询"); } }
        internal static global::System.Drawing.Bitmap 资金账户查询_灰 { get { return Image("资金账户查询_灰"); } }
        internal static global::System.Drawing.Bitmap 运输中 { get { return Image("运输中"); } }
        internal static global::System.Drawing.Bitmap 选中协议 { get { return Image("选中协议"); } }
        internal static global::System.Drawing.Bitmap 选择 { get { return Image("选择"); } }
        internal static global::System.Drawing.Bitmap 选择按钮 { get { return Image("选择按钮"); } }
        internal static global::System.Drawing.Bitmap 配送中 { get { return Image("配送中"); } }
        internal static global::System.Drawing.Bitmap 默认头像 { get { return Image("默认头像"); } }
    }
}
