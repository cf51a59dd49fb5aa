/*
 * Serializable closure state of an item: two settled states and two in-progress states between
 * them.
 */
using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [DataContract]
    public enum ClosureStates
    {
        [EnumMember]
        Disclosed,

        [EnumMember]
        Disclosing,

        [EnumMember]
        Enclosing,

        [EnumMember]
        Enclosed,
    }
}
