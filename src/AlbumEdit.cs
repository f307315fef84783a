/*
 * Lets the user step through the photos of one album, edit each photo's location, comment,
 * rotation and album inclusion, and play them as a slide show. OpenAlbumData takes the album from
 * a list item's Tag. After that, every move goes through positionNumericUpDown: navigation code
 * only sets its 1-based Value, and the ValueChanged handler first writes the controls back into
 * the record at photoIndex with SaveEditingRecord, then fills them from the new record with
 * ShowRecord. The onSetting flag is raised while controls are filled from a record, so only user
 * edits mark MyApplication.SlideData as modified. With showOnlyCheckBox checked, moves skip photos
 * whose Show is false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalviFen
{
    // AlbumEdit
    public partial class AlbumEdit : UserControl
    {
        // リストビュー
        ListViewItem listViewItem;

        // アルバム
        AlbumData albumData = null;

        // レコード位置
        int photoIndex = -1;

        // データ表示中
        bool onSetting = false;

        // アルバムEditクラス
        public AlbumEdit()
        {
            InitializeComponent();
        }

        // アルバム設定ボタン
        private void albumSettingButton_Click(object sender, EventArgs e)
        {
            // 編集中のレコードを保存
            SaveEditingRecord();
            // The dialog is given the album only after SaveEditingRecord, so the shown record's
            // edits are already in it.
            AlbumSettingDialog dialog = new AlbumSettingDialog(this.albumData);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.albumData = dialog.AlbumData;
                // The shown record belongs to the old photo list, so nothing is saved into the new one.
                this.photoIndex = -1;
                // The list item gets the new album's name and the new object as Tag, so a later
                // OpenAlbumData on this item reads the edited album.
                this.listViewItem.Text = this.albumData.AlbumName;
                this.listViewItem.Tag = this.albumData;
                ShowFirstRecord();
            }
        }

        // 先頭ボタン
        private void firstButton_Click(object sender, EventArgs e)
        {
            // Without the album-only filter the first photo is position 1; setting Value lets
            // ValueChanged save and show it, and nothing fires if Value is already 1.
            if (!this.showOnlyCheckBox.Checked)
            {
                this.positionNumericUpDown.Value = 1;
                return;
            }

            // With the filter, the first photo whose Show is true is chosen and index i becomes
            // position i + 1; when no photo is marked, the position stays where it is.
            for (int i = 0; i < this.albumData.PhotoList.Count; i++)
            {
                if (this.albumData.PhotoList[i].Show)
                {
                    this.positionNumericUpDown.Value = i + 1;
                    return;
                }
            }
        }

        // 前へボタン
        private void prevButton_Click(object sender, EventArgs e)
        {
            MovePrevRecord();
        }

        // 次へボタン
        private void nextButton_Click(object sender, EventArgs e)
        {
            MoveNextRecord();
        }

        // 末尾ボタン
        private void lastButton_Click(object sender, EventArgs e)
        {
            // Mirrors firstButton_Click from the other end: position Count, or the last photo with
            // Show set; for example, index 4 of 5 photos gives position 5.
            if (!this.showOnlyCheckBox.Checked)
            {
                this.positionNumericUpDown.Value = this.albumData.PhotoList.Count;
                return;
            }

            for (int i = this.albumData.PhotoList.Count - 1; i >= 0; i--)
            {
                if (this.albumData.PhotoList[i].Show)
                {
                    this.positionNumericUpDown.Value = i + 1;
                    return;
                }
            }
        }

        // 自動ボタン
        private void autoButton_Click(object sender, EventArgs e)
        {
            // The button text holds the slide show state. Starting disables the four move buttons
            // and starts the timer, whose Tick moves forward one photo per Interval. When
            // MoveNextRecord finds no further photo, timer_Tick calls this handler again, which
            // takes the else branch to stop and restore the buttons.
            if (this.autoButton.Text == "自動")
            {
                this.firstButton.Enabled = false;
                this.prevButton.Enabled = false;
                this.autoButton.Text = "停止";
                this.autoButton.BackColor = Color.LightSalmon;
                this.nextButton.Enabled = false;
                this.lastButton.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.timer.Stop();
                this.firstButton.Enabled = true;
                this.prevButton.Enabled = true;
                this.autoButton.Text = "自動";
                this.autoButton.BackColor = Color.LightGreen;
                this.nextButton.Enabled = true;
                this.lastButton.Enabled = true;
            }
        }

        // タイマー処理
        private void timer_Tick(object sender, EventArgs e)
        {
            // タイマ停止
            this.timer.Stop();

            // 次のレコードを表示
            if (MoveNextRecord() == true)
            {
                // タイマ始動
                this.timer.Start();
            }
            else
            {
                // 自動ボタンをクリック
                this.autoButton_Click(this, null);
            }
        }

        // 撮影場所とコメントをコピーボタン
        private void copyButton_Click(object sender, EventArgs e)
        {
            // Copies from the record directly before the shown one in the full list, even when the
            // album-only filter would skip it; on index 0 nothing is copied. The assignments raise
            // TextChanged outside onSetting, so the album is marked modified, and the text reaches
            // the record at the next SaveEditingRecord.
            if (this.photoIndex > 0)
            {
                this.locationTextBox.Text = this.albumData.PhotoList[this.photoIndex - 1].Location;
                this.commentTextBox.Text = this.albumData.PhotoList[this.photoIndex - 1].Comment;
            }
        }

        // レコード位置が変化したとき
        private void positionNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // 編集中のレコードを保存
            SaveEditingRecord();

            // レコード表示
            ShowRecord((int)this.positionNumericUpDown.Value - 1);
        }

        // 入力事項をへんこうしたとき
        private void locationTextBox_TextChanged(object sender, EventArgs e)
        {
            // レコード表示中でない場合はセットする
            if (!this.onSetting)
            {
                // Only user typing reaches here, because ShowRecord and ClearShowRecord set
                // onSetting while they fill the box.
                MyApplication.SlideData.Modified = true;
            }
        }

        // コメントテキストボックスが変化したとき
        private void commentTextBox_TextChanged(object sender, EventArgs e)
        {
            // レコード表示中でない場合はセットする
            if (!this.onSetting)
            {
                MyApplication.SlideData.Modified = true;
            }
        }

        // 表示するボタンがクリックされたとき
        private void showCheckBox_Click(object sender, EventArgs e)
        {
            // レコード表示中でない場合はセットする
            if (!this.onSetting)
            {
                // Setting Checked in code does not raise Click, so only a user toggle marks the
                // album modified here.
                MyApplication.SlideData.Modified = true;
            }
        }

        // 回転ラジオボタンが変更されたとき
        private void rotateRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // レコード表示中でない場合、選択されていればセットする
            if ((!this.onSetting) && ((RadioButton)sender).Checked)
            {
                // 写真を表示
                ShowPhoto(this.photoIndex);
                // Reached once per change: the button being unchecked also raises CheckedChanged
                // but fails the Checked test. The photo was reloaded from file and rotated by the
                // checked angle, so rotations do not add up. The angle reaches the record only in
                // SaveEditingRecord.
                MyApplication.SlideData.Modified = true;
            }
        }

        // アルバムデータのオープン
        public bool OpenAlbumData(ListViewItem listViewItem)
        {
            // The item's Tag must hold the AlbumData; the item is kept so albumSettingButton_Click
            // can rename it and replace its Tag.
            this.listViewItem = listViewItem;
            this.albumData = (AlbumData)listViewItem.Tag;

            // 最初のレコードを表示
            ShowFirstRecord();

            return true;
        }

        // アルバムデータのクローズ
        public void CloseAlbumData()
        {
            // 編集中のレコードを保存
            SaveEditingRecord();

            // レコード表示領域クリア
            ClearShowRecord();
            // Cleared only after SaveEditingRecord has used albumData and photoIndex; afterwards a
            // save does nothing.
            this.albumData = null;
            this.photoIndex = -1;
        }

        // 編集中のレコードを保存
        public void SaveEditingRecord()
        {
            // Nothing is written when no album is open or no record has been shown since the last
            // reset.
            if ((this.albumData == null) || (this.photoIndex == -1))
            {
                return;
            }

            PhotoRecord photoRecord = this.albumData.PhotoList[this.photoIndex];

            photoRecord.Location = this.locationTextBox.Text;
            photoRecord.Comment = this.commentTextBox.Text;
            // 90° gives Rotate 1, 180° gives 2, 270° gives 3, and 0° or no checked button gives 0;
            // ShowRecord maps it back the same way.
            if (rotateRadioButton2.Checked)
            {
                photoRecord.Rotate = 1;
            }
            else if (rotateRadioButton3.Checked)
            {
                photoRecord.Rotate = 2;
            }
            else if (rotateRadioButton4.Checked)
            {
                photoRecord.Rotate = 3;
            }
            else
            {
                photoRecord.Rotate = 0;
            }
            photoRecord.Show = this.showCheckBox.Checked;
        }

        // レコード表示領域クリア
        private void ClearShowRecord()
        {
            // Set while the controls are emptied, so the change handlers do not mark the slide data
            // modified.
            this.onSetting = true;
            this.pictureBox.Image = null;
            this.fileNameTextBox.Text = "";
            this.dateTimeTextBox.Text = "";
            this.locationTextBox.Text = "";
            this.commentTextBox.Text = "";
            this.rotateRadioButton1.Checked = false;
            this.rotateRadioButton2.Checked = false;
            this.rotateRadioButton3.Checked = false;
            this.rotateRadioButton4.Checked = false;
            this.showCheckBox.Checked = false;
            this.dataPanel.Enabled = false;
            this.onSetting = false;
        }

        // 最初のレコードを表示
        private void ShowFirstRecord()
        {
            // Maximum is set before Value so the range covers every photo. Moving Value to 1
            // raises ValueChanged only when it was elsewhere, so ShowRecord(0) is called directly
            // to show the first photo in every case.
            this.positionNumericUpDown.Maximum = this.albumData.PhotoList.Count;
            this.dataPanel.Enabled = true;
            this.showOnlyCheckBox.Checked = false;
            this.positionNumericUpDown.Value = 1;
            ShowRecord(0);
        }

        // レコード表示
        private void ShowRecord(int index)
        {
            // onSetting stays raised for the whole fill, so the change handlers ignore the
            // assignments below.
            this.onSetting = true;
            this.photoIndex = index;

            PhotoRecord photoRecord = this.albumData.PhotoList[index];

            // The album's TimeZone is added to the stored time before display; for example, a
            // result of 7 March 14:05 is shown as 3月7日 14時5分.
            DateTime dateTime = photoRecord.DateTime + this.albumData.TimeZone;
            this.fileNameTextBox.Text = photoRecord.FileName;
            this.dateTimeTextBox.Text = dateTime.ToString("M月d日 H時m分");
            this.locationTextBox.Text = photoRecord.Location;
            this.commentTextBox.Text = photoRecord.Comment;
            // For Rotate 0 to 3 exactly one button ends up checked; any other value leaves all
            // unchecked, which shows the photo unrotated and saves back as 0.
            this.rotateRadioButton1.Checked = (photoRecord.Rotate == 0);
            this.rotateRadioButton2.Checked = (photoRecord.Rotate == 1);
            this.rotateRadioButton3.Checked = (photoRecord.Rotate == 2);
            this.rotateRadioButton4.Checked = (photoRecord.Rotate == 3);
            this.showCheckBox.Checked = photoRecord.Show;

            // 写真を表示
            ShowPhoto(index);

            // ShowPhoto runs before this line because it reads the radio buttons just set;
            // clearing onSetting last lets later user edits count again.
            this.onSetting = false;
        }

        // 写真を表示
        private void ShowPhoto(int index)
        {
            // ファイルのロック状態を回避する処理
            if (this.pictureBox.Image != null)
            {
                // Image.FromFile keeps the file open until the image is disposed, so the old image
                // is released before the next load.
                this.pictureBox.Image.Dispose();
                this.pictureBox.Image = null;
            }

            PhotoRecord photoRecord = this.albumData.PhotoList[index];
            // The rotation is applied only in memory, and at most one button is checked, so at
            // most one RotateFlip runs. If loading fails, the exception text is shown and the
            // picture box stays empty.
            try
            {
                this.pictureBox.Image = Image.FromFile(photoRecord.FileName);
                if (rotateRadioButton2.Checked)
                {
                    this.pictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                if (rotateRadioButton3.Checked)
                {
                    this.pictureBox.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                }
                if (rotateRadioButton4.Checked)
                {
                    this.pictureBox.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
            }
            catch (Exception e)
            {
                MyApplication.ShowErrorMessage(e.ToString());
            }
        }

        // 前のレコードを表示
        private bool MovePrevRecord()
        {
            // Positions are 1-based, so the photo before index photoIndex sits at position
            // photoIndex; for example, index 3 sets Value 3, which shows index 2.
            if (!this.showOnlyCheckBox.Checked)
            {
                if (this.photoIndex > 0)
                {
                    this.positionNumericUpDown.Value = this.photoIndex;
                    return true;
                }
            }
            else
            {
                // With the filter, the search runs backward from the photo before the current one;
                // false means nothing moved.
                for (int i = this.photoIndex - 1; i >= 0; i--)
                {
                    if (this.albumData.PhotoList[i].Show)
                    {
                        this.positionNumericUpDown.Value = i + 1;
                        return true;
                    }
                }
            }

            return false;
        }

        // 次のレコードを表示
        private bool MoveNextRecord()
        {
            // Returns whether a later photo was shown; timer_Tick ends the slide show on false.
            if (!this.showOnlyCheckBox.Checked)
            {
                if (this.photoIndex < this.albumData.PhotoList.Count - 1)
                {
                    // The next photo, index photoIndex + 1, is position photoIndex + 2; for index
                    // 3 of 10 photos, Value becomes 5 and ShowRecord(4) follows.
                    this.positionNumericUpDown.Value = this.photoIndex + 2;
                    return true;
                }
            }
            else
            {
                for (int i = this.photoIndex + 1; i < this.albumData.PhotoList.Count; i++)
                {
                    if (this.albumData.PhotoList[i].Show)
                    {
                        this.positionNumericUpDown.Value = i + 1;
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
