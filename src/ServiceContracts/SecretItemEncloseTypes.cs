/*
 * Serializable choice of whether enclosing an item also encrypts it.
 */
using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [DataContract]
    public enum SecretItemEncloseTypes
    {
        [EnumMember]
        NoEncrypt,

        [EnumMember]
        Encrypt
    }
}
