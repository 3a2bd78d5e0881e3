using System;
using System.ServiceModel;

namespace Brararex.Monitor.BrararexService
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "BrararexService.IInputClient")]
    public interface IInputClient
    {
        [OperationContract(Action = "http://tempuri.org/IInputClient/AddSamples", ReplyAction = "http://tempuri.org/IInputClient/AddSamplesResponse")]
        [FaultContract(typeof(Brararex.Monitor.BrararexService.InvalidArguments), Action = "http://tempuri.org/IInputClient/AddSamplesInvalidArgumentsFault", Name = "InvalidArguments", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [FaultContract(typeof(Brararex.Monitor.BrararexService.LicenseInvalid), Action = "http://tempuri.org/IInputClient/AddSamplesLicenseInvalidFault", Name = "LicenseInvalid", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [FaultContract(typeof(Brararex.Monitor.BrararexService.TokenNotFound), Action = "http://tempuri.org/IInputClient/AddSamplesTokenNotFoundFault", Name = "TokenNotFound", Namespace = "http://schemas.datacontract.org/2004/07/")]
        void AddSamples(string token, string windowsIdentity, string machineName, long timeLocal, long timeUtc, byte[] samples);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IInputClient/AddSamples", ReplyAction = "http://tempuri.org/IInputClient/AddSamplesResponse")]
        IAsyncResult BeginAddSamples(string token, string windowsIdentity, string machineName, long timeLocal, long timeUtc, byte[] samples, AsyncCallback callback, object asyncState);

        void EndAddSamples(IAsyncResult result);
    }
}
