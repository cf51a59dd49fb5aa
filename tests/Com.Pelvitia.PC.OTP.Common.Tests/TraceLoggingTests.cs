/*
 * Checks logging through ApplicationTraceSource into a DateFileTraceListener, which writes to a
 * file named by the prefix, today as yyyyMMdd and .log in a temporary folder. The tests cover
 * level filtering and the line format time [id][Level] message. They also cover the thread ID and
 * caller-line extras, the mapping of the TraceEventType overloads, and which old day files
 * DeleteOldLog removes. Dispose resets the static trace source before deleting the folder.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Com.Pelvitia.PC.OTP.Common.Tests
{
    [Collection("StaticState")]
    public class TraceLoggingTests : IDisposable
    {
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "otp-trace-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            ApplicationTraceSource.Initialize(null);
            if (Directory.Exists(m_folder))
            {
                Directory.Delete(m_folder, true);
            }
        }

        private string TodayLog(string prefix)
        {
            return File.ReadAllText(Path.Combine(m_folder, prefix + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log"));
        }

        [Fact]
        public void WritesFilteredLinesIntoTheDaysFile()
        {
            ApplicationTraceSource.Initialize(new TraceListener[] { new DateFileTraceListener(m_folder, ProductConst.ProductName) });
            // With the level at Info, the Debug line below is filtered out while Info, Warn and
            // Error pass.
            ApplicationTraceSource.Level = LogLevel.Info;

            ApplicationTraceSource.TraceEvent(LogLevel.Info, "info line");
            ApplicationTraceSource.TraceEvent(LogLevel.Debug, "debug line");
            // The explicit ID 7 shows in the first brackets; overloads without an ID write 0.
            ApplicationTraceSource.TraceEvent(7, LogLevel.Warn, "warn line");
            ApplicationTraceSource.TraceEventWithThreadID(LogLevel.Error, "thread line");

            string log = TodayLog(ProductConst.ProductName);
            Assert.Matches(new Regex(@"^\d\d:\d\d:\d\d \[0\]\[Info\] info line$", RegexOptions.Multiline), log);
            Assert.Matches(new Regex(@"^\d\d:\d\d:\d\d \[7\]\[Warn\] warn line$", RegexOptions.Multiline), log);
            Assert.Contains("[0][Error] thread line [ThreadID:" + Environment.CurrentManagedThreadId + "]", log);
            Assert.DoesNotContain("debug line", log);
        }

        /// <summary>
        /// [Obsolete] on the test keeps its calls to the obsolete TraceEventType overloads from
        /// raising warnings.
        /// </summary>
        [Fact]
        [Obsolete]
        public void MapsTraceEventTypesAndAddsCallerLine()
        {
            ApplicationTraceSource.Initialize(new TraceListener[] { new DateFileTraceListener(m_folder, "t") });
            ApplicationTraceSource.Level = LogLevel.Debug;

            // Warning maps to Warn, Information to Info and Verbose to Debug, as asserted below.
            ApplicationTraceSource.TraceEvent(TraceEventType.Warning, "w");
            ApplicationTraceSource.TraceEvent(TraceEventType.Information, "i");
            ApplicationTraceSource.TraceEvent(TraceEventType.Verbose, "v");
            ApplicationTraceSource.TraceEventWithCallerInfo(TraceEventType.Error, "c");

            string log = TodayLog("t");
            Assert.Contains("[0][Warn] w", log);
            Assert.Contains("[0][Info] i", log);
            Assert.Contains("[0][Debug] v", log);
            // The caller info follows on its own tab-indented line, beginning with the calling
            // method's name and an opening parenthesis.
            Assert.Contains("[0][Error] c" + Environment.NewLine + "\t" + nameof(MapsTraceEventTypesAndAddsCallerLine) + "(", log);
        }

        [Fact]
        public void DeleteOldLogRemovesFilesAtOrBeforeTheCutoff()
        {
            const int savedays = 5;
            DateFileTraceListener listener = new DateFileTraceListener(m_folder, "p");
            Directory.CreateDirectory(m_folder);
            // Day files for today, for exactly savedays ago and for three days before that, plus
            // an old file under another prefix.
            string[] names =
            {
                "p" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log",
                "p" + DateTime.Now.AddDays(-savedays).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log",
                "p" + DateTime.Now.AddDays(-savedays - 3).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log",
                "q" + DateTime.Now.AddDays(-savedays - 3).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log",
            };
            foreach (string name in names)
            {
                File.WriteAllText(Path.Combine(m_folder, name), "x");
            }

            // A savedays of 0 removes nothing, yet the deletion date is still recorded as today.
            listener.DeleteOldLog(0);
            Assert.Equal(4, Directory.GetFiles(m_folder).Length);
            Assert.Equal(DateTime.Today, listener.LastOldLogDeletedDate);

            // A second call on the same day still deletes. The file exactly at the cutoff and the
            // older one go, today's file stays, and the q file is untouched because only the
            // listener's prefix counts.
            listener.DeleteOldLog(savedays);
            Assert.True(File.Exists(Path.Combine(m_folder, names[0])));
            Assert.False(File.Exists(Path.Combine(m_folder, names[1])));
            Assert.False(File.Exists(Path.Combine(m_folder, names[2])));
            Assert.True(File.Exists(Path.Combine(m_folder, names[3])));
            Assert.Equal(DateTime.Today, listener.LastOldLogDeletedDate);
        }
    }
}
