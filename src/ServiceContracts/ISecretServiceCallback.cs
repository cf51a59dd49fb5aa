/*
 * Notices the secret service pushes to its session client: item state changes and the end of an
 * auto delete.
 */
using System.ServiceModel;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    public interface ISecretServiceCallback
    {
        [OperationContract]
        void SecretItemStateChanged(SecretItemChangedStates states);

        [OperationContract]
        void AutoDeleteCompleted();
    }
}
