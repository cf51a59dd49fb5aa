/*
 * Adds the ExecutedWith string to the SecretItemHistory data contract as a further serialized
 * member.
 */
using System.Runtime.Serialization;
using Com.Pelvitia.PC.OTP.Common.ServiceContracts;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    public partial class SecretItemHistory
    {
        [DataMember]
        public string ExecutedWith { get; set; }
    }
}
