/*
 * Edits one album's name, folder, caption template, display time zone and list of source photo
 * folders, and on OK rebuilds the album's photo list from disk. Load copies the AlbumData given to
 * the constructor into the controls, and the text and selection handlers keep the buttons in step
 * through SetButtonEnabled. Add and Modify open PhotoFolderSettingDialog and store the resulting
 * PhotoFolderInfo in each row's Tag. On OK, CreateNewSlideData validates the inputs, counts and
 * then scans every JPG under the folders while a progress dialog is shown, and carries over
 * per-photo edits from the old list. Only then does it replace albumData, which the caller reads
 * through AlbumData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace RalviFen
{
    public partial class AlbumSettingDialog : Form
    {
        /// <summary>
        /// Holds the album passed to the constructor until CreateNewSlideData succeeds, and the
        /// newly built album after that; the caller reads the result through AlbumData once the
        /// dialog closes.
        /// </summary>
        private AlbumData albumData;
        public AlbumData AlbumData { get { return albumData; } }

        public AlbumSettingDialog(AlbumData albumData)
        {
            InitializeComponent();
            this.albumData = albumData;
        }

        private void AlbumSettingDialog_Load(object sender, EventArgs e)
        {
            albumNameTextBox.Text = albumData.AlbumName;
            albumFolderTextBox.Text = albumData.AlbumFolder;
            templateTextBox.Text = albumData.Template;
            // Produces the same GMT text that CreateNewSlideData parses: -09:00:00 keeps its first
            // six characters, "-09:00", giving "GMT-09:00"; 09:00:00 keeps its first five,
            // "09:00", giving "GMT+09:00".
            if (albumData.TimeZone < TimeSpan.Zero)
                timeZoneTextBox.Text = string.Format("GMT{0}", albumData.TimeZone.ToString().Substring(0, 6));
            else
                timeZoneTextBox.Text = string.Format("GMT+{0}", albumData.TimeZone.ToString().Substring(0, 5));
            folderListView.Items.Clear();

            ListViewItem item;
            foreach (PhotoFolderInfo folderInfo in albumData.PhotoFolderList)
            {
                // Four empty subitems are created up front so SetListViewItem can write
                // SubItems[0] to [3] by index.
                item = new ListViewItem(new string[4]);
                SetListViewItem(item, folderInfo);
                folderListView.Items.Add(item);
            }
            // Runs once after the list is filled, so OK starts disabled when any required field or
            // the folder list is empty.
            SetButtonEnabled();
        }

        private void albumNameTextBox_TextChanged(object sender, EventArgs e)
        {
            SetButtonEnabled();
        }

        private void albumFolderTextBox_TextChanged(object sender, EventArgs e)
        {
            SetButtonEnabled();
        }

        private void templateTextBox_TextChanged(object sender, EventArgs e)
        {
            SetButtonEnabled();
        }

        private void folderListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetButtonEnabled();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // A fresh PhotoFolderInfo starts with its class defaults; the list changes only if the
            // sub-dialog returns OK.
            PhotoFolderSettingDialog dlg = new PhotoFolderSettingDialog(new PhotoFolderInfo());
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // 該当フォルダをリストに追加
                ListViewItem item = new ListViewItem(new string[4]);
                SetListViewItem(item, dlg.FolderInfo);
                folderListView.Items.Add(item);
                // Selecting the new row enables Modify and Remove for it.
                folderListView.Items[folderListView.Items.Count - 1].Selected = true;
                SetButtonEnabled();
            }
            dlg.Dispose();
        }

        private void modifyButton_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking the list, which can happen with no row selected, so
            // the guard is needed here too.
            if (folderListView.SelectedItems.Count == 0) return;
            PhotoFolderInfo folderInfo = (PhotoFolderInfo)folderListView.SelectedItems[0].Tag;
            PhotoFolderSettingDialog dlg = new PhotoFolderSettingDialog(folderInfo);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The row keeps its position; only its text and Tag are replaced with the
                // sub-dialog's FolderInfo.
                SetListViewItem(folderListView.SelectedItems[0], dlg.FolderInfo);
            }
            dlg.Dispose();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            if (folderListView.SelectedItems.Count == 0) return;
            // Removing the selected row leaves nothing selected, so SetButtonEnabled disables
            // Modify and Remove, and also OK if the list is now empty.
            folderListView.Items.Remove(folderListView.SelectedItems[0]);
            SetButtonEnabled();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The OK button's DialogResult would close the form; resetting it to None keeps the
            // dialog open so the user can correct the reported problem.
            if (!CreateNewSlideData())
                DialogResult = DialogResult.None;
        }

        private void SetListViewItem(ListViewItem item, PhotoFolderInfo folderInfo)
        {
            item.SubItems[0].Text = folderInfo.FolderName;
            item.SubItems[1].Text = folderInfo.Photographer;
            // The third column shows which date source the folder uses, and the fourth shows the
            // TimeDiff correction as TimeSpan text, such as 00:05:00.
            item.SubItems[2].Text = folderInfo.ByExif ? "撮影日" : "作成日";
            item.SubItems[3].Text = folderInfo.TimeDiff.ToString();
            // The Tag is the only link from a row back to its PhotoFolderInfo; modifyButton_Click
            // and CreateNewSlideData read it from here.
            item.Tag = folderInfo;
        }

        private void SetButtonEnabled()
        {
            // フォルダリスト選択時のボタンアクティブ化設定
            bool enable = folderListView.SelectedItems.Count > 0;
            modifyButton.Enabled = enable;
            removeButton.Enabled = enable;
            // Only checks for empty text; whitespace-only input passes here and is rejected later
            // by the trimmed checks in CreateNewSlideData.
            okButton.Enabled = 
                albumNameTextBox.Text != "" &&
                albumFolderTextBox.Text != "" &&
                templateTextBox.Text != "" &&
                folderListView.Items.Count != 0;
        }

        /// <summary>
        /// Returns false after showing an error, or on cancel, without touching albumData; returns
        /// true after swapping in the rebuilt album and flagging the shared slide data as modified.
        /// </summary>
        private bool CreateNewSlideData()
        {
            // アルバム名
            string albumName = albumNameTextBox.Text.Trim();
            if (albumName == "")
            {
                MyApplication.ShowErrorMessage("アルバム名が設定されていません");
                return false;
            }

            // アルバムフォルダ
            string albumFolder = albumFolderTextBox.Text.Trim();
            // Which characters are allowed is decided by MyApplication.CheckValidFileName; the
            // note label under the list tells the user that full-width characters are not allowed.
            if (!MyApplication.CheckValidFileName(albumFolder, true))
            {
                MyApplication.ShowErrorMessage("アルバムフォルダ名に許されない文字があります");
                return false;
            }

            // テンプレート
            string template = templateTextBox.Text.Trim();
            if (template == "")
            {
                MyApplication.ShowErrorMessage("写真説明文テンプレートが設定されていません");
                return false;
            }

            // 表示時間帯
            TimeSpan timeZone;
            // The length check guards Text[3]. After "GMT", a '+' is skipped, so "GMT+09:00"
            // parses "09:00" as 9 hours, while a '-' is kept, so "GMT-05:00" parses "-05:00" as
            // minus 5 hours.
            if (timeZoneTextBox.Text.Length < 7 ||
                !TimeSpan.TryParse(timeZoneTextBox.Text.Substring(timeZoneTextBox.Text[3] == '+' ? 4 : 3), out timeZone))
            {
                // "GMT+00:00～GMT-00:00"
                MyApplication.ShowErrorMessage("表示時間帯の書式が違います。");
                // After a bad entry the box is reset to GMT+09:00, and the dialog stays open so
                // the user can confirm or edit it.
                timeZoneTextBox.Text = "GMT+09:00";
                return false;
            }

            AlbumData newAlbumData = new AlbumData();
            newAlbumData.AlbumName = albumName;
            newAlbumData.AlbumFolder = albumFolder;
            newAlbumData.Template = template;
            newAlbumData.TimeZone = timeZone;
            // Total JPG count across all folders, used as the progress dialog's maximum.
            int photoCount = 0;

            foreach (ListViewItem item in folderListView.Items)
            {
                PhotoFolderInfo folderInfo = (PhotoFolderInfo)item.Tag;
                // Every folder is checked before any scanning starts, so a missing folder aborts
                // before the progress dialog is shown.
                if (!Directory.Exists(folderInfo.FolderName))
                {
                    MyApplication.ShowErrorMessage("フォルダ" + folderInfo.FolderName + "は存在しません");
                    return false;
                }
                newAlbumData.PhotoFolderList.Add(folderInfo);
                photoCount += PhotoCount(folderInfo.FolderName);
            }
            // Zero JPGs across all folders leaves nothing to display, so the album is not rebuilt.
            if (photoCount == 0)
            {
                MyApplication.ShowErrorMessage("表示できる写真がありません");
                return false;
            }

            ProgressDialog progressDialog = new ProgressDialog("写真一覧作成", 0, photoCount);
            progressDialog.UpperMessage = "写真一覧を作成しています";
            progressDialog.Start();

            // folderIndex is each folder's position in PhotoFolderList and is stored on every
            // PhotoRecord found under that folder, subfolders included.
            for (int folderIndex = 0; folderIndex < newAlbumData.PhotoFolderList.Count; folderIndex++)
            {
                PhotoFolderInfo folderInfo = newAlbumData.PhotoFolderList[folderIndex];
                AddPhotos(newAlbumData.PhotoList, folderIndex, folderInfo, folderInfo.FolderName, progressDialog);
                // AddPhotos returns as soon as it sees a cancel; returning false here leaves the
                // old albumData in place.
                if (progressDialog.CancelButtonClicked)
                {
                    progressDialog.Close();
                    return false;
                }
            }

            // fileNameの一致するコメント、位置、回転度、表示を置換える
            foreach (PhotoRecord newRec in newAlbumData.PhotoList)
            {
                // Records are matched by full file path. The first old record with that path
                // supplies the location, comment, rotation and visibility, and unmatched new
                // photos keep the defaults from AddPhotos. The nested scan costs new count times
                // old count comparisons.
                foreach (PhotoRecord oldRec in albumData.PhotoList)
                {
                    if (newRec.FileName == oldRec.FileName)
                    {
                        newRec.Location = oldRec.Location;
                        newRec.Comment = oldRec.Comment;
                        newRec.Rotate = oldRec.Rotate;
                        newRec.Show = oldRec.Show;
                        break;
                    }
                }
            }

            progressDialog.Close();
            albumData = newAlbumData;
            // Setting the shared slide data to modified raises its ModifyChanged event if it was
            // previously unmodified.
            MyApplication.SlideData.Modified = true;
            return true;
        }

        /// <summary>
        /// Counts files whose extension equals .JPG, ignoring case, in the folder and all its
        /// subfolders recursively; .jpeg files are not counted, the same filter AddPhotos uses, so
        /// the progress maximum equals the number of increments.
        /// </summary>
        private int PhotoCount(string folder)
        {
            int count = 0;

            string[] files = Directory.GetFiles(folder);
            foreach (string fileName in files)
            {
                if (string.Compare(Path.GetExtension(fileName), ".JPG", true) == 0)
                {
                    count++;
                }
            }

            string[] directories = Directory.GetDirectories(folder);
            foreach (string subFolder in directories)
            {
                count += PhotoCount(subFolder);
            }

            return count;
        }
        
        private void AddPhotos(List<PhotoRecord> photoList, int folderIndex, PhotoFolderInfo folderInfo,
            string folderName, ProgressDialog progressDialog)
        {
            // A default DateTime marks a missing Exif date; if ByExif is off, or Exif.GetDateTime
            // returns this value, the file's creation time is used instead.
            DateTime nullTime = new DateTime();

            // フォルダ下の写真を追加
            string[] files = Directory.GetFiles(folderName);
            foreach (string fileName in files)
            {
                if (string.Compare(Path.GetExtension(fileName), ".JPG", true) == 0)
                {
                    PhotoRecord photoRecord = new PhotoRecord();
                    photoRecord.FolderIndex = folderIndex;
                    photoRecord.FileName = fileName;

                    DateTime dt = nullTime;
                    if (folderInfo.ByExif)
                    {
                        dt = Exif.GetDateTime(fileName);
                    }
                    if (dt == nullTime) // Exif不可
                    {
                        dt = File.GetCreationTime(fileName);
                    }
                    // Display time subtracts the folder's time zone and then its correction: a
                    // photo stamped 15:00 in a folder with TimeZone 9 hours and TimeDiff 5 minutes
                    // gets 05:55.
                    photoRecord.DateTime = dt - folderInfo.TimeZone - folderInfo.TimeDiff;
                    photoRecord.Location = "";
                    photoRecord.Comment = "";
                    photoRecord.Rotate = 0;
                    photoRecord.Show = true;

                    // 撮影日順に写真録を挿入
                    int index = 0;
                    // Linear search for the first record strictly later than this one, so photos
                    // with equal times keep the order they were found in and the list stays sorted
                    // by DateTime across all folders.
                    while (index < photoList.Count &&
                        photoRecord.DateTime >= photoList[index].DateTime)
                        index++;
                    photoList.Insert(index, photoRecord);
                    
                    // One step per JPG, the same files PhotoCount counted.
                    progressDialog.Value += 1;
                    if (progressDialog.CancelButtonClicked)
                    {
                        return;
                    }
                }
            }

            // サブフォルダを分析
            string[] directories = Directory.GetDirectories(folderName);
            foreach (string subFolder in directories)
            {
                // Subfolders share the parent's folderIndex and settings, and a cancel inside any
                // of them returns through every level of the recursion.
                AddPhotos(photoList, folderIndex, folderInfo, subFolder, progressDialog);
                if (progressDialog.CancelButtonClicked)
                {
                    return;
                }
            }
        }

    }
}
