/*
 * Holds the CheckBoxComboBoxItem objects of a check-box combo and funnels the CheckedChanged of
 * each item added through it into one CheckBoxCheckedChanged event, with the changed item as
 * sender. Add and AddRange subscribe, and Clear and Remove unsubscribe, so the subscriptions
 * follow the contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TMS.Control
{
    [System.ComponentModel.ToolboxItem(false)]
    public class CheckBoxComboBoxItemList : List<CheckBoxComboBoxItem>
    {
        #region events

        /// <summary>
        /// The CheckBoxCheckedChanged event is raised when the checked state of any item in this list is changed.
        /// </summary>
        public event EventHandler CheckBoxCheckedChanged;

        #endregion events

        #region methods

        protected void OnCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            EventHandler eh = CheckBoxCheckedChanged;

            if (eh != null)
            {
                eh(sender, e);
            }
        }

        private void item_CheckedChanged(object sender, EventArgs e)
        {
            OnCheckBoxCheckedChanged(sender, e);
        }

        [Obsolete("Do not add items to this list directly. Use the ComboBox items instead.")]
        public new void Add(CheckBoxComboBoxItem item)
        {
            item.CheckedChanged += new System.EventHandler(item_CheckedChanged);
            base.Add(item);
        }

        /// <summary>
        /// These methods hide List members rather than override them, so calls made through a
        /// List&lt;CheckBoxComboBoxItem&gt; reference skip the subscription.
        /// </summary>
        public new void AddRange(IEnumerable<CheckBoxComboBoxItem> collection)
        {
            foreach (CheckBoxComboBoxItem item in collection)
            {
                item.CheckedChanged += new System.EventHandler(item_CheckedChanged);
            }

            base.AddRange(collection);
        }

        public new void Clear()
        {
            foreach (CheckBoxComboBoxItem item in this)
            {
                // Removing a freshly built delegate works because delegates compare equal by
                // target and method.
                item.CheckedChanged -= new System.EventHandler(item_CheckedChanged);
            }

            base.Clear();
        }

        [Obsolete("Do not remove items from this list directly. Use the ComboBox items instead.")]
        public new bool Remove(CheckBoxComboBoxItem item)
        {
            item.CheckedChanged -= new System.EventHandler(item_CheckedChanged);
            return base.Remove(item);
        }

        #endregion

    }
}
