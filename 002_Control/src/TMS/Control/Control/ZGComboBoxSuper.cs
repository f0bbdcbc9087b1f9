/*
 * Provides a combo-box-like control made of a text box and a drop-down arrow, backed by a
 * DataTable. Typing filters the table's DefaultView with LIKE clauses on TextMember or on the
 * FilterFields columns, then shows a copy of the matching rows in a popup FrmShowGrid form.
 * Clicking the arrow shows all rows instead. Picking a row with Enter goes through GetSelectData,
 * which sets SelectValue, and that setter finds the row and writes its text back without
 * re-running the search. The fields _SelectRow, _SelectText and _SelectValue are changed together
 * by the SelectText and SelectValue setters and by Clean, while picState tracks whether the arrow
 * shows the popup as open. TextMember, ValueMember and DataSource must be set before SelectText or
 * SelectValue, because otherwise those setters only store the string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TMS.Control.Properties;

namespace TMS.Control.Control
{
    /// <summary>
    /// User control whose text box and arrow image are built in InitializeComponent and whose popup
    /// grid is created on demand.
    /// </summary>
    public class ZGComboBoxSuper : System.Windows.Forms.UserControl
    {
        public delegate void SelectedIndexChanged(object sender, EventArgs e);
        /// <summary>
        /// Raised only from GetSelectData, after the new selection is stored and the popup is
        /// hidden.
        /// </summary>
        [Description("定义执行的事件")]
        public event SelectedIndexChanged OnSelectedIndexChanged;
        public delegate void TextChanged(object sender, EventArgs e);
        /// <summary>
        /// Raised by the text box's change handler on every path except the early return when the
        /// text is shorter than BeginCharIndex, including when there is no data to search.
        /// </summary>
        [Description("定义执行的事件")]
        public event TextChanged OnTextChanged;

        BorderStyle _AborderStyle;
        private bool _showPic = true;
        /// <summary>
        /// True means the popup counts as closed and the arrow shows the down icon;
        /// btnShowList_Click flips it when it opens or closes the popup.
        /// </summary>
        private bool picState = true;
        /// <summary>
        /// Holds the displayed text captured just before a selection overwrote it, or "" after a
        /// clear.
        /// </summary>
        private string inputText;

        /// <summary>
        /// Created on the first search or arrow click with this control passed in, then reused: it
        /// is only moved, shown and hidden.
        /// </summary>
        FrmShowGrid FrmShowGrid;
        DataTable _DataSource;
        DataRow _SelectRow;
        string _SelectText;
        string _SelectValue;
        string _TextMember;
        string _ValueMember;
        string _TempText;
        int _GridWidth;
        bool _AutoAllData;
        [DefaultValue(null)]
        [Description("显示的列集合，键值对形式传递  key是字段名，value是列头名称 ，不设置默认值显示TextMember列")]
        public Dictionary<string, string> Columns;
        int _PageSize;
        /// <summary>
        /// Clean resets this to 1 on every edit of the text.
        /// </summary>
        int _PageIndex;
        bool _AutoEnter;
        bool _EnabelSelect;
        bool _InputOnly;
        int _BeginCharIndex;

        private System.ComponentModel.IContainer components;
        public ZGTextBoxPrivate txtText;
        private ZGPanel zgPanel1;
        public ZGImage btnShowList;

        [DefaultValue("")]
        [Description("指定过滤的字段，可多个字段，不设置默认过滤TextMenber。   例如：   col1,col2,col3")]
        public string FilterFields = "";

        public ZGComboBoxSuper()
        {
            // The wheel handler is attached in code. It moves focus to the popup grid only while
            // that grid is visible.
            InitializeComponent();
            FilterFields = "";
            _AborderStyle = BorderStyle.Fixed3D;
            txtText.MouseWheel += new MouseEventHandler(txtText_MouseWheel);
        }

        /// <summary>
        /// InputOnly also sets the arrow's visibility, so whichever of the two setters runs last
        /// decides it.
        /// </summary>
        public bool ShowPic
        {
            get
            {
                return _showPic;
            }
            set
            {
                _showPic = value;
                this.btnShowList.Visible = value;
            }
        }

        /// <summary>
        /// The getter reads the inner text box, so it also reflects changes made to txtText
        /// directly. The setter removes the user control's own border so that only the text box's
        /// border shows.
        /// </summary>
        public BorderStyle AborderStyle
        {
            get { return txtText.BorderStyle; }
            set
            {
                _AborderStyle = value;
                txtText.BorderStyle = value;
                this.BorderStyle = BorderStyle.None;
            }
        }

        /// <summary>
        /// The getter reads the inner text box, not base.Text. The setter detaches the search
        /// handler around the assignment so programmatic text neither filters nor raises
        /// OnTextChanged, and it re-attaches the handler afterwards.
        /// </summary>
        public override string Text
        {
            get
            {
                return txtText.Text;
            }
            set
            {
                base.Text = value;
                txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                txtText.Text = value;
                txtText.TextChanged += new EventHandler(txtText_TextChanged);
            }
        }

        /// <summary>
        /// Plain store: setting it neither clears the selection nor refreshes an open popup.
        /// Searches write this table's DefaultView.RowFilter, so the view stays filtered until an
        /// arrow click resets the filter to "".
        /// </summary>
        public DataTable DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
            }
        }

        /// <summary>
        /// Read-only; it is a row of DataSource found by Select, and Clean or a failed lookup sets
        /// it back to null.
        /// </summary>
        public DataRow SelectRow
        {
            get { return _SelectRow; }
        }

        /// <summary>
        /// When DataSource and value are both non-null, the first row whose TextMember equals value
        /// becomes the selection and value is shown. If none matches, the selection and text are
        /// cleared. With a null DataSource or value, only the string is stored.
        /// </summary>
        public string SelectText
        {
            get { return _SelectText; }
            set
            {
                _SelectText = value;
                if (DataSource != null && value != null)
                {
                    // Quotes are doubled, so with TextMember "Name" the value A'B becomes the
                    // filter Name='A''B'. TextMember itself goes in unquoted and must be a plain
                    // column name.
                    DataRow[] drs = DataSource.Select(TextMember + "='" + value.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        _SelectRow = drs[0];
                        _SelectValue = SelectRow[ValueMember].ToString();

                        txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        // The old displayed text is kept in InputText before Text is overwritten.
                        InputText = Text;
                        Text = value;
                        txtText.TextChanged += new EventHandler(txtText_TextChanged);
                    }
                    else
                    {
                        _SelectText = "";
                        _SelectRow = null;
                        _SelectValue = "";
                        txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        InputText = "";
                        Text = "";
                        txtText.TextChanged += new EventHandler(txtText_TextChanged);
                    }
                }
            }
        }

        /// <summary>
        /// An empty string clears the selection and the text. Otherwise the first row whose
        /// ValueMember equals value supplies SelectRow and SelectText, and that text is displayed.
        /// With no match, the selection and text are cleared while _SelectValue keeps the unmatched
        /// string.
        /// </summary>
        public string SelectValue
        {
            get { return _SelectValue; }
            set
            {
                _SelectValue = value;
                if (DataSource != null && value != null)
                {
                    // Reads the field stored just above, so this is the same test as value == "".
                    if (SelectValue == "")
                    {
                        _SelectText = "";
                        _SelectRow = null;
                        txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        InputText = "";
                        Text = "";
                        txtText.TextChanged += new EventHandler(txtText_TextChanged);
                    }
                    else
                    {
                        // Same quoting as in SelectText, applied to ValueMember.
                        DataRow[] drs = DataSource.Select(ValueMember + "='" + value.Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {
                            _SelectRow = drs[0];
                            _SelectText = SelectRow[TextMember].ToString();

                            txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                            InputText = Text;
                            Text = _SelectText;
                            txtText.TextChanged += new EventHandler(txtText_TextChanged);
                        }
                        else
                        {
                            _SelectText = "";
                            _SelectRow = null;
                            txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                            InputText = "";
                            Text = "";
                            txtText.TextChanged += new EventHandler(txtText_TextChanged);
                        }
                    }
                }
            }
        }

        public string TextMember
        {
            get { return _TextMember; }
            set { _TextMember = value; }
        }
        public string ValueMember
        {
            get { return _ValueMember; }
            set { _ValueMember = value; }
        }
        /// <summary>
        /// Sets the box's text without searching and without touching the selection fields.
        /// </summary>
        public string TempText
        {
            get { return _TempText; }
            set
            {
                _TempText = value;
                // Removing a handler that is not attached does nothing. The seven removals strip
                // up to seven earlier subscriptions, and exactly one is added back after the text
                // is set, so the handler ends up attached once.
                txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                txtText.Text = value;
                txtText.TextChanged += new EventHandler(txtText_TextChanged);
            }
        }
        public int GridWidth
        {
            get { return _GridWidth; }
            set { _GridWidth = value; }
        }
        [DefaultValue(true)]
        [Description("点击下拉箭头的时候，默认是否显示全部数据")]
        public bool AutoAllData
        {
            get { return _AutoAllData; }
            set { _AutoAllData = value; }
        }
        [DefaultValue(1)]
        public int PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }
        [System.ComponentModel.DefaultValue(10)]
        public int PageIndex
        {
            get { return _PageIndex; }
            set { _PageIndex = value; }
        }
        [DefaultValue(true)]
        [Description("是否启用文本框回车事件")]
        public bool AutoEnter
        {
            get { return _AutoEnter; }
            set { _AutoEnter = value; }
        }

        [DefaultValue(false)]
        [Description("是否只能选择数据，为true时，失去焦点清掉文本框的Text")]
        public bool EnabelSelect
        {
            get { return _EnabelSelect; }
            set { _EnabelSelect = value; }
        }
        /// <summary>
        /// True detaches one subscription each of the search and key handlers and hides the arrow,
        /// so typing no longer filters. ProcessCmdKey still runs for Down and Tab.
        /// </summary>
        [DefaultValue(false)]
        [Description("是否启用只允许输入，禁用检索")]
        public bool InputOnly
        {
            get { return _InputOnly; }
            set
            {
                _InputOnly = value;
                if (value)     //不允许检索
                {
                    txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                    txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);

                    btnShowList.Visible = false;
                }
                else
                {
                    try
                    {
                        // The repeated removals clear up to seven existing subscriptions, so the
                        // two additions below leave exactly one of each.
                        txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);

                        txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);

                        txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);

                        txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);

                        txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);

                        txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);

                        txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);
                    }
                    catch
                    {
                    }
                    txtText.TextChanged += new EventHandler(txtText_TextChanged);
                    txtText.KeyDown += new KeyEventHandler(txtText_KeyDown);


                    btnShowList.Visible = true;
                }
            }
        }
        public bool IsFrmShowGridVisable
        {
            // False before the popup has ever been created.
            get { return FrmShowGrid != null && FrmShowGrid.Visible; }
        }

        /// <summary>
        /// 改变文本框时，最近的字符串
        /// </summary>
        public string InputText
        {
            get { return inputText; }
            set { inputText = value; }
        }
        /// <summary>
        /// Compared with the text's byte count in Encoding.Default, not its character count, so a
        /// multi-byte character counts more than once.
        /// </summary>
        [DefaultValue(0)]
        [Description("开始检索的字符位数")]
        public int BeginCharIndex
        {
            get { return _BeginCharIndex; }
            set
            {
                _BeginCharIndex = value;
            }
        }

        /// <summary>
        /// Each edit clears the selection, rebuilds the row filter from the trimmed text, copies
        /// the matching rows into the popup, shows or hides it, and raises OnTextChanged.
        /// </summary>
        private void txtText_TextChanged(object sender, EventArgs e)
        {
            if (BeginCharIndex > 0)
            {
                // Empty text, which has 0 bytes, is let through so that clearing the box still
                // hides the popup. With BeginCharIndex 3, "ab" (2 bytes) returns here without
                // raising OnTextChanged, while "abc" goes on to search.
                if (Encoding.Default.GetBytes(txtText.Text).Length!=0 && Encoding.Default.GetBytes(txtText.Text).Length < BeginCharIndex)
                {
                    return;
                }
            }

            // Any typed change drops SelectRow and SelectValue until a row is picked again.
            Clean();


            // Without rows no popup is created; only listeners are told of the change.
            if (DataSource == null || DataSource.Rows.Count <= 0)
            {
                if (OnTextChanged != null)
                {
                    OnTextChanged(this, e);
                }
                return;
            }

            // The popup's location is recomputed on every edit: just below the text box and 2
            // pixels to the left, in screen coordinates.
            if (this.FrmShowGrid == null)
            {
                System.Drawing.Point point = this.PointToScreen(new Point(-2, txtText.Height - 2));
                FrmShowGrid = new FrmShowGrid(this);
                FrmShowGrid.Location = point;
            }
            else
            {
                FrmShowGrid.Location = this.PointToScreen(new Point(-2, txtText.Height - 2));
            }

            // The row filter is left as the last search set it; only the popup and the arrow are
            // reset.
            if (txtText.Text.Trim() == "" && this.FrmShowGrid != null)
            {
                // The popup is hidden below, so the arrow state is closed, however it was opened.
                picState = true;
                btnShowList.Image = Resources.iconfont_down;
                this.FrmShowGrid.Hide();

                if (OnTextChanged != null)
                {
                    OnTextChanged(this, e);
                }
                return;
            }
            // Wildcards ('*', '%') and brackets typed between other characters are matched as
            // themselves, each in brackets.
            string likeText = System.Text.RegularExpressions.Regex.Replace(txtText.Text.Trim(), @"[\*%\[\]]", "[$0]");
            //模糊查询获取数据
            if (FilterFields == null || FilterFields.Trim() == "")
            {
                // With TextMember "Name" and text "ab", the filter is Name like '%ab%' .
                DataSource.DefaultView.RowFilter = TextMember + " like '%" + likeText + "%' ";
            }
            else
            {
                string strFilterFields = "";
                //多个字段过滤条件
                string[] listField = FilterFields.Split(',');
                // With FilterFields "Code,Name" and text "x", the loop builds Code like '%x%' or
                // Name like '%x%' . Only index 0 gets no "or" prefix.
                for (int i = 0; i < listField.Length; i++)
                {
                    if (!string.IsNullOrEmpty(listField[i].ToString()))
                    {
                        //第一个字段
                        if (i == 0)
                        {
                            strFilterFields += listField[i].ToString() + " like '%" + likeText + "%' ";
                        }
                        else
                        {
                            strFilterFields += "or " + listField[i].ToString() + " like '%" + likeText + "%' ";
                        }
                    }
                }
                DataSource.DefaultView.RowFilter = strFilterFields;

            }

            // The loops that hide other popups compare this Tag with their own control's Name.
            this.FrmShowGrid.Tag = this.Name;

            // ToTable copies the filtered rows into a new table, so the grid binds to that copy.
            // The Enter handler therefore indexes the copy's view, not DataSource.
            DataTable dt = DataSource.DefaultView.ToTable();
            this.FrmShowGrid.dtMain = dt;

            if (dt != null && dt.Rows.Count > 0)
            {
                this.FrmShowGrid.Show();
                if (Columns == null || Columns.Count == 0)
                {
                    // The single-column layout is built only when the TextMember column is
                    // missing. It clears the grid, hides the headers and sizes the popup to the
                    // text box.
                    if (!this.FrmShowGrid.dgvReSault.Columns.Contains(TextMember))
                    {
                        this.FrmShowGrid.dgvReSault.ColumnHeadersVisible = false;
                        this.FrmShowGrid.Width = txtText.Width;
                        this.FrmShowGrid.dgvReSault.Columns.Clear();
                        DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
                        Column1.DataPropertyName = TextMember;
                        Column1.Name = TextMember;
                        Column1.Width = this.FrmShowGrid.dgvReSault.Width - 10;

                        try
                        {
                            this.FrmShowGrid.dgvReSault.Columns.Add(Column1);
                        }
                        catch (Exception ex)
                        {
                            ClientHelper.ShowMsg(ex.Message);
                            Column1.Dispose();
                        }
                        Column1.Dispose();
                    }
                }
                else
                {
                    // Whichever path first fills an empty grid, typing or the arrow, fixes the
                    // column set. The typing path gives "guestSourse" a 35-pixel check column, the
                    // region name fields 55 pixels and "address" 260 pixels. The arrow path treats
                    // only "haveBankNo" specially.
                    if (this.FrmShowGrid.dgvReSault.Columns.Count == 0)
                    {
                        foreach (var hField in Columns.Keys)
                        {

                            if (!this.FrmShowGrid.dgvReSault.Columns.Contains(hField))
                            {
                                if (hField == "guestSourse")
                                {
                                    ZGDataGridViewBooleanColumn ColumnA = new ZGDataGridViewBooleanColumn();
                                    ColumnA.DataPropertyName = hField;
                                    ColumnA.HeaderText = Columns[hField].ToString();
                                    ColumnA.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                    ColumnA.Width = 35;
                                    ColumnA.Name = hField;
                                    this.FrmShowGrid.dgvReSault.Columns.Add(ColumnA);
                                    ColumnA.Dispose();
                                }
                                //省市区字段时
                                else if (hField == "ProvinceName" || hField == "CityName" || hField == "AreaName")
                                {
                                    DataGridViewTextBoxColumn ColumnB = new DataGridViewTextBoxColumn();
                                    ColumnB.DataPropertyName = hField;
                                    ColumnB.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                    ColumnB.Width = 55;
                                    ColumnB.Name = hField;
                                    ColumnB.HeaderText = Columns[hField].ToString();
                                    this.FrmShowGrid.dgvReSault.Columns.Add(ColumnB);
                                    ColumnB.Dispose();
                                }
                                //地址字段
                                else if (hField == "address")
                                {
                                    DataGridViewTextBoxColumn ColumnC = new DataGridViewTextBoxColumn();
                                    ColumnC.DataPropertyName = hField;
                                    ColumnC.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                    ColumnC.Width = 260;
                                    ColumnC.Name = hField;
                                    ColumnC.HeaderText = Columns[hField].ToString();
                                    this.FrmShowGrid.dgvReSault.Columns.Add(ColumnC);
                                    ColumnC.Dispose();
                                }
                                else
                                {
                                    DataGridViewTextBoxColumn ColumnD = new DataGridViewTextBoxColumn();
                                    ColumnD.DataPropertyName = hField;
                                    ColumnD.Name = hField;
                                    ColumnD.HeaderText = Columns[hField].ToString();
                                    this.FrmShowGrid.dgvReSault.Columns.Add(ColumnD);
                                    ColumnD.Dispose();
                                }
                            }
                        }
                    }
                    // A positive GridWidth overrides the popup's width; otherwise the popup takes
                    // this control's width.
                    this.FrmShowGrid.Width = GridWidth > 0 ? GridWidth : this.Width;
                }
            }
            else
            {
                this.FrmShowGrid.Hide();
            }
            if (OnTextChanged != null)
            {
                OnTextChanged(this, e);
            }

            // Focus goes back to the text box after the popup is shown, so typing continues in the
            // box.
            txtText.Focus();
        }
        private void txtText_Leave(object sender, EventArgs e)
        {
            // The arrow is reset only when the popup exists and is already hidden; a visible popup
            // is left open, for example when focus has moved into its grid.
            if (this.FrmShowGrid != null && !this.FrmShowGrid.Visible)
            {
                picState = true;
                btnShowList.Image = Resources.iconfont_down;
                this.FrmShowGrid.Hide();
            }
        }

        /// <summary>
        /// Down moves focus into an existing popup's grid, or opens the popup through the arrow
        /// handler when none exists yet. Enter picks the grid's current row when the popup is
        /// showing with rows and moves on when there is no visible popup. Tab always moves focus to
        /// the next control.
        /// </summary>
        private void txtText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (this.FrmShowGrid != null)
                {
                    this.FrmShowGrid.GetGrid().Focus();
                }
                else
                {
                    btnShowList_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (this.FrmShowGrid != null && this.FrmShowGrid.WindowState == FormWindowState.Normal && this.FrmShowGrid.Visible)
                {
                    if (this.FrmShowGrid.dtMain != null)
                    {
                        if (this.FrmShowGrid.dtMain.DefaultView.Count > 0)
                        {
                            if (this.FrmShowGrid.dgvReSault.Rows.Count > 0)
                            {
                                // The grid's current row index is used as an index into the copied
                                // table's view, so both must list the rows in the same order.
                                GetSelectData(this.FrmShowGrid.dtMain.DefaultView[this.FrmShowGrid.dgvReSault.CurrentRow.Index]);
                            }
                        }
                    }
                }
                if (this.FrmShowGrid == null)
                {
                    this.ParentForm.SelectNextControl(this, true, true, true, true);
                }
                else if (!this.FrmShowGrid.Visible)
                {
                    this.ParentForm.SelectNextControl(this, true, true, true, true);
                }
            }
            else if (e.KeyCode == Keys.Tab)
            {
                this.ParentForm.SelectNextControl(this, true, true, true, true);
            }
        }

        private void txtText_MouseWheel(object sender, MouseEventArgs e)
        {
            // Outside that case the wheel is not handled here.
            if (FrmShowGrid != null && FrmShowGrid.Visible)
            {
                FrmShowGrid.GetGrid().Focus();
            }
        }
        public void GetSelectData(DataRowView dr)
        {
            // The ValueMember of the picked row is looked up again in DataSource. If several rows
            // share that value, the first one becomes SelectRow and supplies the displayed text.
            SelectValue = dr[ValueMember].ToString();
            // The popup is hidden below, so the arrow state is closed, however it was opened.
            picState = true;
            btnShowList.Image = Resources.iconfont_down;
            this.FrmShowGrid.Hide();

            // Listeners run after the selection is stored, and focus moves to the next control
            // whether or not anyone listens.
            if (OnSelectedIndexChanged != null)
            {
                OnSelectedIndexChanged(this, new EventArgs());
                this.ParentForm.SelectNextControl(this, true, true, true, true);
            }
            else
            {
                this.ParentForm.SelectNextControl(this, true, true, true, true);
            }
        }

        /// <summary>
        /// Marks the popup as closed and restores the down icon without hiding the popup itself.
        /// </summary>
        public void ResetPic()
        {
            picState = true;
            btnShowList.Image = Resources.iconfont_down;

        }

        private void ZGComboBoxSuper_Leave(object sender, EventArgs e)
        {
            // Same reset as txtText_Leave, run when focus leaves the whole control.
            if (this.FrmShowGrid != null && !this.FrmShowGrid.Visible)
            {
                picState = true;
                btnShowList.Image = Resources.iconfont_down;
                this.FrmShowGrid.Hide();
            }
        }

        /// <summary>
        /// Clears the selection state and InputText but leaves the displayed text and DataSource
        /// alone.
        /// </summary>
        public void Clean()
        {
            _SelectRow = null;
            _SelectText = "";
            _SelectValue = "";
            _PageIndex = 1;
            InputText = "";
        }
        /// <summary>
        /// After this, typing only raises OnTextChanged, because the search stops at the empty data
        /// check. The popup and its copied table stay as they were.
        /// </summary>
        public void Clear()
        {
            Clean();
            DataSource = null;
        }


        /// <summary>
        /// Toggles the popup. When it is open, the first branch below closes it. When it is closed,
        /// the filter is cleared so all rows show, other popups are hidden, the columns are built
        /// if needed, and the current selection is highlighted. The Down key also calls this with
        /// null arguments.
        /// </summary>
        private void btnShowList_Click(object sender, EventArgs e)
        {
            if (DataSource == null || DataSource.Rows.Count <= 0)
            {
                return;
            }

            if (this.FrmShowGrid == null)
            {
                System.Drawing.Point point = txtText.PointToScreen(new Point(-1, txtText.Height - 2));
                this.FrmShowGrid = new FrmShowGrid(this);
                FrmShowGrid.Location = point;
            }
            else
            {
                FrmShowGrid.Location = this.PointToScreen(new Point(-1, txtText.Height - 2));
            }

            // With picState false the popup counts as open: the click closes it, flips picState
            // back to true and stops. For example, the first click opens the popup and sets false,
            // and the second click closes it and sets true.
            if (picState == false)
            {
                picState = !picState;
                btnShowList.Image = Resources.iconfont_down;
                this.FrmShowGrid.Hide();
                return;
            }

            // This is the same DefaultView that typing filters, so clearing it lets the popup list
            // every row.
            DataSource.DefaultView.RowFilter = "";
            this.FrmShowGrid.Tag = this.Name;

            #region 遍历应用程序中所有的窗体，隐藏指定的窗体
            // Hiding a form does not remove it from OpenForms, so this index loop stays valid
            // while forms are hidden. Popups whose Tag equals this control's Name are left alone.
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                Form frm = Application.OpenForms[i];

                if (frm is FrmShowGrid || frm is FrmShowGridForMulti)
                {
                    if (frm.Tag.ToString() != this.Name)
                    {
                        frm.Hide();
                    }
                }
            }
            #endregion

            DataTable dt = DataSource.DefaultView.ToTable();
            this.FrmShowGrid.dtMain = dt;

            if (dt != null && dt.Rows.Count > 0)
            {
                // picState only flips when there are rows; with none the popup is hidden and the
                // arrow keeps its closed state.
                picState = !picState;
                this.btnShowList.Image = Resources.iconfont_up;
                this.FrmShowGrid.Show();

                if (Columns == null || Columns.Count == 0)
                {
                    if (!this.FrmShowGrid.dgvReSault.Columns.Contains(TextMember))
                    {
                        this.FrmShowGrid.dgvReSault.ColumnHeadersVisible = false;
                        this.FrmShowGrid.Width = txtText.Width;

                        DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
                        Column1.Name = TextMember;
                        Column1.DataPropertyName = TextMember;
                        Column1.Width = this.FrmShowGrid.dgvReSault.Width - 10;
                        Column1.ReadOnly = true;
                        Column1.Name = TextMember;
                        Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        try
                        {
                            this.FrmShowGrid.dgvReSault.Columns.Add(Column1);
                        }
                        catch (Exception ex)
                        {
                            ClientHelper.ShowMsg(ex.Message);
                            Column1.Dispose();
                        }
                        Column1.Dispose();
                    }
                }
                else
                {
                    if (this.FrmShowGrid.dgvReSault.Columns.Count == 0)
                    {
                        foreach (var hField in Columns.Keys)
                        {
                            if (!this.FrmShowGrid.dgvReSault.Columns.Contains(hField))
                            {
                                //haveBankNo字段为是否带银行账号的勾选框
                                if (hField == "haveBankNo")
                                {
                                    ZGDataGridViewBooleanColumn ColumnA = new ZGDataGridViewBooleanColumn();
                                    ColumnA.DataPropertyName = hField;
                                    ColumnA.Name = hField;
                                    ColumnA.HeaderText = Columns[hField].ToString();
                                    ColumnA.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                    ColumnA.Width = 50;
                                    this.FrmShowGrid.dgvReSault.Columns.Add(ColumnA);
                                    ColumnA.Dispose();
                                }
                                else
                                {
                                    DataGridViewTextBoxColumn ColumnB = new DataGridViewTextBoxColumn();
                                    ColumnB.DataPropertyName = hField;
                                    ColumnB.Name = hField;
                                    ColumnB.HeaderText = Columns[hField].ToString();
                                    this.FrmShowGrid.dgvReSault.Columns.Add(ColumnB);
                                    ColumnB.Dispose();
                                }

                            }
                        }
                    }
                    this.FrmShowGrid.Width = GridWidth > 0 ? GridWidth : this.Width;
                }
                //点击箭头的时候也定位选中行
                if (_SelectRow != null)
                {
                    try
                    {
                        int index = _SelectRow.Table.Rows.IndexOf(_SelectRow);
                        if (index > -1)
                        {
                            this.FrmShowGrid.dgvReSault.ClearSelection();
                            this.FrmShowGrid.dgvReSault.Rows[index].Selected = true;
                            this.FrmShowGrid.dgvReSault.CurrentCell = this.FrmShowGrid.dgvReSault.Rows[index].Cells[0];
                        }
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                this.FrmShowGrid.Hide();
            }

        }
        /// <summary>
        /// Only key-down messages are handled. Down is always consumed, and it moves focus to the
        /// popup grid when the text box is active and the popup exists. Tab is consumed only while
        /// the popup is visible, so focus stays put. Shift+Tab does not equal Keys.Tab and passes
        /// through. The base result is ignored.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            base.ProcessCmdKey(ref msg, keyData);

            // Win32 message codes for key-down and system-key-down, as the names say.
            int WM_KEYDOWN = 256;
            int WM_SYSKEYDOWN = 260;

            bool handled = false;
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                if (keyData == Keys.Tab)
                {
                    if (IsFrmShowGridVisable)
                    {
                        handled = true;
                    }
                }
                else if (keyData == Keys.Down)
                {
                    if (ActiveControl == txtText)
                    {
                        if (FrmShowGrid != null)
                        {
                            FrmShowGrid.GetGrid().Focus();
                        }
                    }
                    handled = true;
                }
            }
            return handled;
        }

        /// <summary>
        /// Hides the popups of other controls but does not open this one's.
        /// </summary>
        private void txtText_Click(object sender, EventArgs e)
        {
            #region 遍历应用程序中所有的窗体，隐藏指定的窗体
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                Form frm = Application.OpenForms[i];
                if (frm is FrmShowGrid || frm is FrmShowGridForMulti)
                {
                    if (frm.Tag.ToString() != this.Name)
                    {
                        frm.Hide();
                    }
                }
            }
            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a panel fills the control and holds the arrow image, added first, and
        /// the text box docked to the bottom. The first control added sits in front, so the arrow
        /// draws over the text box's right edge. It is anchored right, so it stays there when the
        /// control is resized. The text box's handlers are attached here once, and InputOnly,
        /// TempText and Text later detach and re-attach them.
        /// </summary>
        private void InitializeComponent()
        {
            this.zgPanel1 = new ZGPanel();
            this.btnShowList = new ZGImage();
            this.txtText = new ZGTextBoxPrivate();
            this.zgPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowList)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel1.Controls.Add(this.btnShowList);
            this.zgPanel1.Controls.Add(this.txtText);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(150, 21);
            this.zgPanel1.TabIndex = 2;
            // 
            // btnShowList
            // 
            this.btnShowList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowList.BackColor = System.Drawing.Color.Transparent;
            this.btnShowList.ConfirmText = null;
            this.btnShowList.Image = Resources.iconfont_down;
            this.btnShowList.Location = new System.Drawing.Point(131, 2);
            this.btnShowList.Name = "btnShowList";
            this.btnShowList.Size = new System.Drawing.Size(16, 18);
            this.btnShowList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnShowList.TabIndex = 2;
            this.btnShowList.TabStop = false;
            this.btnShowList.Click += new System.EventHandler(this.btnShowList_Click);
            // 
            // txtText
            // 
            this.txtText.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtText.FilterChars = "[]'\\&";
            this.txtText.FormatString = "########0.####";
            this.txtText.Location = new System.Drawing.Point(0, 0);
            this.txtText.MeasureName = "";
            this.txtText.Name = "txtText";
            this.txtText.NullText = "";
            this.txtText.Size = new System.Drawing.Size(150, 21);
            this.txtText.TabIndex = 0;
            this.txtText.Click += new System.EventHandler(this.txtText_Click);
            this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            this.txtText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtText_KeyDown);
            this.txtText.Leave += new System.EventHandler(this.txtText_Leave);
            // 
            // ZGComboBoxSuper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zgPanel1);
            this.MinimumSize = new System.Drawing.Size(0, 21);
            this.Name = "ZGComboBoxSuper";
            this.Size = new System.Drawing.Size(150, 21);
            this.Leave += new System.EventHandler(this.ZGComboBoxSuper_Leave);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
