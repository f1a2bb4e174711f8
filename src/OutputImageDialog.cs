using System;
using System.IO;
using System.Windows.Forms;

namespace ZenriVan
{
    /// <summary>
    /// 画像出力ダイアログ
    /// </summary>
    public partial class OutputImageDialog : Form
    {
        /// <summary>
        /// 出力するもの
        /// </summary>
        public enum OutputFormats
        {
            /// <summary>
            /// チェックリスト
            /// </summary>
            CheckList,
            /// <summary>
            /// マップ
            /// </summary>
            Map,
        }

        /// <summary>
        /// 構築
        /// </summary>
        public OutputImageDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ファイル名の接頭辞
        /// </summary>
        public string OutputFilePrefix
        {
            get { return prefixTextBox.Text; }
            set { prefixTextBox.Text = value; }
        }

        /// <summary>
        /// 出力先のフォルダ
        /// </summary>
        public string OutputPath
        {
            get { return pathTextBox.Text; }
            set { pathTextBox.Text = value; }
        }

        /// <summary>
        /// マップ画像の一辺の長さ（ピクセル）
        /// </summary>
        public int ImageLength
        {
            get { return (int)imageLengthUpDown.Value; }
            set { imageLengthUpDown.Value = value; }
        }

        /// <summary>
        /// 出力するもの
        /// </summary>
        public OutputFormats OutputFormat
        {
            get { return mapRadioButton.Checked ? OutputFormats.Map : OutputFormats.CheckList; }
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = OutputPath;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                OutputPath = folderBrowserDialog1.SelectedPath;
            }
        }

        private void OutputImageDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close with OK is checked; the dialog stays open so the folder can be corrected.
            if (DialogResult == DialogResult.OK && !Directory.Exists(OutputPath))
            {
                MessageBox.Show("出力先のフォルダがありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
    }
}
