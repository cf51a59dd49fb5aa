/*
 * Checks the service contract types in two ways. A SecretItemHistory with every member set must
 * survive a DataContractSerializer round trip unchanged. Each service interface must load as a WCF
 * contract whose callback contract is its paired callback interface.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using Com.Pelvitia.PC.OTP.Common.ServiceContracts;
using Xunit;

namespace Com.Pelvitia.PC.OTP.Common.Tests
{
    public class ContractTests
    {
        [Fact]
        public void SecretItemHistoryRoundTripsWithBothPartsMembers()
        {
            SecretItemHistory history = new SecretItemHistory
            {
                Time = new DateTime(2024, 1, 5, 9, 30, 0, DateTimeKind.Utc),
                Event = SecretOperationEvents.EnclosureFailed,
                Win32ErrorCode = 32,
                ErrorMessage = "locked",
                ErrorItemPath = @"C:\x\a.txt",
                ExecutedWith = "shortcut",
            };
            DataContractSerializer serializer = new DataContractSerializer(typeof(SecretItemHistory));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, history);
            // Rewinds the stream, which WriteObject leaves at its end; without this ReadObject
            // would find no data.
            stream.Position = 0;

            SecretItemHistory copy = (SecretItemHistory)serializer.ReadObject(stream);

            // Each member is compared on its own, so a member that loses its data-contract mapping
            // fails with its own assertion.
            Assert.Equal(history.Time, copy.Time);
            Assert.Equal(history.Event, copy.Event);
            Assert.Equal(history.Win32ErrorCode, copy.Win32ErrorCode);
            Assert.Equal(history.ErrorMessage, copy.ErrorMessage);
            Assert.Equal(history.ErrorItemPath, copy.ErrorItemPath);
            Assert.Equal(history.ExecutedWith, copy.ExecutedWith);
        }

        [Theory]
        [InlineData(typeof(ISecretService), typeof(ISecretServiceCallback))]
        [InlineData(typeof(IPriorityOpenService), typeof(IPriorityOpenServiceCallback))]
        [InlineData(typeof(ISecretShortcutKeyService), typeof(ISecretShortcutKeyServiceCallback))]
        public void ServiceContractsLoadWithTheirCallbacks(Type contract, Type callback)
        {
            // GetContract reads the interface's service contract attributes and throws if it is
            // not a valid contract, which fails that case.
            ContractDescription description = ContractDescription.GetContract(contract);

            Assert.Equal(callback, description.CallbackContractType);
            Assert.NotEmpty(description.Operations);
        }
    }
}
