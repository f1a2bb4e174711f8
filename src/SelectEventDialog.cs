using System;
using System.Windows.Forms;

namespace ZenriVan
{
    /// <summary>
    /// イベント選択ダイアログ
    /// </summary>
    public partial class SelectEventDialog : Form
    {
        private bool allow_cancel;

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="events">選べるイベント</param>
        /// <param name="allow_cancel">falseなら取り消せない（初回起動時）</param>
        public SelectEventDialog(Event[] events, bool allow_cancel)
        {
            InitializeComponent();
            this.allow_cancel = allow_cancel;
            eventListBox.DisplayMember = "Name";
            eventListBox.Items.AddRange(events);
            cancelButton.Visible = allow_cancel;
            ControlBox = allow_cancel;
        }

        /// <summary>
        /// 選んだイベント
        /// </summary>
        public Event SelectedEvent { get { return eventListBox.SelectedItem as Event; } }

        private void eventListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OK needs a choice.
            okButton.Enabled = (SelectedEvent != null);
        }

        private void SelectEventDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without allow_cancel only OK closes the dialog by the user's hand.
            if (!allow_cancel && DialogResult != DialogResult.OK && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }
    }
}
