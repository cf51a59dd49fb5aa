using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    /// <summary>
    /// オプション設定を表します
    /// </summary>
    [DataContract]
    public class OptionSetting
    {
        /// <summary>
        /// 神隠し項目のファイルオンリー設定（フォルダ構造情報を秘匿属性にすることを許可するか）
        /// </summary>
        [DataMember]
        public SecretItemEncloseTypes EncloseType { get; set; }

        /// <summary>
        /// ファイルロック検出時を行うプロセスをユーザに問わずOTPが強制終了するかの設定
        /// </summary>
        [DataMember]
        public bool ForceTerminateFileLockingProcess { get; set; }
    }
}
