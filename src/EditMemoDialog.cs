/*
 * Modal dialog for editing a memo. Setting Memo fills the text box, and only the OK button copies
 * the edited text back, so Memo keeps its earlier value when the dialog is cancelled.
 */
using System;
using System.Windows.Forms;

namespace ZenriVan
{
    /// <summary>
    /// メモ編集ダイアログ
    /// </summary>
    public partial class EditMemoDialog : Form
    {
        private string memo;

        /// <summary>
        /// 初期化
        /// </summary>
        public EditMemoDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 現在のメモ
        /// </summary>
        public string Memo { get { return memo; }
                             set { memo = value; textBox1.Text = value;  } }

        
        private void button1_Click(object sender, EventArgs e)
        {
            memo = textBox1.Text;
        }
    }
}
