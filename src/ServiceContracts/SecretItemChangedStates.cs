using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    /// <summary>
    /// 神隠し状態の変更内容
    /// </summary>
    [DataContract]
    public class SecretItemChangedStates
    {
        /// <summary>
        /// パス
        /// </summary>
        [DataMember]
        public string Path { get; set; }

        /// <summary>
        /// 神隠し処理の進捗パーセント
        /// </summary>
        [DataMember]
        public int ClosureProgress { get; set; }

        /// <summary>
        /// 神隠し処理が失敗したかどうか
        /// </summary>
        [DataMember]
        public bool ClosureFailed { get; set; }

        /// <summary>
        /// 神隠し状態
        /// </summary>
        [DataMember]
        public ClosureStates State { get; set; }

        /// <summary>
        /// ファイルサイズ
        /// </summary>
        [DataMember]
        public long Size { get; set; }

        /// <summary>
        /// ルートフォルダ展開かどうか
        /// </summary>
        [DataMember]
        public bool RootFolderDisclosed { get; set; }

        /// <summary>
        /// アイテムが削除されたかどうか
        /// </summary>
        [DataMember]
        public bool ItemRemoved { get; set; }
    }
}
