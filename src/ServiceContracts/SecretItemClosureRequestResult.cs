/*
 * Serializable result of one closure request, pairing the item path with its ClosureRequestResults
 * outcome.
 */
using System.Runtime.Serialization;
using Com.Pelvitia.PC.OTP.Common.ServiceContracts;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [DataContract]
    public class SecretItemClosureRequestResult
    {
        [DataMember]
        public string Path {get; set;}

        [DataMember]
        public ClosureRequestResults Result { get; set; }
    }
}
