using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;

namespace RalviFen
{
    // Exifクラス
    public class Exif
    {
        // 日時を取得する
        public static DateTime GetDateTime(string fileName)
        {
            // ファイル名からBitmapオブジェクトを作る
            Bitmap bmp = new Bitmap(fileName);

            // 全プロパティIDを取得
            int[] ids = bmp.PropertyIdList;
           
            // PropertyItemを取得する
            int index = Array.IndexOf<int>(ids, 0x9003);
            if (index == -1)
            {
                Console.WriteLine("画像に撮影日時が含まれていません。");
                bmp.Dispose();
                // Without the tag, the default DateTime is returned instead of throwing.
                return new DateTime();
            }
            PropertyItem pi = bmp.PropertyItems[index];

            // バイト値からASCII文字列に変換・Bitmap破棄
            string str = Encoding.ASCII.GetString(pi.Value, 0, Math.Min(pi.Value.Length, 19));
            bmp.Dispose();

            // Colons are replaced only in the date part. For example, "2015:03:07 14:05:09"
            // becomes "2015/03/07 14:05:09", which DateTime.TryParse accepts. A date that does not
            // parse, such as the blank one of an unknown date, gives the default DateTime as above.
            DateTime dateTime;
            DateTime.TryParse(str.Substring(0, 10).Replace(':', '/') + str.Substring(10), out dateTime);
            return dateTime;
        }
    }
}
