using System;

namespace TMS.Control
{
    /// <summary>
    /// The enums are nested, so callers name them as BaseHelper.MessageType, BaseHelper.PageSize
    /// and so on.
    /// </summary>
    public class BaseHelper
    {
        #region boderColot
        public enum BorderColor
        {
            /// <summary>
            /// None is 0, so an unset BorderColor field means no colour.
            /// </summary>
            None = 0,
            /// <summary>
            /// 灰色
            /// </summary>
            ZGGrey = 1,
            /// <summary>
            /// 绿色
            /// </summary>
            ZGGreen = 2,
            /// <summary>
            /// 红色
            /// </summary>
            ZGRed = 3,
            /// <summary>
            /// 蓝色（系统色）
            /// </summary>
            ZGBlue = 4,
            /// <summary>
            /// 黑色
            /// </summary>
            ZGBlack = 5,
            /// <summary>
            /// 即时通讯用色
            /// </summary>
            IMColor = 6,
            IMColorBlue = 7,
            /// <summary>
            /// 灰色（分隔线）
            /// </summary>
            Gray = 8,
            /// <summary>
            /// 中灰色（分隔线）
            /// </summary>
            Medium = 9
        }
        #endregion boderColor

        #region 按钮类型
        /// <summary>
        /// 按钮类型
        /// </summary>
        public enum ButtonType
        {
            /// <summary>
            /// 异常入库
            /// </summary>
            abnormalstorage,
            /// <summary>
            /// 新增
            /// </summary>
            add,
            /// <summary>
            /// 新增班组
            /// </summary>
            addclasses,
            /// <summary>
            /// 新增维修厂
            /// </summary>
            addrepairfactory,
            /// <summary>
            /// 添加权限
            /// </summary>
            addStorePer,
            /// <summary>
            /// 申请安装
            /// </summary>
            applyuser,
            /// <summary>
            /// 完成审批
            /// </summary>
            approvaldone,
            /// <summary>
            /// 新增调货方
            /// </summary>
            addguest,
            /// <summary>
            /// 添加
            /// </summary>
            allnotice,
            /// <summary>
            /// 取消（红）
            /// </summary>
            cancel,
            /// <summary>
            /// 取消（蓝）
            /// </summary>
            cancelblue,
            /// <summary>
            /// ButtonType has no explicit values, so each member's number is its position counted
            /// from 0, with abnormalstorage as 0. Inserting or reordering a member shifts every
            /// later value, which matters wherever the number is stored or compared. addguest and
            /// newguest share a description but are distinct values, as are confirm and confirm2.
            /// </summary>
            cancelout,
            cancelstorage,
            /// <summary>
            /// 清理
            /// </summary>
            clean,
            /// <summary>
            ///  口单新增窗口关闭
            /// </summary>
            close,
            /// <summary>
            /// 确认（红）
            /// </summary>
            confirm,
            /// <summary>
            /// 确认（蓝）
            /// </summary>
            confirmblue,
            copy,
            /// <summary>
            /// 全选
            /// </summary>
            checkAll,
            checkcomplete,
            clearAll,
            /// <summary>
            /// 取消提货
            /// </summary>
            cancelExtract,
            cancelPayment,
            completePayment,
            /// <summary>
            ///删除
            /// </summary>
            delete,
            /// <summary>
            /// 删除班组
            /// </summary>
            deleteclasses,
            /// <summary>
            /// 删除调度方
            /// </summary>
            deleteguest,
            deleterepairfactory,
            /// <summary>
            /// 调度按钮
            /// </summary>
            dottransfer,
            /// <summary>
            /// 客户资料导出
            /// </summary>
            exportclientfiles,
            /// <summary>
            /// 提货
            /// </summary>
            extract,
            /// <summary>
            /// 清空货物
            /// </summary>
            empty,
            goset,
            gopay,
            /// <summary>
            /// 编辑班组
            /// </summary>
            modifyclasses,
            /// <summary>
            /// 向下移动
            /// </summary>
            movedown,
            /// <summary>
            /// 向上移动
            /// </summary>
            moveup,
            /// <summary>
            /// 更多
            /// </summary>
            more,
            modifyrepairfactory,
            /// <summary>
            /// 新增调货方
            /// </summary>
            newguest,
            /// <summary>
            /// 下一步
            /// </summary>
            next,
            newrepairfactory,
            nextphoto,
            nextstep,
            normalstorage,
            /// <summary>
            /// 口单新增状态
            /// </summary>
            onone,
            /// <summary>
            /// 出站图片上传
            /// </summary>
            onphoto,
            /// <summary>
            /// 出库
            /// </summary>
            Out,
            /// <summary>
            /// 是外发中转使用的功能
            /// </summary>
            outsourcetransfer,
            /// <summary>
            /// 盘点完成
            /// </summary>
            pandianwancheng,
            /// <summary>
            /// 添加资源信息
            /// </summary>
            preserve,
            pictureManage,
            /// <summary>
            /// 支付并签收
            /// </summary>
            payandsign,
            prestep,
            query,
            queryblue,
            /// <summary>
            /// 查询配置
            /// </summary>
            query_ex,
            reset,
            /// <summary>
            /// 重置添加签收密码
            /// </summary>
            resetpassword,
            Return,
            /// <summary>
            /// 派送
            /// </summary>
            release,
            resolved,
            selectfiles,
            /// <summary>
            /// 开始导入按钮
            /// </summary>
            startupdating,
            /// <summary>
            /// 保存
            /// </summary>
            save,
            /// <summary>
            /// 保存审核
            /// </summary>
            saveaudit,
            /// <summary>
            /// 保存草稿
            /// </summary>
            savedraft,
            /// <summary>
            /// 开始导入
            /// </summary>
            startImport,
            /// <summary>
            /// 提货二维码入库
            /// </summary>
            storage,
            /// <summary>
            /// 联系人修改
            /// </summary>
            updatelinkman,
            /// <summary>
            /// 上传附件,
            /// </summary>
            upload,
            unresolved,
            /// <summary>
            /// 提货二维码提货
            /// </summary>
            waybillExtraction,
            /// <summary>
            /// 卫包中转
            /// </summary>
            waibaozhongzhuan,
            /// <summary>
            /// 网点中转
            /// </summary>
            wangdianzhongzhuan,
            yanzhengwuliuquan,
            export,
            exportblue,
            //制作运单
            createWaybill,
            //填报计价
            pricingWaybill,
            /// <summary>
            /// 确认收货
            /// </summary>
            confirm2,
            //生成月结单
            validateMonthly,
            /// <summary>
            /// 余额支付
            /// </summary>
            balancepay,
            changepaytype,
            pay,
            updateandpay,
            paysign,
            /// <summary>
            /// 取消
            /// </summary>
            Cancel,
            /// <summary>
            /// 导出
            /// </summary>
            Export,
            /// <summary>
            /// 查询
            /// </summary>
            Query
            #endregion 按钮类型
        }
        /// <summary>
        /// 文本框输入类型
        /// </summary>
        public enum InputType
        {
            /// <summary>
            /// String is 0, the default for an unset InputType.
            /// </summary>
            String = 0,
            Int32 = 1,
            Decimal = 2,
            Phone = 3,
            /// <summary>
            /// 整数（同Int32）
            /// </summary>
            Integer = 4
        }
        /// <summary>
        /// 消息类型
        /// </summary>
        public enum MessageType
        {
            /// <summary>
            /// Information is 0. ClientHelper passes Question for confirmations and Warning for
            /// errors.
            /// </summary>
            Information = 0,
            Question = 1,
            Warning = 2,
            /// <summary>
            /// 确定/取消，确定时ShowDialog返回DialogResult.OK
            /// </summary>
            AffirmOrCancel = 3
        }
        #region 分页
        /// <summary>
        /// 分页下拉列表
        /// </summary>
        public enum PageSize
        {
            /// <summary>
            /// The values are list positions 0 to 6, not the numbers in the names. For example,
            /// (int)PageSize.n20 is 2 and (int)PageSize.n100 is 6, so casting to int never yields
            /// 20 or 100.
            /// </summary>
            n10 = 0,
            n15 = 1,
            n20 = 2,
            n25 = 3,
            n30 = 4,
            n50 = 5,
            n100 = 6
        }
        #endregion  分页
        /// <summary>
        /// 文本样式
        /// </summary>
        public enum TextStyle
        {
            /// <summary>
            /// None is 0, the default for an unset TextStyle.
            /// </summary>
            None = 0,
            SelectedData = 1,
            MeasureUnit = 2,
            /// <summary>
            /// 普通文本
            /// </summary>
            String = 3
        }
    }
}
