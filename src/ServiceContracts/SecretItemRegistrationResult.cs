using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    /// <summary>
    /// 神隠し項目の登録結果を表します
    /// </summary>
    [DataContract]
    public class SecretItemRegistrationResult
    {
        /// <summary>
        /// 結果コード
        /// </summary>
        [DataMember]
        public SecretItemRegistrationResults Result { get; set; }

        /// <summary>
        /// 登録完了した項目
        /// </summary>
        [DataMember]
        public SecretItem Item { get; set; }
    }
}
