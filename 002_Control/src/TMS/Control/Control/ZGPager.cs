/*
 * Paging bar with first, previous, next and last buttons and a record summary. Setting PageIndex,
 * PageSize or RecordCount stores the value and redraws the label and button states through
 * RefreshPager. Button clicks go through GoTo, which only raises OnPageIndexChanged with the
 * target page. PageIndex stays unchanged until the handler sets it, so with no handler attached a
 * click changes nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// 翻页事件参数
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(int newPageIndex)
        {
            NewPageIndex = newPageIndex;
        }

        /// <summary>
        /// 要翻到的页码（从1开始）
        /// </summary>
        public int NewPageIndex { get; private set; }
    }

    /// <summary>
    /// 分页条：首页/上一页/下一页/末页。页数由 RecordCount 和 PageSize 算出；
    /// 点击翻页时触发 OnPageIndexChanged，由调用方把 PageIndex 设为 e.NewPageIndex 后重新查询。
    /// </summary>
    public class ZGPager : UserControl
    {
        public delegate void ItemPageIndexChanged(object sender, PageEventArgs e);
        [Description("页码改变时执行的事件")]
        public event ItemPageIndexChanged OnPageIndexChanged;

        private int _PageIndex = 1;
        private int _PageSize = 20;
        private int _RecordCount;

        private FlowLayoutPanel pnlMain;
        private Label lblInfo;
        private Button btnFirst;
        private Button btnPrev;
        private Button btnNext;
        private Button btnLast;

        public ZGPager()
        {
            InitializeComponent();
            // RefreshPager writes to lblInfo and the buttons, so it must run after
            // InitializeComponent has created them; at this point it shows 0 records on page 1 of
            // 1.
            RefreshPager();
        }

        /// <summary>
        /// 当前页码（从1开始）
        /// </summary>
        [DefaultValue(1)]
        public int PageIndex
        {
            get { return _PageIndex; }
            set
            {
                _PageIndex = value;
                RefreshPager();
            }
        }

        /// <summary>
        /// 每页记录数
        /// </summary>
        [DefaultValue(20)]
        public int PageSize
        {
            get { return _PageSize; }
            set
            {
                // Zero or negative sizes fall back to 20, which also keeps PageCount from dividing
                // by zero.
                _PageSize = value > 0 ? value : 20;
                RefreshPager();
            }
        }

        /// <summary>
        /// 总记录数
        /// </summary>
        [DefaultValue(0)]
        public int RecordCount
        {
            get { return _RecordCount; }
            set
            {
                _RecordCount = value;
                RefreshPager();
            }
        }

        /// <summary>
        /// 总页数（没有记录时为1）
        /// </summary>
        private int PageCount
        {
            // Ceiling division: 45 records at 20 per page gives (45 + 19) / 20 = 3 pages. With 0
            // records there is still one page.
            get { return _RecordCount > 0 ? (_RecordCount + _PageSize - 1) / _PageSize : 1; }
        }

        private void RefreshPager()
        {
            lblInfo.Text = string.Format("共{0}条记录  第{1}/{2}页", _RecordCount, _PageIndex, PageCount);
            // On page 1 of 3, first and previous are disabled while next and last are enabled; on
            // page 3 it is the other way round.
            btnFirst.Enabled = btnPrev.Enabled = _PageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = _PageIndex < PageCount;
        }

        private void GoTo(int newPageIndex)
        {
            // Targets outside 1..PageCount, and the current page itself, raise no event; for
            // example, Next on the last page or First on page 1.
            if (newPageIndex < 1 || newPageIndex > PageCount || newPageIndex == _PageIndex)
            {
                return;
            }
            if (OnPageIndexChanged != null)
            {
                OnPageIndexChanged(this, new PageEventArgs(newPageIndex));
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            GoTo(1);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            GoTo(_PageIndex - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GoTo(_PageIndex + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            GoTo(PageCount);
        }

        /// <summary>
        /// Each button sizes itself to its caption and gets its click handler here, so
        /// InitializeComponent only has to place the buttons.
        /// </summary>
        private Button NewButton(string text, EventHandler click)
        {
            Button btn = new Button();
            btn.Text = text;
            btn.AutoSize = true;
            btn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderColor = Color.FromArgb(219, 219, 219);
            btn.BackColor = Color.White;
            btn.Cursor = Cursors.Hand;
            btn.Margin = new Padding(3, 4, 3, 0);
            btn.Click += click;
            return btn;
        }

        private void InitializeComponent()
        {
            this.pnlMain = new FlowLayoutPanel();
            this.lblInfo = new Label();
            this.btnFirst = NewButton("首页", new EventHandler(btnFirst_Click));
            this.btnPrev = NewButton("上一页", new EventHandler(btnPrev_Click));
            this.btnNext = NewButton("下一页", new EventHandler(btnNext_Click));
            this.btnLast = NewButton("末页", new EventHandler(btnLast_Click));
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Margin = new Padding(3, 9, 10, 0);
            this.lblInfo.Name = "lblInfo";
            // 
            // pnlMain（从右往左排：末页在最右）
            // 
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.FlowDirection = FlowDirection.RightToLeft;
            this.pnlMain.WrapContents = false;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Controls.Add(this.btnLast);
            this.pnlMain.Controls.Add(this.btnNext);
            this.pnlMain.Controls.Add(this.btnPrev);
            this.pnlMain.Controls.Add(this.btnFirst);
            this.pnlMain.Controls.Add(this.lblInfo);
            // 
            // ZGPager
            // 
            this.Controls.Add(this.pnlMain);
            this.Name = "ZGPager";
            this.Size = new Size(600, 33);
            this.MinimumSize = new Size(0, 33);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
