/*
 * Drives each job of the program end to end. A test builds photos and slide files in its own
 * folder, then starts MainForm, either directly through Start or by reopening a remembered slide
 * file through StartWith. It clicks menus, toolbar items and editor buttons while an Answers queue
 * replies to each dialog and message box in the order listed. Results are read back from the
 * window title, the album list, the editor controls, MyApplication.SlideData, reloaded slide files
 * and written images. A leading asterisk in the title is the sign of unsaved changes throughout,
 * and every Answers queue must be used up by its job or Run fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RalviFen;
using Xunit;

// One test for each job in the program, driven through its own forms.
public class JobTests : UiTest
{
    /// <summary>
    /// Writes each named photo as a blank 400x300 JPEG into one photos subfolder of the test folder
    /// and returns that folder, so several names make one album source; with no names the folder
    /// path is returned but not created.
    /// </summary>
    string Photos(params string[] names)
    {
        string folder = Path.Combine(Dir, "photos");
        foreach (string name in names) Ui.Photo(folder, name, 400, 300);
        return folder;
    }

    /// <summary>
    /// The album list item is cast from its Tag, so this reads the model behind the row rather than
    /// its shown text.
    /// </summary>
    AlbumData Album(int index) { return (AlbumData)Albums.Items[index].Tag; }

    [Fact]
    public void Start_ReopensTheRememberedSlideFileAndRefusesASecondInstance()
    {
        // Writes slide.sld with one album and stores its name in the settings, so Main has a
        // remembered file to reopen.
        Remember(new AlbumData { AlbumName = "trip" });
        string title = null;
        string album = null;
        // Main is looked up as a non-public static method and invoked on this thread, so the
        // Answers timer ticks while it runs.
        MethodInfo main = typeof(MainForm).Assembly.GetType("RalviFen.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        // The MainForm step records the title and first album name, then closes the window so that
        // the invocation returns.
        new Answers()
            .On<MainForm>(f =>
            {
                title = f.Text;
                album = Ui.Find<ListView>(f, "albumListView").Items[0].Text;
                f.Close();
            })
            .Run(() => main.Invoke(null, null));
        Assert.Equal("WS-SlideEditor slide.sld", title);
        Assert.Equal("trip", album);

        // The mutex is held by this thread, so a start from another thread is refused.
        bool again = true;
        // A failure on the second thread would not reach xUnit, so it is carried back in error and
        // asserted after Join.
        Exception error = null;
        Thread second = new Thread(() =>
        {
            // The second start is expected to show the already-running message box, answered OK,
            // and to report false.
            try { new Answers().Box(DialogResult.OK, "すでに起動しています").Run(() => again = MyApplication.CheckMultipleStart()); }
            catch (Exception e) { error = e; }
        });
        second.Start();
        second.Join();
        Assert.Null(error);
        Assert.False(again);

        // A truncated settings file is read as far as it goes.
        string setting = Path.Combine(Dir, "config", "RalviFen", "Setting.xml");
        // Cuts the settings file to its first 70 characters; the restarted window then shows no
        // file name in its title.
        File.WriteAllText(setting, File.ReadAllText(setting).Substring(0, 70));
        Assert.Equal("WS-SlideEditor ", Start().Text);
    }

    [Fact]
    public void NewSlide_ClearsAndEnablesTheEditor()
    {
        // Before a slide exists the split container is disabled; New enables it together with the
        // tool menu and leaves the album list empty.
        Start();
        Assert.False(Ui.Find<SplitContainer>(Form, "splitContainer").Enabled);
        NewSlide();
        Assert.Equal("WS-SlideEditor 新しいスライド.sld", Form.Text);
        Assert.True(Ui.Find<SplitContainer>(Form, "splitContainer").Enabled);
        Assert.True(Ui.Menu(Form, "toolMenu").Enabled);
        Assert.Empty(Albums.Items);
    }

    [Fact]
    public void SaveAs_WritesTheSlideFileAndRemembersIt()
    {
        Start();
        NewSlide();
        AddAlbum("trip", Photos("a.jpg"));
        string file = Path.Combine(Dir, "saved.sld");
        // The file dialog step types the path and accepts, then the saved message is answered OK;
        // they are queued in this order because Answers matches only the head of its queue.
        new Answers().File(file).Box(DialogResult.OK, "に保存しました")
            .Run(() => Ui.Menu(Form, "saveAsFileMenu").PerformClick());
        Assert.Equal("WS-SlideEditor saved.sld", Form.Text);
        Assert.True(Ui.Menu(Form, "saveFileMenu").Enabled);
        // Closed before reading the settings, as Remember notes that the program remembers its
        // slide file when it closes.
        Form.Close();

        SlideData saved = new SlideData();
        Assert.True(saved.Load(file));
        Assert.Equal("trip", saved.AlbumDataList[0].AlbumName);
        Assert.Single(saved.AlbumDataList[0].PhotoList);
        InitialSetting setting = new InitialSetting();
        setting.Load();
        Assert.Equal(file, setting.SlideDataFileName);
    }

    [Fact]
    public void Open_ListsTheAlbumsOfTheSlideFile()
    {
        string file = Path.Combine(Dir, "two.sld");
        SlideData data = new SlideData();
        data.AlbumDataList.Add(new AlbumData { AlbumName = "spring" });
        data.AlbumDataList.Add(new AlbumData { AlbumName = "summer" });
        // Written directly through SlideData so that the test depends only on opening the file.
        data.Save(file);
        Start();
        new Answers().File(file).Run(() => Ui.Menu(Form, "openFileMenu").PerformClick());
        Assert.Equal("WS-SlideEditor two.sld", Form.Text);
        Assert.Equal(new[] { "spring", "summer" }, new[] { Albums.Items[0].Text, Albums.Items[1].Text });
    }

    [Fact]
    public void CloseWithUnsavedChanges_CancelStaysAndNoDiscards()
    {
        Start();
        NewSlide();
        AddAlbum("trip", Photos("a.jpg"));
        // Adding an album marks the slide changed, shown by the asterisk before the file name.
        Assert.Equal("WS-SlideEditor *新しいスライド.sld", Form.Text);
        // Cancel at the save prompt aborts the close and keeps the album; No then closes without
        // saving and clears both the list and the file name in the title.
        new Answers().Box(DialogResult.Cancel, "変更を保存しますか")
            .Run(() => Ui.Menu(Form, "closeFileMenu").PerformClick());
        Assert.Single(Albums.Items);
        new Answers().Box(DialogResult.No, "変更を保存しますか")
            .Run(() => Ui.Menu(Form, "closeFileMenu").PerformClick());
        Assert.Empty(Albums.Items);
        Assert.Equal("WS-SlideEditor ", Form.Text);
    }

    [Fact]
    public void ExitWithUnsavedChanges_YesAsksForANameAndSaves()
    {
        Start();
        NewSlide();
        AddAlbum("trip", Photos("a.jpg"));
        string file = Path.Combine(Dir, "exit.sld");
        // Yes on the save prompt of a never-saved slide leads to the save dialog and then the
        // saved message, so three steps are queued in that order.
        new Answers().Box(DialogResult.Yes, "変更を保存しますか").File(file).Box(DialogResult.OK, "に保存しました")
            .Run(() => Ui.Menu(Form, "exitMenu").PerformClick());
        Assert.False(Form.Visible);
        SlideData saved = new SlideData();
        Assert.True(saved.Load(file));
        Assert.Equal("trip", saved.AlbumDataList[0].AlbumName);
    }

    [Fact]
    public void AddAlbum_ScansSubfoldersSortsByTimeAndReadsExif()
    {
        Start();
        NewSlide();
        string folder = Photos("new.jpg");
        // The EXIF sample lands in a subfolder with an upper-case extension, so it is found only
        // if the scan descends into subfolders and matches the extension without regard to case.
        string old = Ui.ExifPhoto(Path.Combine(folder, "sub"), "old.JPG");
        // A blank EXIF date, as written for an unknown date: the file's date is taken.
        Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
        // Latin-1 maps each byte to one char and back, so the round trip changes only the date
        // text and leaves the JPEG readable.
        File.WriteAllBytes(Path.Combine(folder, "sub", "blank.jpg"),
            latin1.GetBytes(latin1.GetString(File.ReadAllBytes(old)).Replace("2015:03:07 14:05:09", "    :  :     :  :  ")));
        // A non-photo file in the same folder must be ignored, leaving three photos.
        File.WriteAllText(Path.Combine(folder, "note.txt"), "not a photo");
        // Photographer Taro and the EXIF time option are chosen in the folder dialog.
        AddAlbum("trip", folder, "Taro", true);

        Assert.Equal("trip", Albums.Items[0].Text);
        Assert.Equal(0, Albums.Items[0].ImageIndex);
        Assert.Equal(2, Albums.SmallImageList.Images.Count);
        AlbumData album = Album(0);
        // Order by time: old.JPG carries its 2015 EXIF date, while new.jpg and blank.jpg take
        // their file dates, and blank.jpg was written after new.jpg.
        Assert.Equal(new[] { "old.JPG", "new.jpg", "blank.jpg" }, album.PhotoList.ConvertAll(p => Path.GetFileName(p.FileName)).ToArray());
        // EXIF 2015-03-07 14:05:09 taken at GMT+09:00 is kept as universal time.
        Assert.Equal(new DateTime(2015, 3, 7, 5, 5, 9), album.PhotoList[0].DateTime);
        // The photographer is kept per folder, and a scanned photo starts included.
        Assert.Equal("Taro", album.PhotoFolderList[0].Photographer);
        Assert.True(album.PhotoList[1].Show);
    }

    [Fact]
    public void ChangeAlbumSettings_RescansAndKeepsTheEdits()
    {
        Start();
        NewSlide();
        string folder = Photos("a.jpg", "b.jpg", "c.jpg");
        AddAlbum("trip", folder);
        // The last photo is shown and edited; the rescan finds fewer photos than its position.
        Ui.Click(Editor, "lastButton");
        // The edits below go to the last photo, the one the rescan keeps.
        Ui.Text(Editor, "locationTextBox", "Kyoto");
        Ui.Text(Editor, "commentTextBox", "temple");
        // Radio button 3 is stored as Rotate 2, as asserted below, one less than the button
        // number.
        Ui.Find<RadioButton>(Editor, "rotateRadioButton3").Checked = true;
        // UserClick raises Click, which turns the show box off as a user would; setting Checked
        // alone raises no Click.
        Ui.UserClick(Ui.Find<CheckBox>(Editor, "showCheckBox"));
        string shown = Ui.Find<TextBox>(Editor, "fileNameTextBox").Text;
        // Leaves only the shown photo and adds d.jpg, so the rescan yields two photos.
        foreach (string photo in Directory.GetFiles(folder)) if (photo != shown) File.Delete(photo);
        Ui.Photo(folder, "d.jpg", 400, 300);

        // Renaming to trip 2 and accepting rescans the same folder; the kept photo's edits survive
        // while the new photo starts with an empty location.
        new Answers().On<AlbumSettingDialog>(d => { Ui.Text(d, "albumNameTextBox", "trip 2"); Ui.Click(d, "okButton"); })
            .Run(() => Ui.Item(Editor, "toolStrip", "albumSettingButton").PerformClick());
        Assert.Equal("trip 2", Albums.Items[0].Text);
        AlbumData album = Album(0);
        Assert.Equal(2, album.PhotoList.Count);
        Assert.Equal("", album.PhotoList.Find(p => p.FileName != shown).Location);
        PhotoRecord kept = album.PhotoList.Find(p => p.FileName == shown);
        Assert.Equal("Kyoto", kept.Location);
        Assert.Equal("temple", kept.Comment);
        Assert.Equal(2, kept.Rotate);
        Assert.False(kept.Show);
    }

    [Fact]
    public void ArrangeAlbums_InsertDeleteMoveAndRename()
    {
        // Trace: A,B,C; inserting N before the selected B gives A,N,B,C; moving C up gives
        // A,N,C,B; moving A down gives N,A,C,B; deleting the first item, N, gives A,C,B; the
        // rename trims the spaces, giving Alpha,C,B.
        StartWith(MakeAlbum("A", "a.jpg"), MakeAlbum("B", "b.jpg"), MakeAlbum("C", "c.jpg"));
        Select(1);
        AddAlbum("N", Path.Combine(Dir, "A"), from: Ui.Context(Form, "insertSlideMenuItem"));
        Select(3);
        Ui.Context(Form, "upSlideMenuItem").PerformClick();
        Select(0);
        Ui.Context(Form, "downSlideMenuItem").PerformClick();
        Select(0);
        new Answers().Box(DialogResult.Yes, "アルバム「N」を削除します")
            .Run(() => Ui.Context(Form, "deleteSlideMenuItem").PerformClick());
        Ui.Rename(Albums, 0, " Alpha ");

        string[] names = new string[Albums.Items.Count];
        // Names come from the AlbumData in Tag, so the model is checked as well as the shown text
        // below.
        for (int i = 0; i < names.Length; i++) names[i] = ((AlbumData)Albums.Items[i].Tag).AlbumName;
        Assert.Equal(new[] { "Alpha", "C", "B" }, names);
        Assert.Equal("Alpha", Albums.Items[0].Text);
        // These edits mark the remembered file as changed.
        Assert.Equal("WS-SlideEditor *slide.sld", Form.Text);
    }

    [Fact]
    public void BrowsePhotos_StepsThroughTheAlbumAndPlaysItAutomatically()
    {
        AlbumData album = MakeAlbum("A", "1.jpg", "2.jpg", "3.jpg");
        // The second photo is excluded so that include-only browsing has something to skip.
        album.PhotoList[1].Show = false;
        StartWith(album);
        Select(0);
        Func<string> shown = () => Path.GetFileName(Ui.Find<TextBox>(Editor, "fileNameTextBox").Text);
        Assert.Equal("1.jpg", shown());
        Ui.Click(Editor, "nextButton");
        Assert.Equal("2.jpg", shown());
        Ui.Click(Editor, "lastButton");
        Assert.Equal("3.jpg", shown());
        Ui.Click(Editor, "prevButton");
        Assert.Equal("2.jpg", shown());
        Ui.Click(Editor, "firstButton");
        Assert.Equal("1.jpg", shown());
        // The position box counts from 1: value 2 shows the second photo.
        Ui.Find<NumericUpDown>(Editor, "positionNumericUpDown").Value = 2;
        Assert.Equal("2.jpg", shown());

        // With include-only on, next from 1.jpg skips the excluded 2.jpg and previous returns to
        // 1.jpg.
        Ui.Find<CheckBox>(Editor, "showOnlyCheckBox").Checked = true;
        Ui.Click(Editor, "firstButton");
        Ui.Click(Editor, "nextButton");
        Assert.Equal("3.jpg", shown());
        Ui.Click(Editor, "prevButton");
        Assert.Equal("1.jpg", shown());

        Ui.Find<CheckBox>(Editor, "showOnlyCheckBox").Checked = false;
        Ui.Click(Editor, "nextButton");
        Button auto = Ui.Find<Button>(Editor, "autoButton");
        // Automatic play shows 停止 on the button while running; waiting up to 15 seconds for 自動
        // again lets play reach the end, leaving the last photo shown.
        auto.PerformClick();
        Assert.Equal("停止", auto.Text);
        Ui.WaitFor(() => auto.Text == "自動", 15);
        Assert.Equal("自動", auto.Text);
        Assert.Equal("3.jpg", shown());
    }

    [Fact]
    public void EditPhoto_MarksTheFileChangedAndKeepsTheEditsOnSave()
    {
        string file = StartWith(MakeAlbum("A", "1.jpg", "2.jpg"));
        Select(0);
        Ui.Text(Editor, "locationTextBox", "Kyoto");
        Ui.Text(Editor, "commentTextBox", "temple");
        Assert.Equal("WS-SlideEditor *slide.sld", Form.Text);
        Ui.Click(Editor, "nextButton");
        // The copy button gives the second photo the first one's location and comment, as the
        // saved file shows.
        Ui.Click(Editor, "copyButton");
        // Radio button 2 is stored as Rotate 1 and turns the 400x300 preview to 300x400.
        Ui.Find<RadioButton>(Editor, "rotateRadioButton2").Checked = true;
        Assert.Equal(new Size(300, 400), Ui.Find<PictureBox>(Editor, "pictureBox").Image.Size);
        Ui.UserClick(Ui.Find<CheckBox>(Editor, "showCheckBox"));
        // Saving to the remembered file needs no file dialog, only the saved message.
        new Answers().Box(DialogResult.OK, "に保存しました").Run(() => Ui.Menu(Form, "saveFileMenu").PerformClick());
        Assert.Equal("WS-SlideEditor slide.sld", Form.Text);

        SlideData saved = new SlideData();
        saved.Load(file);
        PhotoRecord second = saved.AlbumDataList[0].PhotoList[1];
        Assert.Equal("Kyoto", saved.AlbumDataList[0].PhotoList[0].Location);
        Assert.Equal("Kyoto", second.Location);
        Assert.Equal("temple", second.Comment);
        Assert.Equal(1, second.Rotate);
        Assert.False(second.Show);
    }

    [Fact]
    public void SlideshowSettings_AreStoredInTheSlideData()
    {
        Start();
        NewSlide();
        string deploy = Directory.CreateDirectory(Path.Combine(Dir, "deploy")).FullName;
        new Answers().On<SlideshowSettingDialog>(d =>
        {
            Ui.Text(d, "deployFolderTextBox", deploy);
            Ui.Find<NumericUpDown>(d, "preferencesSecNumericUpDown").Value = 7;
            // Index 2 of the start view list is stored as StartViewID 3, one above the index.
            Ui.Find<ComboBox>(d, "startViewIDComboBox").SelectedIndex = 2;
            Ui.Find<CheckBox>(d, "autoStartCheckBox").Checked = false;
            Ui.Find<CheckBox>(d, "hideBarCheckBox").Checked = true;
            // The colours that the colour dialog would give.
            Ui.Find<PictureBox>(d, "themeColorPictureBox").BackColor = Color.Red;
            Ui.Find<PictureBox>(d, "bgColorPictureBox").BackColor = Color.White;
            Ui.Click(d, "okButton");
        }).Run(() => Ui.Menu(Form, "slideshowSettingMenu").PerformClick());

        SlideData data = MyApplication.SlideData;
        Assert.Equal(deploy, data.DeployFolder);
        Assert.Equal(7, data.PreferencesSec);
        Assert.Equal(3, data.StartViewID);
        Assert.False(data.AutoStart);
        Assert.True(data.HideBar);
        // Compared by ARGB because Color equality also compares whether a colour is a named one.
        Assert.Equal(Color.Red.ToArgb(), data.ThemeColor.ToArgb());
        Assert.Equal(Color.White.ToArgb(), data.BgColor.ToArgb());
        // Accepting the dialog marks the slide changed.
        Assert.True(data.Modified);
    }

    [Fact]
    public void CreateXml_WritesOneSlidePerIncludedPhoto()
    {
        AlbumData album = MakeAlbum("trip", "hidden.jpg");
        // The excluded photo must produce no slide line; only the EXIF photo is written.
        album.PhotoList[0].Show = false;
        album.PhotoList.Add(new PhotoRecord
        {
            FileName = Ui.ExifPhoto(Path.Combine(Dir, "trip"), "old.jpg"),
            DateTime = new DateTime(2015, 3, 7, 5, 5, 9),
            Location = "Kyoto",
            Comment = "temple",
            Show = true
        });
        StartWith(album);
        // Yes on the confirmation writes slides.xml into the deploy folder that Remember created.
        new Answers().Box(DialogResult.Yes, "XMLファイルを作成します").Run(() => Ui.Menu(Form, "createXmlMenu").PerformClick());

        Assert.Equal(new[]
        {
            "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>",
            "<slideshow>",
            "<preferences sec=\"4\" startViewID=\"1\" autoStart=\"true\" hideBar=\"false\" themeColor=\"0xC8FA\" bgColor=\"0x0\" />",
            "<albums>",
            "<album slidePath=\"./slides/trip/\" slidePrefix=\"slide/\" thumbPrefix=\"thumb/\">",
            "<description><![CDATA[trip]]></description>",
            "<slides>",
            "<slide name=\"old.jpg\"><![CDATA[old 3月7日 14時5分 Taro Kyoto temple]]></slide>",
            "</slides>",
            "</album>",
            "</albums>",
            "</slideshow>"
        }, File.ReadAllLines(Path.Combine(MyApplication.SlideData.DeployFolder, "slides.xml")));
    }

    [Fact]
    public void CreateAllImages_WritesSlidesAndThumbnailsOfIncludedPhotos()
    {
        AlbumData second = MakeAlbum("B", "hidden.jpg");
        second.PhotoList[0].Show = false;
        // A 200x100 photo checks the output for a wide picture next to the 400x300 ones.
        second.PhotoList.Add(new PhotoRecord { FileName = Ui.Photo(Path.Combine(Dir, "B"), "wide.jpg", 200, 100), Show = true });
        StartWith(MakeAlbum("A", "a.jpg"), second);
        new Answers().Box(DialogResult.Yes, "全てのアルバム").Run(() => Ui.Menu(Form, "createAllAlbumMenu").PerformClick());

        string slides = Path.Combine(MyApplication.SlideData.DeployFolder, "slides");
        // Slides and thumbnails are checked for the included photos only; the excluded hidden.jpg
        // gets no slide.
        Assert.Equal(new Size(1024, 908), Ui.ImageSize(Path.Combine(slides, "A", "slide", "a.jpg")));
        Assert.Equal(new Size(30, 30), Ui.ImageSize(Path.Combine(slides, "A", "thumb", "a.jpg")));
        Assert.Equal(new Size(1024, 652), Ui.ImageSize(Path.Combine(slides, "B", "slide", "wide.jpg")));
        Assert.False(File.Exists(Path.Combine(slides, "B", "slide", "hidden.jpg")));
        // Only the main window remains, so any dialog opened while writing has been closed again.
        Assert.Single(Application.OpenForms);
    }

    [Fact]
    public void OpenSlideshow_HandsTheFirstHtmlFileToTheShell()
    {
        StartWith(MakeAlbum("A", "a.jpg"));
        // With only a text file in the deploy folder there is no HTML file to hand over, and the
        // first click must return without error.
        File.WriteAllText(Path.Combine(MyApplication.SlideData.DeployFolder, "notes.txt"), "");
        Ui.Menu(Form, "OpenSlideshowMenu").PerformClick();
        File.WriteAllText(Path.Combine(MyApplication.SlideData.DeployFolder, "index.html"), "<html></html>");
        // Mono's Process.Start refuses to open a document (see README), so the hand-over fails there.
        Assert.Throws<Win32Exception>(() => Ui.Menu(Form, "OpenSlideshowMenu").PerformClick());
    }
}
