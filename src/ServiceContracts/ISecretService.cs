/*
 * Main session-based WCF contract between a user-facing client and the secret item service. It
 * covers user registration and login by SID, license agreement, adding and removing items,
 * enclosing and disclosing them, history, auto delete and settings. Closure and unregistration
 * results carry the path each one refers to. ISecretServiceCallback carries state changes and auto
 * delete completion back to the session's client.
 */
using System;
using System.ServiceModel;
using Com.Pelvitia.PC.OTP.Common.ServiceContracts;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [ServiceContract(CallbackContract = typeof(ISecretServiceCallback), SessionMode = SessionMode.Required)]
    public interface ISecretService
    {
        [OperationContract]
        bool IsUserRegistered(String userSID);

        /// <summary>
        /// Stores a hint together with the password; GetPasswordHint returns a hint for a given
        /// SID.
        /// </summary>
        [OperationContract]
        void RegisterUser(String userSID, String password, String hint, string account);

        [OperationContract]
        String GetPasswordHint(String userSID);

        [OperationContract]
        bool Login(String userSID, String password, string account);

        [OperationContract]
        bool IsCurrentLicenseAgreed(String userSID);

        [OperationContract]
        void AgreeCurrentLicense();

        
        [OperationContract]
        bool IsHowToUseDisplayed();

        [OperationContract]
        void SetHowToUseDisplayed();
        
        
        [OperationContract]
        SecretItemRegistrationResult[] AddSecretItems(string[] itemPaths);

        [OperationContract]
        SecretItemUnregistrationResult[] RemoveSecretItems(String[] itemPaths);

        /// <summary>
        /// Starts a paged read of the secret item list; GetSecretItems then takes slices by index
        /// and count until EndGetAllSecretItems ends the read.
        /// </summary>
        [OperationContract]
        int BeginGetAllSecretItems();

        [OperationContract]
        SecretItem[] GetSecretItems(int index, int count);

        [OperationContract]
        void EndGetAllSecretItems();


        /// <summary>
        /// Each SecretItemClosureRequestResult pairs a path with a ClosureRequestResults value, so
        /// outcomes can be matched to items by path.
        /// </summary>
        [OperationContract]
        SecretItemClosureRequestResult[] EncloseSecretItems(String[] itemPaths);

        [OperationContract]
        SecretItemClosureRequestResult[] DiscloseSecretItems(String[] itemPaths);

        [OperationContract]
        SecretItemClosureRequestResult[] EncloseAllItem();

        /// <summary>
        /// Query and clear are separate calls for the closure failure flag.
        /// </summary>
        [OperationContract]
        bool IsClosureOperationFailed();

        [OperationContract]
        void ClearClosureOperationFailedState();


        [OperationContract]
        SecretItemHistory[] GetSecretItemHistory(string path);


        /// <summary>
        /// IsAutoDeleteExecuting and IsAutoDeleteExecuted tell a running auto delete apart from a
        /// finished one; ClearAutoDeleteExecutedState resets the latter.
        /// </summary>
        [OperationContract]
        bool IsAutoDeleteExecuting();

        [OperationContract]
        bool IsAutoDeleteExecuted();

        [OperationContract]
        void ClearAutoDeleteExecutedState();


        [OperationContract]
        AutoDeleteSetting GetAutoDeleteSetting();

        [OperationContract]
        void SetAutoDeleteSetting(AutoDeleteSetting setting);


        [OperationContract]
        ShortcutKeySetting GetShortcutKeySetting();

        /// <summary>
        /// Takes only a flag, unlike SetShortcutKeySetting, which replaces the whole
        /// ShortcutKeySetting.
        /// </summary>
        [OperationContract]
        void SetIgnoreShortcutKey(bool ignoreShortcutKey);

        [OperationContract]
        void SetShortcutKeySetting(ShortcutKeySetting setting);


        [OperationContract]
        OptionSetting GetOptionSetting();

        [OperationContract]
        void SetOptionSetting(OptionSetting setting);

        [OperationContract]
        bool ChangePassword(String currentPassword, String newPassword, String hint);

        /// <summary>
        /// Lets the client switch its session's ISecretServiceCallback notifications on or off.
        /// </summary>
        [OperationContract]
        void SetCallbackEnabled(bool enabled);
    }
}
