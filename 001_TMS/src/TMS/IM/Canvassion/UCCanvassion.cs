/*
 * Lets the user create a waybill and edit an existing one. Sender, receiver, goods and pay-type
 * fields sit beside cascading province, city and area combo boxes. Load binds the province lists
 * and fills the default sender. Typing a receiver mobile and pressing Enter or Tab runs a guest
 * search that fills the receiver fields. Save runs CheckInput, which also resolves inputDotId from
 * the server. SaveData then inserts a new waybill after a store is chosen, or updates an existing
 * one according to its status. BindWayBill loads the result and sets PageState to "Edit", which
 * locks fields by status. The region combos must always be set province first, then city, then
 * area, each after the parent's change handler has rebuilt the child list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Utils;
using TMS.IM.CodeHelper;
using System.Threading;

namespace TMS.IM.Canvassion {
    public partial class UCCanvassion : UserControl {
        #region 
        /// <summary>
        /// Returns the one static instance. The first call builds it and resizes it to 1034x625,
        /// replacing the designer's 1035x589. Later calls return the same object with its waybill,
        /// PageState and field contents unchanged.
        /// </summary>
        public static UCCanvassion CreateInstrance() {
            if (frm == null) {
                frm = new UCCanvassion();
                frm.Size = new Size(1034, 625);
            } 
            return frm;
        }
        #endregion

        #region 变量
        /// <summary>
        /// Backing field for CreateInstrance; it stays null until the first call.
        /// </summary>
        private static UCCanvassion frm = null;
        /// <summary>
        /// Tracks the service-agreement tick. It starts true to match the ticked image set in the
        /// designer. CheckInput refuses to save while it is false.
        /// </summary>
        private bool bolService = true;
        /// <summary>
        /// Holds "New" or "Edit". SaveData picks insert or update from it and returns false for any
        /// other value. BindWayBill sets "Edit" and btnNew_Click sets "New".
        /// </summary>
        private string PageState = "New";
        /// <summary>
        /// The waybill currently shown, or null for a new one. Control_Click skips the receiver
        /// lookup whenever it holds a number.
        /// </summary>
        private w_waybillModel waybill;
        /// <summary>
        /// Set by SetInputDotId from the id of the first returned row, and reset to 0 by
        /// btnNew_Click.
        /// </summary>
        private int inputDotId = 0;
        private string dir = Public.AppPath();
        private string appname = Public.AppName();
        /// <summary>
        /// Set by ReadWaybill, by the insert response and by the amount-edit response, and cleared
        /// by btnNew_Click. btnSave_Click reloads the waybill by this number after a save.
        /// </summary>
        public string WaybillNo;
        /// <summary>
        /// Set by txtreceiverMobile_TextChanged once the mobile has more than one character.
        /// Cleared at the start of txtreceiverMobile_Leave. While it is set, Control_Click reruns
        /// the lookup.
        /// </summary>
        private bool search = false;
        /// <summary>
        /// The store row picked in ChoiceStoreForm during a new save. PayPickUpMoney reads its
        /// claimGoods, so it has to be set by SaveData before PayPickUpMoney runs.
        /// </summary>
        private StoreItemUC CheckStoreItemUC = null;
        #endregion

        #region 加载

        /// <summary>
        /// Loads the Stimulsoft localization and license files from the app's Localization folder
        /// before any report can be built. Clicking any receiver or goods field after typing a
        /// mobile then triggers the pending lookup through Control_Click.
        /// </summary>
        public UCCanvassion() {
            InitializeComponent();
            Stimulsoft.Report.StiOptions.Localization.Load(Public.AppPath() + "/Localization/zh-CHS.xml");
            Stimulsoft.Base.StiLicense.LoadFromFile(Public.AppPath() + "/Localization/license.key");
            txtreceiverLinkman.Click += new EventHandler(Control_Click);
            txtreceiverName.Click += new EventHandler(Control_Click);
            cmbreceiverProvinceId.Click += new EventHandler(Control_Click);
            cmbreceiverCityId.Click += new EventHandler(Control_Click);
            cmbreceiverAreaId.Click += new EventHandler(Control_Click);
            txtreceiverAddress.Click += new EventHandler(Control_Click);
            txtgoodsName.Click += new EventHandler(Control_Click);
            txtgoodsQuantity.Click += new EventHandler(Control_Click);
            txtgoodsAmount.Click += new EventHandler(Control_Click);
        }

        /// <summary>
        /// Both province combos get the full province table with a "请选择" entry. The receiver
        /// province handler is called directly so the city list exists before the user's city is
        /// assigned, even when the assignment raises no change event. The empty catch lets loading
        /// go on if the user's region values cannot be applied.
        /// </summary>
        private void UCCanvassion_Load(object sender, EventArgs e) {
            PageHelper.BindComboBox(txtsenderProvinceName, SysData.dtProvince, "proNumber", "proCname", "请选择");
            PageHelper.BindComboBox(cmbreceiverProvinceId, SysData.dtProvince, "proNumber", "proCname", "请选择");
            try {
                cmbreceiverProvinceId.SelectedValue = SysData.User.proNumber;
                cmbreceiverProvinceId_SelectedValueChanged(null, null);
                cmbreceiverCityId.SelectedValue = SysData.User.cityNumber;
            } catch { }
            SetDefaultSenderToControl();
        }

        /// <summary>
        /// WaybillNo is overwritten before the lookup. On a miss, waybill becomes null while
        /// WaybillNo keeps the typed number, and the Edit branch of SaveData checks both of them.
        /// </summary>
        public void ReadWaybill(string waybillno) {
            WaybillNo = waybillno;
            waybill = WaybillHelper.GetWaybillByNo(WaybillNo);
            if (waybill != null) {
                BindWayBill();
            } else {
                ClientHelper.ShowError("此运单不存在，请检查运单号是否填写正确！");
            }
        }
        #endregion

        #region 屏幕小操作

        /// <summary>
        /// Opens the agreement dialog from the agreement-text image. Only DialogResult.Yes ticks
        /// the agreement; any other result unticks it.
        /// </summary>
        private void label8_Click(object sender, EventArgs e) {
            ServiceAgreementForm frm = new ServiceAgreementForm();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes) {
                zgImage1.Image = TMS.IM.Properties.Resources.选中协议;
                bolService = true;
            } else {
                zgImage1.Image = TMS.IM.Properties.Resources.未选中协议;
                bolService = false;
            }
        }
        /// <summary>
        /// Flips the tick image and bolService together, so the picture always matches the flag
        /// CheckInput reads.
        /// </summary>
        private void zgImage1_Click(object sender, EventArgs e) {
            if (bolService)
                zgImage1.Image = TMS.IM.Properties.Resources.未选中协议;
            else
                zgImage1.Image = TMS.IM.Properties.Resources.选中协议;
            bolService = !bolService;
        }

        /// <summary>
        /// Passes the current comma-separated names to the picker and writes the chosen list back
        /// joined with commas. The caret is placed at the end of the text.
        /// </summary>
        private void txtgoods_name_SelectClick(object sender, EventArgs e) {
            GoodsNamesForm frm = new GoodsNamesForm();
            frm.list = new List<string>(txtgoodsName.Text.Split(',')); 
            // List.Remove drops only the first empty entry. For example "" splits to [""] and
            // becomes an empty list, and "a,,b" becomes ["a","b"].
            frm.list.Remove("");//去掉空标签
            if (frm.ShowDialog() == DialogResult.OK) {
                txtgoodsName.Text = string.Join(",", frm.list.ToArray());
                txtgoodsName.Select(txtgoodsName.TextLength, 0);
            }
        }

        /// <summary>
        /// Puts the form back into the new-waybill state, and F1 runs it too. Quantity "1" and
        /// amount "0" match the designer defaults. Both pay radios are cleared, so CheckInput
        /// forces a new choice. Print is disabled until the next successful save.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e) { 
            SetDefaultSenderToControl();
            CleanReceviver();
            linkClean.Enabled = true;
            txtgoodsName.Text = "";
            txtgoodsQuantity.Text = "1";
            txtgoodsAmount.Text = "0";
            rbpayType1.Checked = rbpayType2.Checked = false;
            txtno.Text = WaybillNo="";
            waybill = null;
            inputDotId = 0;
            PageState = "New";
            btnSave.Enabled = true;
            btnSave.Image = TMS.IM.Properties.Resources.提交按钮;
            btnReceivers.Visible = btnSenders.Visible = true;
            EnabelGoods(true);
            imgCheckFlag.Image = null;
            btnPrint.Enabled = false;
            btnPrint.Image = TMS.IM.Properties.Resources.打印按钮不可用;
            txtreceiverMobile.Focus();
        }
        /// <summary>
        /// Copies the chosen address-book row into the sender fields. Each region level is set and
        /// its handler called before the next level, so every child list holds the value being
        /// assigned. Focus moves to the goods name when the receiver mobile is read-only.
        /// </summary>
        private void btnSenders_Click(object sender, EventArgs e) {
            TMS.IM.Canvassion.SenderForm frm = new SenderForm();
            if (frm.ShowDialog() == DialogResult.OK) {
                txtsenderName.Text = frm.CustomDataRow["company"].ToString();
                txtsenderLinkman.Text = frm.CustomDataRow["contact"].ToString();
                txtsenderMobile.Text = frm.CustomDataRow["phone"].ToString();
                txtsenderProvinceName.SelectedValue = frm.CustomDataRow["proNumber"].ToString();
                txtsenderProvinceName_SelectedValueChanged(null, null);
                txtsenderCityName.SelectedValue = frm.CustomDataRow["cityNumber"].ToString();
                txtsenderCityName_SelectedValueChanged(null, null);
                txtsenderAreaName.SelectedValue = frm.CustomDataRow["areaNumber"].ToString();
                txtsenderAddress.Text = frm.CustomDataRow["detailed"].ToString();
                if (txtreceiverMobile.ReadOnly) {
                    txtgoodsName.Focus();
                } else {
                    txtreceiverMobile.Focus();
                }
            }
        }
        /// <summary>
        /// Uses SysData.SenderDefault when present, and otherwise the logged-in user's profile. In
        /// that case the sender mobile comes from User.userName. Region fields follow the same
        /// province, city, area order as the other fill methods.
        /// </summary>
        private void SetDefaultSenderToControl() {
            if (SysData.SenderDefault != null) {
                txtsenderName.Text = SysData.SenderDefault.senderName;
                txtsenderLinkman.Text = SysData.SenderDefault.senderLinkman;
                txtsenderMobile.Text = SysData.SenderDefault.senderMobile;
                txtsenderProvinceName.SelectedValue = SysData.SenderDefault.senderProvinceId;
                txtsenderProvinceName_SelectedValueChanged(null, null);
                txtsenderCityName.SelectedValue = SysData.SenderDefault.senderCityId;
                txtsenderCityName_SelectedValueChanged(null, null);
                txtsenderAreaName.SelectedValue = SysData.SenderDefault.senderAreaId;
                txtsenderAddress.Text = SysData.SenderDefault.senderAddress;
            } else {
                txtsenderName.Text = SysData.User.company;
                txtsenderLinkman.Text = SysData.User.contact;
                txtsenderMobile.Text = SysData.User.userName;
                txtsenderProvinceName.SelectedValue = SysData.User.proNumber;
                txtsenderProvinceName_SelectedValueChanged(null, null);
                txtsenderCityName.SelectedValue = SysData.User.cityNumber;
                txtsenderCityName_SelectedValueChanged(null, null);
                txtsenderAreaName.SelectedValue = SysData.User.areaNumber;
                txtsenderAddress.Text = SysData.User.detailed;
            }
        }
        /// <summary>
        /// The address-book row carries no guest number or registered mobile, so both Tags stay
        /// null and SaveData sends them as null. Setting txtreceiverMobile.Text raises TextChanged,
        /// which can set search, so a later click on a receiver field may run the guest lookup
        /// again.
        /// </summary>
        private void btnReceivers_Click(object sender, EventArgs e) {
            TMS.IM.Canvassion.ReceiverForm frm = new ReceiverForm();
            if (frm.ShowDialog() == DialogResult.OK) {
                //奇怪问题，txtreceiverName设置Text会触发txtreceiverMobile默认搜索，导致把联系人以及地址也带出来
                txtreceiverName.Tag = null;
                txtreceiverMobile.Tag = null;
                txtreceiverName.Text = frm.CustomDataRow["company"].ToString();
                txtreceiverLinkman.Text = frm.CustomDataRow["contact"].ToString();
                txtreceiverMobile.Text = frm.CustomDataRow["phone"].ToString();
                cmbreceiverProvinceId.SelectedValue = frm.CustomDataRow["proNumber"].ToString();
                cmbreceiverProvinceId_SelectedValueChanged(null, null);
                cmbreceiverCityId.SelectedValue = frm.CustomDataRow["cityNumber"].ToString();
                cmbreceiverCityId_SelectedValueChanged(null, null);
                cmbreceiverAreaId.SelectedValue = frm.CustomDataRow["areaNumber"].ToString();
                txtreceiverAddress.Text = frm.CustomDataRow["detailed"].ToString();
                txtgoodsName.Focus();
            }
        }
        /// <summary>
        /// Locks or unlocks every receiver field together. Other handlers read
        /// txtreceiverMobile.ReadOnly to decide where focus goes.
        /// </summary>
        private void EnabelReceiver(bool bol) {
            if (!bol) {
                txtreceiverName.ReadOnly = txtreceiverLinkman.ReadOnly = txtreceiverMobile.ReadOnly = txtreceiverAddress.ReadOnly = true;
                cmbreceiverProvinceId.Enabled = cmbreceiverCityId.Enabled = cmbreceiverAreaId.Enabled = false;
            } else { 
                txtreceiverName.ReadOnly = txtreceiverLinkman.ReadOnly = txtreceiverMobile.ReadOnly = txtreceiverAddress.ReadOnly = false;
                cmbreceiverProvinceId.Enabled = cmbreceiverCityId.Enabled = cmbreceiverAreaId.Enabled = true;
            }
        }
        /// <summary>
        /// Locks or unlocks the goods fields, both pay radios and the goods-picker button together.
        /// BindWayBill locks them all, then reopens some according to status.
        /// </summary>
        private void EnabelGoods(bool bol) {
            if (!bol) {
                txtgoodsName.ReadOnly = txtgoodsQuantity.ReadOnly = txtgoodsAmount.ReadOnly = true;
                rbpayType1.Enabled = rbpayType2.Enabled = false;
                btngoodsSelect.Visible = false;
            } else {
                txtgoodsName.ReadOnly = txtgoodsQuantity.ReadOnly = txtgoodsAmount.ReadOnly = false;
                rbpayType1.Enabled = rbpayType2.Enabled = true;
                btngoodsSelect.Visible = true;
            }
        }
        /// <summary>
        /// Asks the server for dots that serve the sender city and area and the receiver area, and
        /// keeps the first row's id. An empty result shows the server's message; a failed or
        /// missing response shows the connection error. Each of these returns false.
        /// </summary>
        private bool SetInputDotId() {
            Pars pars = new Pars();
            pars.Add("cityId", txtsenderCityName.SelectedValue);
            pars.Add("areaId", txtsenderAreaName.SelectedValue);
            pars.Add("receiverAreaId", cmbreceiverAreaId.SelectedValue);
            HttpResult hr = HttpUtils.HttpGet(AppConfig.HostTMS + "api/app/dot/getListByArea", pars.ArrayToString(), "");
            if (hr != null) {
                if (hr.Success) {
                    DataTable dt = JsonHelper.ToObject<DataTable>(hr.Info);
                    if (Public.HasMoreRow(dt)) {
                        inputDotId = ObjectDo.ObjectToInt(dt.Rows[0]["id"]);
                        return true;
                    } else {
                        ClientHelper.ShowError(hr.Message);
                        return false;
                    }
                } else {
                    ClientHelper.ShowError("连接服务器异常，请重试或点击右上角“联系客服”按钮进行反馈！" + hr.Message);
                    return false;
                }
            } else {
                ClientHelper.ShowError("连接服务器异常，请重试或点击右上角“联系客服”按钮进行反馈！");
                return false;
            }
        }

        /// <summary>
        /// Clears only the receiver side; sender and goods keep their values.
        /// </summary>
        private void linkClean_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            CleanReceviver();
            txtreceiverMobile.Focus();
        }

        /// <summary>
        /// The region goes back to the user's province and city. The catch lets clearing finish
        /// when those values are missing. The receiver Tags are cleared so no earlier receiver id or
        /// registered mobile is sent.
        /// </summary>
        private void CleanReceviver() {
            txtreceiverMobile.Text = "";
            txtreceiverMobile.Tag = null;
            txtreceiverLinkman.Text = "";
            txtreceiverName.Text = "";
            txtreceiverName.Tag = null;
            txtreceiverAddress.Text = "";

            try {
                cmbreceiverProvinceId.SelectedValue = SysData.User.proNumber;
                cmbreceiverProvinceId_SelectedValueChanged(null, null);
                cmbreceiverCityId.SelectedValue = SysData.User.cityNumber;
            } catch { }
        }
        #endregion

        #region 保存
        /// <summary>
        /// A property with side effects. It shows the first failing check's message and stops
        /// there, and when every local check passes it makes the network call in SetInputDotId.
        /// Reading it twice repeats both.
        /// </summary>
        private bool CheckInput {
            get {
                if (!bolService) { ClientHelper.ShowError("请阅读并勾选”服务协议“！"); return false; }
                if (Public.IsNullOrEmpty(txtsenderName.Text) || Public.IsNullOrEmpty(txtsenderMobile.Text)) {
                    ClientHelper.ShowError("请完善寄件方信息！"); return false;
                }
                // Each region combo must hold a value Public.isNaturalInt accepts, so a level left
                // on its placeholder stops the save.
                if (!Public.isNaturalInt(txtsenderProvinceName.SelectedValue) || !Public.isNaturalInt(txtsenderCityName.SelectedValue) || !Public.isNaturalInt(txtsenderAreaName.SelectedValue)) {
                    ClientHelper.ShowError("请完善寄件方省市区！"); return false;
                }
                if (Public.IsNullOrEmpty(txtsenderAddress.Text)) {
                    ClientHelper.ShowError("请完善寄件方地址！"); return false;
                }

                if (Public.IsNullOrEmpty(txtreceiverName.Text) || Public.IsNullOrEmpty(txtreceiverMobile.Text)) {
                    ClientHelper.ShowError("请完善收件方信息！"); return false;
                }
                if (!Public.isNaturalInt(cmbreceiverProvinceId.SelectedValue) || !Public.isNaturalInt(cmbreceiverCityId.SelectedValue) || !Public.isNaturalInt(cmbreceiverAreaId.SelectedValue)) {
                    ClientHelper.ShowError("请完善收件方省市区！"); return false;
                }
                if (Public.IsNullOrEmpty(txtreceiverAddress.Text)) {
                    ClientHelper.ShowError("请完收件方地址！"); return false;
                }

                if (!rbpayType1.Checked && !rbpayType2.Checked) {
                    ClientHelper.ShowError("请选择运费支付方！"); return false;
                }
                // Unparsable or empty text becomes 0 and fails, and so does "0". "3" passes.
                if (!(ObjectDo.ObjectToInt(txtgoodsQuantity.Text, 0) > 0)) {
                    ClientHelper.ShowError("请输入件数！"); return false;
                }
                // Empty or unparsable text becomes 0 and passes, so only a negative amount, such
                // as "-3.5", is rejected here.
                if (!(ObjectDo.ObjectToDecimal(txtgoodsAmount.Text, 0) >= 0)) {
                    ClientHelper.ShowError("请输入正确的代收货款！"); return false;
                }
                if (Public.IsNullOrEmpty(txtgoodsName.Text)) {
                    ClientHelper.ShowError("请输入或选择货物名称！"); return false;
                }

                // The remote dot lookup runs last, so it is never reached while any local field is
                // still wrong.
                if (!SetInputDotId()) return false;
                return true;
            }
        }
        /// <summary>
        /// Bound to the submit image and to F6. After a successful save the waybill is always
        /// reloaded and printing is enabled. Only a new waybill is also bound, offered pickup
        /// payment and offered printing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            #region 输入检查
            if (!CheckInput) return;
            #endregion

            if (SaveData()) {
                // Reloads by WaybillNo, which the insert or amount-edit response has just set, so
                // the form shows what the server stored.
                waybill = WaybillHelper.GetWaybillByNo(WaybillNo);
                if (PageState == "New") {//新单支持揽派，编辑保存的时候
                    // BindWayBill sets PageState to "Edit", so the next save of this waybill takes
                    // the update path.
                    BindWayBill();
                    PayPickUpMoney(waybill);
                    if (ClientHelper.ShowConfirm("是否打印")) {
                        btnPrint_Click(null, null);
                    }
                }
                btnPrint.Enabled = true;
                btnPrint.Image = TMS.IM.Properties.Resources.打印按钮;
            }
        }

        /// <summary>
        /// Acts only when the reloaded status is -1. The payment dialog gets the claimGoods of the
        /// store chosen in this save, and on OK the waybill is reread and rebound.
        /// </summary>
        public void PayPickUpMoney(w_waybillModel waybill) {
            if (waybill.status == -1) {
                PayWayForm frm = new PayWayForm(1);
                frm.waybill = waybill;
                frm.claimGoodsModel = CheckStoreItemUC.model.claimGoods;
                if (frm.ShowDialog() == DialogResult.OK) {
                    ReadWaybill(waybill.no);
                }
            }
        }
        /// <summary>
        /// Returns true only when the server accepted the change; every failure path shows a
        /// message except a cancelled store dialog.
        /// </summary>
        private bool SaveData() {
            Pars p = new Pars();
            // A new waybill takes two requests. The first fetches the stores that can serve the
            // sender city and area and the receiver area, and the user picks one. The second
            // inserts the waybill with that choice plus every form field.
            if (PageState == "New") {
                p = new Pars();
                p.Add("senderCityId", txtsenderCityName.SelectedValue.ToString());
                p.Add("senderAreaId", txtsenderAreaName.SelectedValue.ToString());
                p.Add("receiverAreaId", cmbreceiverAreaId.SelectedValue.ToString());
                p.Add("senderRegisterMobile", SysData.User.userName);
                p.Add("waybillSource",8);
                HttpResult hr = HttpUtils.HttpPost(AppConfig.HostTMS + "api/pc/app/waybill/getAvailableStores", p.ArrayToString(), "");
                if (hr != null && hr.Success) {
                    List<ChoiceStoreDataItem> list = JsonHelper.ToObject<List<ChoiceStoreDataItem>>(hr.Info);
                    if (list.Count > 0) {
                        // Starts a fresh parameter list, so the store-query values are not resent.
                        // The insert repeats senderRegisterMobile and waybillSource itself further
                        // down.
                        p = new Pars();
                        ChoiceStoreForm frm = new ChoiceStoreForm();
                        frm.list = list;
                        // The quantity text is handed to the store dialog, which shows the pickup
                        // amount later read from lbMoney.
                        frm.CustomValue5 = txtgoodsQuantity.Text;
                        if (frm.ShowDialog() == DialogResult.OK) {
                            CheckStoreItemUC = frm.CheckStoreItemUC;
                            p.Add("inputStoreId", CheckStoreItemUC.model.store.id);
                            p.Add("claimDotId", CheckStoreItemUC.model.claimGoods.dotId);
                            p.Add("isSupplierPickUp", CheckStoreItemUC.CheckPick ? "1" : "0");
                            // With pickup chosen, the claim dot becomes the input dot, settleWay
                            // is fixed at 0, and the shown pickup amount is sent as text. Without
                            // it, the store's own dot is the input dot.
                            if (CheckStoreItemUC.CheckPick) {
                                p.Add("inputDotId", CheckStoreItemUC.model.claimGoods.dotId);
                                p.Add("settleWay",0);//0月结，1现结
                                p.Add("settleType",CheckStoreItemUC.model.claimGoods.settleType);
                                p.Add("supplierPickUpAmountPre", CheckStoreItemUC.lbMoney.Text);
                            } else {
                                p.Add("inputDotId", CheckStoreItemUC.model.dot.id);
                            }
                        } else {
                            // A cancelled store choice returns false without a message, and the
                            // form keeps its contents.
                            return false;
                        }
                    } else {
                        ClientHelper.ShowError("选择区域不支持，请重新选择");
                        return false;
                    }
                } else {
                    // Guards against a null response, which would otherwise fail when its Message
                    // is read.
                    ClientHelper.ShowError(hr==null?"查询错误":hr.Message);
                    return false;
                }
                p.Add("userName", SysData.User.userName);
                p.Add("payType", rbpayType1.Checked ? 1 : 2);
                p.Add("goodsName", txtgoodsName.Text);
                p.Add("goodsQuantity", txtgoodsQuantity.Text);
                p.Add("goodsAmount", txtgoodsAmount.Text);

                p.Add("senderId", SysData.User.number);
                p.Add("senderName", txtsenderName.Text);
                p.Add("senderLinkman", txtsenderLinkman.Text);
                p.Add("senderMobile", txtsenderMobile.Text);
                p.Add("senderAddress", txtsenderAddress.Text);
                p.Add("senderProvinceId", txtsenderProvinceName.SelectedValue);
                p.Add("senderCityId", txtsenderCityName.SelectedValue);
                p.Add("senderAreaId", txtsenderAreaName.SelectedValue);
                p.Add("senderProvinceName", txtsenderProvinceName.Text);
                p.Add("senderCityName", txtsenderCityName.Text);
                p.Add("senderAreaName", txtsenderAreaName.Text);
                p.Add("senderRegisterMobile", SysData.User.userName);

                // The receiver Tags are filled only by the guest lookup. They are null when the
                // receiver was typed by hand or taken from the address book.
                p.Add("receiverId", txtreceiverName.Tag);
                p.Add("receiverName", txtreceiverName.Text);
                p.Add("receiverLinkman", txtreceiverLinkman.Text);
                p.Add("receiverMobile", txtreceiverMobile.Text);
                p.Add("receiverAddress", txtreceiverAddress.Text);
                p.Add("receiverProvinceId", cmbreceiverProvinceId.SelectedValue);
                p.Add("receiverCityId", cmbreceiverCityId.SelectedValue);
                p.Add("receiverAreaId", cmbreceiverAreaId.SelectedValue);
                p.Add("receiverProvinceName",cmbreceiverProvinceId.Text);
                p.Add("receiverCityName",cmbreceiverCityId.Text);
                p.Add("receiverAreaName",cmbreceiverAreaId.Text);
                p.Add("receiverRegisterMobile", txtreceiverMobile.Tag);

                p.Add("waybillSource", 8);
                // On success the server's Info becomes the new WaybillNo, which btnSave_Click uses
                // to reload the waybill.
                hr = HttpUtils.HttpPost(AppConfig.HostTMS + "api/app/waybill/insertWaybill/v3", p.ArrayToString(), "");
                if (hr != null && hr.Success) {
                    WaybillNo=hr.Info.ToString();
                    return true;
                } else {
                    ClientHelper.ShowError(hr == null ? "查询错误" : hr.Message);
                    return false;
                }
            } else if (PageState == "Edit") {

                // Guards the case where ReadWaybill found nothing, or where the form was never
                // loaded with a waybill.
                if (waybill == null || Public.IsNullOrEmpty(WaybillNo)) {
                    ClientHelper.ShowError("此运单不存在，请检查运单号是否填写正确！");
                    return false;
                }

                //未揽收
                if (waybill.status < 5) {
                    // Below status 5, goods name, quantity and amount can all change. This request
                    // goes to AppConfig.TMSMain with encrypted parameters, unlike the other calls.
                    p.Add("waybillNo", waybill.no);
                    p.Add("goodsAmount", txtgoodsAmount.Text);
                    p.Add("goodsQuantity", txtgoodsQuantity.Text);
                    p.Add("goodsName", txtgoodsName.Text);
                    HttpResult hr = HttpUtils.HttpPost(AppConfig.TMSMain + "api/tms/app/goods/amount/quantity/name/update", p.EncryptionToString());
                    if (hr != null && hr.Success) {
                        ClientHelper.ShowMsg("修改成功");
                        return true;
                    } else {
                        ClientHelper.ShowError(hr == null ? "查询错误" : hr.Message);
                        //揽件后才重新读取数据
                        if (hr != null && (hr.Message == "该运单已揽货，刷新后可重新修改代收货款" || hr.Message == "已审核过的运单均不允许修改")) {
                            waybill = WaybillHelper.GetWaybillByNo(WaybillNo);
                            BindWayBill();
                        }
                        return false;
                    }
                } else if (waybill.status >= 200) {
                    // Refused locally without any request.
                    ClientHelper.ShowError("已结算的运单不允许修改代收货款金额");
                    return false;
                } else {
                    // For statuses from 5 up to 199, only the amount can change, and only while
                    // goodsAmountStatus is not 1.
                    if (waybill.goodsAmountStatus == 1) {
                        ClientHelper.ShowError("已结算的运单不允许修改代收货款金额");
                        return false;
                    } else {
                        // Compares decimals, so a stored 12.50 and a typed "12.5" are equal and
                        // success is reported with no request sent. Unparsable text counts as 0.
                        if (waybill.goodsAmount.Value == ObjectDo.ObjectToDecimal(txtgoodsAmount.Text, 0)) {
                            ClientHelper.ShowMsg("修改成功");
                            return true;
                        } else {
                            p.Add("goodsAmount", txtgoodsAmount.Text);
                            p.Add("waybillNo", WaybillNo);
                            p.Add("userId", SysData.User.id);
                            // A master account sends its company name; a sub-account sends "子账号:"
                            // followed by its sub-user name.
                            p.Add("userName",  SysData.User.isMaster==1 ? SysData.User.company : "子账号:" + SysData.User.sonUserName);
                            HttpResult hr = HttpUtils.HttpPost(AppConfig.HostTMS + "api/app/waybill/editWaybillGoodsAmount/v2", p.ArrayToString(), "");
                            if (hr != null && hr.Success) {
                                ClientHelper.ShowMsg("修改成功");
                                // The response's Info replaces WaybillNo before btnSave_Click
                                // reloads by it.
                                WaybillNo = hr.Info.ToString();
                                return true;
                            } else {
                                ClientHelper.ShowError(hr == null ? "查询错误" : hr.Message);
                                return false;
                            }
                        }
                    }
                }
            } else {
                return false;
            }
        }
        #endregion

        #region 绑定
        /// <summary>
        /// Does nothing for a null waybill. Region fields are filled province, city, then area,
        /// calling each handler so the child list holds the stored id.
        /// </summary>
        private void BindWayBill() {
            if (waybill==null){
                return;
            }
            txtno.Text = waybill.no;
            txtsenderName.Text = waybill.senderName;
            txtsenderLinkman.Text = waybill.senderLinkman;
            txtsenderMobile.Text = waybill.senderMobile;

            txtsenderProvinceName.SelectedValue = waybill.senderProvinceId;
            txtsenderProvinceName_SelectedValueChanged(null, null);
            txtsenderCityName.SelectedValue = waybill.senderCityId;
            txtsenderCityName_SelectedValueChanged(null, null);
            txtsenderAreaName.SelectedValue = waybill.senderAreaId;
            txtsenderAddress.Text = waybill.senderAddress;

            txtreceiverName.Text = waybill.receiverName;
            txtreceiverLinkman.Text = waybill.receiverLinkman;
            txtreceiverMobile.Text = waybill.receiverMobile;
            cmbreceiverProvinceId.SelectedValue = waybill.receiverProvinceId;
            cmbreceiverProvinceId_SelectedValueChanged(null, null);
            cmbreceiverCityId.SelectedValue = waybill.receiverCityId;
            cmbreceiverCityId_SelectedValueChanged(null, null);
            cmbreceiverAreaId.SelectedValue = waybill.receiverAreaId;
            txtreceiverAddress.Text = waybill.receiverAddress;

            txtgoodsName.Text = waybill.goodsName;
            txtgoodsQuantity.Text = waybill.goodsQuantity+"";
            // Always shows two decimals, so an amount of 5 becomes "5.00".
            txtgoodsAmount.Text = waybill.goodsAmount.Value.ToString("#0.00");
            // A payType other than 1 or 2 leaves both radios as they were.
            if (waybill.payType == 1) {
                rbpayType1.Checked = true;
                rbpayType2.Checked = false;
            } else if (waybill.payType == 2) {
                rbpayType1.Checked = false;
                rbpayType2.Checked = true;
            }
            // All goods fields are locked first, and the status checks below reopen only what each
            // status allows.
            EnabelGoods(false);
            PageState = "Edit";
            btnPrint.Enabled = true;
            btnPrint.Image = TMS.IM.Properties.Resources.打印按钮;
            // Status -1 also falls here. A status not listed below, such as 6 or 100, leaves the
            // goods locked and keeps the save button and status image from before.
            if (waybill.status < 5) {
                btngoodsSelect.Visible = true;
                txtgoodsName.ReadOnly= txtgoodsQuantity.ReadOnly = txtgoodsAmount.ReadOnly = false;
                imgCheckFlag.Image = TMS.IM.Properties.Resources.已提交;
                btnSave.Enabled = true;
                btnSave.Image = TMS.IM.Properties.Resources.更新运单;
            } else if (waybill.status == 5) {
                txtgoodsAmount.ReadOnly = false;
                imgCheckFlag.Image = TMS.IM.Properties.Resources.已揽货;
                btnSave.Enabled = true;
                btnSave.Image = TMS.IM.Properties.Resources.更新代收货款;
            } else if (waybill.status == 8 || waybill.status == 10 || waybill.status == 20 || waybill.status == 40 || waybill.status == 50 || waybill.status == 60) {
                txtgoodsAmount.ReadOnly = false;
                imgCheckFlag.Image = TMS.IM.Properties.Resources.运输中;
                btnSave.Enabled = true;
                btnSave.Image = TMS.IM.Properties.Resources.更新代收货款;
            } else if (waybill.status == 70) {
                txtgoodsAmount.ReadOnly = false;
                imgCheckFlag.Image = TMS.IM.Properties.Resources.配送中;
                btnSave.Enabled = true;
                btnSave.Image = TMS.IM.Properties.Resources.更新代收货款;
            } else if (waybill.status == 200) {
                imgCheckFlag.Image = TMS.IM.Properties.Resources.已签收;
                btnSave.Enabled = false;
                btnSave.Image = TMS.IM.Properties.Resources.更新代收货款灰;
            } else if (waybill.status == 250) {
                imgCheckFlag.Image = TMS.IM.Properties.Resources.已退货;
                btnSave.Enabled = false;
                btnSave.Image = TMS.IM.Properties.Resources.更新代收货款灰;
            } else if (waybill.status == 300 || waybill.status == 350) {
                imgCheckFlag.Image = TMS.IM.Properties.Resources.已取消;
                btnSave.Enabled = false;
                btnSave.Image = TMS.IM.Properties.Resources.更新代收货款灰;
            }

            // Clearing the receiver and the address books stay off for a loaded waybill;
            // btnNew_Click turns them back on.
            linkClean.Enabled = false;
            btnReceivers.Visible = btnSenders.Visible = false;
        }

        #endregion

        #region windows 默认

        /// <summary>
        /// Both child lists are cleared first, so no city or area from the old province remains.
        /// The cities are then filtered by a DataTable expression; province 11, for example, gives
        /// "proNumber=11". An empty value or "-1" leaves the city list empty.
        /// </summary>
        private void cmbreceiverProvinceId_SelectedValueChanged(object sender, EventArgs e) {
            cmbreceiverAreaId.DataSource = null;
            cmbreceiverCityId.DataSource = null;
            if (!Public.IsNullOrEmpty(cmbreceiverProvinceId.SelectedValue) && cmbreceiverProvinceId.SelectedValue.ToString() != "-1") {
                PageHelper.BindComboBox(cmbreceiverCityId, Public.FilterDataTable(SysData.dtCity, "proNumber=" + cmbreceiverProvinceId.SelectedValue), "cityNumber", "cityCname", "请选择");
            }
        }
        /// <summary>
        /// Rebuilds the receiver area list from cities with the same filter pattern, for example
        /// "cityNumber=1101". The list stays empty for no city or "-1".
        /// </summary>
        private void cmbreceiverCityId_SelectedValueChanged(object sender, EventArgs e) {
            cmbreceiverAreaId.DataSource = null;
            if (!Public.IsNullOrEmpty(cmbreceiverCityId.SelectedValue) && cmbreceiverCityId.SelectedValue.ToString() != "-1") {
                PageHelper.BindComboBox(cmbreceiverAreaId, Public.FilterDataTable(SysData.dtArea, "cityNumber=" + cmbreceiverCityId.SelectedValue), "areaNumber", "areaCname", "请选择");
            }
        }
        /// <summary>
        /// Sender counterpart of the receiver province handler, with the same clearing and
        /// filtering.
        /// </summary>
        private void txtsenderProvinceName_SelectedValueChanged(object sender, EventArgs e) {
            txtsenderAreaName.DataSource = null;
            txtsenderCityName.DataSource = null;
            if (!Public.IsNullOrEmpty(txtsenderProvinceName.SelectedValue) && txtsenderProvinceName.SelectedValue.ToString() != "-1") {
                PageHelper.BindComboBox(txtsenderCityName, Public.FilterDataTable(SysData.dtCity, "proNumber=" + txtsenderProvinceName.SelectedValue), "cityNumber", "cityCname", "请选择");
            }
        }
        /// <summary>
        /// Sender counterpart of the receiver city handler.
        /// </summary>
        private void txtsenderCityName_SelectedValueChanged(object sender, EventArgs e) {
            txtsenderAreaName.DataSource = null;
            if (!Public.IsNullOrEmpty(txtsenderCityName.SelectedValue) && txtsenderCityName.SelectedValue.ToString() != "-1") {
                PageHelper.BindComboBox(txtsenderAreaName, Public.FilterDataTable(SysData.dtArea, "cityNumber=" + txtsenderCityName.SelectedValue), "areaNumber", "areaCname", "请选择");
            }
        }
        #endregion

        #region 打印

        /// <summary>
        /// Passes print data only when the current waybill produces rows, so with no waybill the
        /// dialog opens without preview data. The dialog's result is not used.
        /// </summary>
        private void btnPrintSet_Click(object sender, EventArgs e) {
            TMS.IM.Canvassion.PrintSetForm frm = new PrintSetForm();
            //先保证有打印预览数据
            DataSet ds = WaybillHelper.GetPrintData(waybill);
            if (Public.HasMoreRow(ds)) {
                frm.DataSet = ds;
            }
            if (frm.ShowDialog() == DialogResult.OK) {

            }
        }
        /// <summary>
        /// Switches the parent MainForm to the shared LogisticsQuery page and sets its button style
        /// to 2.
        /// </summary>
        private void btnSendRecord_Click(object sender, EventArgs e) {
            MainForm form = this.ParentForm as TMS.IM.MainForm;
            form.SetPage(LogisticsQuery.CreateInstrance());
            form.SetBtnStyle(2);
        }
        /// <summary>
        /// Run from Enter or Tab in the mobile box and from Control_Click, rather than by focus
        /// loss. search is cleared first, so Control_Click will not start the lookup again.
        /// </summary>
        private void txtreceiverMobile_Leave(object sender, EventArgs e) {
            search = false;
            string tel = txtreceiverMobile.Text;
            if (txtreceiverMobile.ReadOnly) {
                txtreceiverAddress.Focus();
                return;
            }
            // Only 7 to 12 characters are searched. For example "1234567" is searched and "123456"
            // is not.
            if (tel.Length < 7 || tel.Length > 12) {
                return;
            }
            // The search is scoped to the sender city and area, so without both it is skipped.
            if (Public.IsNullOrEmpty(txtsenderCityName.SelectedValue) || Public.IsNullOrEmpty(txtsenderAreaName.SelectedValue)) {
                return;
            }
            HttpResult hr = new HttpResult();
            Pars pars = new Pars();
            pars.Add("tel", tel);
            pars.Add("cityId", txtsenderCityName.SelectedValue);
            pars.Add("areaId", txtsenderAreaName.SelectedValue);
            // The request runs through LoadingFormHelper.AsyncAction, and hr is read right after
            // that call returns.
            LoadingFormHelper.AsyncAction(this, new Action(() => { hr = HttpUtils.HttpGet(AppConfig.HostTMS + "api/app/guest/list/search/v2", pars.ArrayToString(),""); }), "正在查询，请稍候...");

            if (hr != null && hr.Success) {
                // Unhooked while the fields are filled, so any mobile text change during the fill
                // does not set search again.
                txtreceiverMobile.TextChanged -= new EventHandler(txtreceiverMobile_TextChanged);
                DataTable dt = JsonHelper.ToObject<DataTable>(hr.Info);
                if (Public.HasMoreRow(dt)) {
                    // One match is filled directly. Several open a picker just below the mobile
                    // box, and zero matches fill nothing and leave focus where it is.
                    if (dt.Rows.Count == 1) {
                        txtreceiverName.Tag = dt.Rows[0]["guestNo"];
                        txtreceiverName.Text = dt.Rows[0]["guestName"].ToString();
                        txtreceiverLinkman.Text = dt.Rows[0]["linkman"].ToString();
                        txtreceiverMobile.Tag = dt.Rows[0]["registerMobile"].ToString();
                        cmbreceiverProvinceId.SelectedValue = dt.Rows[0]["provinceId"].ToString();
                        cmbreceiverProvinceId_SelectedValueChanged(null, null);
                        cmbreceiverCityId.SelectedValue = dt.Rows[0]["cityId"].ToString();
                        cmbreceiverCityId_SelectedValueChanged(null, null);
                        cmbreceiverAreaId.SelectedValue = dt.Rows[0]["areaId"].ToString();
                        txtreceiverAddress.Text = dt.Rows[0]["address"].ToString();
                    } else if (dt.Rows.Count > 1) {
                        TMS.IM.Canvassion.CheckGuestForm frmCheckGuest = new CheckGuestForm();
                        frmCheckGuest.DtMain = dt;
                        // Point (-10, box height) in the box's own coordinates, turned into screen
                        // coordinates.
                        Point p_Bottom = txtreceiverMobile.PointToScreen(new Point(-10, txtreceiverMobile.Height));//方框左下角的位置
                        frmCheckGuest.Location = p_Bottom;
                        if (frmCheckGuest.ShowDialog() == DialogResult.OK) {
                            txtreceiverName.Tag = frmCheckGuest.dtRow["guestNo"];
                            txtreceiverName.Text = frmCheckGuest.dtRow["guestName"].ToString();
                            txtreceiverLinkman.Text = frmCheckGuest.dtRow["linkman"].ToString();
                            txtreceiverMobile.Tag = frmCheckGuest.dtRow["registerMobile"].ToString();
                            cmbreceiverProvinceId.SelectedValue = frmCheckGuest.dtRow["provinceId"].ToString();
                            cmbreceiverProvinceId_SelectedValueChanged(null, null);
                            cmbreceiverCityId.SelectedValue = frmCheckGuest.dtRow["cityId"].ToString();
                            cmbreceiverCityId_SelectedValueChanged(null, null);
                            cmbreceiverAreaId.SelectedValue = frmCheckGuest.dtRow["areaId"].ToString();
                            txtreceiverAddress.Text = frmCheckGuest.dtRow["address"].ToString();
                        } else {
                            // A cancelled picker rehooks the handler before returning, because the
                            // later rehook line is skipped.
                            txtreceiverMobile.TextChanged += new EventHandler(txtreceiverMobile_TextChanged);
                            return;
                        }
                    }
                    txtgoodsName.Focus();
                }
                // Rehooked only on this path, since a failed request never unhooked it.
                txtreceiverMobile.TextChanged += new EventHandler(txtreceiverMobile_TextChanged);
            }
        }

        /// <summary>
        /// Checks Enabled itself because F8 and the save confirmation call it directly. When the
        /// print data has no rows nothing is printed, but the 500 ms busy display still shows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            if (!btnPrint.Enabled) {
                return;
            }
            if (waybill == null || Public.IsNullOrEmpty(waybill.no)) {
                return;
            }
            DataSet ds = WaybillHelper.GetPrintData(waybill);
            if (Public.HasMoreRow(ds)) {
                string err;
                if (!WaybillHelper.Print(ds, out err)) {
                    ClientHelper.ShowError(err);
                    return;
                }
            } 
            LoadingFormHelper.AsyncAction(this, new Action(() => { Thread.Sleep(500); }), "正在打印，请稍候...");
        }
        #endregion

        #region 快捷键事件
        /// <summary>
        /// The base result is ignored. This returns true only for Return, except from the mobile
        /// box, and for Tab from the amount box or the pay radios. F1, F3, F6 and F8 run their
        /// action but return false, so the key still goes on to normal processing. 256 and 260 are
        /// the Win32 key-down and system-key-down messages.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            base.ProcessCmdKey(ref msg, keyData);
            const int WM_KEYDOWN = 256;
            const int WM_SYSKEYDOWN = 260;
            bool handled = false;
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN) {
                switch (keyData) {
                    case Keys.LWin:
                        break;
                    case Keys.F8:
                        if (btnPrint.Enabled) {
                            btnPrint_Click(null, null);
                        }
                        break;
                    case Keys.F3:
                        if (btngoodsSelect.Visible) {
                            txtgoods_name_SelectClick(null, null);
                        }
                        break;
                    case Keys.F1:
                        btnNew_Click(null, null);
                        break;
                    case Keys.F6:
                        if (btnSave.Enabled) {
                            btnSave_Click(null, null);
                        }
                        break;
                    case Keys.Escape:
                        break;
                    case Keys.Return:
                        // Enter in the mobile box runs the lookup first, then moves on. Its break
                        // skips handled, so this case returns false.
                        if (this.ActiveControl == txtreceiverMobile) {
                            //先读取，再跳
                            txtreceiverMobile_Leave(txtreceiverMobile, null);
                            if (txtreceiverMobile.ReadOnly) {
                                txtgoodsName.Focus();
                            } else {
                                txtreceiverLinkman.Focus();
                            }
                            break;
                        } else if (this.ActiveControl == txtreceiverLinkman) {
                            txtreceiverName.Focus();
                        } else if (this.ActiveControl == txtreceiverName) {
                            cmbreceiverProvinceId.Focus();
                        } else if (this.ActiveControl == cmbreceiverProvinceId) {
                            cmbreceiverCityId.Focus();
                        } else if (this.ActiveControl == cmbreceiverCityId) {
                            cmbreceiverAreaId.Focus();
                        } else if (this.ActiveControl == cmbreceiverAreaId) {
                            txtreceiverAddress.Focus();
                        } else if (this.ActiveControl == txtreceiverAddress) {
                            txtgoodsName.Focus();
                        } else if (this.ActiveControl == txtgoodsName) {
                            txtgoodsQuantity.Focus();
                        } else if (this.ActiveControl == txtgoodsQuantity) {
                            txtgoodsAmount.Focus();
                        } else if (this.ActiveControl == txtgoodsAmount) {
                            rbpayType1.Focus();
                        } else if (this.ActiveControl == rbpayType1) {
                            rbpayType2.Focus();
                        } else if (this.ActiveControl == rbpayType2) {
                            txtreceiverMobile.Focus();
                        } else if (this.ActiveControl is TextBox || this.ActiveControl is ComboBox) {
                            SendKeys.Send("{Tab}");
                        } else if (this.ActiveControl is CheckBox) {
                            SendKeys.Send("{Tab}");
                        }
                        handled = true;
                        break;
                    //禁止Combox按tab自动切换
                    case Keys.Tab:
                        // Tab from the mobile box runs the lookup but stays unhandled, so normal
                        // tabbing still happens. From the amount box and the radios, focus is
                        // forced along the same cycle Enter uses.
                        if (this.ActiveControl == txtreceiverMobile) {
                            txtreceiverMobile_Leave(txtreceiverMobile, null);
                        } else if (this.ActiveControl == txtgoodsAmount) {
                            handled = true;
                            rbpayType1.Focus();
                        } else if (this.ActiveControl == rbpayType1) {
                            handled = true;
                            rbpayType2.Focus();
                        } else if (this.ActiveControl == rbpayType2) {
                            handled = true;
                            txtreceiverMobile.Focus();
                        }
                        break;
                }
            }
            return handled;
        }

        #endregion
        #region 通用

        /// <summary>
        /// Sets the pending-search flag for two or more characters, so "13" sets it and "1" does
        /// not. Only txtreceiverMobile_Leave clears it.
        /// </summary>
        private void txtreceiverMobile_TextChanged(object sender, EventArgs e) {
            if (txtreceiverMobile.Text.Length > 1) {
                search = true;
            }
        }
        /// <summary>
        /// Does nothing while a numbered waybill is loaded. Otherwise a pending search runs when
        /// any wired receiver or goods field is clicked. The null arguments are fine because the
        /// lookup reads neither of them.
        /// </summary>
        private void Control_Click(object sender, EventArgs e) {
            if (waybill != null && !Public.IsNullOrEmpty(waybill.no)) { return; }
            if (search) {
                txtreceiverMobile_Leave(null, null);
            }
        }
        #endregion

    }
}
