namespace RalviFen
{
    partial class SlideshowSettingDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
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
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.deployFolderTextBox = new System.Windows.Forms.TextBox();
            this.deployFolderButton = new System.Windows.Forms.Button();
            this.preferencesSecLabel = new System.Windows.Forms.Label();
            this.preferencesSecNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SecondLabel = new System.Windows.Forms.Label();
            this.startViewIDLabel = new System.Windows.Forms.Label();
            this.startViewIDComboBox = new System.Windows.Forms.ComboBox();
            this.autoStartCheckBox = new System.Windows.Forms.CheckBox();
            this.hideBarCheckBox = new System.Windows.Forms.CheckBox();
            this.themeColorLabel = new System.Windows.Forms.Label();
            this.bgColorLabel = new System.Windows.Forms.Label();
            this.deployFolderGroupBox = new System.Windows.Forms.GroupBox();
            this.ViewGroupBox = new System.Windows.Forms.GroupBox();
            this.bgColorPictureBox = new System.Windows.Forms.PictureBox();
            this.themeColorPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.preferencesSecNumericUpDown)).BeginInit();
            this.deployFolderGroupBox.SuspendLayout();
            this.ViewGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgColorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.themeColorPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cancelButton.Location = new System.Drawing.Point(277, 183);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(64, 24);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(198, 183);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(64, 24);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // deployFolderTextBox
            // 
            this.deployFolderTextBox.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.deployFolderTextBox.Location = new System.Drawing.Point(12, 18);
            this.deployFolderTextBox.Name = "deployFolderTextBox";
            this.deployFolderTextBox.ReadOnly = true;
            this.deployFolderTextBox.Size = new System.Drawing.Size(458, 19);
            this.deployFolderTextBox.TabIndex = 0;
            this.deployFolderTextBox.TabStop = false;
            // 
            // deployFolderButton
            // 
            this.deployFolderButton.Location = new System.Drawing.Point(470, 17);
            this.deployFolderButton.Name = "deployFolderButton";
            this.deployFolderButton.Size = new System.Drawing.Size(28, 20);
            this.deployFolderButton.TabIndex = 1;
            this.deployFolderButton.Text = "...";
            this.deployFolderButton.UseVisualStyleBackColor = true;
            this.deployFolderButton.Click += new System.EventHandler(this.folderButton_Click);
            // 
            // preferencesSecLabel
            // 
            this.preferencesSecLabel.AutoSize = true;
            this.preferencesSecLabel.Location = new System.Drawing.Point(12, 20);
            this.preferencesSecLabel.Name = "preferencesSecLabel";
            this.preferencesSecLabel.Size = new System.Drawing.Size(53, 12);
            this.preferencesSecLabel.TabIndex = 0;
            this.preferencesSecLabel.Text = "表示間隔";
            // 
            // preferencesSecNumericUpDown
            // 
            this.preferencesSecNumericUpDown.Location = new System.Drawing.Point(89, 18);
            this.preferencesSecNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.preferencesSecNumericUpDown.Name = "preferencesSecNumericUpDown";
            this.preferencesSecNumericUpDown.Size = new System.Drawing.Size(39, 19);
            this.preferencesSecNumericUpDown.TabIndex = 1;
            this.preferencesSecNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.preferencesSecNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SecondLabel
            // 
            this.SecondLabel.AutoSize = true;
            this.SecondLabel.Location = new System.Drawing.Point(134, 20);
            this.SecondLabel.Name = "SecondLabel";
            this.SecondLabel.Size = new System.Drawing.Size(17, 12);
            this.SecondLabel.TabIndex = 2;
            this.SecondLabel.Text = "秒";
            // 
            // startViewIDLabel
            // 
            this.startViewIDLabel.AutoSize = true;
            this.startViewIDLabel.Location = new System.Drawing.Point(12, 50);
            this.startViewIDLabel.Name = "startViewIDLabel";
            this.startViewIDLabel.Size = new System.Drawing.Size(65, 12);
            this.startViewIDLabel.TabIndex = 3;
            this.startViewIDLabel.Text = "開始時形式";
            // 
            // startViewIDComboBox
            // 
            this.startViewIDComboBox.FormattingEnabled = true;
            this.startViewIDComboBox.Items.AddRange(new object[] {
            "スライドショー",
            "スライド一覧",
            "アルバム一覧"});
            this.startViewIDComboBox.Location = new System.Drawing.Point(88, 47);
            this.startViewIDComboBox.Name = "startViewIDComboBox";
            this.startViewIDComboBox.Size = new System.Drawing.Size(138, 20);
            this.startViewIDComboBox.TabIndex = 4;
            // 
            // autoStartCheckBox
            // 
            this.autoStartCheckBox.AutoSize = true;
            this.autoStartCheckBox.Location = new System.Drawing.Point(259, 49);
            this.autoStartCheckBox.Name = "autoStartCheckBox";
            this.autoStartCheckBox.Size = new System.Drawing.Size(112, 16);
            this.autoStartCheckBox.TabIndex = 5;
            this.autoStartCheckBox.Text = "自動的に開始する";
            this.autoStartCheckBox.UseVisualStyleBackColor = true;
            // 
            // hideBarCheckBox
            // 
            this.hideBarCheckBox.AutoSize = true;
            this.hideBarCheckBox.Location = new System.Drawing.Point(383, 49);
            this.hideBarCheckBox.Name = "hideBarCheckBox";
            this.hideBarCheckBox.Size = new System.Drawing.Size(99, 16);
            this.hideBarCheckBox.TabIndex = 6;
            this.hideBarCheckBox.Text = "操作バーを隠す";
            this.hideBarCheckBox.UseVisualStyleBackColor = true;
            // 
            // themeColorLabel
            // 
            this.themeColorLabel.AutoSize = true;
            this.themeColorLabel.Location = new System.Drawing.Point(12, 80);
            this.themeColorLabel.Name = "themeColorLabel";
            this.themeColorLabel.Size = new System.Drawing.Size(45, 12);
            this.themeColorLabel.TabIndex = 7;
            this.themeColorLabel.Text = "テーマ色";
            // 
            // bgColorLabel
            // 
            this.bgColorLabel.AutoSize = true;
            this.bgColorLabel.Location = new System.Drawing.Point(139, 81);
            this.bgColorLabel.Name = "bgColorLabel";
            this.bgColorLabel.Size = new System.Drawing.Size(41, 12);
            this.bgColorLabel.TabIndex = 8;
            this.bgColorLabel.Text = "背景色";
            // 
            // deployFolderGroupBox
            // 
            this.deployFolderGroupBox.Controls.Add(this.deployFolderTextBox);
            this.deployFolderGroupBox.Controls.Add(this.deployFolderButton);
            this.deployFolderGroupBox.Location = new System.Drawing.Point(12, 8);
            this.deployFolderGroupBox.Name = "deployFolderGroupBox";
            this.deployFolderGroupBox.Size = new System.Drawing.Size(510, 49);
            this.deployFolderGroupBox.TabIndex = 0;
            this.deployFolderGroupBox.TabStop = false;
            this.deployFolderGroupBox.Text = "スライドショーフォルダ";
            // 
            // ViewGroupBox
            // 
            this.ViewGroupBox.Controls.Add(this.bgColorPictureBox);
            this.ViewGroupBox.Controls.Add(this.themeColorPictureBox);
            this.ViewGroupBox.Controls.Add(this.preferencesSecLabel);
            this.ViewGroupBox.Controls.Add(this.preferencesSecNumericUpDown);
            this.ViewGroupBox.Controls.Add(this.SecondLabel);
            this.ViewGroupBox.Controls.Add(this.startViewIDLabel);
            this.ViewGroupBox.Controls.Add(this.bgColorLabel);
            this.ViewGroupBox.Controls.Add(this.startViewIDComboBox);
            this.ViewGroupBox.Controls.Add(this.themeColorLabel);
            this.ViewGroupBox.Controls.Add(this.autoStartCheckBox);
            this.ViewGroupBox.Controls.Add(this.hideBarCheckBox);
            this.ViewGroupBox.Location = new System.Drawing.Point(12, 63);
            this.ViewGroupBox.Name = "ViewGroupBox";
            this.ViewGroupBox.Size = new System.Drawing.Size(510, 110);
            this.ViewGroupBox.TabIndex = 1;
            this.ViewGroupBox.TabStop = false;
            this.ViewGroupBox.Text = "表示";
            // 
            // bgColorPictureBox
            // 
            this.bgColorPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bgColorPictureBox.Location = new System.Drawing.Point(186, 77);
            this.bgColorPictureBox.Name = "bgColorPictureBox";
            this.bgColorPictureBox.Size = new System.Drawing.Size(40, 20);
            this.bgColorPictureBox.TabIndex = 24;
            this.bgColorPictureBox.TabStop = false;
            this.bgColorPictureBox.Click += new System.EventHandler(this.ColorPictureBox_Click);
            // 
            // themeColorPictureBox
            // 
            this.themeColorPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.themeColorPictureBox.Location = new System.Drawing.Point(88, 77);
            this.themeColorPictureBox.Name = "themeColorPictureBox";
            this.themeColorPictureBox.Size = new System.Drawing.Size(40, 20);
            this.themeColorPictureBox.TabIndex = 23;
            this.themeColorPictureBox.TabStop = false;
            this.themeColorPictureBox.Click += new System.EventHandler(this.ColorPictureBox_Click);
            // 
            // SlideshowSettingDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(538, 217);
            this.Controls.Add(this.ViewGroupBox);
            this.Controls.Add(this.deployFolderGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SlideshowSettingDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "スライドショー設定";
            this.Load += new System.EventHandler(this.SlideshowSettingDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.preferencesSecNumericUpDown)).EndInit();
            this.deployFolderGroupBox.ResumeLayout(false);
            this.deployFolderGroupBox.PerformLayout();
            this.ViewGroupBox.ResumeLayout(false);
            this.ViewGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgColorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.themeColorPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TextBox deployFolderTextBox;
        private System.Windows.Forms.Button deployFolderButton;
        private System.Windows.Forms.Label preferencesSecLabel;
        private System.Windows.Forms.NumericUpDown preferencesSecNumericUpDown;
        private System.Windows.Forms.Label SecondLabel;
        private System.Windows.Forms.Label startViewIDLabel;
        private System.Windows.Forms.ComboBox startViewIDComboBox;
        private System.Windows.Forms.CheckBox autoStartCheckBox;
        private System.Windows.Forms.CheckBox hideBarCheckBox;
        private System.Windows.Forms.Label themeColorLabel;
        private System.Windows.Forms.Label bgColorLabel;
        private System.Windows.Forms.GroupBox deployFolderGroupBox;
        private System.Windows.Forms.GroupBox ViewGroupBox;
        private System.Windows.Forms.PictureBox bgColorPictureBox;
        private System.Windows.Forms.PictureBox themeColorPictureBox;
    }
}
