using System.Runtime.Serialization;
using Com.Pelvitia.PC.OTP.Common.ServiceContracts;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    /// <summary>
    /// Carries no path, so callers must match results to the request by position.
    /// </summary>
    [DataContract]
    public class SecretItemRegistrationResult
    {
        [DataMember]
        public SecretItemRegistrationResults Result { get; set; }
    }
}
