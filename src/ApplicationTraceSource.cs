using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Com.Pelvitia.PC.OTP.Common
{
    /// <summary>
    /// ログレベル
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// エラー
        /// </summary>
        Error = 1,

        /// <summary>
        /// 警告
        /// </summary>
        Warn,

        /// <summary>
        /// 情報
        /// </summary>
        Info,

        /// <summary>
        /// デバッグ
        /// </summary>
        Debug
    }

    /// <summary>
    /// アプリケーショントレース
    /// </summary>
    public static class ApplicationTraceSource
    {
        /// <summary>
        /// ログレベル
        /// </summary>
        private static LogLevel s_level;

        /// <summary>
        /// リスナー
        /// </summary>
        private static IEnumerable<TraceListener> s_listeners;

        /// <summary>
        /// トレースの初期化を行う
        /// </summary>
        /// <param name="listeners">リスナー</param>
        public static void Initialize(IEnumerable<TraceListener> listeners)
        {
            // Null is turned into an empty array, so TraceEvent can enumerate the listeners
            // without a null check; until Initialize runs, the field is null and logging at an
            // enabled level throws.
            s_listeners = listeners;

            if (s_listeners == null)
            {
                s_listeners = new TraceListener[0];
            }
        }

        /// <summary>
        /// ログレベル
        /// </summary>
        public static LogLevel Level
        {
            // The default value is 0, which is below Error (1), so nothing is written until a
            // level is set. Setting Debug (4) lets every level through.
            get { return s_level; }
            set { s_level = value; }
        }

        /// <summary>
        /// リスナー
        /// </summary>
        public static IEnumerable<TraceListener> Listeners
        {
            get { return s_listeners; }
        }

        /// <summary>
        /// トレースを記録する
        /// </summary>
        /// <param name="type">TraceEventType</param>
        /// <param name="message">メッセージ</param>
        [Obsolete]
        public static void TraceEvent(TraceEventType type, string message)
        {
            // The function number is always 0 in this overload; use the uint overload to tag the
            // feature area.
            TraceEvent(0, type, message);
        }

        /// <summary>
        /// トレースを記録する
        /// </summary>
        /// <param name="logLevel">ログレベル</param>
        /// <param name="message">メッセージ</param>
        public static void TraceEvent(LogLevel logLevel, string message)
        {
            TraceEvent(0, logLevel, message);
        }

        /// <summary>
        /// トレースを記録する（スレッドID付き）
        /// </summary>
        /// <param name="logLevel">ログレベル</param>
        /// <param name="message">メッセージ</param>
        public static void TraceEventWithThreadID(LogLevel logLevel, string message)
        {
            // The ID is appended to the message text, so it appears after the message, not in the
            // bracketed prefix.
            TraceEvent(0, logLevel, message + " [ThreadID:" + Thread.CurrentThread.ManagedThreadId + "]");
        }

        /// <summary>
        /// トレースを記録する
        /// </summary>
        /// <param name="function">機能番号</param>
        /// <param name="type">TraceEventType</param>
        /// <param name="message">メッセージ</param>
        [Obsolete]
        public static void TraceEvent(uint function, TraceEventType type, string message)
        {
            // Verbose and the activity types (Start, Stop and so on) fall through to the default
            // case and stay Debug, so they are logged only when Debug logging is on.
            LogLevel logLevel = LogLevel.Debug;

            switch (type)
            {
                case TraceEventType.Critical:
                case TraceEventType.Error:
                    logLevel = LogLevel.Error;
                    break;
                case TraceEventType.Warning:
                    logLevel = LogLevel.Warn;
                    break;
                case TraceEventType.Information:
                    logLevel = LogLevel.Info;
                    break;
                default:
                    break;
            }

            TraceEvent(function, logLevel, message);
        }

        /// <summary>
        /// トレースを記録する
        /// </summary>
        /// <param name="function">機能番号</param>
        /// <param name="logLevel">ログレベル</param>
        /// <param name="message">メッセージ</param>
        public static void TraceEvent(uint function, LogLevel logLevel, string message)
        {
            // A message is written when its level number is at or below the configured one.
            // Example: with Level = Info (3), Error, Warn and Info pass and Debug (4) does not.
            if (s_level >= logLevel)
            {
                foreach (TraceListener listener in s_listeners)
                {
                    // Output looks like "[0][Info] text". The enum name is written, so renaming a
                    // LogLevel member changes the log format.
                    listener.WriteLine("[" + function + "]" + "[" + logLevel.ToString() + "] " + message);
                    // Flushing after every line keeps the file current if the process dies, at the
                    // cost of one flush per message.
                    listener.Flush();
                }
            }
        }

        /// <summary>
        /// トレースを記録する
        /// </summary>
        /// <param name="type">TraceEventType</param>
        /// <param name="message">メッセージ</param>
        /// <param name="member">呼び出し元メンバ名</param>
        /// <param name="filePath">呼び出し元ファイルパス</param>
        /// <param name="lineNumber">呼び出し元行数</param>
        [Obsolete]
        public static void TraceEventWithCallerInfo(TraceEventType type, string message,
            [CallerMemberName]string member = "", [CallerFilePath]string filePath = "", [CallerLineNumber]int lineNumber = 0)
        {
            // The caller details go on a second, tab-indented line of the same entry, e.g.
            // "msg\r\n\tRun(C:\x\A.cs(Line:42))".
            TraceEvent(0, type, string.Format(CultureInfo.InvariantCulture, "{0}{1}\t{2}({3}(Line:{4}))", message, Environment.NewLine, member, filePath, lineNumber));
        }

        /// <summary>
        /// トレースを記録する
        /// </summary>
        /// <param name="function">機能番号</param>
        /// <param name="type">TraceEventType</param>
        /// <param name="message">メッセージ</param>
        /// <param name="member">呼び出し元メンバ名</param>
        /// <param name="filePath">呼び出し元ファイルパス</param>
        /// <param name="lineNumber">呼び出し元行数</param>
        [Obsolete]
        public static void TraceEventWithCallerInfo(uint function, TraceEventType type, string message,
            [CallerMemberName]string member = "", [CallerFilePath]string filePath = "", [CallerLineNumber]int lineNumber = 0)
        {
            TraceEvent(function, type,
                string.Format(CultureInfo.InvariantCulture, "{0}{1}\t{2}({3}(Line:{4}))", message, Environment.NewLine, member, filePath, lineNumber));
        }
    }
}
