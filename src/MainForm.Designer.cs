namespace ZenriVan
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewChecklistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenChecklistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveChecklistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.SwitchEventMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.OutputAsImageIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exit_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.split_window_memu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.ChecklistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSearchSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.color_combo_box = new System.Windows.Forms.ToolStripComboBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.表示ToolStripMenuItem,
            this.ChecklistToolStripMenuItem,
            this.検索FToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(843, 27);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewChecklistToolStripMenuItem,
            this.OpenChecklistToolStripMenuItem,
            this.toolStripSeparator2,
            this.SaveChecklistToolStripMenuItem,
            this.SaveAsToolStripMenuItem,
            this.toolStripSeparator4,
            this.SwitchEventMenuItem,
            this.toolStripSeparator3,
            this.OutputAsImageIToolStripMenuItem,
            this.PrintToolStripMenuItem,
            this.toolStripSeparator1,
            this.exit_menu_item});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(86, 23);
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // NewChecklistToolStripMenuItem
            // 
            this.NewChecklistToolStripMenuItem.Name = "NewChecklistToolStripMenuItem";
            this.NewChecklistToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.NewChecklistToolStripMenuItem.Size = new System.Drawing.Size(304, 24);
            this.NewChecklistToolStripMenuItem.Text = "チェックリストの新規作成(&N)";
            this.NewChecklistToolStripMenuItem.Click += new System.EventHandler(this.NewChecklistToolStripMenuItem_Click);
            // 
            // OpenChecklistToolStripMenuItem
            // 
            this.OpenChecklistToolStripMenuItem.Name = "OpenChecklistToolStripMenuItem";
            this.OpenChecklistToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.OpenChecklistToolStripMenuItem.Size = new System.Drawing.Size(304, 24);
            this.OpenChecklistToolStripMenuItem.Text = "チェックリストを開く(&O)";
            this.OpenChecklistToolStripMenuItem.Click += new System.EventHandler(this.OpenChecklistToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(301, 6);
            // 
            // SaveChecklistToolStripMenuItem
            // 
            this.SaveChecklistToolStripMenuItem.Name = "SaveChecklistToolStripMenuItem";
            this.SaveChecklistToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveChecklistToolStripMenuItem.Size = new System.Drawing.Size(304, 24);
            this.SaveChecklistToolStripMenuItem.Text = "チェックリストを保存(&S)";
            this.SaveChecklistToolStripMenuItem.Click += new System.EventHandler(this.SaveChecklistToolStripMenuItem_Click);
            // 
            // SaveAsToolStripMenuItem
            // 
            this.SaveAsToolStripMenuItem.Name = "SaveAsToolStripMenuItem";
            this.SaveAsToolStripMenuItem.Size = new System.Drawing.Size(304, 24);
            this.SaveAsToolStripMenuItem.Text = "名前をつけて保存(&A)";
            this.SaveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(301, 6);
            // 
            // SwitchEventMenuItem
            // 
            this.SwitchEventMenuItem.Name = "SwitchEventMenuItem";
            this.SwitchEventMenuItem.Size = new System.Drawing.Size(304, 24);
            this.SwitchEventMenuItem.Text = "イベントの切り替え(&E)";
            this.SwitchEventMenuItem.Click += new System.EventHandler(this.SwitchEventMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(301, 6);
            // 
            // OutputAsImageIToolStripMenuItem
            // 
            this.OutputAsImageIToolStripMenuItem.Name = "OutputAsImageIToolStripMenuItem";
            this.OutputAsImageIToolStripMenuItem.Size = new System.Drawing.Size(304, 24);
            this.OutputAsImageIToolStripMenuItem.Text = "画像を出力(&I)";
            this.OutputAsImageIToolStripMenuItem.Click += new System.EventHandler(this.OutputAsImageIToolStripMenuItem_Click);
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.Enabled = false;
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.PrintToolStripMenuItem.Size = new System.Drawing.Size(304, 24);
            this.PrintToolStripMenuItem.Text = "印刷(&P)";
            this.PrintToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(301, 6);
            // 
            // exit_menu_item
            // 
            this.exit_menu_item.Name = "exit_menu_item";
            this.exit_menu_item.Size = new System.Drawing.Size(304, 24);
            this.exit_menu_item.Text = "終了(&X)";
            this.exit_menu_item.Click += new System.EventHandler(this.exit_menu_item_Click);
            // 
            // 表示ToolStripMenuItem
            // 
            this.表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.split_window_memu_item});
            this.表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            this.表示ToolStripMenuItem.Size = new System.Drawing.Size(75, 23);
            this.表示ToolStripMenuItem.Text = "表示(&V)";
            // 
            // split_window_memu_item
            // 
            this.split_window_memu_item.CheckOnClick = true;
            this.split_window_memu_item.Name = "split_window_memu_item";
            this.split_window_memu_item.Size = new System.Drawing.Size(185, 24);
            this.split_window_memu_item.Text = "ウィンドウ分割(&D)";
            this.split_window_memu_item.CheckStateChanged += new System.EventHandler(this.split_window_memu_item_CheckStateChanged);
            // 
            // ChecklistToolStripMenuItem
            // 
            this.ChecklistToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditColorToolStripMenuItem});
            this.ChecklistToolStripMenuItem.Name = "ChecklistToolStripMenuItem";
            this.ChecklistToolStripMenuItem.Size = new System.Drawing.Size(116, 23);
            this.ChecklistToolStripMenuItem.Text = "チェックリスト(&C)";
            // 
            // EditColorToolStripMenuItem
            // 
            this.EditColorToolStripMenuItem.Name = "EditColorToolStripMenuItem";
            this.EditColorToolStripMenuItem.Size = new System.Drawing.Size(199, 24);
            this.EditColorToolStripMenuItem.Text = "チェック色の編集(&C)";
            this.EditColorToolStripMenuItem.Click += new System.EventHandler(this.EditColorToolStripMenuItem_Click);
            // 
            // 検索FToolStripMenuItem
            // 
            this.検索FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.webSearchSettingsToolStripMenuItem});
            this.検索FToolStripMenuItem.Name = "検索FToolStripMenuItem";
            this.検索FToolStripMenuItem.Size = new System.Drawing.Size(80, 23);
            this.検索FToolStripMenuItem.Text = "ツール(&T)";
            // 
            // webSearchSettingsToolStripMenuItem
            // 
            this.webSearchSettingsToolStripMenuItem.Name = "webSearchSettingsToolStripMenuItem";
            this.webSearchSettingsToolStripMenuItem.Size = new System.Drawing.Size(211, 24);
            this.webSearchSettingsToolStripMenuItem.Text = "Web検索の設定(&W)";
            this.webSearchSettingsToolStripMenuItem.Click += new System.EventHandler(this.webSearchSettingsToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 54);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(843, 512);
            this.splitContainer1.SplitterDistance = 418;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.color_combo_box});
            this.toolStrip1.Location = new System.Drawing.Point(0, 27);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(843, 27);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // color_combo_box
            // 
            this.color_combo_box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.color_combo_box.Name = "color_combo_box";
            this.color_combo_box.Size = new System.Drawing.Size(132, 27);
            this.color_combo_box.ToolTipText = "チェック色";
            this.color_combo_box.SelectedIndexChanged += new System.EventHandler(this.color_combo_box_SelectedIndexChanged);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            this.saveFileDialog1.FileName = "checklist.csv";
            this.saveFileDialog1.Filter = "CSVファイル|*.csv|すべてのファイル|*.*";
            this.saveFileDialog1.Title = "チェックリストを名前をつけて保存";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "csv";
            this.openFileDialog1.Filter = "CSVファイル|*.csv|すべてのファイル|*.*";
            this.openFileDialog1.Title = "チェックリストを開く";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 566);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.Text = "例大祭12チェックツール";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem split_window_memu_item;
        private System.Windows.Forms.ToolStripMenuItem exit_menu_item;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox color_combo_box;
        private System.Windows.Forms.ToolStripMenuItem SaveChecklistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem NewChecklistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenChecklistToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem ChecklistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem OutputAsImageIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem SwitchEventMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 検索FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSearchSettingsToolStripMenuItem;
    }
}
