namespace RalviFen
{
    partial class AlbumSettingDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.folderListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.addButton = new System.Windows.Forms.Button();
            this.modifyButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.templateTextBox = new System.Windows.Forms.TextBox();
            this.templateLabel = new System.Windows.Forms.Label();
            this.timeZoneTextBox = new System.Windows.Forms.TextBox();
            this.timeZoneLabel = new System.Windows.Forms.Label();
            this.albumNameTextBox = new System.Windows.Forms.TextBox();
            this.albumNameLabel = new System.Windows.Forms.Label();
            this.albumFolderTextBox = new System.Windows.Forms.TextBox();
            this.albumFolderLabel = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderListView
            // 
            this.folderListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.folderListView.Dock = System.Windows.Forms.DockStyle.Top;
            this.folderListView.FullRowSelect = true;
            this.folderListView.GridLines = true;
            this.folderListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.folderListView.HideSelection = false;
            this.folderListView.Location = new System.Drawing.Point(0, 50);
            this.folderListView.MultiSelect = false;
            this.folderListView.Name = "folderListView";
            this.folderListView.Size = new System.Drawing.Size(744, 183);
            this.folderListView.TabIndex = 1;
            this.folderListView.UseCompatibleStateImageBehavior = false;
            this.folderListView.View = System.Windows.Forms.View.Details;
            this.folderListView.SelectedIndexChanged += new System.EventHandler(this.folderListView_SelectedIndexChanged);
            this.folderListView.DoubleClick += new System.EventHandler(this.modifyButton_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "元の写真のあるフォルダ";
            this.columnHeader1.Width = 520;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "撮影者";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "撮影日時";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "修正時間";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 80;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(4, 237);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(54, 24);
            this.addButton.TabIndex = 2;
            this.addButton.Text = "追加";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // modifyButton
            // 
            this.modifyButton.Location = new System.Drawing.Point(64, 237);
            this.modifyButton.Name = "modifyButton";
            this.modifyButton.Size = new System.Drawing.Size(54, 24);
            this.modifyButton.TabIndex = 3;
            this.modifyButton.Text = "修正";
            this.modifyButton.UseVisualStyleBackColor = true;
            this.modifyButton.Click += new System.EventHandler(this.modifyButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(124, 237);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(54, 24);
            this.removeButton.TabIndex = 4;
            this.removeButton.Text = "削除";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cancelButton.Location = new System.Drawing.Point(675, 237);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(64, 24);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(607, 237);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(64, 24);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.Moccasin;
            this.headerPanel.Controls.Add(this.templateTextBox);
            this.headerPanel.Controls.Add(this.templateLabel);
            this.headerPanel.Controls.Add(this.timeZoneTextBox);
            this.headerPanel.Controls.Add(this.timeZoneLabel);
            this.headerPanel.Controls.Add(this.albumNameTextBox);
            this.headerPanel.Controls.Add(this.albumNameLabel);
            this.headerPanel.Controls.Add(this.albumFolderTextBox);
            this.headerPanel.Controls.Add(this.albumFolderLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(744, 50);
            this.headerPanel.TabIndex = 0;
            // 
            // templateTextBox
            // 
            this.templateTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.templateTextBox.Location = new System.Drawing.Point(131, 27);
            this.templateTextBox.Name = "templateTextBox";
            this.templateTextBox.Size = new System.Drawing.Size(457, 19);
            this.templateTextBox.TabIndex = 5;
            this.templateTextBox.TextChanged += new System.EventHandler(this.templateTextBox_TextChanged);
            // 
            // templateLabel
            // 
            this.templateLabel.AutoSize = true;
            this.templateLabel.Location = new System.Drawing.Point(8, 30);
            this.templateLabel.Name = "templateLabel";
            this.templateLabel.Size = new System.Drawing.Size(119, 12);
            this.templateLabel.TabIndex = 4;
            this.templateLabel.Text = "写真説明文テンプレート";
            // 
            // timeZoneTextBox
            // 
            this.timeZoneTextBox.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.timeZoneTextBox.Location = new System.Drawing.Point(667, 27);
            this.timeZoneTextBox.Name = "timeZoneTextBox";
            this.timeZoneTextBox.Size = new System.Drawing.Size(72, 19);
            this.timeZoneTextBox.TabIndex = 7;
            this.timeZoneTextBox.Text = "GMT+00:00";
            this.timeZoneTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timeZoneLabel
            // 
            this.timeZoneLabel.AutoSize = true;
            this.timeZoneLabel.Location = new System.Drawing.Point(599, 30);
            this.timeZoneLabel.Name = "timeZoneLabel";
            this.timeZoneLabel.Size = new System.Drawing.Size(65, 12);
            this.timeZoneLabel.TabIndex = 6;
            this.timeZoneLabel.Text = "表示時刻帯";
            // 
            // albumNameTextBox
            // 
            this.albumNameTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.albumNameTextBox.Location = new System.Drawing.Point(67, 5);
            this.albumNameTextBox.Name = "albumNameTextBox";
            this.albumNameTextBox.Size = new System.Drawing.Size(449, 19);
            this.albumNameTextBox.TabIndex = 1;
            this.albumNameTextBox.TextChanged += new System.EventHandler(this.albumNameTextBox_TextChanged);
            // 
            // albumNameLabel
            // 
            this.albumNameLabel.AutoSize = true;
            this.albumNameLabel.Location = new System.Drawing.Point(8, 8);
            this.albumNameLabel.Name = "albumNameLabel";
            this.albumNameLabel.Size = new System.Drawing.Size(56, 12);
            this.albumNameLabel.TabIndex = 0;
            this.albumNameLabel.Text = "アルバム名";
            // 
            // albumFolderTextBox
            // 
            this.albumFolderTextBox.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.albumFolderTextBox.Location = new System.Drawing.Point(615, 5);
            this.albumFolderTextBox.Name = "albumFolderTextBox";
            this.albumFolderTextBox.Size = new System.Drawing.Size(124, 19);
            this.albumFolderTextBox.TabIndex = 3;
            this.albumFolderTextBox.TextChanged += new System.EventHandler(this.albumFolderTextBox_TextChanged);
            // 
            // albumFolderLabel
            // 
            this.albumFolderLabel.AutoSize = true;
            this.albumFolderLabel.Location = new System.Drawing.Point(522, 8);
            this.albumFolderLabel.Name = "albumFolderLabel";
            this.albumFolderLabel.Size = new System.Drawing.Size(91, 12);
            this.albumFolderLabel.TabIndex = 2;
            this.albumFolderLabel.Text = "アルバムフォルダ名";
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.noteLabel.Location = new System.Drawing.Point(257, 243);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(230, 12);
            this.noteLabel.TabIndex = 2;
            this.noteLabel.Text = "アルバムフォルダ名に全角文字は使用できません";
            // 
            // AlbumSettingDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(744, 264);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.folderListView);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.modifyButton);
            this.Controls.Add(this.addButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlbumSettingDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "アルバム設定";
            this.Load += new System.EventHandler(this.AlbumSettingDialog_Load);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView folderListView;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button modifyButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label albumFolderLabel;
        private System.Windows.Forms.TextBox albumFolderTextBox;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.TextBox albumNameTextBox;
        private System.Windows.Forms.Label albumNameLabel;
        private System.Windows.Forms.TextBox timeZoneTextBox;
        private System.Windows.Forms.Label timeZoneLabel;
        private System.Windows.Forms.TextBox templateTextBox;
        private System.Windows.Forms.Label templateLabel;
    }
}
