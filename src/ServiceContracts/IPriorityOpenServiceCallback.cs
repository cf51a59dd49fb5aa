/*
 * Callback the priority-open service invokes to push item state changes to its client.
 */
using System.ServiceModel;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    public interface IPriorityOpenServiceCallback
    {
        [OperationContract]
        void SecretItemStateChanged(SecretItemChangedStates states);
    }
}
