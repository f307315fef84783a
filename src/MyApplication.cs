/*
 * Holds process-wide state and helpers: the InitialSetting and SlideData objects that other
 * classes reach through static fields, a single-instance check, message boxes titled with
 * ProgramTitle, and a file-name check.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.IO;

namespace RalviFen
{
    // アプリケーションクラス
    class MyApplication
    {
        // 多重起動防止用ミューテックス
        static Mutex mutex;

        // プログラムID
        public const string ProgramID = "SLIDEEDITOR";

        // プログラムタイトル
        public const string ProgramTitle = "WS-RalviFen";

        // 初期設定
        public static InitialSetting InitialSetting = new InitialSetting();

        // アルバムデータ
        public static SlideData SlideData = new SlideData();

        // コンストラクタ
        public MyApplication()
        { }

        // 多重起動チェック
        public static bool CheckMultipleStart()
        {
            // 多重起動防止用ミューテックス
            mutex = new Mutex(false, MyApplication.ProgramID);
            // The mutex named by ProgramID is kept in a static field so it stays referenced while
            // the process runs. WaitOne(0) returns at once; false means another process holds the
            // mutex, so the error is shown and the caller gets false.
            if (!mutex.WaitOne(0, false))
            {
                MyApplication.ShowErrorMessage("すでに起動しています！");
                return false;
            }
            return true;
        }

        // エラーメッセージを表示する
        public static void ShowErrorMessage(String message)
        {
            MessageBox.Show(
                message,
                MyApplication.ProgramTitle,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error
            );
        }

        // 情報を表示する
        public static void ShowInfomation(String message)
        {
            MessageBox.Show(
                message,
                MyApplication.ProgramTitle,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );
        }

        // 実行確認メッセージを表示する
        public static DialogResult ConfirmExecution(String message, MessageBoxButtons button)
        {
            return MessageBox.Show(
                message,
                MyApplication.ProgramTitle,
                button,
                MessageBoxIcon.Warning
            );
        }

        // ファイル名が有効かどうかをチェックする
        public static bool CheckValidFileName(string fileName, bool alphaOnly)
        {

            if (alphaOnly)
            {
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                // Under alphaOnly, every character must take one byte in Shift_JIS: "photo1.jpg"
                // has 10 characters and 10 bytes and passes, while "写真.jpg" has 6 characters but 8
                // bytes and fails.
                if (fileName.Length != enc.GetByteCount(fileName))
                {
                    return false;
                }
            }        

            // Any character from Path.GetInvalidFileNameChars rejects the name; an empty name
            // passes both checks and returns true.
            foreach (char c in fileName.ToCharArray())
            {
                foreach (char d in System.IO.Path.GetInvalidFileNameChars())
                {
                    if (c == d)
                        return false;
                }
            }

            return true;
        }
    }
}
