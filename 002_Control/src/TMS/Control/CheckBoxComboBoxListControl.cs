using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design.Behavior;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Drawing;

namespace TMS.Control
{
    [ToolboxItem(false)]
    public class CheckBoxComboBoxListControl : ScrollableControl
    {
        #region fields

        private CheckBoxComboBox _CheckBoxComboBox;
        private CheckBoxComboBoxItemList _Items = new CheckBoxComboBoxItemList();

        #endregion

        #region constructors

        public CheckBoxComboBoxListControl(CheckBoxComboBox owner)
        {
            this.DoubleBuffered = true;
            _CheckBoxComboBox = owner;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.AutoScroll = true;
            this.ResizeRedraw = true;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.MaximumSize = new System.Drawing.Size(500, 500);
        }


        #endregion

        #region properties

        public CheckBoxComboBoxItemList Items
        {
            get { return _Items; }
        }

        #endregion

        #region overrides

        protected override void WndProc(ref Message m)
        {
            // The grandparent must be a Popup, as with the list inside the container; otherwise
            // this line throws. Messages the popup handles stop here.
            if ((Parent.Parent as Popup).ProcessResizing(ref m))
            {
                return;
            }

            base.WndProc(ref m);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // The item controls are rebuilt whenever the list is shown or hidden, so ComboBox item
            // changes appear on the next open.
            SynchroniseControlsWithComboBoxItems();
            base.OnVisibleChanged(e);
        }

        #endregion overrides

        #region methods

        /// <summary>
        /// Ensures that a CheckBoxComboBoxItem exists for each object in the underlying ComboBox.Items list
        /// and that no item remains for objects that were removed.
        /// </summary>
        public void SynchroniseControlsWithComboBoxItems()
        {
            SuspendLayout();
            // Clear only detaches the item controls. They stay in _Items and are reused below.
            Controls.Clear();

            // 1) Get rid of any items that are in the list but not in the underlying items list

            for (int i = _Items.Count -1; i >= 0; i--)
            {
                CheckBoxComboBoxItem item = _Items[i];

                if (!_CheckBoxComboBox.Items.Contains(item.ComboBoxItem))
                {
                    // The loop runs from the end, so removing index i shifts only items already
                    // visited. Remove also unhooks the item's CheckedChanged before the item is
                    // disposed.
                    _Items.Remove(item);
                    item.Dispose();
                }
            }

            // 2) For each item in the ComboBox, reuse the existing CheckBoxComboBoxItem or create a new one.

            // A plain list: it hooks no CheckedChanged, so only _Items below subscribes to the items.
            List<CheckBoxComboBoxItem> itemList = new List<CheckBoxComboBoxItem>();

            foreach (object o in _CheckBoxComboBox.Items)
            {
                // Check whether any existing item references this object

                CheckBoxComboBoxItem item = _Items.Find(target => target.ComboBoxItem == o);

                // If not, construct a new one

                if (item == null)
                {
                    item = new CheckBoxComboBoxItem(_CheckBoxComboBox, o);
                    // Only newly created items get the current CheckBoxProperties; reused items
                    // keep theirs.
                    item.ApplyProperties(_CheckBoxComboBox.CheckBoxProperties);
                }

                itemList.Add(item);

                item.Dock = DockStyle.Top;
            }


            // 3) Rebuild the unsorted list

            _Items.Clear();
            // The Clear just before this unhooked this list from every old item, so after AddRange
            // each item holds one subscription to _Items.
            _Items.AddRange(itemList);

            // 4) Reverse and re-add

            if (itemList.Count > 0)
            {
                // Top-docked controls added later sit above earlier ones, so reversing shows the
                // first ComboBox item at the top.
                itemList.Reverse();
                Controls.AddRange(itemList.ToArray());
            }



            ResumeLayout();
        }

        #endregion

    }
}
