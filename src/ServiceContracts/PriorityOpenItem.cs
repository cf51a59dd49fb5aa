using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    /// <summary>
    /// 優先展開するべきアイテム情報を表す
    /// </summary>
    [DataContract]
    public class PriorityOpenItem
    {
        /// <summary>
        /// 対象となっているアイテム情報
        /// </summary>
        [DataMember]
        public SecretItem Item { get; set; }

        /// <summary>
        /// Itemパスと同じか指定パスの親に対する優先展開アイテム情報
        /// </summary>
        [DataMember]
        public SecretItem PriorityOpeningItem { get; set; }
    }
}
