/*
 * Serializable result of one unregistration request, pairing the item path with its
 * SecretItemUnregistrationResults outcome.
 */
using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [DataContract]
    public class SecretItemUnregistrationResult
    {
        [DataMember]
        public SecretItemUnregistrationResults Result { get; set; }

        [DataMember]
        public string Path {get; set;}
    }
}
