using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RalviFen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Answers the forms that a job opens (message boxes, file dialogs, the program's dialogs), in the
// order given, from a WinForms timer that runs inside their modal loops.
sealed class Answers
{
    readonly Queue<KeyValuePair<Predicate<Form>, Action<Form>>> steps = new Queue<KeyValuePair<Predicate<Form>, Action<Form>>>();
    readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
    DateTime deadline;
    string stuck;

    // Mono's timer does not tick while its own handler runs, so each step that may open a
    // modal form hands the next steps on to a new timer.
    void StartTimer()
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 5 };
        timer.Tick += Tick;
        timers.Add(timer);
        timer.Start();
    }

    public Answers On<T>(Action<T> act, Predicate<T> when = null) where T : Form
    {
        steps.Enqueue(new KeyValuePair<Predicate<Form>, Action<Form>>(f => f is T && (when == null || when((T)f)), f => act((T)f)));
        return this;
    }

    // A message box: the answer closes it.
    public Answers Box(DialogResult answer, string text = "")
    {
        steps.Enqueue(new KeyValuePair<Predicate<Form>, Action<Form>>(
            f => f.GetType().Name == "MessageBoxForm" && Ui.Message(f).Contains(text),
            f => f.DialogResult = answer));
        return this;
    }

    // An open or save file dialog: the file name is typed and the dialog accepted.
    public Answers File(string path)
    {
        steps.Enqueue(new KeyValuePair<Predicate<Form>, Action<Form>>(
            f => f.GetType().Name == "DialogForm",
            f =>
            {
                foreach (ComboBox box in Ui.All<ComboBox>(f))
                    if (box.DropDownStyle == ComboBoxStyle.DropDown && box.GetType() == typeof(ComboBox))
                        box.Text = path;
                ((Button)f.AcceptButton).PerformClick();
            }));
        return this;
    }

    public void Run(Action job)
    {
        deadline = DateTime.Now.AddSeconds(30);
        StartTimer();
        try { job(); }
        finally { foreach (System.Windows.Forms.Timer timer in timers) timer.Dispose(); }
        Assert.True(stuck == null, stuck);
        Assert.Empty(steps);
    }

    void Tick(object sender, EventArgs e)
    {
        List<Form> open = new List<Form>();
        foreach (Form f in Application.OpenForms) if (f.Visible) open.Add(f);
        open.Reverse();
        if (DateTime.Now > deadline)
        {
            // Something that no step answers is open: close it so that the test fails instead of hanging.
            if (stuck == null) stuck = "stuck with: " + string.Join(" / ", open.ConvertAll(f => f.GetType().Name + " " + Ui.Message(f)));
            steps.Clear();
            foreach (Form f in open) if (f.Modal) f.DialogResult = DialogResult.Cancel;
            return;
        }
        if (steps.Count == 0) return;
        foreach (Form f in open)
        {
            if (steps.Peek().Key(f))
            {
                ((System.Windows.Forms.Timer)sender).Stop();
                StartTimer();
                try { steps.Dequeue().Value(f); }
                catch (Exception ex) { stuck = ex.ToString(); deadline = DateTime.Now; }
                return;
            }
        }
    }
}

static class Ui
{
    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    public static ToolStripItem Item(Control parent, string stripName, string itemName)
    {
        return Item(Find<ToolStrip>(parent, stripName).Items, itemName);
    }

    static ToolStripItem Item(ToolStripItemCollection items, string name)
    {
        foreach (ToolStripItem item in items)
        {
            if (item.Name == name) return item;
            ToolStripDropDownItem menu = item as ToolStripDropDownItem;
            ToolStripItem inner = menu == null ? null : Item(menu.DropDownItems, name);
            if (inner != null) return inner;
        }
        return null;
    }

    public static ToolStripItem Menu(MainForm form, string name) { return Item(form, "menuStrip", name); }

    public static ToolStripItem Context(MainForm form, string name)
    {
        return Item(Find<ListView>(form, "albumListView").ContextMenuStrip.Items, name);
    }

    public static void Click(Control parent, string buttonName) { Find<Button>(parent, buttonName).PerformClick(); }

