/*
 * Edits one photo folder's settings: the folder path, the photographer, whether times come from
 * EXIF or from file creation, the time zone and a time offset. The constructor fills the controls
 * from the PhotoFolderInfo it is given. On OK, the folder and both time fields are checked, and on
 * success FolderInfo is replaced with a new object built from the controls. A failed check shows
 * an error, resets the bad field and keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalviFen
{
    public partial class PhotoFolderSettingDialog : Form
    {
        public PhotoFolderInfo FolderInfo
        {
            get { return folderInfo; }
        }

        public PhotoFolderSettingDialog(PhotoFolderInfo folderInfo)
        {
            InitializeComponent();
            this.folderInfo = folderInfo;
            folderTextBox.Text = folderInfo.FolderName;
            photographerTextBox.Text = folderInfo.Photographer;
            photoTimeRadioButton1.Checked = !folderInfo.ByExif;
            photoTimeRadioButton2.Checked = folderInfo.ByExif;
            // TimeSpan.ToString puts a leading '-' on negative spans, so the string is cut to six
            // or five characters to get a signed hh:mm. For example, 9 hours gives "GMT+09:00" and
            // -5 hours gives "GMT-05:00".
            if (folderInfo.TimeZone < new TimeSpan())
                timeZoneTextBox.Text = String.Format("GMT{0}", folderInfo.TimeZone.ToString().Substring(0, 6));
            else
                timeZoneTextBox.Text = String.Format("GMT+{0}", folderInfo.TimeZone.ToString().Substring(0, 5));
            // Negative values already carry '-', so only non-negative values get a '+'. For
            // example, 90 seconds shows as "+00:01:30".
            timeDiffTextBox.Text = (folderInfo.TimeDiff >= new TimeSpan() ? "+" : "") + folderInfo.TimeDiff.ToString();
        }

        private void PhotoFolderSettingDialog_Load(object sender, EventArgs e)
        {
            // The folder box is read-only and only the browse button fills it, so an empty box
            // leaves OK disabled until a folder is picked.
            okButton.Enabled = (folderTextBox.Text.Trim() != "");
        }

        private void folderButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.SelectedPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            dlg.ShowNewFolderButton = true;
            dlg.Description = "スライドショーにする写真のあるフォルダを選択して下さい";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                folderTextBox.Text = dlg.SelectedPath;
                okButton.Enabled = true;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (!System.IO.Directory.Exists(folderTextBox.Text.Trim()))
            {
                MyApplication.ShowErrorMessage("フォルダ" + folderTextBox.Text.Trim() + "は存在しません");
                // None overrides the OK button's result, so the form stays open for correction.
                DialogResult = DialogResult.None;
                return;
            }
            TimeSpan timeZone = new TimeSpan();
            // The length check keeps index 3 in range. "GMT+09:00" skips four characters and
            // parses "09:00" as nine hours. "GMT-05:00" skips three and parses "-05:00" as a
            // negative span.
            if (timeZoneTextBox.Text.Length < 7
                        || !TimeSpan.TryParse(timeZoneTextBox.Text.Substring(timeZoneTextBox.Text[3] == '+' ? 4 : 3), out timeZone))
            {
                MyApplication.ShowErrorMessage("撮影時間帯の書式が違います。");
                timeZoneTextBox.Text = "GMT+09:00";
                DialogResult = DialogResult.None;
                return;
            }
            TimeSpan timeDiff = new TimeSpan();
            // A leading '+' is dropped and a '-' is left for TryParse. For example, "+00:01:30"
            // gives 90 seconds. Text shorter than five characters is rejected, which also keeps
            // index 0 in range.
            if (timeDiffTextBox.Text.Length < 5
                        || !TimeSpan.TryParse(timeDiffTextBox.Text.Substring(timeDiffTextBox.Text[0] == '+' ? 1 : 0), out timeDiff))
            {
                MyApplication.ShowErrorMessage("誤差時間の書式が違います。");
                timeDiffTextBox.Text = "+00:00:00";
                DialogResult = DialogResult.None;
                return;
            }
            // A fresh object is built, so the instance passed to the constructor is never changed.
            folderInfo = new PhotoFolderInfo();
            folderInfo.FolderName = folderTextBox.Text.Trim();
            folderInfo.Photographer = photographerTextBox.Text.Trim();
            folderInfo.ByExif = photoTimeRadioButton2.Checked;
            folderInfo.TimeZone = timeZone;
            folderInfo.TimeDiff = timeDiff;
        }
    }
}
