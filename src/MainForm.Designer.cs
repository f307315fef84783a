namespace RalviFen {
	partial class MainForm{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.ListView albumListView;
		private AlbumEdit albumEdit;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem newFileMenu;
		private System.Windows.Forms.ToolStripMenuItem openFileMenu;
		private System.Windows.Forms.ToolStripMenuItem saveFileMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem closeFileMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem exitMenu;
		private System.Windows.Forms.ToolStripMenuItem toolMenu;
		private System.Windows.Forms.ToolStripMenuItem saveAsFileMenu;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton addSlideButton;
		private System.Windows.Forms.ToolStripMenuItem createXmlMenu;
		private System.Windows.Forms.ToolStripMenuItem createPictureMenu;
		private System.Windows.Forms.ToolStripMenuItem createSelectedAlbumMenu;
		private System.Windows.Forms.ToolStripMenuItem createAllAlbumMenu;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem addSlideMenuItem;
		private System.Windows.Forms.ToolStripMenuItem insertSlideMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteSlideMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem upSlideMenuItem;
		private System.Windows.Forms.ToolStripMenuItem downSlideMenuItem;
		private System.Windows.Forms.ToolStripMenuItem slideshowSettingMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem OpenSlideshowMenu;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing){
			if(disposing && components != null){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.albumListView = new System.Windows.Forms.ListView();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addSlideMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertSlideMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteSlideMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.upSlideMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.downSlideMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.addSlideButton = new System.Windows.Forms.ToolStripButton();
			this.albumEdit = new RalviFen.AlbumEdit();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.newFileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.closeFileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.saveFileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsFileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.slideshowSettingMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.createXmlMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.createPictureMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.createSelectedAlbumMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.createAllAlbumMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.OpenSlideshowMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.contextMenuStrip.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			//
			// splitContainer
			//
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Enabled = false;
			this.splitContainer.Location = new System.Drawing.Point(0, 24);
			this.splitContainer.Name = "splitContainer";
			//
			// splitContainer.Panel1
			//
			this.splitContainer.Panel1.Controls.Add(this.albumListView);
			this.splitContainer.Panel1.Controls.Add(this.toolStrip1);
			//
			// splitContainer.Panel2
			//
			this.splitContainer.Panel2.Controls.Add(this.albumEdit);
			this.splitContainer.Size = new System.Drawing.Size(822, 394);
			this.splitContainer.SplitterDistance = 244;
			this.splitContainer.TabIndex = 0;
			//
			// albumListView
			//
			this.albumListView.ContextMenuStrip = this.contextMenuStrip;
			this.albumListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.albumListView.HideSelection = false;
			this.albumListView.LabelEdit = true;
			this.albumListView.Location = new System.Drawing.Point(0, 25);
			this.albumListView.MultiSelect = false;
			this.albumListView.Name = "albumListView";
			this.albumListView.Size = new System.Drawing.Size(244, 369);
			this.albumListView.SmallImageList = this.imageList;
			this.albumListView.TabIndex = 0;
			this.albumListView.UseCompatibleStateImageBehavior = false;
			this.albumListView.View = System.Windows.Forms.View.List;
			this.albumListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.albumListView_AfterLabelEdit);
			this.albumListView.SelectedIndexChanged += new System.EventHandler(this.albumListView_SelectedIndexChanged);
			//
			// contextMenuStrip
			//
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addSlideMenuItem,
            this.insertSlideMenuItem,
            this.deleteSlideMenuItem,
            this.toolStripSeparator5,
            this.upSlideMenuItem,
            this.downSlideMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(134, 120);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			//
			// addSlideMenuItem
			//
			this.addSlideMenuItem.Name = "addSlideMenuItem";
			this.addSlideMenuItem.Size = new System.Drawing.Size(133, 22);
			this.addSlideMenuItem.Text = "アルバム追加";
			this.addSlideMenuItem.Click += new System.EventHandler(this.addSlideMenuItem_Click);
			//
			// insertSlideMenuItem
			//
			this.insertSlideMenuItem.Name = "insertSlideMenuItem";
			this.insertSlideMenuItem.Size = new System.Drawing.Size(133, 22);
			this.insertSlideMenuItem.Text = "アルバム挿入";
			this.insertSlideMenuItem.Click += new System.EventHandler(this.addSlideMenuItem_Click);
			//
			// deleteSlideMenuItem
			//
			this.deleteSlideMenuItem.AccessibleDescription = "";
			this.deleteSlideMenuItem.Name = "deleteSlideMenuItem";
			this.deleteSlideMenuItem.Size = new System.Drawing.Size(133, 22);
			this.deleteSlideMenuItem.Text = "アルバム削除";
			this.deleteSlideMenuItem.Click += new System.EventHandler(this.deleteSlideMenuItem_Click);
			//
			// toolStripSeparator5
			//
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(130, 6);
			//
			// upSlideMenuItem
			//
			this.upSlideMenuItem.Name = "upSlideMenuItem";
			this.upSlideMenuItem.Size = new System.Drawing.Size(133, 22);
			this.upSlideMenuItem.Text = "↑上へ";
			this.upSlideMenuItem.Click += new System.EventHandler(this.upSlideMenuItem_Click);
			//
			// downSlideMenuItem
			//
			this.downSlideMenuItem.Name = "downSlideMenuItem";
			this.downSlideMenuItem.Size = new System.Drawing.Size(133, 22);
			this.downSlideMenuItem.Text = "↓下へ";
			this.downSlideMenuItem.Click += new System.EventHandler(this.downSlideMenuItem_Click);
			//
			// imageList
			//
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "camera_small.png");
			this.imageList.Images.SetKeyName(1, "eye.png");
			//
			// toolStrip1
			//
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addSlideButton});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(244, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			//
			// addSlideButton
			//
			this.addSlideButton.Image = ((System.Drawing.Image)(resources.GetObject("addSlideButton.Image")));
			this.addSlideButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addSlideButton.Name = "addSlideButton";
			this.addSlideButton.Size = new System.Drawing.Size(88, 22);
			this.addSlideButton.Text = "アルバム追加";
			this.addSlideButton.Click += new System.EventHandler(this.addSlideMenuItem_Click);
			//
			// albumEdit
			//
			this.albumEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.albumEdit.Location = new System.Drawing.Point(0, 0);
			this.albumEdit.Name = "albumEdit";
			this.albumEdit.Size = new System.Drawing.Size(574, 394);
			this.albumEdit.TabIndex = 0;
			//
			// menuStrip
			//
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.toolMenu});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(822, 24);
			this.menuStrip.TabIndex = 1;
			this.menuStrip.Text = "menuStrip1";
			//
			// fileMenu
			//
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFileMenu,
            this.openFileMenu,
            this.toolStripSeparator2,
            this.closeFileMenu,
            this.saveFileMenu,
            this.saveAsFileMenu,
            this.toolStripSeparator1,
            this.exitMenu});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Size = new System.Drawing.Size(66, 20);
			this.fileMenu.Text = "ファイル(&F)";
			//
			// newFileMenu
			//
			this.newFileMenu.Image = ((System.Drawing.Image)(resources.GetObject("newFileMenu.Image")));
			this.newFileMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newFileMenu.Name = "newFileMenu";
			this.newFileMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.newFileMenu.Size = new System.Drawing.Size(223, 22);
			this.newFileMenu.Text = "新規スライド作成(&N)";
			this.newFileMenu.Click += new System.EventHandler(this.newFileMenu_Click);
			//
			// openFileMenu
			//
			this.openFileMenu.Image = ((System.Drawing.Image)(resources.GetObject("openFileMenu.Image")));
			this.openFileMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openFileMenu.Name = "openFileMenu";
			this.openFileMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openFileMenu.Size = new System.Drawing.Size(223, 22);
			this.openFileMenu.Text = "スライドを開く(&O)";
			this.openFileMenu.Click += new System.EventHandler(this.openFileMenu_Click);
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(220, 6);
			//
			// closeFileMenu
			//
			this.closeFileMenu.Name = "closeFileMenu";
			this.closeFileMenu.Size = new System.Drawing.Size(223, 22);
			this.closeFileMenu.Text = "スライドを閉じる(&C)";
			this.closeFileMenu.Click += new System.EventHandler(this.closeFileMenu_Click);
			//
			// saveFileMenu
			//
			this.saveFileMenu.Image = ((System.Drawing.Image)(resources.GetObject("saveFileMenu.Image")));
			this.saveFileMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveFileMenu.Name = "saveFileMenu";
			this.saveFileMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveFileMenu.Size = new System.Drawing.Size(223, 22);
			this.saveFileMenu.Text = "スライドを上書き保存(&S)";
			this.saveFileMenu.Click += new System.EventHandler(this.saveFileMenu_Click);
			//
			// saveAsFileMenu
			//
			this.saveAsFileMenu.Name = "saveAsFileMenu";
			this.saveAsFileMenu.Size = new System.Drawing.Size(223, 22);
			this.saveAsFileMenu.Text = "名前を付けてスライドを保存(&A)";
			this.saveAsFileMenu.Click += new System.EventHandler(this.saveFileMenu_Click);
			//
			// toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(220, 6);
			//
			// exitMenu
			//
			this.exitMenu.Name = "exitMenu";
			this.exitMenu.Size = new System.Drawing.Size(223, 22);
			this.exitMenu.Text = "終了(&X)";
			this.exitMenu.Click += new System.EventHandler(this.exitMenu_Click);
			//
			// toolMenu
			//
			this.toolMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slideshowSettingMenu,
            this.createXmlMenu,
            this.createPictureMenu,
            this.toolStripSeparator3,
            this.OpenSlideshowMenu});
			this.toolMenu.Name = "toolMenu";
			this.toolMenu.Size = new System.Drawing.Size(61, 20);
			this.toolMenu.Text = "ツール(&T)";
			//
			// slideshowSettingMenu
			//
			this.slideshowSettingMenu.Name = "slideshowSettingMenu";
			this.slideshowSettingMenu.Size = new System.Drawing.Size(213, 22);
			this.slideshowSettingMenu.Text = "WS-Slideshowの設定";
			this.slideshowSettingMenu.Click += new System.EventHandler(this.slideshowSettingMenu_Click);
			//
			// createXmlMenu
			//
			this.createXmlMenu.Name = "createXmlMenu";
			this.createXmlMenu.Size = new System.Drawing.Size(213, 22);
			this.createXmlMenu.Text = "WS-Slideshow用XMLの作成";
			this.createXmlMenu.Click += new System.EventHandler(this.createXmlMenu_Click);
			//
			// createPictureMenu
			//
			this.createPictureMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createSelectedAlbumMenu,
            this.createAllAlbumMenu});
			this.createPictureMenu.Name = "createPictureMenu";
			this.createPictureMenu.Size = new System.Drawing.Size(213, 22);
			this.createPictureMenu.Text = "WS-Slideshow用画像の作成";
			//
			// createSelectedAlbumMenu
			//
			this.createSelectedAlbumMenu.Enabled = false;
			this.createSelectedAlbumMenu.Name = "createSelectedAlbumMenu";
			this.createSelectedAlbumMenu.Size = new System.Drawing.Size(152, 22);
			this.createSelectedAlbumMenu.Text = "選択したアルバム";
			this.createSelectedAlbumMenu.Click += new System.EventHandler(this.createSelectedAlbumMenu_Click);
			//
			// createAllAlbumMenu
			//
			this.createAllAlbumMenu.Name = "createAllAlbumMenu";
			this.createAllAlbumMenu.Size = new System.Drawing.Size(152, 22);
			this.createAllAlbumMenu.Text = "全てのアルバム";
			this.createAllAlbumMenu.Click += new System.EventHandler(this.createAllAlbumMenu_Click);
			//
			// toolStripSeparator3
			//
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(210, 6);
			//
			// OpenSlideshowMenu
			//
			this.OpenSlideshowMenu.Name = "OpenSlideshowMenu";
			this.OpenSlideshowMenu.Size = new System.Drawing.Size(213, 22);
			this.OpenSlideshowMenu.Text = "WS-Slideshowを開く";
			this.OpenSlideshowMenu.Click += new System.EventHandler(this.OpenSlideshowMenu_Click);
			//
			// MainForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(822, 418);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.menuStrip);
			this.Name = "MainForm";
			this.Text = "WS-RalviFen";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.contextMenuStrip.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion
	}
}
