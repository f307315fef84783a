namespace RalviFen
{
    partial class AlbumEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlbumEdit));
            this.dataPanel = new System.Windows.Forms.Panel();
            this.copyButton = new System.Windows.Forms.Button();
            this.autoButton = new System.Windows.Forms.Button();
            this.showOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.positionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lastButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.prevButton = new System.Windows.Forms.Button();
            this.rotateRadioButton4 = new System.Windows.Forms.RadioButton();
            this.rotateRadioButton3 = new System.Windows.Forms.RadioButton();
            this.rotateRadioButton2 = new System.Windows.Forms.RadioButton();
            this.rotateRadioButton1 = new System.Windows.Forms.RadioButton();
            this.rotateLabel = new System.Windows.Forms.Label();
            this.firstButton = new System.Windows.Forms.Button();
            this.showCheckBox = new System.Windows.Forms.CheckBox();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.commentLabel = new System.Windows.Forms.Label();
            this.locationTextBox = new System.Windows.Forms.TextBox();
            this.locationLabel = new System.Windows.Forms.Label();
            this.fileNameTextBox = new System.Windows.Forms.TextBox();
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.dateTimeTextBox = new System.Windows.Forms.TextBox();
            this.dateTimeLabel = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.albumSettingButton = new System.Windows.Forms.ToolStripButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.dataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataPanel
            // 
            this.dataPanel.BackColor = System.Drawing.Color.Ivory;
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.copyButton);
            this.dataPanel.Controls.Add(this.autoButton);
            this.dataPanel.Controls.Add(this.showOnlyCheckBox);
            this.dataPanel.Controls.Add(this.positionNumericUpDown);
            this.dataPanel.Controls.Add(this.lastButton);
            this.dataPanel.Controls.Add(this.nextButton);
            this.dataPanel.Controls.Add(this.prevButton);
            this.dataPanel.Controls.Add(this.rotateRadioButton4);
            this.dataPanel.Controls.Add(this.rotateRadioButton3);
            this.dataPanel.Controls.Add(this.rotateRadioButton2);
            this.dataPanel.Controls.Add(this.rotateRadioButton1);
            this.dataPanel.Controls.Add(this.rotateLabel);
            this.dataPanel.Controls.Add(this.firstButton);
            this.dataPanel.Controls.Add(this.showCheckBox);
            this.dataPanel.Controls.Add(this.commentTextBox);
            this.dataPanel.Controls.Add(this.commentLabel);
            this.dataPanel.Controls.Add(this.locationTextBox);
            this.dataPanel.Controls.Add(this.locationLabel);
            this.dataPanel.Controls.Add(this.fileNameTextBox);
            this.dataPanel.Controls.Add(this.fileNameLabel);
            this.dataPanel.Controls.Add(this.dateTimeTextBox);
            this.dataPanel.Controls.Add(this.dateTimeLabel);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataPanel.Enabled = false;
            this.dataPanel.Location = new System.Drawing.Point(0, 258);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(730, 174);
            this.dataPanel.TabIndex = 1;
            // 
            // copyButton
            // 
            this.copyButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.copyButton.Location = new System.Drawing.Point(275, 109);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(177, 21);
            this.copyButton.TabIndex = 13;
            this.copyButton.Text = "直前の撮影場所とコメントをコピー";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // autoButton
            // 
            this.autoButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.autoButton.BackColor = System.Drawing.Color.LightGreen;
            this.autoButton.Location = new System.Drawing.Point(419, 142);
            this.autoButton.Name = "autoButton";
            this.autoButton.Size = new System.Drawing.Size(57, 21);
            this.autoButton.TabIndex = 19;
            this.autoButton.Text = "自動";
            this.autoButton.UseVisualStyleBackColor = false;
            this.autoButton.Click += new System.EventHandler(this.autoButton_Click);
            // 
            // showOnlyCheckBox
            // 
            this.showOnlyCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.showOnlyCheckBox.AutoSize = true;
            this.showOnlyCheckBox.Location = new System.Drawing.Point(125, 146);
            this.showOnlyCheckBox.Name = "showOnlyCheckBox";
            this.showOnlyCheckBox.Size = new System.Drawing.Size(108, 16);
            this.showOnlyCheckBox.TabIndex = 15;
            this.showOnlyCheckBox.Text = "アルバム写真のみ";
            this.showOnlyCheckBox.UseVisualStyleBackColor = true;
            // 
            // positionNumericUpDown
            // 
            this.positionNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.positionNumericUpDown.Location = new System.Drawing.Point(236, 144);
            this.positionNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.positionNumericUpDown.Name = "positionNumericUpDown";
            this.positionNumericUpDown.Size = new System.Drawing.Size(51, 19);
            this.positionNumericUpDown.TabIndex = 16;
            this.positionNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.positionNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.positionNumericUpDown.ValueChanged += new System.EventHandler(this.positionNumericUpDown_ValueChanged);
            // 
            // lastButton
            // 
            this.lastButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lastButton.Location = new System.Drawing.Point(545, 142);
            this.lastButton.Name = "lastButton";
            this.lastButton.Size = new System.Drawing.Size(57, 21);
            this.lastButton.TabIndex = 21;
            this.lastButton.Text = "末尾\u3000>||";
            this.lastButton.UseVisualStyleBackColor = true;
            this.lastButton.Click += new System.EventHandler(this.lastButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nextButton.Location = new System.Drawing.Point(482, 142);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(57, 21);
            this.nextButton.TabIndex = 20;
            this.nextButton.Text = "次へ >>";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // prevButton
            // 
            this.prevButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.prevButton.Location = new System.Drawing.Point(356, 142);
            this.prevButton.Name = "prevButton";
            this.prevButton.Size = new System.Drawing.Size(57, 21);
            this.prevButton.TabIndex = 18;
            this.prevButton.Text = "<< 前へ";
            this.prevButton.UseVisualStyleBackColor = true;
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // rotateRadioButton4
            // 
            this.rotateRadioButton4.AutoSize = true;
            this.rotateRadioButton4.Location = new System.Drawing.Point(210, 113);
            this.rotateRadioButton4.Name = "rotateRadioButton4";
            this.rotateRadioButton4.Size = new System.Drawing.Size(53, 16);
            this.rotateRadioButton4.TabIndex = 12;
            this.rotateRadioButton4.TabStop = true;
            this.rotateRadioButton4.Text = "270°";
            this.rotateRadioButton4.UseVisualStyleBackColor = true;
            this.rotateRadioButton4.CheckedChanged += new System.EventHandler(this.rotateRadioButton_CheckedChanged);
            // 
            // rotateRadioButton3
            // 
            this.rotateRadioButton3.AutoSize = true;
            this.rotateRadioButton3.Location = new System.Drawing.Point(157, 113);
            this.rotateRadioButton3.Name = "rotateRadioButton3";
            this.rotateRadioButton3.Size = new System.Drawing.Size(53, 16);
            this.rotateRadioButton3.TabIndex = 11;
            this.rotateRadioButton3.TabStop = true;
            this.rotateRadioButton3.Text = "180°";
            this.rotateRadioButton3.UseVisualStyleBackColor = true;
            this.rotateRadioButton3.CheckedChanged += new System.EventHandler(this.rotateRadioButton_CheckedChanged);
            // 
            // rotateRadioButton2
            // 
            this.rotateRadioButton2.AutoSize = true;
            this.rotateRadioButton2.Location = new System.Drawing.Point(110, 113);
            this.rotateRadioButton2.Name = "rotateRadioButton2";
            this.rotateRadioButton2.Size = new System.Drawing.Size(47, 16);
            this.rotateRadioButton2.TabIndex = 10;
            this.rotateRadioButton2.TabStop = true;
            this.rotateRadioButton2.Text = "90°";
            this.rotateRadioButton2.UseVisualStyleBackColor = true;
            this.rotateRadioButton2.CheckedChanged += new System.EventHandler(this.rotateRadioButton_CheckedChanged);
            // 
            // rotateRadioButton1
            // 
            this.rotateRadioButton1.AutoSize = true;
            this.rotateRadioButton1.Location = new System.Drawing.Point(69, 113);
            this.rotateRadioButton1.Name = "rotateRadioButton1";
            this.rotateRadioButton1.Size = new System.Drawing.Size(41, 16);
            this.rotateRadioButton1.TabIndex = 9;
            this.rotateRadioButton1.TabStop = true;
            this.rotateRadioButton1.Text = "0°";
            this.rotateRadioButton1.UseVisualStyleBackColor = true;
            this.rotateRadioButton1.CheckedChanged += new System.EventHandler(this.rotateRadioButton_CheckedChanged);
            // 
            // rotateLabel
            // 
            this.rotateLabel.AutoSize = true;
            this.rotateLabel.Location = new System.Drawing.Point(10, 115);
            this.rotateLabel.Name = "rotateLabel";
            this.rotateLabel.Size = new System.Drawing.Size(29, 12);
            this.rotateLabel.TabIndex = 8;
            this.rotateLabel.Text = "回転";
            // 
            // firstButton
            // 
            this.firstButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.firstButton.Location = new System.Drawing.Point(293, 142);
            this.firstButton.Name = "firstButton";
            this.firstButton.Size = new System.Drawing.Size(57, 21);
            this.firstButton.TabIndex = 17;
            this.firstButton.Text = "||< 先頭";
            this.firstButton.UseVisualStyleBackColor = true;
            this.firstButton.Click += new System.EventHandler(this.firstButton_Click);
            // 
            // showCheckBox
            // 
            this.showCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showCheckBox.AutoSize = true;
            this.showCheckBox.Location = new System.Drawing.Point(609, 114);
            this.showCheckBox.Name = "showCheckBox";
            this.showCheckBox.Size = new System.Drawing.Size(103, 16);
            this.showCheckBox.TabIndex = 14;
            this.showCheckBox.Text = "アルバムに含める";
            this.showCheckBox.UseVisualStyleBackColor = true;
            this.showCheckBox.Click += new System.EventHandler(this.showCheckBox_Click);
            // 
            // commentTextBox
            // 
            this.commentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.commentTextBox.Location = new System.Drawing.Point(70, 87);
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.Size = new System.Drawing.Size(642, 19);
            this.commentTextBox.TabIndex = 7;
            this.commentTextBox.TextChanged += new System.EventHandler(this.commentTextBox_TextChanged);
            // 
            // commentLabel
            // 
            this.commentLabel.AutoSize = true;
            this.commentLabel.Location = new System.Drawing.Point(10, 90);
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.Size = new System.Drawing.Size(38, 12);
            this.commentLabel.TabIndex = 6;
            this.commentLabel.Text = "コメント";
            // 
            // locationTextBox
            // 
            this.locationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.locationTextBox.Location = new System.Drawing.Point(69, 62);
            this.locationTextBox.Name = "locationTextBox";
            this.locationTextBox.Size = new System.Drawing.Size(643, 19);
            this.locationTextBox.TabIndex = 5;
            this.locationTextBox.TextChanged += new System.EventHandler(this.locationTextBox_TextChanged);
            // 
            // locationLabel
            // 
            this.locationLabel.AutoSize = true;
            this.locationLabel.Location = new System.Drawing.Point(10, 65);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(53, 12);
            this.locationLabel.TabIndex = 4;
            this.locationLabel.Text = "撮影場所";
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fileNameTextBox.Location = new System.Drawing.Point(70, 12);
            this.fileNameTextBox.Name = "fileNameTextBox";
            this.fileNameTextBox.ReadOnly = true;
            this.fileNameTextBox.Size = new System.Drawing.Size(642, 19);
            this.fileNameTextBox.TabIndex = 1;
            this.fileNameTextBox.TabStop = false;
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.AutoSize = true;
            this.fileNameLabel.Location = new System.Drawing.Point(10, 15);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Size = new System.Drawing.Size(51, 12);
            this.fileNameLabel.TabIndex = 0;
            this.fileNameLabel.Text = "ファイル名";
            // 
            // dateTimeTextBox
            // 
            this.dateTimeTextBox.Location = new System.Drawing.Point(70, 37);
            this.dateTimeTextBox.Name = "dateTimeTextBox";
            this.dateTimeTextBox.ReadOnly = true;
            this.dateTimeTextBox.Size = new System.Drawing.Size(288, 19);
            this.dateTimeTextBox.TabIndex = 3;
            this.dateTimeTextBox.TabStop = false;
            // 
            // dateTimeLabel
            // 
            this.dateTimeLabel.AutoSize = true;
            this.dateTimeLabel.Location = new System.Drawing.Point(10, 40);
            this.dateTimeLabel.Name = "dateTimeLabel";
            this.dateTimeLabel.Size = new System.Drawing.Size(53, 12);
            this.dateTimeLabel.TabIndex = 2;
            this.dateTimeLabel.Text = "撮影日時";
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.Color.Cornsilk;
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Location = new System.Drawing.Point(0, 25);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(730, 233);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 22;
            this.pictureBox.TabStop = false;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.albumSettingButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(730, 25);
            this.toolStrip.TabIndex = 23;
            this.toolStrip.Text = "toolStrip1";
            // 
            // albumSettingButton
            // 
            this.albumSettingButton.Image = ((System.Drawing.Image)(resources.GetObject("albumSettingButton.Image")));
            this.albumSettingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.albumSettingButton.Name = "albumSettingButton";
            this.albumSettingButton.Size = new System.Drawing.Size(88, 22);
            this.albumSettingButton.Text = "アルバム設定";
            this.albumSettingButton.Click += new System.EventHandler(this.albumSettingButton_Click);
            // 
            // timer
            // 
            this.timer.Interval = 3000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // AlbumEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.dataPanel);
            this.Name = "AlbumEdit";
            this.Size = new System.Drawing.Size(730, 432);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel dataPanel;
        private System.Windows.Forms.Button copyButton;
        private System.Windows.Forms.Button autoButton;
        private System.Windows.Forms.CheckBox showOnlyCheckBox;
        private System.Windows.Forms.NumericUpDown positionNumericUpDown;
        private System.Windows.Forms.Button lastButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button prevButton;
        private System.Windows.Forms.RadioButton rotateRadioButton4;
        private System.Windows.Forms.RadioButton rotateRadioButton3;
        private System.Windows.Forms.RadioButton rotateRadioButton2;
        private System.Windows.Forms.RadioButton rotateRadioButton1;
        private System.Windows.Forms.Label rotateLabel;
        private System.Windows.Forms.Button firstButton;
        private System.Windows.Forms.CheckBox showCheckBox;
        private System.Windows.Forms.TextBox commentTextBox;
        private System.Windows.Forms.Label commentLabel;
        private System.Windows.Forms.TextBox locationTextBox;
        private System.Windows.Forms.Label locationLabel;
        private System.Windows.Forms.TextBox fileNameTextBox;
        private System.Windows.Forms.Label fileNameLabel;
        private System.Windows.Forms.TextBox dateTimeTextBox;
        private System.Windows.Forms.Label dateTimeLabel;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripButton albumSettingButton;
    }
}
