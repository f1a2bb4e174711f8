namespace ZenriVan
{
    partial class OutputImageDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkListRadioButton = new System.Windows.Forms.RadioButton();
            this.mapRadioButton = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.prefixTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.imageLengthUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.imageLengthUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // checkListRadioButton
            // 
            this.checkListRadioButton.AutoSize = true;
            this.checkListRadioButton.Checked = true;
            this.checkListRadioButton.Location = new System.Drawing.Point(15, 12);
            this.checkListRadioButton.Name = "checkListRadioButton";
            this.checkListRadioButton.Size = new System.Drawing.Size(83, 16);
            this.checkListRadioButton.TabIndex = 0;
            this.checkListRadioButton.TabStop = true;
            this.checkListRadioButton.Text = "チェックリスト";
            this.checkListRadioButton.UseVisualStyleBackColor = true;
            // 
            // mapRadioButton
            // 
            this.mapRadioButton.AutoSize = true;
            this.mapRadioButton.Location = new System.Drawing.Point(119, 12);
            this.mapRadioButton.Name = "mapRadioButton";
            this.mapRadioButton.Size = new System.Drawing.Size(51, 16);
            this.mapRadioButton.TabIndex = 1;
            this.mapRadioButton.Text = "マップ";
            this.mapRadioButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "出力先";
            // 
            // pathTextBox
            // 
            this.pathTextBox.Location = new System.Drawing.Point(119, 40);
            this.pathTextBox.Name = "pathTextBox";
            this.pathTextBox.Size = new System.Drawing.Size(223, 19);
            this.pathTextBox.TabIndex = 3;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(348, 38);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 4;
            this.browseButton.Text = "参照...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "ファイル名の接頭辞";
            // 
            // prefixTextBox
            // 
            this.prefixTextBox.Location = new System.Drawing.Point(119, 67);
            this.prefixTextBox.Name = "prefixTextBox";
            this.prefixTextBox.Size = new System.Drawing.Size(223, 19);
            this.prefixTextBox.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "マップの大きさ(px)";
            // 
            // imageLengthUpDown
            // 
            this.imageLengthUpDown.Location = new System.Drawing.Point(119, 94);
            this.imageLengthUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.imageLengthUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.imageLengthUpDown.Name = "imageLengthUpDown";
            this.imageLengthUpDown.Size = new System.Drawing.Size(80, 19);
            this.imageLengthUpDown.TabIndex = 8;
            this.imageLengthUpDown.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(267, 125);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(348, 125);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 10;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // OutputImageDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(435, 160);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.imageLengthUpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.prefixTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.pathTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mapRadioButton);
            this.Controls.Add(this.checkListRadioButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutputImageDialog";
            this.Text = "画像を出力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutputImageDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.imageLengthUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton checkListRadioButton;
        private System.Windows.Forms.RadioButton mapRadioButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox pathTextBox;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox prefixTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown imageLengthUpDown;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
