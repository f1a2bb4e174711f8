/*
 * Dialog for editing a web search entry's name, URL pattern and encoding name, each exposed as a
 * property backed directly by its control. Closing with OK is blocked until SearchPattern.IsValid
 * accepts the pattern.
 */
using System.Text;
using System.Windows.Forms;

namespace ZenriVan
{
    /// <summary>
    /// Websearch編集ダイアログ
    /// </summary>
    public partial class EditWebSearchDialog : Form
    {
        /// <summary>
        /// 構築
        /// </summary>
        public EditWebSearchDialog()
        {
            InitializeComponent();

            // Selecting the first item up front keeps SelectedItem non-null, so the Encoding
            // getter works even if the user never touches the combo box.
            encodingComboBox.Text = encodingComboBox.Items[0].ToString(); // デフォルトをutf-8に
        }

        /// <summary>
        /// 検索した結果を遷移する際の名前
        /// </summary>
        public string SearcherName
        {
            get { return nameTextBox.Text; }
            set { nameTextBox.Text = value; }
        }

        /// <summary>
        /// URLパターン
        /// </summary>
        public string URLPattern
        {
            get { return URLPatternTextBox.Text; }
            set { URLPatternTextBox.Text = value; }
        }

        /// <summary>
        /// 文字コード
        /// </summary>
        public string Encoding
        {
            get { return encodingComboBox.SelectedItem.ToString(); }
            set { encodingComboBox.Text = value; }
        }

        private void EditWebSearchDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OK is validated, and Cancel closes without a check. Setting e.Cancel keeps the
            // dialog open with the entered values so they can be corrected.
            if(DialogResult == DialogResult.OK && !SearchPattern.IsValid(URLPattern))
            {
                MessageBox.Show("URLパターンの指定が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
    }
}
