/*
 * Writes each trace line to a log file in one folder, named by the local date. The file is opened
 * and closed for every line, so output moves to a new file as soon as the date changes. WriteLine
 * reaches the file through GetLogFileStream and GetLogFileName. DeleteOldLog uses the same name
 * builder to decide which older files to remove, so the two must keep one naming scheme. The lock
 * object covers the writes of one instance only, and DeleteOldLog does not take it.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace Com.Pelvitia.PC.OTP.Common
{
    /// <summary>
    /// 日付でファイルを分割するデフォルトリスナー
    /// </summary>
    public class DateFileTraceListener : TraceListener
    {
        /// <summary>
        /// ロック用オブジェクト
        /// </summary>
        private object m_lockObj;

        /// <summary>
        /// ログファイル出力パス
        /// </summary>
        private string m_path;

        /// <summary>
        /// ログファイル名プリフィックス
        /// </summary>
        private string m_prefix;

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="path">ログファイル出力パス</param>
        /// <param name="prefix">ログファイル名プリフィックス</param>
        public DateFileTraceListener(string path, string prefix = "")
        {
            // The lock belongs to this instance. Two listeners on the same path do not exclude
            // each other, so the later open meets the FileShare.None lock, fails, and its line is
            // dropped.
            m_lockObj = new object();
            m_path = path;
            m_prefix = prefix;
        }

        /// <summary>
        /// ログを出力します。
        /// </summary>
        /// <param name="message">ログメッセージ</param>
        public override void Write(string message)
        {
            // Every Write becomes a whole time-stamped line of its own; text from successive Write
            // calls is never joined.
            this.WriteLine(message);
        }

        /// <summary>
        /// ログを出力します。
        /// </summary>
        /// <param name="message">ログメッセージ</param>
        public override void WriteLine(string message)
        {
            // Any failure is swallowed and that message is lost. This includes a directory that
            // cannot be created and a file held open elsewhere.
            try
            {
                lock (m_lockObj)
                {
                    // One clock reading picks both the file and the time stamp, so a line written
                    // just after midnight lands in the new day's file with a matching time.
                    DateTime now = DateTime.Now;
                    using (FileStream fs = this.GetLogFileStream(now))
                    {
                        StreamWriter w = new StreamWriter(fs);
                        // The stamp holds only the time, because the file name carries the date.
                        // For example: "13:05:09 [0][Info] text".
                        w.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:HH:mm:ss} {1}", now, message));
                        w.Flush();
                    }
                }
            }
            catch
            {
                // 握りつぶす
            }
        }

        /// <summary>
        /// 出力するログファイルのストリームを取得します
        /// </summary>
        /// <param name="time">現在時刻</param>
        /// <returns>出力するログファイルのストリーム</returns>
        private FileStream GetLogFileStream(DateTime time)
        {
            if (!Directory.Exists(m_path))
            {
                Directory.CreateDirectory(m_path);
            }

            string logfileName = this.GetLogFileName(time);
            string outputFilePath = Path.Combine(m_path, logfileName);
            
            // Append creates the file when it is missing and writes at its end. FileShare.None
            // keeps the file locked for the length of one line.
            return new FileStream(outputFilePath, FileMode.Append, FileAccess.Write, FileShare.None);
        }

        /// <summary>
        /// ログファイル名文字列を返す
        /// </summary>
        /// <param name="time">対象日時</param>
        /// <returns>ログファイル名</returns>
        private string GetLogFileName(DateTime time)
        {
            // A blank or whitespace-only prefix is dropped. So prefix "app_" gives
            // "app_yyyyMMdd.log", and no prefix gives "yyyyMMdd.log".
            string result = string.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd}.log", time);

            if (!string.IsNullOrWhiteSpace(m_prefix))
            {
                result = m_prefix + result;
            }

            return result;
        }

        /// <summary>
        /// 古いログを削除します。
        /// このメソッドはスレッドセーフではありません。
        /// </summary>
        /// <param name="savedays">残す日数</param>
        public void DeleteOldLog(int savedays)
        {
            DateTime now = DateTime.Now;
            // The date is recorded before the checks. So a call with savedays of zero or less, or
            // one whose deletion fails, still counts as done for today.
            this.LastOldLogDeletedDate = now.Date;

            if (savedays <= 0)
            {
                return;
            }

            try
            {
                // The cut-off is the file name for the day savedays ago, and names at or before it
                // are deleted. For example, savedays = 3 keeps today's file and the two before it.
                string comparation = this.GetLogFileName(now.AddDays(-savedays));

                string searchPattern = "*.log";

                if (!string.IsNullOrWhiteSpace(m_prefix))
                {
                    searchPattern = m_prefix + searchPattern;
                }

                if (Directory.Exists(m_path))
                {
                    string[] filePathes = Directory.GetFiles(m_path, searchPattern);
                    foreach (string filePath in filePathes)
                    {
                        string fileName = Path.GetFileName(filePath);
                        // This is a culture-sensitive comparison of whole names. It only
                        // matches date order while every matched file has the same prefix and the
                        // yyyyMMdd format; any other file matching "*.log" is compared by plain
                        // text.
                        if (string.Compare(fileName, comparation) <= 0)
                        {
                            File.Delete(filePath);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // 握りつぶし
            }
        }

        /// <summary>
        /// 最後に古いログ削除処理を行った日付を返します。
        /// 本日分が返却された場合は当日は既に行っているため処理は行いません。
        /// </summary>
        public DateTime LastOldLogDeletedDate
        {
            get;
            private set;
        }
    }
}