    // Clicks a control as the user does, so that a check box toggles and raises Click.
    public static void UserClick(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    public static void Text(Control parent, string name, string text) { Find<Control>(parent, name).Text = text; }

    public static IEnumerable<T> All<T>(Control parent) where T : Control
    {
        foreach (Control c in parent.Controls)
        {
            if (c is T) yield return (T)c;
            foreach (T inner in All<T>(c)) yield return inner;
        }
    }

    // The text of Mono's message box, or the title of another form.
    public static string Message(Form form)
    {
        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        return field == null ? form.Text : (string)field.GetValue(form);
    }

    // Lets the message loop run until the condition holds.
    public static void WaitFor(Func<bool> condition, int seconds)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    // Ends an in-place edit of a list item's label with the given text.
    public static void Rename(ListView list, int index, string label)
    {
        typeof(ListView).GetMethod("OnAfterLabelEdit", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(list, new object[] { new LabelEditEventArgs(index, label) });
    }

    public static Size ImageSize(string path)
    {
        using (Image image = Image.FromFile(path)) return image.Size;
    }

    public static string Photo(string folder, string name, int width, int height)
    {
        Directory.CreateDirectory(folder);
        string path = Path.Combine(folder, name);
        using (Bitmap bmp = new Bitmap(width, height)) bmp.Save(path, ImageFormat.Jpeg);
        return path;
    }

    public static string ExifPhoto(string folder, string name)
    {
        Directory.CreateDirectory(folder);
        string path = Path.Combine(folder, name);
        System.IO.File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "exif.jpg"), path);
        return path;
    }
}

// Each test gets its own folder, its own settings folder and fresh program state.
public abstract class UiTest : IDisposable
{
    protected readonly string Dir = Path.Combine(Path.GetTempPath(), "ralvifen-" + Guid.NewGuid().ToString("N"));
    protected MainForm Form;

    protected UiTest()
    {
        Directory.CreateDirectory(Dir);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
        MyApplication.SlideData = new SlideData();
        MyApplication.InitialSetting = new InitialSetting();
    }

    protected MainForm Start()
    {
        Form = new MainForm();
        Form.Show();
        Application.DoEvents();
        return Form;
    }

    protected ListView Albums { get { return Ui.Find<ListView>(Form, "albumListView"); } }

    protected AlbumEdit Editor { get { return Ui.Find<AlbumEdit>(Form, "albumEdit"); } }

    // Adds an album through the album dialog and the photo folder dialog, opened from the toolbar
    // button or from the given menu item.
    protected void AddAlbum(string name, string folder, string photographer = "", bool byExif = false, ToolStripItem from = null)
    {
        new Answers()
            .On<AlbumSettingDialog>(d =>
            {
                Ui.Text(d, "albumNameTextBox", name);
                Ui.Text(d, "albumFolderTextBox", name);
                Ui.Click(d, "addButton");
                Ui.Click(d, "okButton");
            })
            .On<PhotoFolderSettingDialog>(d => FillFolder(d, folder, photographer, byExif))
            .Run(() => (from ?? Ui.Item(Form, "toolStrip1", "addSlideButton")).PerformClick());
    }

    // An album as the album dialog makes it: photos of 400x300 in one folder, all included.
    protected AlbumData MakeAlbum(string name, params string[] photos)
    {
        AlbumData album = new AlbumData { AlbumName = name, AlbumFolder = name };
        string folder = Path.Combine(Dir, name);
        album.PhotoFolderList.Add(new PhotoFolderInfo { FolderName = folder, Photographer = "Taro" });
        foreach (string photo in photos)
            album.PhotoList.Add(new PhotoRecord { FileName = Ui.Photo(folder, photo, 400, 300), Show = true });
        return album;
    }

    // Saves a slide file and remembers it in the settings, as the program does when it closes.
    protected string Remember(params AlbumData[] albums)
    {
        string file = Path.Combine(Dir, "slide.sld");
        SlideData data = new SlideData();
        data.DeployFolder = Directory.CreateDirectory(Path.Combine(Dir, "deploy")).FullName;
        data.AlbumDataList.AddRange(albums);
        data.Save(file);
        MyApplication.InitialSetting.SlideDataFileName = file;
        MyApplication.InitialSetting.Modified = true;
        MyApplication.InitialSetting.Save();
        return file;
    }

    // Starts the program, which reopens the remembered slide file.
    protected string StartWith(params AlbumData[] albums)
    {
        string file = Remember(albums);
        Start();
        return file;
    }

    protected void NewSlide() { Ui.Menu(Form, "newFileMenu").PerformClick(); }

    protected void Select(int album)
    {
        Albums.Items[album].Selected = true;
        Application.DoEvents();
    }

    protected static void FillFolder(PhotoFolderSettingDialog d, string folder, string photographer, bool byExif)
    {
        // As the folder button does once a folder is chosen in the system's folder browser.
        Ui.Text(d, "folderTextBox", folder);
        Ui.Find<Button>(d, "okButton").Enabled = true;
        Ui.Text(d, "photographerTextBox", photographer);
        Ui.Find<RadioButton>(d, "photoTimeRadioButton2").Checked = byExif;
        Ui.Find<RadioButton>(d, "photoTimeRadioButton1").Checked = !byExif;
        Ui.Click(d, "okButton");
    }

    public void Dispose()
    {
        if (Form != null && !Form.IsDisposed)
        {
            MyApplication.SlideData.Modified = false;
            Form.Close();
            Form.Dispose();
        }
        Application.DoEvents();
        try { Directory.Delete(Dir, true); } catch (IOException) { }
    }
}
