using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    /// <summary>
    /// 自動完全削除設定情報を表します
    /// </summary>
    [DataContract]
    public class AutoDeleteSetting
    {
        /// <summary>
        /// 自動完全削除が有効かどうか
        /// </summary>
        [DataMember]
        public bool IsAutoDeleteEnabled { get; set; }

        /// <summary>
        /// 自動完全削除日数
        /// </summary>
        [DataMember]
        public int Days { get; set; }
    }
}
