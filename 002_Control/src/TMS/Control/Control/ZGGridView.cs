/*
 * DataGridView that carries a list of column names and a back colour for merged headers; this
 * class only stores them and paints nothing differently.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// 数据表格
    /// </summary>
    public class ZGGridView : DataGridView
    {
        private List<string> _MergeColumnNames = new List<string>();

        [Description("合并表头的列名")]
        public List<string> MergeColumnNames
        {
            get { return _MergeColumnNames; }
            set { _MergeColumnNames = value; }
        }

        public Color MergeColumnHeaderBackColor { get; set; }
    }
}
