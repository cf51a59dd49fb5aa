using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using com.pelvitia.mc.constants;

namespace com.pelvitia.mc.mppfclient
{
    /// <summary>
    /// MPPFクライアントライブラリ
    /// </summary>
    public class MppfLib
    {
        /// <summary>
        /// 成功
        /// </summary>
        private const int s_success = 0;
        /// <summary>
        /// 引数不正
        /// </summary>
        private const int s_invalidArgument = 1;
        /// <summary>
        /// 終了済み
        /// </summary>
        private const int s_terminated = 2;
        /// <summary>
        /// 書き込み失敗
        /// </summary>
        private const int s_writeFailed = 3;
        /// <summary>
        /// OSの種類（1:Windows）
        /// </summary>
        private const string s_osType = "1";

        /// <summary>
        /// 送信待ちの利用データ（JSON行）
        /// </summary>
        private List<string> m_pending;

        /// <summary>
        /// 終了済みかどうか
        /// </summary>
        private bool m_terminated;

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public MppfLib()
        {
            m_pending = new List<string>();
        }

        /// <summary>
        /// 利用データを登録します
        /// </summary>
        /// <param name="serviceId">サービスID</param>
        /// <param name="subServiceId">サブサービスID</param>
        /// <param name="loginId">ログインID（null の場合は記録しない）</param>
        /// <param name="eventType">イベントの種類</param>
        /// <param name="data">収集項目</param>
        /// <param name="sendNow">即時送信するかどうか（false の場合は TermLib まで保持）</param>
        /// <returns>0:成功、それ以外:エラーコード</returns>
        public int SetUseData(string serviceId, string subServiceId, string loginId, string eventType, Dictionary<string, string> data, bool sendNow)
        {
            if (m_terminated)
            {
                return s_terminated;
            }

            if (string.IsNullOrEmpty(serviceId) || string.IsNullOrEmpty(eventType) || data == null)
            {
                return s_invalidArgument;
            }

            // The record keeps insertion order, so the sys_ keys come first and the event's own
            // pairs follow as given.
            Dictionary<string, string> record = new Dictionary<string, string>();
            record[CollectItemKey.Sys_serviceId] = serviceId;
            record[CollectItemKey.Sys_subServiceId] = subServiceId;
            record[CollectItemKey.Sys_time] = DateTimeOffset.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture);
            record[CollectItemKey.Sys_eventType] = eventType;
            record[CollectItemKey.Sys_osType] = s_osType;
            if (loginId != null)
            {
                record[CollectItemKey.Sys_loginId] = loginId;
            }
            foreach (KeyValuePair<string, string> pair in data)
            {
                record[pair.Key] = pair.Value;
            }

            string line = JsonSerializer.Serialize(record);
            if (!sendNow)
            {
                m_pending.Add(line);
                return s_success;
            }

            try
            {
                WriteLines(new string[] { line });
            }
            catch (Exception)
            {
                return s_writeFailed;
            }
            return s_success;
        }

        /// <summary>
        /// 保持している利用データを書き出し、ライブラリを終了します
        /// </summary>
        public void TermLib()
        {
            if (m_pending.Count > 0)
            {
                // A failed write throws before anything is cleared, so the records stay held and
                // the library stays open for another try.
                WriteLines(m_pending);
                m_pending.Clear();
            }
            m_terminated = true;
        }

        /// <summary>
        /// 利用データをストアに追記します
        /// </summary>
        /// <param name="lines">JSON行</param>
        private static void WriteLines(IEnumerable<string> lines)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Pelvitia", "MPPF");
            Directory.CreateDirectory(folder);
            File.AppendAllLines(Path.Combine(folder, "usedata.jsonl"), lines);
        }
    }
}
