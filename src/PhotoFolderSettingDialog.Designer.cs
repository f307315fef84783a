namespace RalviFen
{
    partial class PhotoFolderSettingDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.folderLabel = new System.Windows.Forms.Label();
            this.folderTextBox = new System.Windows.Forms.TextBox();
            this.folderButton = new System.Windows.Forms.Button();
            this.timeDiffLabel = new System.Windows.Forms.Label();
            this.timeDiffTextBox = new System.Windows.Forms.TextBox();
            this.photoTimeLabel = new System.Windows.Forms.Label();
            this.photoTimeRadioButton1 = new System.Windows.Forms.RadioButton();
            this.photoTimeRadioButton2 = new System.Windows.Forms.RadioButton();
            this.photographerTextBox = new System.Windows.Forms.TextBox();
            this.photographerLabel = new System.Windows.Forms.Label();
            this.timeZoneLabel = new System.Windows.Forms.Label();
            this.timeZoneTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cancelButton.Location = new System.Drawing.Point(288, 121);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(64, 24);
            this.cancelButton.TabIndex = 13;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(218, 121);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(64, 24);
            this.okButton.TabIndex = 12;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // folderLabel
            // 
            this.folderLabel.AutoSize = true;
            this.folderLabel.Location = new System.Drawing.Point(16, 14);
            this.folderLabel.Name = "folderLabel";
            this.folderLabel.Size = new System.Drawing.Size(64, 12);
            this.folderLabel.TabIndex = 0;
            this.folderLabel.Text = "写真フォルダ";
            // 
            // folderTextBox
            // 
            this.folderTextBox.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.folderTextBox.Location = new System.Drawing.Point(85, 11);
            this.folderTextBox.Name = "folderTextBox";
            this.folderTextBox.ReadOnly = true;
            this.folderTextBox.Size = new System.Drawing.Size(443, 19);
            this.folderTextBox.TabIndex = 1;
            // 
            // folderButton
            // 
            this.folderButton.Location = new System.Drawing.Point(528, 11);
            this.folderButton.Name = "folderButton";
            this.folderButton.Size = new System.Drawing.Size(28, 18);
            this.folderButton.TabIndex = 2;
            this.folderButton.Text = "...";
            this.folderButton.UseVisualStyleBackColor = true;
            this.folderButton.Click += new System.EventHandler(this.folderButton_Click);
            // 
            // timeDiffLabel
            // 
            this.timeDiffLabel.AutoSize = true;
            this.timeDiffLabel.Location = new System.Drawing.Point(182, 89);
            this.timeDiffLabel.Name = "timeDiffLabel";
            this.timeDiffLabel.Size = new System.Drawing.Size(53, 12);
            this.timeDiffLabel.TabIndex = 10;
            this.timeDiffLabel.Text = "誤差時間";
            // 
            // timeDiffTextBox
            // 
            this.timeDiffTextBox.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.timeDiffTextBox.Location = new System.Drawing.Point(241, 86);
            this.timeDiffTextBox.Name = "timeDiffTextBox";
            this.timeDiffTextBox.Size = new System.Drawing.Size(66, 19);
            this.timeDiffTextBox.TabIndex = 11;
            this.timeDiffTextBox.Text = "00:00:00";
            this.timeDiffTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // photoTimeLabel
            // 
            this.photoTimeLabel.AutoSize = true;
            this.photoTimeLabel.Location = new System.Drawing.Point(16, 64);
            this.photoTimeLabel.Name = "photoTimeLabel";
            this.photoTimeLabel.Size = new System.Drawing.Size(53, 12);
            this.photoTimeLabel.TabIndex = 5;
            this.photoTimeLabel.Text = "撮影時刻";
            // 
            // photoTimeRadioButton1
            // 
            this.photoTimeRadioButton1.AutoSize = true;
            this.photoTimeRadioButton1.Checked = true;
            this.photoTimeRadioButton1.Location = new System.Drawing.Point(85, 62);
            this.photoTimeRadioButton1.Name = "photoTimeRadioButton1";
            this.photoTimeRadioButton1.Size = new System.Drawing.Size(115, 16);
            this.photoTimeRadioButton1.TabIndex = 6;
            this.photoTimeRadioButton1.TabStop = true;
            this.photoTimeRadioButton1.Text = "ファイルの作成日時";
            this.photoTimeRadioButton1.UseVisualStyleBackColor = true;
            // 
            // photoTimeRadioButton2
            // 
            this.photoTimeRadioButton2.AutoSize = true;
            this.photoTimeRadioButton2.Location = new System.Drawing.Point(214, 62);
            this.photoTimeRadioButton2.Name = "photoTimeRadioButton2";
            this.photoTimeRadioButton2.Size = new System.Drawing.Size(93, 16);
            this.photoTimeRadioButton2.TabIndex = 7;
            this.photoTimeRadioButton2.TabStop = true;
            this.photoTimeRadioButton2.Text = "写真の撮影日";
            this.photoTimeRadioButton2.UseVisualStyleBackColor = true;
            // 
            // photographerTextBox
            // 
            this.photographerTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.photographerTextBox.Location = new System.Drawing.Point(85, 36);
            this.photographerTextBox.Name = "photographerTextBox";
            this.photographerTextBox.Size = new System.Drawing.Size(222, 19);
            this.photographerTextBox.TabIndex = 4;
            // 
            // photographerLabel
            // 
            this.photographerLabel.AutoSize = true;
            this.photographerLabel.Location = new System.Drawing.Point(16, 39);
            this.photographerLabel.Name = "photographerLabel";
            this.photographerLabel.Size = new System.Drawing.Size(41, 12);
            this.photographerLabel.TabIndex = 3;
            this.photographerLabel.Text = "撮影者";
            // 
            // timeZoneLabel
            // 
            this.timeZoneLabel.AutoSize = true;
            this.timeZoneLabel.Location = new System.Drawing.Point(16, 89);
            this.timeZoneLabel.Name = "timeZoneLabel";
            this.timeZoneLabel.Size = new System.Drawing.Size(65, 12);
            this.timeZoneLabel.TabIndex = 8;
            this.timeZoneLabel.Text = "撮影時刻帯";
            // 
            // timeZoneTextBox
            // 
            this.timeZoneTextBox.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.timeZoneTextBox.Location = new System.Drawing.Point(85, 86);
            this.timeZoneTextBox.Name = "timeZoneTextBox";
            this.timeZoneTextBox.Size = new System.Drawing.Size(72, 19);
            this.timeZoneTextBox.TabIndex = 9;
            this.timeZoneTextBox.Text = "GMT+00:00";
            this.timeZoneTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PhotoFolderSettingDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(570, 155);
            this.Controls.Add(this.timeZoneTextBox);
            this.Controls.Add(this.timeZoneLabel);
            this.Controls.Add(this.photographerTextBox);
            this.Controls.Add(this.photographerLabel);
            this.Controls.Add(this.photoTimeRadioButton2);
            this.Controls.Add(this.photoTimeRadioButton1);
            this.Controls.Add(this.photoTimeLabel);
            this.Controls.Add(this.timeDiffTextBox);
            this.Controls.Add(this.timeDiffLabel);
            this.Controls.Add(this.folderButton);
            this.Controls.Add(this.folderTextBox);
            this.Controls.Add(this.folderLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PhotoFolderSettingDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "元写真フォルダの設定";
            this.Load += new System.EventHandler(this.PhotoFolderSettingDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label folderLabel;
        private System.Windows.Forms.TextBox folderTextBox;
        private System.Windows.Forms.Button folderButton;
        private System.Windows.Forms.Label timeDiffLabel;
        private System.Windows.Forms.TextBox timeDiffTextBox;
        private System.Windows.Forms.Label photoTimeLabel;
        private System.Windows.Forms.RadioButton photoTimeRadioButton1;
        private System.Windows.Forms.RadioButton photoTimeRadioButton2;
        private System.Windows.Forms.TextBox photographerTextBox;
        private System.Windows.Forms.Label photographerLabel;
        private System.Windows.Forms.Label timeZoneLabel;
        private System.Windows.Forms.TextBox timeZoneTextBox;

        private PhotoFolderInfo folderInfo;
    }
}
