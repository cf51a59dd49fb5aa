/*
 * Checks KPI recording through the usage-data store that MppfLib appends to. Each test gets a
 * fresh temporary folder set as XDG_DATA_HOME, which .NET on Unix uses for LocalApplicationData,
 * so Records reads exactly what MppfLib.WriteLines wrote. The class is in the StaticState
 * collection because KPIHelper and ApplicationTraceSource are static. Dispose closes KPIHelper
 * before deleting the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using com.pelvitia.mc.mppfclient;
using Xunit;

namespace Com.Pelvitia.PC.OTP.Common.Tests
{
    [Collection("StaticState")]
    public class KPITests : IDisposable
    {
        private readonly string m_dataHome = Path.Combine(Path.GetTempPath(), "otp-kpi-" + Guid.NewGuid().ToString("N"));

        public KPITests()
        {
            ApplicationTraceSource.Initialize(null);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", m_dataHome);
        }

        public void Dispose()
        {
            KPIHelper.Close();
            if (Directory.Exists(m_dataHome))
            {
                Directory.Delete(m_dataHome, true);
            }
        }

        /// <summary>
        /// Returns an empty list when nothing has been written yet; otherwise it returns one
        /// dictionary per JSON line, each line being one serialized record.
        /// </summary>
        private List<Dictionary<string, string>> Records()
        {
            string store = Path.Combine(m_dataHome, "Pelvitia", "MPPF", "usedata.jsonl");
            if (!File.Exists(store))
            {
                return new List<Dictionary<string, string>>();
            }
            return File.ReadAllLines(store).Select(l => JsonSerializer.Deserialize<Dictionary<string, string>>(l)).ToList();
        }

        [Fact]
        public void EventsAreHeldUntilCloseThenRecordedInOrder()
        {
            KPIHelper.SendStartupAppEventData("m", "1.0", true);
            KPIHelper.SendUsageInfoEventData(true, 2);
            KPIHelper.SendConfigInfoEventData(true, false, true, 0);
            KPIHelper.SendItemInfoEventData(true, 3, 10, 2499999);
            KPIHelper.SendContentsInfoEventData(new KPIContentsInfo { Type = KPIContntTypes.CompressedFile, ContentsCount = 4 });
            // Nothing reaches the store before Close: the five events are only held.
            Assert.Empty(Records());

            KPIHelper.Close();

            List<Dictionary<string, string>> records = Records();
            // Records come out in the order of the calls.
            Assert.Equal(new[] { "startupApp", "usageInfo", "configInfo", "itemInfo", "contentsInfo" }, records.Select(r => r["sys_eventType"]));
            foreach (Dictionary<string, string> record in records)
            {
                // The sys_ fields are the same on every event. sys_loginId is absent because no
                // login ID is given, and sys_osType is MppfLib's fixed 1.
                Assert.Equal("otp_service", record["sys_serviceId"]);
                Assert.Equal("-", record["sys_subServiceId"]);
                Assert.Equal("1", record["sys_osType"]);
                Assert.True(DateTimeOffset.TryParse(record["sys_time"], out _));
                Assert.False(record.ContainsKey("sys_loginId"));
            }
            Assert.Equal("first", records[0]["startupCnt"]);
            Assert.Equal("itemToggle", records[1]["actionDetail"]);
            Assert.Equal("none", records[2]["autoDeleteDelay"]);
            Assert.Equal("on", records[2]["forceCloseSetting"]);
            Assert.Equal("2", records[3]["dataSize"]);
            Assert.Equal("compressedfile", records[4]["contentsType"]);
            Assert.Equal("4", records[4]["contentsCnt"]);
        }

        [Fact]
        public void UsageInfoOutsideKnownActionsHasNoDetail()
        {
            KPIHelper.SendUsageInfoEventData(false, 9);
            KPIHelper.Close();

            Dictionary<string, string> record = Assert.Single(Records());
            Assert.Equal("publish", record["action"]);
            Assert.False(record.ContainsKey("actionDetail"));
        }

        [Fact]
        public void MppfLibRejectsBadInputWritesAtOnceAndRefusesAfterTermLib()
        {
            MppfLib lib = new MppfLib();
            Dictionary<string, string> data = new Dictionary<string, string> { { "k", "v" } };

            // An empty event type is rejected before any record is built, so the store stays
            // empty.
            Assert.NotEqual(0, lib.SetUseData("s", "-", null, "", data, true));
            Assert.Empty(Records());

            // With sendNow true the record is appended at once, carrying the login ID and the
            // caller's own pairs.
            Assert.Equal(0, lib.SetUseData("s", "-", "user", "e", data, true));
            Dictionary<string, string> record = Assert.Single(Records());
            Assert.Equal("user", record["sys_loginId"]);
            Assert.Equal("v", record["k"]);

            lib.TermLib();
            // After TermLib even a held record (sendNow false) is refused.
            Assert.NotEqual(0, lib.SetUseData("s", "-", null, "e", data, false));
        }

        [Theory]
        [InlineData("a.JPG", KPIContntTypes.Picture)]
        [InlineData("b.z", KPIContntTypes.CompressedFile)]
        [InlineData("c", KPIContntTypes.Other)]
        [InlineData("d.unknownext", KPIContntTypes.Other)]
        public void ContentTypeFollowsTheExtension(string path, KPIContntTypes expected)
        {
            // The extension decides the type regardless of case, as a.JPG shows; no extension or
            // an unknown one gives Other.
            Assert.Equal(expected, KPIHelper.GetKPIContntType(path));
        }
    }
}
