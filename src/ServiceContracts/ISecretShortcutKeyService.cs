/*
 * Session contract for a shortcut-key client. Registering by user SID returns the current
 * ShortcutKeySetting. EncloseAllItem returns one closure result object per path. Later setting
 * changes arrive through ISecretShortcutKeyServiceCallback.
 */
using System;
using System.ServiceModel;
using Com.Pelvitia.PC.OTP.Common.ServiceContracts;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [ServiceContract(SessionMode=SessionMode.Required, CallbackContract=typeof(ISecretShortcutKeyServiceCallback))]
    public interface ISecretShortcutKeyService
    {
        [OperationContract]
        ShortcutKeySetting RegisterShortcutClient(String userSID);

        [OperationContract]
        SecretItemClosureRequestResult[] EncloseAllItem();
    }
}
