/*
 * Keeps the slide data file name across runs in an XML file inside a RalviFen folder under the
 * user's application-data folder. Load clears both fields, then takes the text of the
 * SlideDataFileName element if the file exists. Save rewrites the file only when Modified is set.
 * Both return true whenever they finish without an exception. Neither method sets Modified to
 * true; callers do that, and Save leaves it set after writing.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text;

namespace RalviFen
{
    /// <summary>
    /// 初期値クラス
    /// </summary>
    public class InitialSetting
    {
        #region 外部仕様

        /// <summary>
        /// スライドデータファイル名
        /// </summary>
        public string SlideDataFileName
        {
            get { return this.slideDataFileName; }
            set { this.slideDataFileName = value; }
        }

        /// <summary>
        /// 変更状態
        /// </summary>
        public bool Modified
        {
            get { return this.modified; }
            set { this.modified = value; }
        }

        #endregion

        #region 初期化

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public InitialSetting()
        {
        }

        #endregion

        #region 読み込み

        /// <summary>
        /// 初期データの読み込み
        /// </summary>
        public bool Load()
        {
            // Resetting first means a missing file leaves an empty name and an unmodified state,
            // not values from an earlier call.
            this.slideDataFileName = "";
            this.modified = false;
            string filename = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                                            "RalviFen\\Setting.xml");
            if (File.Exists(filename))
            {
                XmlTextReader reader = new XmlTextReader(filename);
                // With no resolver, the reader does not fetch external resources such as a DTD
                // while parsing.
                reader.XmlResolver = null;
                try
                {
                    while (reader.Read())
                    {
                        // Any element named SlideDataFileName is taken at any depth. If it appears
                        // more than once, the last one wins.
                        if (reader.IsStartElement())
                        {
                            switch (reader.LocalName)
                            {
                                case "SlideDataFileName":
                                    this.slideDataFileName = reader.ReadString();
                                    break;
                            }
                        }
                    }
                }
                catch (XmlException)
                {
                    // A malformed or truncated file is read only as far as it goes.
                }
                finally
                {
                    // Releases the file handle even when parsing stops early on an XML error.
                    reader.Close();
                }
            }
            return true;
        }

        #endregion

        #region 保存

        /// <summary>
        /// 初期設定データ保存
        /// </summary>
        public bool Save()
        {
            // When Modified is false nothing is written, so the existing file stays as it was.
            if (modified)
            {
                string fileName = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                                            "RalviFen\\Setting.xml");
                // Creates the RalviFen folder if it is missing and does nothing if it exists.
                // Without it the writer cannot create the file on a first save.
                Directory.CreateDirectory(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                                            "RalviFen"));
                // The file is overwritten on each save, and its XML declaration names the
                // Shift_JIS encoding for the reader.
                XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.GetEncoding("Shift_JIS"));
                try
                {
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 4;
                    writer.WriteStartDocument(true);
                    writer.WriteStartElement(@"InitialSetting");
                    writer.WriteStartElement(@"Data");
                    // The value sits at InitialSetting/Data/SlideDataFileName. Load matches only
                    // the element name, so the wrapper elements are not checked when reading.
                    writer.WriteElementString(@"SlideDataFileName", this.slideDataFileName);
                    writer.WriteEndElement();  // Data
                    writer.WriteEndElement();  // InitialSetting
                }
                finally
                {
                    // Closes the file even if a write throws; that exception still reaches the
                    // caller.
                    writer.Close();
                }
            }
            return true;
        }

        #endregion

        #region メンバ変数

        private string slideDataFileName = "";
        private bool modified = false;

        #endregion
    }
}
