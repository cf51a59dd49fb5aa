using System;
using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    /// <summary>
    /// 秘匿対象操作履歴情報を表します
    /// </summary>
    [DataContract]
    public partial class SecretItemHistory
    {
        /// <summary>
        /// 操作日時
        /// </summary>
        [DataMember]
        public DateTime Time { get; set; }

        /// <summary>
        /// 操作
        /// </summary>
        [DataMember]
        public SecretOperationEvents Event { get; set; }

        /// <summary>
        /// 操作失敗時に返却されたWin32エラーコード
        /// </summary>
        [DataMember]
        public int Win32ErrorCode { get; set; }

        /// <summary>
        /// 操作失敗時の詳細エラーメッセージ
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 操作失敗時のエラーパス
        /// </summary>
        [DataMember]
        public string ErrorItemPath { get; set; }
    }
}
