/*
 * Calls the service makes into the shortcut-key client. They push a new ShortcutKeySetting, ask
 * the client to close an application by process ID, and show a notice for a closure that failed in
 * a given ClosureStates value.
 */
using System;
using System.ServiceModel;
using Com.Pelvitia.PC.OTP.Common.ServiceContracts;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    public interface ISecretShortcutKeyServiceCallback
    {
        [OperationContract]
        void ShortcutKeySettingChanged(ShortcutKeySetting newSetting);

        [OperationContract]
        void CloseApplication(Int32 processID);

        [OperationContract]
        void ShowClosureFailedNotification(ClosureStates state);
    }
}
