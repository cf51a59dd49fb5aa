/*
 * Runs the library from the command line: daily-file tracing goes to the folder in args[0], a
 * startup KPI event is recorded, each later argument is printed with its content type, and one
 * contents event per type totals the existing files of that type. KPI events are held until
 * KPIHelper.Close, so Close must come last.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Com.Pelvitia.PC.OTP.Common;

namespace Com.Pelvitia.PC.OTP.Common.Example
{
    /// <summary>
    /// ライブラリの使用例
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// ログを日付ファイルに書き、各ファイルのコンテンツ種別を表示して KPI イベントを記録します
        /// </summary>
        /// <param name="args">ログフォルダ、ファイル...</param>
        /// <returns>終了コード</returns>
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <logFolder> <file>...");
                return 1;
            }

            DateFileTraceListener listener = new DateFileTraceListener(args[0], ProductConst.ProductName);
            ApplicationTraceSource.Initialize(new TraceListener[] { listener });
            ApplicationTraceSource.Level = LogLevel.Debug;
            listener.DeleteOldLog(7);

            KPIHelper.SendStartupAppEventData(Environment.MachineName, typeof(ProductConst).Assembly.GetName().Version.ToString(), true);

            Dictionary<KPIContntTypes, KPIContentsInfo> contents = new Dictionary<KPIContntTypes, KPIContentsInfo>();
            // Example: a.JPG of 100 bytes and b.JPG of 200 bytes make one Picture entry with
            // ContentsCount 2 and TotalSize 300.
            for (int i = 1; i < args.Length; i++)
            {
                KPIContntTypes type = KPIHelper.GetKPIContntType(args[i]);
                Console.WriteLine(args[i] + "\t" + type);

                // Missing paths are printed but not counted, so a type seen only on missing files
                // sends no event.
                if (File.Exists(args[i]))
                {
                    KPIContentsInfo info;
                    if (!contents.TryGetValue(type, out info))
                    {
                        info = new KPIContentsInfo { Type = type };
                        contents[type] = info;
                    }
                    info.ContentsCount++;
                    info.TotalSize += new FileInfo(args[i]).Length;
                }
            }

            foreach (KPIContentsInfo info in contents.Values)
            {
                KPIHelper.SendContentsInfoEventData(info);
            }

            KPIHelper.Close();
            return 0;
        }
    }
}
