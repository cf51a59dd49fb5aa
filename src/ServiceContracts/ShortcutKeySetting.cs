/*
 * Serializable shortcut key setting: an on/off flag, a modifier key held as a byte, and an int key
 * code.
 */
using System.Runtime.Serialization;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [DataContract]
    public class ShortcutKeySetting
    {
        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public byte ModifierKey { get; set; }

        [DataMember]
        public int Key { get; set; }
    }
}
