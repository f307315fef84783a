/*
 * Defines the serializable data behind a slide show: per-folder photo settings, per-photo records,
 * albums that group them, and the SlideData settings object that owns the list of albums.
 * SlideData.Save writes a header and then each setting as a separate BinaryFormatter object in a
 * fixed order. Load reads them back in that same order through SlideDataBinder, which rejects any
 * type outside its list. Clear resets every setting, runs from the constructor and at the start of
 * Load, and leaves modified false without raising ModifyChanged; the Modified setter raises that
 * event only when the value actually changes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Drawing;

namespace RalviFen
{
    [Serializable]
    public class PhotoFolderInfo
    {
        private string folderName = "";     // フォルダ名
        public string FolderName {
            get { return folderName; }
            set { folderName = value; }
        }
       
        private string photographer = "";   // 撮影者
        public string Photographer
        {
            get { return photographer; }
            set { photographer = value; }
        }

        private bool byExif = false;        // 撮影日を使用する
        public bool ByExif
        {
            get { return byExif; }
            set { byExif = value; }
        }

        /// <summary>
        /// Defaults to nine hours; AddPhotos subtracts this from each photo's timestamp to get its
        /// display time.
        /// </summary>
        private TimeSpan timeZone = new TimeSpan(0, 9, 0, 0); // 写真の時刻帯
        public TimeSpan TimeZone
        {
            get { return timeZone; }
            set { timeZone = value; }
        }

        /// <summary>
        /// Subtracted after TimeZone, so a positive value moves every photo in the folder earlier.
        /// </summary>
        private TimeSpan timeDiff = new TimeSpan(0, 0, 0, 0); // 表示時刻歪補正
        public TimeSpan TimeDiff
        {
            get { return timeDiff; }
            set { timeDiff = value; }
        }
    }

    [Serializable]
    public class PhotoRecord
    {
        /// <summary>
        /// Position of the source folder in the album's PhotoFolderList, set by AddPhotos.
        /// </summary>
        private int folderIndex;     // フォルダのインデックス
        public int FolderIndex
        {
            get { return folderIndex; }
            set { folderIndex = value; }
        }

        /// <summary>
        /// Full path as returned by Directory.GetFiles, and the key used to carry edits over when
        /// an album is rebuilt.
        /// </summary>
        private string fileName  = "";       // ファイル名
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// Already shifted by the folder's TimeZone and TimeDiff; the album's PhotoList is kept
        /// sorted on this value.
        /// </summary>
        private DateTime dateTime = new DateTime();    // 表示日時
        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }
        
        private string location = "";
        public string Location
        {
            get { return location; }
            set { location = value; }
        }
        
        private string comment = "";       // コメント文
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        /// <summary>
        /// A fresh record has Rotate 0 and Show false; AddPhotos explicitly sets 0 and true for
        /// each new photo.
        /// </summary>
        private int rotate;         // 回転
        public int Rotate
        {
            get { return rotate; }
            set { rotate = value; }
        }


        private bool show;          // 表示するか
        public bool Show
        {
            get { return show; }
            set { show = value; }
        }
    }

    [Serializable]
    public class AlbumData 
    {
        private string albumName = "";      // アルバム名
        public string AlbumName {
            get { return albumName; }
            set { albumName = value; }
        }

        private string albumFolder = "";    // アルバムフォルダ
        public string AlbumFolder
        {
            get { return albumFolder; }
            set { albumFolder = value; }
        }

        private string template = "";    // 写真説明文テンプレート
        public string Template
        {
            get { return template; }
            set { template = value; }
        }
        
        /// <summary>
        /// The settings dialog shows and edits this value as GMT+hh:mm or GMT-hh:mm text.
        /// </summary>
        private TimeSpan timeZone = new TimeSpan(0, 9, 0, 0); // 表示時間帯
        public TimeSpan TimeZone
        {
            get { return timeZone; }
            set { timeZone = value; }
        }

        
        /// <summary>
        /// The lists have getters only, so callers fill them in place rather than replacing them.
        /// </summary>
        private List<PhotoFolderInfo> photoFolderList = new List<PhotoFolderInfo>();
        public List<PhotoFolderInfo> PhotoFolderList {
            get { return photoFolderList; }
        }
        
        private List<PhotoRecord> photoList = new List<PhotoRecord>();
        public List<PhotoRecord> PhotoList {
            get { return photoList; }
        }

        /// <summary>
        /// Resets the same values as the field initializers, but gives the template its
        /// $-placeholder default instead of an empty string.
        /// </summary>
        public AlbumData()
        {
            albumName = "";
            albumFolder = "";
            template = @"$ファイル名 $撮影月日 $撮影時分 $撮影者 $撮影場所 $コメント";
            timeZone = new TimeSpan(0, 9, 0, 0);  // 表示時間帯
            photoFolderList.Clear();
            photoList.Clear();
        }
    }

    // スライドファイルに保存する型だけを読み込む
    class SlideDataBinder : SerializationBinder
    {
        /// <summary>
        /// Types a slide file may contain; BindToType refuses anything else.
        /// </summary>
        static readonly Type[] allowedTypes = {
            typeof(string), typeof(int), typeof(bool), typeof(Color),
            typeof(List<AlbumData>), typeof(AlbumData),
            typeof(List<PhotoFolderInfo>), typeof(PhotoFolderInfo),
            typeof(List<PhotoRecord>), typeof(PhotoRecord)
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            // A name that cannot be resolved gives null, which is not in the list, so it is
            // rejected the same way as a disallowed type.
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (Array.IndexOf(allowedTypes, type) < 0)
            {
                // Load catches this exception and reports that the slide data could not be read.
                throw new SerializationException(typeName + " is not a slide data type.");
            }
            return type;
        }
    }

    public class SlideData
    {
        private string docID;
        private int DocVersion;

        private string deployFolder; 
        public string DeployFolder
        {
            get { return deployFolder; }
            set { deployFolder = value; }
        }

        private int preferencesSec;  // 10～xx：approach interval(sec.)
        public int PreferencesSec
        {
            get { return preferencesSec; }
            set { preferencesSec = value; }
        }

        private int startViewID;     // 1～4：最初に表示する画面
        public int StartViewID
        {
            get { return startViewID; }
            set { startViewID = value; }
        }
        
        private bool autoStart;     // 自動開始
        public bool AutoStart
        {
            get { return autoStart; }
            set { autoStart = value; }
        }

        private bool hideBar;  // 上部バーを無表示にする
        public bool HideBar
        {
            get { return hideBar; }
            set { hideBar = value; }
        }
 
        private Color themeColor = Color.FromArgb(0, 200, 250);  // ボタン、スクロールバーなどのテーマ色
        public Color ThemeColor {
            get { return themeColor; }
            set { themeColor = value; }
        }

        private Color bgColor = Color.Black;    // 背景色
        public Color BgColor {
            get { return bgColor; }
            set { bgColor = value; }
        }

        private List<AlbumData> albumDataList;
        public List<AlbumData> AlbumDataList {
            get { return albumDataList; }
        }

        private bool modified; // 保存せずに変更したらtrue  set時イベントを発生する
        public bool Modified
        {
            get
            {
                return modified;
            }
            set
            {
                // Equal values do nothing, so repeated sets raise ModifyChanged at most once per
                // change.
                if (modified != value)
                {
                    modified = value;
                    if (ModifyChanged != null)
                    {
                        ModifyChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        /// <summary>
        /// A public field: subscribers are added to it directly, and it may be null, which the
        /// setter checks before raising it.
        /// </summary>
        public EventHandler ModifyChanged;

        public SlideData()
        {
            Clear();
        }

        /// <summary>
        /// Assigns the modified field directly, so a reset never raises ModifyChanged, and replaces
        /// the album list with a new empty one.
        /// </summary>
        public void Clear()
        {
            deployFolder = "";
            preferencesSec = 4;
            startViewID = 1;
            autoStart = true;
            hideBar = false;  // 上ボタンを表示させる
            themeColor = Color.FromArgb(0, 200, 250);   // ボタン、スクロールバーなどのテーマ色
            bgColor = Color.Black;      // 背景色
            albumDataList = new List<AlbumData>();
            modified = false;
        }

        public bool Load(string fileName)
        {
            // Clearing first means a missing or unreadable file leaves the default settings in
            // place.
            Clear();
            if (!File.Exists(fileName)) return false;

            FileStream fs = File.OpenRead(fileName);
            BinaryFormatter f = new BinaryFormatter();
            // The binder limits which types the formatter will create while reading.
            f.Binder = new SlideDataBinder();
            try
            {
                // Reads must match Save's write order one for one, and a change to the order or
                // types in either method breaks the reading of existing files. The header values
                // go into docID and DocVersion, and nothing in Load compares them with what Save
                // writes.
                docID = (string)f.Deserialize(fs);
                DocVersion = (int)f.Deserialize(fs);
                deployFolder = (string)f.Deserialize(fs);
                preferencesSec = (int)f.Deserialize(fs);
                startViewID = (int)f.Deserialize(fs);
                autoStart = (bool)f.Deserialize(fs);
                hideBar = (bool)f.Deserialize(fs);
                themeColor = (Color)f.Deserialize(fs);
                bgColor = (Color)f.Deserialize(fs);
                albumDataList = (List<AlbumData>)f.Deserialize(fs);
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                // Only SerializationException is caught; other exceptions, such as a failed cast,
                // reach the caller after finally closes the stream. Settings read before the
                // failure stay assigned.
                MyApplication.ShowErrorMessage("スライドデータの読込みに失敗しました。");
                return false;
            }
            finally
            {
                fs.Close();
            }
            return true;
        }

        public bool Save(string fileName)
        {
            // A fixed header written at the start of every file, which Load reads back into docID
            // and DocVersion.
            docID = "WSSE";
            DocVersion = 10;
            // Creates the target's parent folder if needed, so saving into a new folder works.
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            
            // File.Create replaces any existing file at this path before writing begins.
            FileStream fs = File.Create(fileName);
            BinaryFormatter f = new BinaryFormatter();
            try
            {
                f.Serialize(fs, docID);
                f.Serialize(fs, DocVersion);
                f.Serialize(fs, deployFolder);
                f.Serialize(fs, preferencesSec);
                f.Serialize(fs, startViewID);
                f.Serialize(fs, autoStart);
                f.Serialize(fs, hideBar);
                f.Serialize(fs, themeColor);
                f.Serialize(fs, bgColor);
                f.Serialize(fs, albumDataList);
                // Set through the property so that ModifyChanged fires when the state changes from
                // unsaved to saved.
                Modified = false;
            }
            catch (System.Runtime.Serialization.SerializationException sEx)
            {
                MyApplication.ShowErrorMessage("スライドデータの保存に失敗しました。" + sEx.ToString());
                return false;
            }
            finally
            {
                fs.Close();
            }
            return true;
        }
    }
}
