using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TMS.Control;
using TMS.Control.Control;
using TMS.IM;
using Xunit;
using static TMS.Tests.Forms;

namespace TMS.Tests
{
    /// <summary>
    /// The controls library as the screens use it: the brand picker of BusinessAreaQuery (ZGComboBoxSuper),
    /// the combo boxes PageHelper binds, and the confirm box.
    /// </summary>
    [Collection("server")]
    public class ControlsTests
    {
        static readonly MethodInfo WndProc = typeof(System.Windows.Forms.Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Hands the control the window message a key makes (WM_CHAR per character, WM_KEYDOWN).</summary>
        static void Key(System.Windows.Forms.Control c, int msg, int key) =>
            WndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)key, IntPtr.Zero) });

        static void Type(System.Windows.Forms.Control c, string text)
        {
            foreach (char ch in text) Key(c, 0x0102, ch);
        }

        static DataTable Table(string id, string name, params string[] pairs)
        {
            var dt = new DataTable();
            dt.Columns.Add(id);
            dt.Columns.Add(name);
            for (int i = 0; i < pairs.Length; i += 2) dt.Rows.Add(pairs[i], pairs[i + 1]);
            return dt;
        }

        /// <summary>
        /// Typing "a'b" into the brand picker: the quote is refused (it would break the RowFilter), the popup
        /// lists the brands containing "ab", and Enter picks the first of them as SelectValue; "a*b" pasted lists the
        /// brand that holds it.
        /// </summary>
        [Fact]
        public void BrandPickerFiltersAsYouTypeAndEnterSelects()
        {
            var r = Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var cb = new ZGComboBoxSuper { Name = "cbBrandPick" };
                    form.Controls.Add(cb);
                    form.Controls.Add(new TextBox { Top = 40 });
                    form.Show();
                    DataTable brands = Table("brandId", "brandName", "11", "abc配件", "12", "奔驰", "13", "xab汽配", "14", "宝马", "15", "a*b轮胎");
                    PageHelper.BindComboBox(cb, brands, "brandId", "brandName", "brandName", "全部品牌");
                    string start = cb.SelectValue + "/" + cb.Text;
                    int picked = 0;
                    cb.OnSelectedIndexChanged += (s, e) => picked++;

                    cb.txtText.Focus();
                    Application.DoEvents();
                    cb.txtText.SelectAll();
                    Type(cb.txtText, "a'b");
                    FrmShowGrid popup = Application.OpenForms.OfType<FrmShowGrid>().Single(f => (string)f.Tag == cb.Name);
                    string typed = cb.txtText.Text;
                    string listed = string.Join(",", popup.dtMain.DefaultView.Cast<DataRowView>().Select(v => v["brandName"]));
                    bool shown = popup.Visible;

                    Key(cb.txtText, 0x0100, (int)Keys.Return);
                    string value = cb.SelectValue, text = cb.Text;
                    bool open = popup.Visible;
                    // a wildcard pasted between other characters (typing refuses it) is matched as itself
                    cb.txtText.Text = "a*b";
                    string starred = string.Join(",", popup.dtMain.DefaultView.Cast<DataRowView>().Select(v => v["brandName"]));
                    return new { start, typed, listed, shown, value, text, picked, open, starred };
                }
            });
            Assert.Equal("-1/全部品牌", r.start);
            Assert.Equal("ab", r.typed);
            Assert.Equal("abc配件,xab汽配", r.listed);
            Assert.True(r.shown);
            Assert.Equal("11", r.value);
            Assert.Equal("abc配件", r.text);
            Assert.Equal(1, r.picked);
            Assert.False(r.open);
            Assert.Equal("a*b轮胎", r.starred);
        }

        /// <summary>BusinessAreaQuery binds its city box with a "全部城市" row (-1) first; a city is then chosen by value.</summary>
        [Fact]
        public void BindComboBoxOnZGComboBox()
        {
            var r = Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var cbCity = new ZGComboBox();
                    form.Controls.Add(cbCity);
                    form.Show();
                    DataTable cities = Table("cityNumber", "cityName", "310100", "上海市", "440100", "广州市");
                    PageHelper.BindComboBox(cbCity, cities, "cityNumber", "cityName", "全部城市");
                    string first = cbCity.SelectedValue + "/" + cbCity.Text + "/" + cbCity.Items.Count;
                    cbCity.SelectedValue = "440100";
                    string chosen = cbCity.Text;
                    PageHelper.BindComboBox(cbCity, cities.Clone(), "cityNumber", "cityName", "全部城市");
                    return new { first, chosen, rows = cities.Rows.Count, emptied = cbCity.DataSource == null };
                }
            });
            Assert.Equal("-1/全部城市/3", r.first);
            Assert.Equal("广州市", r.chosen);
            Assert.Equal(2, r.rows);
            Assert.True(r.emptied);
        }

        /// <summary>CheckBoxComboBox on a caller's form: its text lists the items ticked in its check list, in order.</summary>
        [Fact]
        public void CheckBoxComboBoxTextListsTheTickedItems()
        {
            string texts = Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var cb = new CheckBoxComboBox();
                    cb.Items.AddRange(new object[] { "a", "b", "c" });
                    form.Controls.Add(cb);
                    form.Show();
                    cb.ShowCheckList();
                    var items = Field<CheckBoxComboBoxListControl>(cb, "_ListControl").Items;
                    items[2].Checked = items[0].Checked = true;
                    string both = cb.Text;
                    items[0].Checked = false;
                    return both + "|" + cb.Text;
                }
            });
            Assert.Equal("a,c|c", texts);
        }

        /// <summary>
        /// ShowConfirm returns what the user pressed, called on the UI thread (a button handler) or from an
        /// IM callback thread; the box always shows on the UI thread with 确定 and 取消.
        /// </summary>
        [Fact]
        public void ShowConfirmReturnsTheUsersAnswer()
        {
            Form host = Ui.Run(() => { var f = new Form(); f.Show(); return f; });
            try
            {
                Assert.Equal("确定取消发货？|确定,取消|True", Answer(Task.Run(() => Ui.Run(() => ClientHelper.ShowConfirm("确定取消发货？"))), "确定"));
                Assert.Equal("是否打印|确定,取消|False", Answer(Task.Run(() => ClientHelper.ShowConfirm("是否打印")), "取消"));
            }
            finally
            {
                Ui.Run(() => host.Dispose());
            }
        }

        /// <summary>Waits for the box, presses the button named, and gives "message|buttons|answer".</summary>
        static string Answer(Task<bool> confirm, string press)
        {
            string seen = null;
            Assert.True(SpinWait.SpinUntil(() => (seen = Ui.Run(() =>
            {
                ZGMessageBox box = Application.OpenForms.OfType<ZGMessageBox>().FirstOrDefault(b => b.Visible);
                if (box == null || box.InvokeRequired) return null;
                var buttons = Find<Button>(box).OrderBy(b => b.Left).ToList();
                string s = Find<Label>(box).First().Text + "|" + string.Join(",", buttons.Select(b => b.Text));
                buttons.First(b => b.Text == press).PerformClick();
                return s;
            })) != null, 15000));
            Assert.True(confirm.Wait(15000));
            return seen + "|" + confirm.Result;
        }
    }
}
