/*
 * Serializable outcomes of registering an item path. They set success apart from unsupported
 * drives, prohibited items and overlap with registered items.
 */
using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [DataContract]
    public enum SecretItemRegistrationResults
    {
        [EnumMember]
        Registered,

        [EnumMember]
        NotRegistered,

        [EnumMember]
        NotSupportedDriveItem,

        [EnumMember]
        ProhibitedItemOrItsContainer,

        [EnumMember]
        AlreadyRegistered,

        /// <summary>
        /// The parent and child cases report a path that lies inside, or contains, an item that is
        /// already registered.
        /// </summary>
        [EnumMember]
        ParentAlreadyRegistered,

        [EnumMember]
        ChildAlreadyRegistered
    }
}
