/*
 * Fills the controls from MyApplication.SlideData when constructed, lets the user pick a folder
 * and two colors, and writes every value back to SlideData only when OK is pressed and the folder
 * exists. Cancel leaves SlideData untouched.
 */
using System;
using System.Windows.Forms;

namespace RalviFen
{
    public partial class SlideshowSettingDialog : Form
    {
        /// <summary>
        /// The getter trims surrounding spaces; the setter stores the value as given.
        /// </summary>
        public string FolderName
        {
            get { return this.deployFolderTextBox.Text.Trim(); }
            set { this.deployFolderTextBox.Text = value; }
        }

        public SlideshowSettingDialog()
        {
            InitializeComponent();

            this.deployFolderTextBox.Text = MyApplication.SlideData.DeployFolder;
            this.preferencesSecNumericUpDown.Value = MyApplication.SlideData.PreferencesSec;
            // StartViewID is 1-based and the combo index 0-based: StartViewID 2 selects index 1,
            // the second item.
            this.startViewIDComboBox.SelectedIndex = MyApplication.SlideData.StartViewID - 1;
            this.autoStartCheckBox.Checked = MyApplication.SlideData.AutoStart;
            this.hideBarCheckBox.Checked = MyApplication.SlideData.HideBar;
            this.themeColorPictureBox.BackColor = MyApplication.SlideData.ThemeColor;
            this.bgColorPictureBox.BackColor = MyApplication.SlideData.BgColor;
        }

        #region "イベント"

        private void SlideshowSettingDialog_Load(object sender, EventArgs e)
        {
        }

        private void folderButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog aFolderDialog = new FolderBrowserDialog();
            // The browser always opens at the user's personal folder, not at the folder currently
            // shown.
            aFolderDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            aFolderDialog.ShowNewFolderButton = true;
            aFolderDialog.Description = "スライドショーにする写真のあるフォルダを選択して下さい";
            if (aFolderDialog.ShowDialog() == DialogResult.OK)
            {
                this.deployFolderTextBox.Text = aFolderDialog.SelectedPath;
            }
            aFolderDialog.Dispose();
        }

        /// <summary>
        /// Shared by both color boxes; any sender other than the theme box updates the background
        /// box.
        /// </summary>
        private void ColorPictureBox_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                if (sender == this.themeColorPictureBox)
                {
                    this.themeColorPictureBox.BackColor = colorDialog.Color;
                }
                else
                {
                    this.bgColorPictureBox.BackColor = colorDialog.Color;
                }
            }
            colorDialog.Dispose();
        }

        /// <summary>
        /// okButton carries DialogResult.OK, so the form closes after this click unless the handler
        /// resets DialogResult.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (!System.IO.Directory.Exists(this.deployFolderTextBox.Text.Trim()))
            {
                MyApplication.ShowErrorMessage("フォルダ" + this.deployFolderTextBox.Text.Trim() + "は存在しません");
                // None cancels the close, keeping the dialog open to correct the folder.
                this.DialogResult = DialogResult.None;
            }
            else
            {
                // The folder exists, but the untrimmed text is stored.
                MyApplication.SlideData.DeployFolder = this.deployFolderTextBox.Text;
                // Minimum is 1, so the stored interval is at least one second.
                MyApplication.SlideData.PreferencesSec = (int)this.preferencesSecNumericUpDown.Value;
                MyApplication.SlideData.StartViewID = this.startViewIDComboBox.SelectedIndex + 1;
                MyApplication.SlideData.AutoStart = this.autoStartCheckBox.Checked;
                MyApplication.SlideData.HideBar = this.hideBarCheckBox.Checked;
                MyApplication.SlideData.ThemeColor = this.themeColorPictureBox.BackColor;
                MyApplication.SlideData.BgColor = this.bgColorPictureBox.BackColor;
                // Set on every accepted OK, even when no value changed.
                MyApplication.SlideData.Modified = true;
            }
        }

        #endregion

    }
}
