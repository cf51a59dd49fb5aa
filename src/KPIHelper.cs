/*
 * Builds usage-statistics events for the application and hands them to one shared MppfLib client,
 * tracing entry and exit of each step through ApplicationTraceSource. Each public Send method
 * fills a dictionary of string keys and string values, then passes it with an event name to
 * SendEventData. SendEventData creates the client on first use and reuses it; on an error code or
 * an exception it writes to the trace log instead of throwing. Close releases the client, and a
 * later send creates a new one. A static table maps file extensions to content categories for
 * GetKPIContntType. KPIContentsInfo carries one category's counts and byte total for
 * SendContentsInfoEventData.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Com.Pelvitia.PC.OTP.Common
{
    /// <summary>
    /// KPI用ヘルパークラス
    /// </summary>
    public static class KPIHelper
    {
        /// <summary>
        /// サービスID定数
        /// </summary>
        private const string s_serviceID = "otp_service";
        /// <summary>
        /// サブサービスID定数
        /// </summary>
        private const string s_subServiceID = "-";
        /// <summary>
        /// ログイン情報連携無し
        /// </summary>
        private const string s_loginID = null;
        /// <summary>
        /// アプリケーション名定数
        /// </summary>
        private const string s_appName = "OneTouchPrivacy";

        /// <summary>
        /// Content Type Dictionary
        /// </summary>
        private static Dictionary<string, KPIContntTypes> s_KPIContntTypesDictionary;
        /// <summary>
        /// MPPFクライアント
        /// </summary>
        private static com.pelvitia.mc.mppfclient.MppfLib s_client;

        /// <summary>
        /// 静的コンストラクタ
        /// </summary>
        static KPIHelper()
        {
            // Runs once, before the first use of any member of this class. Its trace lines pass
            // through ApplicationTraceSource's level check like every other call.
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.KPIHelper");

            // The comparer ignores case, so ".JPG" and ".jpg" find the same entry. Assigning
            // through the indexer means a repeated key overwrites the earlier value instead of
            // throwing.
            s_KPIContntTypesDictionary = new Dictionary<string, KPIContntTypes>(StringComparer.InvariantCultureIgnoreCase);
            // Keys keep the leading dot because GetKPIContntType looks them up with the result of
            // Path.GetExtension, which includes the dot.
            s_KPIContntTypesDictionary[".jpeg"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".jpg"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".jp2"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".jpc"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".j2k"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".jpe"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".gif"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".bmp"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".png"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".tif"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".tiff"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".mpo"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".ppm"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".pgm"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".pbm"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".webp"] = KPIContntTypes.Picture;
            s_KPIContntTypesDictionary[".mov"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".mp4"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".mp4v"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".m4v"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".3gp"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".3g2"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".3gpp"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".3gp2"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".qt"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".m2t"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".m2ts"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".mts"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".mpeg"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".mpg"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".ts"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".m2p"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".mpv"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".m2v"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".avi"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".asf"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".wm"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".wmv"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".divx"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".vob"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".f4v"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".f4p"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".f4a"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".f4b"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".flv"] = KPIContntTypes.Movie;
            s_KPIContntTypesDictionary[".m4a"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".wma"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".aac"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".adt"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".adts"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".wav"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".mp3"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".ac3"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".ec3"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".aiff"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".aif"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".afc"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".flac"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".dff"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".dsf"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".oma"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".aifc"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".mka"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".ra"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".rm"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".rmvb"] = KPIContntTypes.Music;
            s_KPIContntTypesDictionary[".docx"] = KPIContntTypes.Word;
            s_KPIContntTypesDictionary[".doc"] = KPIContntTypes.Word;
            s_KPIContntTypesDictionary[".docm"] = KPIContntTypes.Word;
            s_KPIContntTypesDictionary[".xlsx"] = KPIContntTypes.Excel;
            s_KPIContntTypesDictionary[".xls"] = KPIContntTypes.Excel;
            s_KPIContntTypesDictionary[".xlsm"] = KPIContntTypes.Excel;
            s_KPIContntTypesDictionary[".xlsb"] = KPIContntTypes.Excel;
            s_KPIContntTypesDictionary[".ppts"] = KPIContntTypes.Powerpoint;
            s_KPIContntTypesDictionary[".ppt"] = KPIContntTypes.Powerpoint;
            s_KPIContntTypesDictionary[".pptx"] = KPIContntTypes.Powerpoint;
            s_KPIContntTypesDictionary[".pptm"] = KPIContntTypes.Powerpoint;
            s_KPIContntTypesDictionary[".pps"] = KPIContntTypes.Powerpoint;
            s_KPIContntTypesDictionary[".ppsx"] = KPIContntTypes.Powerpoint;
            s_KPIContntTypesDictionary[".ppsm"] = KPIContntTypes.Powerpoint;
            s_KPIContntTypesDictionary[".txt"] = KPIContntTypes.Text;
            s_KPIContntTypesDictionary[".rtf"] = KPIContntTypes.Text;
            s_KPIContntTypesDictionary[".csv"] = KPIContntTypes.Csv;
            s_KPIContntTypesDictionary[".pdf"] = KPIContntTypes.Otherdocument;
            s_KPIContntTypesDictionary[".xps"] = KPIContntTypes.Otherdocument;
            s_KPIContntTypesDictionary[".lzh"] = KPIContntTypes.CompressedFile;
            s_KPIContntTypesDictionary[".zip"] = KPIContntTypes.CompressedFile;
            // With the case-insensitive comparer this key also matches a lower-case ".z"
            // extension.
            s_KPIContntTypesDictionary[".Z"] = KPIContntTypes.CompressedFile;
            s_KPIContntTypesDictionary[".tgz"] = KPIContntTypes.CompressedFile;
            s_KPIContntTypesDictionary[".tar"] = KPIContntTypes.CompressedFile;
            s_KPIContntTypesDictionary[".rar"] = KPIContntTypes.CompressedFile;
            s_KPIContntTypesDictionary[".sit"] = KPIContntTypes.CompressedFile;
            s_KPIContntTypesDictionary[".cab"] = KPIContntTypes.CompressedFile;
            s_KPIContntTypesDictionary[".gz"] = KPIContntTypes.CompressedFile;
            s_KPIContntTypesDictionary[".xz"] = KPIContntTypes.CompressedFile;
            s_KPIContntTypesDictionary[".7z"] = KPIContntTypes.CompressedFile;
            s_KPIContntTypesDictionary[".exe"] = KPIContntTypes.Application;
            s_KPIContntTypesDictionary[".url"] = KPIContntTypes.Bookmark;
            s_KPIContntTypesDictionary[".htm"] = KPIContntTypes.Html;
            s_KPIContntTypesDictionary[".html"] = KPIContntTypes.Html;
            s_KPIContntTypesDictionary[".mht"] = KPIContntTypes.Html;
            s_KPIContntTypesDictionary[".mhtml"] = KPIContntTypes.Html;
            s_KPIContntTypesDictionary[".msg"] = KPIContntTypes.Mail;
            s_KPIContntTypesDictionary[".eml"] = KPIContntTypes.Mail;
            s_KPIContntTypesDictionary[".pst"] = KPIContntTypes.Mail;
            s_KPIContntTypesDictionary[".ost"] = KPIContntTypes.Mail;
            s_KPIContntTypesDictionary[".iso"] = KPIContntTypes.ISO;

            // The exit trace is written only after the whole table has been filled without an
            // exception.
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.KPIHelper");
        }

        // //////////////////////////////////////////////////////////////////////
        // ソフトウェア利用状況データ
        // //////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 起動時のソフトウェア利用状況データ
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="appVersion">アプリケーションのバージョン</param>
        /// <param name="firstLaunch">最(単)独起動</param>
        public static void SendStartupAppEventData(string model, string appVersion, bool firstLaunch)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.SendStartupAppEventData");

            // Keys are the field names of the startupApp event. model and appVersion are stored
            // exactly as given, null included.
            Dictionary<string, string> data = new Dictionary<string, string>();
            data["model"] = model;
            data["appVersion"] = appVersion;
            data["appName"] = s_appName;
            // This event always sends a fixed "off" here; SendConfigInfoEventData reports the
            // actual shortcut setting.
            data["shortcutSetting"] = "off";
            // firstLaunch true sends "first" and false sends "continuance"; the loginApp event
            // uses the same mapping.
            data["startupCnt"] = firstLaunch ? "first" : "continuance";

            // Nothing is returned. A failed send shows up only in the trace log.
            SendEventData("startupApp", data);

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.SendStartupAppEventData");
        }

        /// <summary>
        /// ログイン時のソフトウェア利用状況データ
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="appVersion">アプリケーションのバージョン</param>
        /// <param name="firstLaunch">最(単)独起動</param>
        public static void SendLoginAppEventData(string model, string appVersion, bool firstLaunch)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.SendLoginAppEventData");

            // Same fields as the startupApp event except shortcutSetting, and sent under the event
            // name loginApp.
            Dictionary<string, string> data = new Dictionary<string, string>();
            data["model"] = model;
            data["appVersion"] = appVersion;
            data["appName"] = s_appName;
            data["startupCnt"] = firstLaunch ? "first" : "continuance";

            SendEventData("loginApp", data);

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.SendLoginAppEventData");
        }

        /// <summary>
        /// OTPアプリケーション利用状況データ
        /// </summary>
        /// <param name="isSecret">神隠処理であったかどうか</param>
        /// <param name="actionType">アクション詳細</param>
        public static void SendUsageInfoEventData(bool isSecret, int actionType)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.SendUsageInfoEventData");

            Dictionary<string, string> data = new Dictionary<string, string>();
            data["action"] = isSecret ? "secret" : "publish";
            // actionType 0 to 3 maps to execBtn, itemAll, itemToggle and itemOpen. Any other value
            // sends the event with no actionDetail key at all; for example, actionType 7 sends
            // only the action field.
            switch (actionType)
            {
                case 0:
                    data["actionDetail"] = "execBtn";
                    break;
                case 1:
                    data["actionDetail"] = "itemAll";
                    break;
                case 2:
                    data["actionDetail"] = "itemToggle";
                    break;
                case 3:
                    data["actionDetail"] = "itemOpen";
                    break;
                default:
                    break;
            }
            // Sent under usageInfo whether or not actionDetail was set.
            SendEventData("usageInfo", data);

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.SendUsageInfoEventData");
        }

        /// <summary>
        /// OTPアプリケーション利用状況データ
        /// </summary>
        /// <param name="autoDeletePeriod">自動削除時間</param>
        public static void SendAutoDeleteEventData(int autoDeletePeriod)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.SendAutoDeleteEventData");

            Dictionary<string, string> data = new Dictionary<string, string>();
            // The raw number is sent, so 0 goes out as "0". The configInfo event instead turns 0
            // into "none".
            data["autoDeleteDelay"] = autoDeletePeriod.ToString(CultureInfo.InvariantCulture);

            SendEventData("autoDelete", data);

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.SendAutoDeleteEventData");
        }

        /// <summary>
        /// 最終起動データ
        /// </summary>
        /// <param name="lastStartupDateTime">起動日時(Config保存値)</param>
        public static void SendLastStartupEventData(DateTime lastStartupDateTime)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.SendLastStartupEventData");

            Dictionary<string, string> data = new Dictionary<string, string>();
            // Invariant-culture timestamp with milliseconds and the signed offset from UTC in
            // hours and minutes. The T is not a format specifier, so it is copied as a literal
            // separator between date and time.
            data["lastStartupDate"] = lastStartupDateTime.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture);

            SendEventData("lastStartup", data);

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.SendLastStartupEventData");
        }

        /// <summary>
        /// 設定データ
        /// </summary>
        /// <param name="shortcutKyeEnabled">ショートカットキー有効設定</param>
        /// <param name="encryptFile">暗号化対象</param>
        /// <param name="forceTerminate">強制終了使用設定</param>
        /// <param name="autoDeletePeriod">自動削除時間</param>
        public static void SendConfigInfoEventData(bool shortcutKyeEnabled, bool encryptFile, bool forceTerminate, int autoDeletePeriod)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.SendConfigInfoEventData");

            Dictionary<string, string> data = new Dictionary<string, string>();
            // Each flag becomes a fixed word: on/off for the shortcut and force-close settings,
            // and all/filename for encryptFile.
            data["shortcutSetting"] = shortcutKyeEnabled ? "on" : "off";
            data["encryptSetting"] = encryptFile ? "all" : "filename";
            data["forceCloseSetting"] = forceTerminate ? "on" : "off";
            // 0 is sent as "none". Any other value, negative ones included, is sent as
            // invariant-culture digits; for example, 30 gives "30".
            if (autoDeletePeriod == 0)
            {
                data["autoDeleteDelay"] = "none";
            }
            else
            {
                data["autoDeleteDelay"] = autoDeletePeriod.ToString(CultureInfo.InvariantCulture);
            }

            SendEventData("configInfo", data);

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.SendConfigInfoEventData");
        }

        /// <summary>
        /// パスワード情報データ
        /// </summary>
        /// <param name="isHintSetting">ヒント設定</param>
        public static void SendPwdInfoEventData(bool isHintSetting)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.SendPwdInfoEventData");

            Dictionary<string, string> data = new Dictionary<string, string>();
            // The pwdInfo event carries only whether a password hint is set, as on or off.
            data["pwdHintSetting"] = isHintSetting ? "on" : "off";

            SendEventData("pwdInfo", data);

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.SendPwdInfoEventData");
        }

        /// <summary>
        /// ファイル／フォルダサイズ情報（Item）データ
        /// </summary>
        /// <param name="isFolder">種別フォルダフラグ</param>
        /// <param name="encloseItemCount">神隠し対象件数</param>
        /// <param name="itemCount">全対象件数</param>
        /// <param name="dataSize">データサイズ</param>
        public static void SendItemInfoEventData(bool isFolder, long encloseItemCount, long itemCount, long dataSize)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.SendItemInfoEventData");

            Dictionary<string, string> data = new Dictionary<string, string>();
            // isFolder picks "folder" or "file". Both counts are sent unchanged as
            // invariant-culture digits.
            data["itemType"] = isFolder ? "folder" : "file";
            data["secretItemCnt"] = encloseItemCount.ToString(CultureInfo.InvariantCulture);
            data["itemCnt"] = itemCount.ToString(CultureInfo.InvariantCulture);
            // Bytes become whole decimal megabytes by integer division, which truncates. So
            // 2,500,000 gives "2", and anything under 1,000,000 gives "0".
            data["dataSize"] = (dataSize / (1000 * 1000)).ToString(CultureInfo.InvariantCulture);

            SendEventData("itemInfo", data);

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.SendItemInfoEventData");
        }

        /// <summary>
        /// ファイル／フォルダサイズ情報（Contents）データ
        /// </summary>
        /// <param name="contentsInfo">コンテンツ</param>
        public static void SendContentsInfoEventData(KPIContentsInfo contentsInfo)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.SendContentsInfoEventData");

            Dictionary<string, string> data = new Dictionary<string, string>();
            // contentsInfo must not be null. It is read here, before SendEventData and outside its
            // try, so a null reference throws to the caller. The enum name is lower-cased; for
            // example, CompressedFile becomes "compressedfile".
            data["contentsType"] = contentsInfo.Type.ToString().ToLowerInvariant();
            data["secretContentsCnt"] = contentsInfo.EnclosedContentsCount.ToString(CultureInfo.InvariantCulture);
            data["contentsCnt"] = contentsInfo.ContentsCount.ToString(CultureInfo.InvariantCulture);
            // Same truncating megabyte conversion as the itemInfo event, applied to the category's
            // byte total.
            data["dataSize"] = (contentsInfo.TotalSize / (1000 * 1000)).ToString(CultureInfo.InvariantCulture);

            SendEventData("contentsInfo", data);

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.SendContentsInfoEventData");
        }

        /// <summary>
        /// イベントデータの送信
        /// </summary>
        /// <param name="eventType">イベント種別</param>
        /// <param name="data">送信データ</param>
        private static void SendEventData(string eventType, Dictionary<string, string> data)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.SendEventData");
            try
            {
                // The client is created on the first send and kept in a static field for all later
                // sends until Close clears it. The check and the assignment take no lock.
                if (s_client == null)
                {
                    s_client = new com.pelvitia.mc.mppfclient.MppfLib();
                }

                // The service ID and sub-service ID are constants and the login ID is null, so
                // only the event name and data differ between calls. The last argument is false in
                // this, the only call.
                int errorCode = s_client.SetUseData(s_serviceID, s_subServiceID, s_loginID, eventType, data, false);

                // A non-zero return code is written to the log as an Error and otherwise ignored.
                // Nothing reaches the calling Send method.
                if (errorCode != 0)
                {
                    // The entry starts with a cross mark, followed by the event name and the
                    // numeric code. For example: "×MppfLib.SetUseData[itemInfo][5]".
                    ApplicationTraceSource.TraceEvent(LogLevel.Error, "×MppfLib.SetUseData[" + eventType + "][" + errorCode + "]");
                }
            }
            catch (Exception ex)
            {
                // A thrown exception, including one from creating the client, is logged at Warn
                // with its full text and not rethrown.
                ApplicationTraceSource.TraceEvent(LogLevel.Warn, "×MppfLib.SetUseData[" + eventType + "]");
                ApplicationTraceSource.TraceEvent(LogLevel.Warn, ex.ToString());
            }
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.SendEventData");
        }

        /// <summary>
        /// KPIイベントクローズ
        /// </summary>
        public static void Close()
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.Close");
            try
            {
                // Close with no client, or a second Close, only writes the trace lines.
                if (s_client != null)
                {
                    // TermLib runs before the field is cleared. If it throws, the field keeps the
                    // old client, and the next Close calls TermLib on it again.
                    s_client.TermLib();
                    // Clearing the field lets the next SendEventData create a new client, so
                    // sending after Close still works.
                    s_client = null;
                }
            }
            catch (Exception ex)
            {
                ApplicationTraceSource.TraceEvent(LogLevel.Warn, "×MppfLib.TermLib");
                // As in SendEventData, the exception is logged in full at Warn and not rethrown.
                ApplicationTraceSource.TraceEvent(LogLevel.Warn, ex.ToString());
            }

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.Close");
        }

        /// <summary>
        /// KPIコンテンツタイプ取得
        /// </summary>
        /// <param name="path">パス</param>
        public static KPIContntTypes GetKPIContntType(string path)
        {
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[IN] KPIHelper.GetKPIContntType");
            // Path.GetExtension returns only the last extension, with its dot, so "a.tar.gz"
            // yields ".gz", which maps to CompressedFile. A null path, or one with no extension,
            // yields null or empty and falls through to Other.
            string ext = System.IO.Path.GetExtension(path);
            if (!string.IsNullOrWhiteSpace(ext) && s_KPIContntTypesDictionary.ContainsKey(ext))
            {
                return s_KPIContntTypesDictionary[ext];
            }
            ApplicationTraceSource.TraceEvent(LogLevel.Info, "[OUT] KPIHelper.GetKPIContntType");
            // Other covers every extension missing from the table; for example, ".heic" returns
            // Other.
            return KPIContntTypes.Other;
        }
    }

    /// <summary>
    /// KPIコンテンツ情報
    /// </summary>
    public class KPIContentsInfo
    {
        /// <summary>
        /// Type
        /// </summary>
        public KPIContntTypes Type
        {
            // The category, sent as contentsType after SendContentsInfoEventData lower-cases the
            // enum name.
            get;
            set;
        }
        /// <summary>
        /// EnclosedContentsCount
        /// </summary>
        public long EnclosedContentsCount
        {
            // Sent unchanged as secretContentsCnt.
            get;
            set;
        }
        /// <summary>
        /// ContentsCount
        /// </summary>
        public long ContentsCount
        {
            // Sent unchanged as contentsCnt.
            get;
            set;
        }
        /// <summary>
        /// TotalSize
        /// </summary>
        public long TotalSize
        {
            // Total in bytes, sent as dataSize in whole megabytes after truncating division by
            // 1,000,000.
            get;
            set;
        }
    }
}
