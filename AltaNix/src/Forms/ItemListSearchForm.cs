/*
 * A search dialog that filters a list of entries by the text in the search box. Each added entry
 * and each keystroke runs Search over every held entry and rebuilds the list view. The rebuild is
 * capped, and adds a placeholder row when there are no matches or too many. Placeholder rows carry
 * a null Tag, so every selection path ignores them. Choosing a real row through the Select button,
 * a double click or Enter raises ItemSelected. It then closes the form unless
 * CloseWindowAfterItemSelected is false. ShowBelow opens the dialog modally, just beneath a given
 * control.
 */
using PWLib.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AltaNix.Forms
{
    public partial class ItemListSearchForm : SingleInstanceForm
    {

        /// <summary>
        /// Holds every entry added so far, in the order added; the list view shows only the
        /// filtered view of it.
        /// </summary>
        List<ItemSearchEntry> _items = new List<ItemSearchEntry>();

        public ItemListSearchForm()
        {
            InitializeComponent();
            PWLib.GuiUtil.SetControlDoubleBuffered(this.listViewResults);
            TextBoxUtils.AddClearButton(textBoxSearch);
            textBoxSearch.Select();
            AllowNormalClosing = true;
        }

        public event Action<ItemSearchEntry> ItemSelected;

        /// <summary>
        /// Each add refilters right away, so the view always matches the current search text;
        /// AddItems does this once for the whole batch.
        /// </summary>
        public void AddItems(IEnumerable<ItemSearchEntry> items)
        {
            _items.AddRange(items);
            this.FilterBySearchText();
        }

        public void AddItem(ItemSearchEntry item)
        {
            _items.Add(item);
            this.FilterBySearchText();
        }


        /// <summary>
        /// Placeholder row: its null Tag makes the "as ItemSearchEntry" casts in the selection
        /// paths yield null, so choosing it does nothing.
        /// </summary>
        private void AddRow(string text)
        {
            var row = new ListViewItem(text);
            row.Tag = null;
            listViewResults.Items.Add(row);
        }

        private void AddRow(ItemSearchEntry item)
        {
            var row = new ListViewItem(item.DisplayName);
            row.Tag = item;
            listViewResults.Items.Add(row);
        }

        /// <summary>
        /// Subscribers run before Close, so they see the form still open; with
        /// CloseWindowAfterItemSelected false the dialog stays up for more picks.
        /// </summary>
        private void OnItemSelected(ItemSearchEntry item)
        {
            ItemSelected?.Invoke(item);
            if (CloseWindowAfterItemSelected) {
                Close();
            }
        }

        /// <summary>
        /// An entry matches only if every space-separated keyword occurs as a case-insensitive
        /// substring of its DisplayName. For example, "red bolt" matches "Bolt, Red M4" but not
        /// "Red nut". Blank criteria trim to "", which splits into one empty keyword; IndexOf of ""
        /// is 0, so every entry matches. Doubled spaces likewise yield empty keywords that match
        /// anything.
        /// </summary>
        public List<ItemSearchEntry> Search(string criteria)
        {
            var ret = new List<ItemSearchEntry>();
            string[] keywords = criteria.Trim().Split(' ');
            foreach (var item in _items)
            {
                bool allMatch = true;
                foreach (string keyword in keywords)
                {
                    bool match = item.DisplayName.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0;
                    if (!match)
                    {
                        allMatch = false;
                        break;
                    }
                }
                if (allMatch)
                {
                    ret.Add(item);
                }
            }
            return ret;
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            FilterBySearchText();
        }

        /// <summary>
        /// Rows are rebuilt between BeginUpdate and EndUpdate, so the list is not redrawn once per
        /// row.
        /// </summary>
        private void FilterBySearchText()
        {
            var searchResults = this.Search(textBoxSearch.Text);
            listViewResults.BeginUpdate();
            listViewResults.Items.Clear();
            int i = 0;
            foreach (var item in searchResults)
            {
                AddRow(item);
                i++;
                // i counts rows already added, so the notice appears once the 501st row is in.
                // With 1000 matches, 501 rows are shown, followed by the notice.
                if (i > 500)
                {
                    AddRow("Some results not included");
                    break;
                }
            }
            if (i == 0)
            {
                AddRow("No results found");
            }
            listViewResults.EndUpdate();
            // The first row is selected even when it is a placeholder; the selection paths then
            // ignore it.
            HighlightFirstItem();
        }

        /// <summary>
        /// With nothing selected, this falls back to the first row, so pressing Select straight
        /// after typing picks the top match.
        /// </summary>
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            if (listViewResults.Items.Count == 0) {
                return;
            }

            ItemSearchEntry selectedResult;
            if (listViewResults.SelectedItems.Count == 0) {
                selectedResult = listViewResults.Items[0].Tag as ItemSearchEntry;
            } else {
                selectedResult = listViewResults.SelectedItems[0].Tag as ItemSearchEntry;
            }
            if (selectedResult != null){
                OnItemSelected(selectedResult);
            }
        }


        private void listViewResults_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ChooseSelectedListViewItem();
        }

        private void ChooseSelectedListViewItem()
        {
            // MultiSelect is off, so this means a row is selected at all.
            if (this.listViewResults.SelectedItems.Count == 1) {
                var selectedResult = listViewResults.SelectedItems[0].Tag as ItemSearchEntry;
                if (selectedResult != null)
                {
                    this.OnItemSelected(selectedResult);
                }
            }
        }

        private void listViewResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return){
                this.ChooseSelectedListViewItem();}
        }

        /// <summary>
        /// Focusing and selecting row 0 lets Enter or Select act on the top match without any mouse
        /// use.
        /// </summary>
        private void HighlightFirstItem()
        {
            if (listViewResults.Items.Count > 0){
                listViewResults.Items[0].Focused = true;
                listViewResults.Items[0].Selected = true;
            }
        }

        private void textBoxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves focus from the search box into the list, landing on the first row.
            if (e.KeyCode == Keys.Down)
            {
                this.listViewResults.Focus();
                this.HighlightFirstItem();
            }
            // Enter in the search box picks the selected row, which after filtering is the first
            // one.
            if (e.KeyCode == Keys.Return)
            {
                this.ChooseSelectedListViewItem();
            }
        }

        /// <summary>
        /// (0, Height) in the control's coordinates is its bottom-left corner. PointToScreen
        /// converts it to screen coordinates for the form's top-left. StartPosition must be Manual,
        /// or Location is ignored when the dialog opens. ShowDialog blocks until the form closes.
        /// </summary>
        public void ShowBelow(Control control)
        {
            StartPosition = FormStartPosition.Manual;
            Location = control.PointToScreen(new Point(0, control.Height));
            ShowDialog();
        }

        public bool CloseWindowAfterItemSelected { get; set; } = true;

        /// <summary>
        /// Escape also leads here, because the designer makes this button the form's CancelButton.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// DisplayName is both the text that is searched and the text shown in the list; Value is the
    /// payload passed on with the selection. The one-argument constructor uses the name itself as
    /// the value.
    /// </summary>
    public class ItemSearchEntry
    {
        public ItemSearchEntry(string name)
        {
            DisplayName = name;
            Value = name;
        }
        public ItemSearchEntry(string name, object value)
        {
            DisplayName = name;
            Value = value;
        }
        public string DisplayName { get; set; }
        public object Value { get; set; }
    }
}
