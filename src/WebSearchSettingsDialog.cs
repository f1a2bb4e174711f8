/*
 * Shows the App singleton's web-search patterns in a list box by their Name. Add and edit go
 * through EditWebSearchDialog and change only the list box items. Each accepted result becomes a
 * new SearchPattern built from the dialog's name, URL pattern and encoding. The OK handler then
 * writes the whole list back to App in list order.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZenriVan
{
    /// <summary>
    /// Web検索の設定ダイアログ
    /// </summary>
    public partial class WebSearchSettingsDialog : Form
    {
        /// <summary>
        /// 構築。今のWeb検索の一覧を表示する
        /// </summary>
        public WebSearchSettingsDialog()
        {
            InitializeComponent();
            // Without DisplayMember the list box would show each pattern through ToString instead
            // of its Name property.
            patternListBox.DisplayMember = "Name";
            patternListBox.Items.AddRange(App.GetInstance().SearchPatterns);
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            using (EditWebSearchDialog dialog = new EditWebSearchDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    patternListBox.Items.Add(new SearchPattern(dialog.SearcherName, dialog.URLPattern, dialog.Encoding));
                }
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            int index = patternListBox.SelectedIndex;
            // With no selected row, SelectedIndex is -1, so there is nothing to edit and no dialog
            // opens.
            if (index < 0) { return; }
            SearchPattern pattern = (SearchPattern)patternListBox.Items[index];
            using (EditWebSearchDialog dialog = new EditWebSearchDialog())
            {
                dialog.SearcherName = pattern.Name;
                dialog.URLPattern = pattern.URLPattern;
                dialog.Encoding = pattern.Encoding;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The edited pattern is not changed in place. A new SearchPattern goes into
                    // the same slot, which keeps the entry's position and makes the list box show
                    // the new name.
                    patternListBox.Items[index] = new SearchPattern(dialog.SearcherName, dialog.URLPattern, dialog.Encoding);
                }
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // Delete with no selection does nothing, since RemoveAt(-1) would throw.
            if (patternListBox.SelectedIndex >= 0)
            {
                patternListBox.Items.RemoveAt(patternListBox.SelectedIndex);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The edited list replaces App's only on OK.
            App.GetInstance().SearchPatterns = patternListBox.Items.Cast<SearchPattern>().ToArray();
        }
    }
}
