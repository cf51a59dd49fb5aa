using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    /// <summary>
    /// 神隠し情報を表します
    /// </summary>
    [DataContract]
    public class SecretItem
    {
        /// <summary>
        /// 神隠し対象項目パス
        /// </summary>
        [DataMember]
        public string Path { get; set; }

        /// <summary>
        /// フォルダであるかどうか
        /// </summary>
        [DataMember]
        public bool IsFolder { get; set; }

        /// <summary>
        /// 神隠し状態
        /// </summary>
        [DataMember]
        public ClosureStates State { get; set; }

        /// <summary>
        /// 前回の神隠し完了操作が失敗していたかどうか
        /// </summary>
        [DataMember]
        public bool PreviousClosureOperationFailed { get; set; }

        /// <summary>
        /// 神隠し処理の進捗パーセント
        /// </summary>
        [DataMember]
        public int ClosureProgress { get; set; }

        /// <summary>
        /// ファイルサイズ
        /// </summary>
        [DataMember]
        public long Size { get; set; }

        /// <summary>
        /// 登録解除中かどうか（UIの既読状態）
        /// </summary>
        [DataMember]
        public bool Unregistering { get; set; }
    }
}
