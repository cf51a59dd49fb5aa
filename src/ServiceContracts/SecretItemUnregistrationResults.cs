/*
 * Serializable unregistration outcomes: done, still in progress, or not done.
 */
using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [DataContract]
    public enum SecretItemUnregistrationResults
    {
        [EnumMember]
        Unegistered,

        [EnumMember]
        Unegistering,

        [EnumMember]
        NotUnregistered
    }
}
