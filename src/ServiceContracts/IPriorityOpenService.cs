/*
 * WCF contract for opening a secret item ahead of the others, and for cancelling that, by its
 * original file and folder paths. SessionMode.Required binds each client proxy to one service
 * session. Item state changes come back over the IPriorityOpenServiceCallback duplex channel.
 */
using System;
using System.ServiceModel;
using Com.Pelvitia.PC.OTP.Common.ServiceContracts;

namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    [ServiceContract(CallbackContract = typeof(IPriorityOpenServiceCallback), SessionMode = SessionMode.Required)]
    public interface IPriorityOpenService
    {
        [OperationContract]
        void RegisterPriorityOpenClient(String userSID);

        [OperationContract]
        int BeginGetAllPriorityOpenSecretItems();

        /// <summary>
        /// Reads one slice of the priority-open item list, by index and count, between the Begin
        /// and End calls.
        /// </summary>
        [OperationContract]
        PriorityOpenItem[] GetPriorityOpenSecretItems(int index, int count);

        [OperationContract]
        void EndGetAllPriorityOpenSecretItems();


        [OperationContract]
        SecretItemClosureRequestResult PriorityOpen(string orgFilePath, string orgFolderPath);

        [OperationContract]
        SecretItemClosureRequestResult CancelPriorityOpen(string orgFilePath, string orgFolderPath);
    }
}
