/*
 * Checks the refusals and edge cases the jobs rest on: bad input in the album, photo folder and
 * slideshow dialogs, a cancelled scan, unreadable slide files, blank renames, include-only
 * browsing with nothing included, rotated image output and a cancelled save on exit. Each test
 * queues its answers in the exact order the dialogs and message boxes appear, since Answers
 * matches only the head of its queue. A dialog that refuses its input is detected by its
 * DialogResult staying None after OK.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using RalviFen;
using Xunit;

// The rules, branches and error paths that the jobs rest on.
public class RuleTests : UiTest
{
    [Fact]
    public void AlbumDialogs_RefuseBadNamesTimeZonesMissingFoldersAndNoPhotos()
    {
        Start();
        NewSlide();
        // An existing but empty folder passes the folder check yet yields no photos.
        string empty = Directory.CreateDirectory(Path.Combine(Dir, "empty")).FullName;
        bool stayedOpen = true;
        // Queue trace: add opens the folder dialog, where the missing folder and then the GMT time
        // zone give the first two boxes before its second OK is accepted; back in the album dialog
        // the folder names 写真 and a/b give the two bad-name boxes, JST gives the display time zone
        // box and is rewritten to GMT+09:00, and the last OK finds no photos.
        new Answers()
            .On<AlbumSettingDialog>(d =>
            {
                Ui.Text(d, "albumNameTextBox", "trip");
                Ui.Click(d, "addButton");
                foreach (string folder in new[] { "写真", "a/b" })
                {
                    Ui.Text(d, "albumFolderTextBox", folder);
                    Ui.Click(d, "okButton");
                }
                Ui.Text(d, "albumFolderTextBox", "trip");
                Ui.Text(d, "timeZoneTextBox", "JST");
                Ui.Click(d, "okButton");
                Assert.Equal("GMT+09:00", Ui.Find<TextBox>(d, "timeZoneTextBox").Text);
                Ui.Click(d, "okButton");
                // None means the dialog refused to close on OK.
                stayedOpen = d.DialogResult == DialogResult.None;
                Ui.Click(d, "cancelButton");
            })
            .On<PhotoFolderSettingDialog>(d =>
            {
                FillFolder(d, Path.Combine(Dir, "missing"), "", false);
                Ui.Text(d, "timeZoneTextBox", "GMT");
                Ui.Text(d, "folderTextBox", empty);
                Ui.Click(d, "okButton");
                Ui.Click(d, "okButton");
            })
            .Box(DialogResult.OK, "フォルダ" + Path.Combine(Dir, "missing") + "は存在しません")
            .Box(DialogResult.OK, "撮影時間帯の書式が違います")
            .Box(DialogResult.OK, "アルバムフォルダ名に許されない文字があります")
            .Box(DialogResult.OK, "アルバムフォルダ名に許されない文字があります")
            .Box(DialogResult.OK, "表示時間帯の書式が違います")
            .Box(DialogResult.OK, "表示できる写真がありません")
            .Run(() => Ui.Item(Form, "toolStrip1", "addSlideButton").PerformClick());
        Assert.True(stayedOpen);
        Assert.Empty(Albums.Items);
    }

    [Fact]
    public void AlbumScan_ShowsProgressAndCancelAddsNothing()
    {
        Start();
        NewSlide();
        string folder = Path.Combine(Dir, "many");
        // Sixty photos give the scan enough steps for the cancel to land partway.
        for (int i = 0; i < 60; i++) Ui.ExifPhoto(folder, i + ".jpg");
        ProgressDialog progress = null;
        bool stayedOpen = false;
        new Answers()
            .On<AlbumSettingDialog>(d =>
            {
                Ui.Text(d, "albumNameTextBox", "many");
                Ui.Text(d, "albumFolderTextBox", "many");
                Ui.Click(d, "addButton");
                Ui.Click(d, "okButton");
                // The album dialog must still be open and unanswered after the cancelled scan.
                stayedOpen = d.Visible && d.DialogResult == DialogResult.None;
                Ui.Click(d, "cancelButton");
            })
            .On<PhotoFolderSettingDialog>(d => FillFolder(d, folder, "", true))
            .On<ProgressDialog>(p =>
            {
                progress = p;
                Ui.Click(p, "cancelButton");
            })
            .Run(() => Ui.Item(Form, "toolStrip1", "addSlideButton").PerformClick());
        // The scan stopped at the photo where the cancel button was seen.
        Assert.InRange(progress.Value, 1, 59);
        Assert.False(progress.Visible);
        Assert.True(stayedOpen);
        Assert.Empty(Albums.Items);
    }

    [Fact]
    public void Open_BrokenSlideFileGivesTheErrorMessage()
    {
        string file = Path.Combine(Dir, "broken.sld");
        // Plain text is no slide file and must give the load error while adding nothing.
        File.WriteAllText(file, "not a slide file");
        Start();
        new Answers().File(file).Box(DialogResult.OK, "スライドデータの読込みに失敗しました")
            .Run(() => Ui.Menu(Form, "openFileMenu").PerformClick());
        Assert.Empty(Albums.Items);

        // A file of other serialized objects is refused before any of them is made.
        using (FileStream stream = File.Create(file)) new BinaryFormatter().Serialize(stream, new ArrayList { "x" });
        new Answers().File(file).Box(DialogResult.OK, "スライドデータの読込みに失敗しました")
            .Run(() => Ui.Menu(Form, "openFileMenu").PerformClick());
        Assert.Empty(Albums.Items);
    }

    [Fact]
    public void Rename_BlankNameIsRefusedAndANewNameMarksTheFileChanged()
    {
        StartWith(MakeAlbum("A", "a.jpg"));
        // A name of spaces only is refused: the old name stays and no change is recorded.
        Ui.Rename(Albums, 0, "  ");
        Assert.Equal("A", Albums.Items[0].Text);
        Assert.Equal("WS-SlideEditor slide.sld", Form.Text);
        Ui.Rename(Albums, 0, "B");
        Assert.Equal("WS-SlideEditor *slide.sld", Form.Text);
    }

    [Fact]
    public void IncludeOnlyBrowsing_StaysWhereItIsWithoutIncludedPhotos()
    {
        AlbumData album = MakeAlbum("A", "1.jpg", "2.jpg");
        // With every photo excluded, the include-only buttons have no target.
        album.PhotoList.ForEach(p => p.Show = false);
        StartWith(album);
        Select(0);
        // Moves to 2.jpg first, so staying put can be told apart from a jump to the first photo.
        Ui.Click(Editor, "nextButton");
        Ui.Find<CheckBox>(Editor, "showOnlyCheckBox").Checked = true;
        foreach (string button in new[] { "firstButton", "prevButton", "nextButton", "lastButton" })
        {
            Ui.Click(Editor, button);
            Assert.EndsWith("2.jpg", Ui.Find<TextBox>(Editor, "fileNameTextBox").Text);
        }
    }

    [Fact]
    public void CreateSelectedImages_TurnsRotatedPhotos()
    {
        AlbumData album = MakeAlbum("A", "r90.jpg", "r180.jpg", "r270.jpg");
        // Rotate values 1, 2 and 3 for the three photos.
        for (int i = 0; i < 3; i++) album.PhotoList[i].Rotate = i + 1;
        StartWith(MakeAlbum("other", "o.jpg"), album);
        Select(1);
        new Answers().Box(DialogResult.Yes, "選択したアルバム").Run(() => Ui.Menu(Form, "createSelectedAlbumMenu").PerformClick());

        string slides = Path.Combine(MyApplication.SlideData.DeployFolder, "slides");
        // Rotations 1 and 3 give the same portrait size and rotation 2 the size of an unturned
        // 400x300 photo; only the selected album is written.
        Assert.Equal(new Size(768, 1164), Ui.ImageSize(Path.Combine(slides, "A", "slide", "r90.jpg")));
        Assert.Equal(new Size(1024, 908), Ui.ImageSize(Path.Combine(slides, "A", "slide", "r180.jpg")));
        Assert.Equal(new Size(768, 1164), Ui.ImageSize(Path.Combine(slides, "A", "slide", "r270.jpg")));
        Assert.False(Directory.Exists(Path.Combine(slides, "other")));
    }

    [Fact]
    public void SlideshowSettings_MissingFolderIsRefused()
    {
        Start();
        NewSlide();
        bool stayedOpen = false;
        new Answers()
            .On<SlideshowSettingDialog>(d =>
            {
                // A deploy folder that does not exist brings the message box and keeps the dialog
                // open, and after cancel nothing is stored or marked changed.
                Ui.Text(d, "deployFolderTextBox", Path.Combine(Dir, "missing"));
                Ui.Click(d, "okButton");
                stayedOpen = d.DialogResult == DialogResult.None;
                Ui.Click(d, "cancelButton");
            })
            .Box(DialogResult.OK, "は存在しません")
            .Run(() => Ui.Menu(Form, "slideshowSettingMenu").PerformClick());
        Assert.True(stayedOpen);
        Assert.Equal("", MyApplication.SlideData.DeployFolder);
        Assert.False(MyApplication.SlideData.Modified);
    }

    [Fact]
    public void Exit_CancelledSaveDialogKeepsTheWindowOpen()
    {
        Start();
        NewSlide();
        // Marked changed directly so that closing asks whether to save.
        MyApplication.SlideData.Modified = true;
        // After Yes the save dialog opens; On<Form> matches any visible form and the newest is
        // checked first, so the save dialog gets Cancel and the window stays.
        new Answers().Box(DialogResult.Yes, "変更を保存しますか").On<Form>(f => f.DialogResult = DialogResult.Cancel)
            .Run(() => Form.Close());
        Assert.True(Form.Visible);
    }
}
