/*
 * Serializable events in a secret item's life: registration, then enclosure and disclosure. Each
 * of these two has started, succeeded, failed and canceled values.
 */
using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [DataContract]
    public enum SecretOperationEvents
    {
        [EnumMember]
        Registered,
                
        /// <summary>
        /// The enclosure and disclosure groups mirror each other value for value.
        /// </summary>
        [EnumMember]
        EnclosureStarted,

        [EnumMember]
        EnclosureSucceeded,

        [EnumMember]
        EnclosureFailed,

        [EnumMember]
        EnclosureCanceled,

        [EnumMember]
        DisclosureStarted,

        [EnumMember]
        DisclosureSucceeded,

        [EnumMember]
        DisclosureFailed,

        [EnumMember]
        DisclosureCanceled,
    }
}
