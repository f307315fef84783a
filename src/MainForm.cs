/*
 * Runs the main window of a slide editor: it loads a slide file into MyApplication.SlideData,
 * shows each album as a list view item whose Tag holds its AlbumData, and lets the albumEdit panel
 * edit the selected album. While editing, the list view is the working copy of album order and
 * membership, and SaveSlideData copies it back into SlideData.AlbumDataList just before writing.
 * The Tools menu exports from the same list view: slides.xml, plus resized slide images and
 * thumbnails under DeployFolder/slides. Every command that discards the current data first calls
 * SaveModified, and SetSlideData then rebuilds the list and enables menus from currentFileName.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalviFen{
	/// <summary>
	/// メインフォーム
	/// </summary>
	public partial class MainForm : Form{
		/// <summary>
		/// Holds the item whose album is open in albumEdit, or null when none is open; SetSlideData
		/// resets it to null.
		/// </summary>
		ListViewItem selectedItem;				// 現在選択中のアルバム項目
		/// <summary>
		/// Encodes three states: "" means no file is open and the editing area and Tools menu are
		/// disabled, "*" means a new file with no name yet (only Save As can save it), and any
		/// other value is the path used for overwrite saves.
		/// </summary>
		string currentFileName = "";			// 現在編集中のファイル名

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MainForm(){
			InitializeComponent();

			// Subscribing here keeps the title's "*" mark in step with every change to
			// SlideData.Modified, wherever the flag is set.
			MyApplication.SlideData.ModifyChanged += new EventHandler(this.SlideDataModifyChanged);
		}

		/// <summary>
		/// フォームのロード時の処理
		/// </summary>
		void MainForm_Load(object sender, EventArgs e){
			// Settings load first because they supply the path of the slide file to reopen.
			MyApplication.InitialSetting.Load();

			// A remembered path whose file no longer exists gives an empty, closed state rather
			// than an error.
			if(File.Exists(MyApplication.InitialSetting.SlideDataFileName)){
				MyApplication.SlideData.Load(MyApplication.InitialSetting.SlideDataFileName);
				this.currentFileName = MyApplication.InitialSetting.SlideDataFileName;
			} else {
				MyApplication.SlideData.Clear();
				this.currentFileName = "";
			}
			this.SetSlideData();
		}

		/// <summary>
		/// フォームのクローズ中の処理
		/// </summary>
		void MainForm_FormClosing(object sender, FormClosingEventArgs e){
			// Cancelling the dialog, or failing or cancelling the save, keeps the form open.
			if(!this.SaveModified()){
				e.Cancel = true;
			}

			MyApplication.InitialSetting.Save();
		}

		/// <summary>
		/// アルバムリストビューの選択インデックス変更時の処理
		/// </summary>
		void albumListView_SelectedIndexChanged(object sender, EventArgs e){
			// The previous album is closed in the editor before the new one is opened, so
			// albumEdit holds at most one album at a time. A deselect without a new selection just
			// leaves the editor disabled.
			if(this.selectedItem != null){
				this.albumEdit.CloseAlbumData();
				this.selectedItem = null;
				this.albumEdit.Enabled = false;
				this.createSelectedAlbumMenu.Enabled = false;
			}
			if(this.albumListView.SelectedItems.Count > 0){
				this.selectedItem = this.albumListView.SelectedItems[0];
				this.albumEdit.OpenAlbumData(this.selectedItem);
				this.albumEdit.Enabled = true;
				this.createSelectedAlbumMenu.Enabled = true;
			}
		}

		/// <summary>
		/// アルバム項目の文字列編集後の処理
		/// </summary>
		void albumListView_AfterLabelEdit(object sender, LabelEditEventArgs e){
			// 変更しなかった場合
			if(e.Label == null){
				// A null Label means the user left the edit without changing the text.
				return;
			}

			// 空白チェック
			string newName = e.Label.Trim();
			if(newName == ""){
				// A name that is only whitespace is rejected, and the item keeps its old text.
				e.CancelEdit = true;
				return;
			}

			// 新しい文字列を設定する
			this.albumListView.Items[e.Item].Text = newName;
			((AlbumData)this.albumListView.Items[e.Item].Tag).AlbumName = newName;
			// The new name goes both to the item text and to the AlbumData in its Tag, because the
			// list and the saved data are read from different places.
			MyApplication.SlideData.Modified = true;
		}

		/// <summary>
		/// データを変更した時の処理
		/// </summary>
		void SlideDataModifyChanged(Object sender, EventArgs e){
			this.SetTitle();
		}

		/// <summary>
		/// ファイル新規作成
		/// </summary>
		void newFileMenu_Click(object sender, EventArgs e){
			// SaveModified returning false means the user cancelled, or the save did not complete.
			if(!this.SaveModified()){
				return;
			}

			MyApplication.SlideData.Clear();
			// Using "*" instead of "" keeps the editing area enabled while forcing the first save
			// through the file dialog.
			this.currentFileName = "*";		// ファイル名が決まらないものは「*」で
			this.SetSlideData();
		}

		/// <summary>
		/// ファイルを開く
		/// </summary>
		void openFileMenu_Click(object sender, EventArgs e){
			if(!this.SaveModified()){
				return;
			}

			// スライドファイルを開く
			OpenFileDialog openFileDialog;
			openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "スライドファイル(*.sld)|*.sld";
			openFileDialog.Title = "開くファイルを選択してください";
			openFileDialog.RestoreDirectory = true;
			openFileDialog.CheckFileExists = true;
			openFileDialog.CheckPathExists = true;
			if(openFileDialog.ShowDialog() != DialogResult.OK){
				return;
			}
			try{
				// If Load throws, currentFileName and the remembered path stay unchanged, and only
				// the message is shown.
				MyApplication.SlideData.Load(openFileDialog.FileName);
				this.currentFileName = openFileDialog.FileName;
				// The path is stored so that MainForm_Load reopens this file on the next start.
				MyApplication.InitialSetting.SlideDataFileName = this.currentFileName;
				MyApplication.InitialSetting.Modified = true;
				this.SetSlideData();
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// ファイルを閉じる
		/// </summary>
		void closeFileMenu_Click(object sender, EventArgs e){
			if(!this.SaveModified()){
				return;
			}

			this.currentFileName = "";
			MyApplication.SlideData.Clear();
			this.SetSlideData();
		}

		/// <summary>
		/// ファイルを上書き保存
		/// </summary>
		void saveFileMenu_Click(object sender, EventArgs e){
			// Save and Save As share this handler; the sender picks which one runs.
			this.SaveSlideData(sender == this.saveAsFileMenu);
		}

		/// <summary>
		/// 終了処理
		/// </summary>
		void exitMenu_Click(object sender, EventArgs e){
			this.Close();
		}

		/// <summary>
		/// スライドショーの設定メニュー
		/// </summary>
		void slideshowSettingMenu_Click(object sender, EventArgs e){
			SlideshowSettingDialog slideshowSettingDialog = new SlideshowSettingDialog();
			slideshowSettingDialog.ShowDialog();
		}

		/// <summary>
		/// WS-SlideShow用のXMLファイル作成
		/// </summary>
		void createXmlMenu_Click(object sender, EventArgs e){
			if(MyApplication.ConfirmExecution("WS-SlideShow用のXMLファイルを作成します。いいですか？",
				MessageBoxButtons.YesNo
			) != DialogResult.Yes){
				return;
			}

			// 現在編集中の内容を保管する
			this.albumEdit.SaveEditingRecord();

			// 作成する画像ファイルの総数を求める
			int totalPhotoCount = 0;
			AlbumData albumData;
			// The total counts every photo, hidden ones included, because the loop below advances
			// the progress bar once for each photo whether or not it is written. For example,
			// albums of 3 and 5 photos give a maximum of 8.
			foreach(ListViewItem item in this.albumListView.Items){
				albumData = (AlbumData)item.Tag;
				totalPhotoCount += albumData.PhotoList.Count;
			}

			ProgressDialog progressDialog = new ProgressDialog("WS-SlideShow用XMLファイル作成", 0, totalPhotoCount);
			progressDialog.UpperMessage = "WS-SlideShow用XMLファイルを作成しています";
			progressDialog.Start();

			// slides.xml in the deploy folder is overwritten on every run. The progress dialog is
			// disposed, and so closed, even when the writer throws.
			using(progressDialog)
			using(StreamWriter sw = new StreamWriter(Path.Combine(MyApplication.SlideData.DeployFolder, "slides.xml"))){
				// XMLファイルを書き込む
				sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
				sw.WriteLine("<slideshow>");
				sw.Write("<preferences sec=\"{0}\" ", MyApplication.SlideData.PreferencesSec);
				sw.Write("startViewID=\"{0}\" ", MyApplication.SlideData.StartViewID);
				sw.Write("autoStart=\"{0}\" ", MyApplication.SlideData.AutoStart ? "true" : "false");
				sw.Write("hideBar=\"{0}\" ", MyApplication.SlideData.HideBar ? "true" : "false");
				// Masking with 0xffffff drops the alpha byte, so opaque red (ARGB 0xFFFF0000) is
				// written as 0xFF0000.
				sw.Write("themeColor=\"0x{0:X}\" ", MyApplication.SlideData.ThemeColor.ToArgb() & 0xffffff);
				sw.WriteLine("bgColor=\"0x{0:X}\" />", MyApplication.SlideData.BgColor.ToArgb() & 0xffffff);
				sw.WriteLine("<albums>");
				foreach(ListViewItem item in this.albumListView.Items){
					AlbumData album = (AlbumData)item.Tag;
					// The slidePath and prefixes match the folders createAlbumPhoto writes:
					// slides/<AlbumFolder>/slide and slides/<AlbumFolder>/thumb.
					sw.WriteLine(string.Format("<album slidePath=\"./slides/{0}/\" slidePrefix=\"slide/\" thumbPrefix=\"thumb/\">", album.AlbumFolder));
					sw.WriteLine(string.Format("<description><![CDATA[{0}]]></description>", album.AlbumName));
					sw.WriteLine("<slides>");
					foreach(PhotoRecord photo in album.PhotoList){
						if(photo.Show){
							// 「$埋め込みキーワード」を変換する
							DateTime dateTime = photo.DateTime + album.TimeZone;
							string text = album.Template;
							text = text.Replace("$ファイル名", Path.GetFileNameWithoutExtension(photo.FileName));
							text = text.Replace("$撮影月日", dateTime.ToString("M月d日"));
							text = text.Replace("$撮影時分", dateTime.ToString("H時m分"));
							// The photographer is looked up through the photo's FolderIndex into
							// the album's PhotoFolderList, so that index must be in range.
							text = text.Replace("$撮影者", album.PhotoFolderList[photo.FolderIndex].Photographer);
							text = text.Replace("$撮影場所", photo.Location);
							text = text.Replace("$コメント", photo.Comment);
							sw.WriteLine(string.Format("<slide name=\"{0}\"><![CDATA[{1}]]></slide>", Path.GetFileName(photo.FileName), text));
						}
						progressDialog.Value += 1;
					}
					sw.WriteLine("</slides>");
					sw.WriteLine("</album>");
				}
				sw.WriteLine("</albums>");
				sw.WriteLine("</slideshow>");

				sw.Close();
			}
		}

		/// <summary>
		/// 選択したアルバムのみWS-SlideShow用の画像を作成するメニュー
		/// </summary>
		void createSelectedAlbumMenu_Click(object sender, EventArgs e){
			// This guard matters because the menu item stays enabled only while an album is
			// selected, and a click can still arrive after the selection is gone.
			if(this.selectedItem == null){
				return;
			}

			if(MyApplication.ConfirmExecution("選択したアルバムのWS-SlideShow用の画像ファイルを作成します。いいですか？",
				MessageBoxButtons.YesNo
			) != DialogResult.Yes){
				return;
			}

			// 現在編集中の内容を保管する
			this.albumEdit.SaveEditingRecord();

			AlbumData albumData = (AlbumData)this.selectedItem.Tag;
			// The progress maximum is the album's full photo count, matching the one step that
			// createAlbumPhoto takes for each photo.
			ProgressDialog progressDialog = new ProgressDialog("WS-SlideShow用画像ファイル作成", 0, albumData.PhotoList.Count);
			progressDialog.UpperMessage = "WS-SlideShow用画像ファイルを作成しています";
			progressDialog.Start();
			try{
				this.createAlbumPhoto(albumData, progressDialog);
			}finally{
				// The dialog is closed in finally so that an image load or save exception does not
				// leave it open.
				progressDialog.Close();
			}
		}

		/// <summary>
		/// 全アルバムをWS-SlideShow用の画像を作成するメニュー
		/// </summary>
		void createAllAlbumMenu_Click(object sender, EventArgs e){
			if(MyApplication.ConfirmExecution("全てのアルバムのWS-SlideShow用の画像ファイルを作成します。いいですか？",
				MessageBoxButtons.YesNo
			) != DialogResult.Yes){
				return;
			}

			// 現在編集中の内容を保管する
			this.albumEdit.SaveEditingRecord();

			// 作成する画像ファイルの総数を求める
			int totalPhotoCount = 0;
			AlbumData albumData;
			foreach(ListViewItem item in this.albumListView.Items){
				albumData = (AlbumData)item.Tag;
				totalPhotoCount += albumData.PhotoList.Count;
			}

			ProgressDialog progressDialog = new ProgressDialog("全WS-SlideShow用画像ファイル作成", 0, totalPhotoCount);
			progressDialog.UpperMessage = "全WS-SlideShow用画像ファイルを作成しています";
			progressDialog.Start();
			try{
				foreach(ListViewItem item in this.albumListView.Items){
					albumData = (AlbumData)item.Tag;
					// All albums share one dialog, so its value keeps rising across albums up to
					// the total computed above.
					this.createAlbumPhoto(albumData, progressDialog);
				}
			}finally{
				progressDialog.Close();
			}
		}

		/// <summary>
		/// WS-SlideShowで生成したスライドショーを開く
		/// </summary>
		void OpenSlideshowMenu_Click(object sender, EventArgs e){
			// The first .html file in the deploy folder is opened with the shell's default
			// handler; if there is none, nothing happens.
			string[] startFiles = Directory.GetFiles(MyApplication.SlideData.DeployFolder, "*.html");
			if(startFiles.Length > 0){
				System.Diagnostics.Process.Start(startFiles[0]);
			}
		}

		/// <summary>
		/// 項目を右クリックでメニューが開く瞬間の処理
		/// </summary>
		void contextMenuStrip_Opening(object sender, CancelEventArgs e){
			// These flags keep the handlers below within range: Insert, Delete, Up and Down need a
			// selection, Up needs index above 0, and Down needs index below the last.
			insertSlideMenuItem.Enabled = this.albumListView.SelectedIndices.Count > 0;
			deleteSlideMenuItem.Enabled = this.albumListView.SelectedIndices.Count > 0;
			upSlideMenuItem.Enabled = this.albumListView.SelectedIndices.Count > 0
				&& this.albumListView.SelectedIndices[0] > 0;
			downSlideMenuItem.Enabled = this.albumListView.SelectedIndices.Count > 0
				&& this.albumListView.SelectedIndices[0] < this.albumListView.Items.Count - 1;
		}

		/// <summary>
		/// アルバム追加処理
		/// </summary>
		void addSlideMenuItem_Click(object sender, EventArgs e){
			AlbumData albumData = new AlbumData();
			AlbumSettingDialog albumSettingDialog = new AlbumSettingDialog(albumData);
			if(albumSettingDialog.ShowDialog() != DialogResult.OK){
				return;
			}

			albumData = albumSettingDialog.AlbumData;
			ListViewItem item = new ListViewItem(albumData.AlbumName);
			item.ImageIndex = 0;
			item.Tag = albumData;

			// The toolbar button and Add item append to the end; the Insert item puts the new
			// album at the selected index, ahead of the selected album.
			if(sender == this.addSlideButton || sender == this.addSlideMenuItem){
				this.albumListView.Items.Add(item);
				MyApplication.SlideData.Modified = true;
			} else {
				// 項目を右クリック時の挿入は、現在の位置に挿入する
				int selectedIndex = this.albumListView.SelectedIndices[0];
				this.albumListView.Items.Insert(selectedIndex, item);
				MyApplication.SlideData.Modified = true;
			}
			// Selecting the new item fires SelectedIndexChanged, which opens it in albumEdit.
			item.Selected = true;
		}

		/// <summary>
		/// アルバム削除処理
		/// </summary>
		void deleteSlideMenuItem_Click(object sender, EventArgs e){
			AlbumData albumData = (AlbumData)this.albumListView.SelectedItems[0].Tag;
			if(MyApplication.ConfirmExecution("アルバム「" + albumData.AlbumName + "」を削除します。いいですか？",
				MessageBoxButtons.YesNo
			) != DialogResult.Yes){
				return;
			}

			// The AlbumData leaves the saved data only when SaveSlideData rebuilds AlbumDataList
			// from the list view.
			this.albumListView.Items.Remove(this.albumListView.SelectedItems[0]);
			MyApplication.SlideData.Modified = true;
		}

		/// <summary>
		/// 上へ処理
		/// </summary>
		void upSlideMenuItem_Click(object sender, EventArgs e){
			int selectedIndex = this.albumListView.SelectedIndices[0];
			ListViewItem item = this.albumListView.Items[selectedIndex];
			// Removing and then reinserting one index earlier swaps the item with its upper
			// neighbour; for example, index 2 moves to index 1.
			this.albumListView.Items.RemoveAt(selectedIndex);
			this.albumListView.Items.Insert(selectedIndex - 1, item);
			MyApplication.SlideData.Modified = true;
		}

		/// <summary>
		/// 下へ処理
		/// </summary>
		void downSlideMenuItem_Click(object sender, EventArgs e){
			int selectedIndex = this.albumListView.SelectedIndices[0];
			ListViewItem item = this.albumListView.Items[selectedIndex];
			this.albumListView.Items.RemoveAt(selectedIndex);
			// Reinserting at index + 1 after the removal moves the item one slot down; for
			// example, index 2 moves to index 3.
			this.albumListView.Items.Insert(selectedIndex + 1, item);
			MyApplication.SlideData.Modified = true;
		}

		/// <summary>
		/// メインフォームの状態を設定する
		/// </summary>
		void SetSlideData(){
			this.SetTitle();
			this.albumListView.Items.Clear();
			// With no file open the list stays empty, even if SlideData still holds albums.
			if(this.currentFileName != ""){
				foreach(AlbumData album in MyApplication.SlideData.AlbumDataList){
					ListViewItem item = new ListViewItem(album.AlbumName);
					item.ImageIndex = 0;
					item.Tag = album;
					this.albumListView.Items.Add(item);
				}
			}
			this.newFileMenu.Enabled = true;
			this.openFileMenu.Enabled = true;
			this.closeFileMenu.Enabled = this.currentFileName != "";
			// Overwrite save needs a real path, so it stays disabled for "*" until Save As
			// supplies one.
			this.saveFileMenu.Enabled = this.currentFileName != "" && this.currentFileName != "*";
			this.saveAsFileMenu.Enabled = this.currentFileName != "";
			this.toolMenu.Enabled = this.currentFileName != "";
			this.splitContainer.Enabled = this.currentFileName != "";
			this.selectedItem = null;
			this.albumEdit.Enabled = false;
		}

		/// <summary>
		/// メインフォームのタイトルを設定する
		/// </summary>
		void SetTitle(){
			// For example, a modified new file gives "WS-SlideEditor *新しいスライド.sld", and an
			// unmodified file named trip.sld gives "WS-SlideEditor trip.sld".
			this.Text = "WS-SlideEditor ";
			if(this.currentFileName != ""){
				if(MyApplication.SlideData.Modified){
					this.Text += "*";
				}
				this.Text += this.currentFileName == "*"
					? "新しいスライド.sld"
					: Path.GetFileName(this.currentFileName);
			}
		}

		/// <summary>
		/// データを変更していた場合の保存
		/// </summary>
		bool SaveModified(){
			// Returns true when the caller may go on and discard the current data, and false when
			// it must stop.
			if(!MyApplication.SlideData.Modified){
				// データを変更していない
				return true;
			}

			// 保存確認メッセージ
			DialogResult dialogResult = MyApplication.ConfirmExecution("スライドデータの変更を保存しますか？",
				MessageBoxButtons.YesNoCancel
			);
			if(dialogResult == DialogResult.No){
				// 保存しない
				return true;
			}
			// Cancel, or any other result that is neither Yes nor No, aborts the caller's action.
			if(dialogResult != DialogResult.Yes){
				// 処理中止
				return false;
			}

			// 上書き保存
			return this.SaveSlideData(false);
		}

		/// <summary>
		/// 現在の内容を保存する
		/// </summary>
		/// <param name="saveAs">名前を付けて保存ならtrue</param>
		/// <returns>保存成功ならtrue</returns>
		bool SaveSlideData(bool saveAs){
			// 現在編集中の内容を保管する
			this.albumEdit.SaveEditingRecord();

			// アルバムリストを保管する
			MyApplication.SlideData.AlbumDataList.Clear();
			// AlbumDataList is rebuilt from the list view, so adds, deletes, reorders and renames
			// made in the UI take effect only here.
			foreach(ListViewItem item in this.albumListView.Items){
				MyApplication.SlideData.AlbumDataList.Add((AlbumData)item.Tag);
			}

			// ファイル名を取得する
			if(saveAs || this.currentFileName == "*"){
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.FileName = "新しいスライド.sld";
				saveFileDialog.Filter = "スライドファイル(*.sld)|*.sld";
				saveFileDialog.Title = "保存先のファイルを選択してください";
				saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				saveFileDialog.RestoreDirectory = true;
				saveFileDialog.OverwritePrompt = true;
				saveFileDialog.CheckPathExists = true;
				if(saveFileDialog.ShowDialog() != DialogResult.OK){
					// 「ファイルの保存」をキャンセルした場合は保存するのをやめる
					return false;
				}
				// currentFileName changes as soon as the dialog returns OK, before the save is
				// attempted.
				this.currentFileName = saveFileDialog.FileName;
			}
			try{
				MyApplication.SlideData.Save(this.currentFileName);
				this.SetTitle();
				// Overwrite save is enabled here because a file that started as "*" now has a real
				// path.
				this.saveFileMenu.Enabled = true;
				MessageBox.Show(this.currentFileName + "に保存しました");
				MyApplication.InitialSetting.SlideDataFileName = this.currentFileName;
				MyApplication.InitialSetting.Modified = true;
				return true;
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// アルバムで使用する写真の加工
		/// </summary>
		void createAlbumPhoto(AlbumData albumData, ProgressDialog progressDialog){
			// 出力先フォルダを作成する
			string slidePath = Path.Combine(
				Path.Combine(
					Path.Combine(
						MyApplication.SlideData.DeployFolder, "slides"),
					albumData.AlbumFolder),
				"slide");
			string thumbPath = Path.Combine(
				Path.Combine(
					Path.Combine(
						MyApplication.SlideData.DeployFolder, "slides"),
					albumData.AlbumFolder),
				"thumb");
			// CreateDirectory also creates missing parent folders and does nothing for folders
			// that already exist.
			Directory.CreateDirectory(slidePath);
			Directory.CreateDirectory(thumbPath);

			// アルバムで使用する写真を加工する
			Image photo, addedPhoto;
			Graphics g;
			Image thumb;
			foreach(PhotoRecord photoRecord in albumData.PhotoList){
				if(photoRecord.Show){
					// 元画像を読み込み、回す
					photo = Image.FromFile(photoRecord.FileName);
					// Rotate values 1, 2 and 3 turn the image 90, 180 and 270 degrees clockwise;
					// any other value leaves it unrotated.
					if(photoRecord.Rotate == 1){
						photo.RotateFlip(RotateFlipType.Rotate90FlipNone);
					}
					if(photoRecord.Rotate == 2){
						photo.RotateFlip(RotateFlipType.Rotate180FlipNone);
					}
					if(photoRecord.Rotate == 3){
						photo.RotateFlip(RotateFlipType.Rotate270FlipNone);
					}

					// 加工写真を作る
					if(photoRecord.Rotate == 0 || photoRecord.Rotate == 2){
						// 縦長
						addedPhoto = new Bitmap(1024, photo.Height * 1024 / photo.Width + 140);
					} else {
						// 横長
						addedPhoto = new Bitmap(photo.Width * 1024 / photo.Height, 1024 + 140);
					}
					g = Graphics.FromImage(addedPhoto);
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
					// The photo is drawn 90 pixels from the top at its scaled height, which leaves
					// a 50-pixel band below it; in the 1024x908 example it covers rows 90 to 857.
					g.DrawImage(photo, 0, 90, addedPhoto.Width, addedPhoto.Height - 140);
					thumb = photo.GetThumbnailImage(30, 30, null, IntPtr.Zero);

					// ファイルに保存
					addedPhoto.Save(Path.Combine(slidePath, Path.GetFileName(photoRecord.FileName)), System.Drawing.Imaging.ImageFormat.Jpeg);
					// The slide and the thumbnail keep the source file name and are saved as JPEG,
					// matching the slide name written in slides.xml.
					thumb.Save(Path.Combine(thumbPath, Path.GetFileName(photoRecord.FileName)), System.Drawing.Imaging.ImageFormat.Jpeg);

					// 後始末
					g.Dispose();
					photo.Dispose();
					addedPhoto.Dispose();
					thumb.Dispose();
				}
				// Progress advances for hidden photos too, so the dialog reaches its maximum.
				progressDialog.Value += 1;
			}
		}
	}
}
