using System;
using System.ServiceModel;

namespace Brararex.Monitor.BrararexService
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "BrararexService.IMonitor")]
    public interface IMonitor
    {
        [OperationContract(Action = "http://tempuri.org/IMonitor/GetAssessmentStatus", ReplyAction = "http://tempuri.org/IMonitor/GetAssessmentStatusResponse")]
        [FaultContract(typeof(Brararex.Monitor.BrararexService.InvalidArguments), Action = "http://tempuri.org/IMonitor/GetAssessmentStatusInvalidArgumentsFault", Name = "InvalidArguments", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [FaultContract(typeof(Brararex.Monitor.BrararexService.LicenseInvalid), Action = "http://tempuri.org/IMonitor/GetAssessmentStatusLicenseInvalidFault", Name = "LicenseInvalid", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [FaultContract(typeof(Brararex.Monitor.BrararexService.TokenNotFound), Action = "http://tempuri.org/IMonitor/GetAssessmentStatusTokenNotFoundFault", Name = "TokenNotFound", Namespace = "http://schemas.datacontract.org/2004/07/")]
        AssessmentStatus GetAssessmentStatus(string token, string windowsIdentity);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMonitor/GetAssessmentStatus", ReplyAction = "http://tempuri.org/IMonitor/GetAssessmentStatusResponse")]
        IAsyncResult BeginGetAssessmentStatus(string token, string windowsIdentity, AsyncCallback callback, object asyncState);

        AssessmentStatus EndGetAssessmentStatus(IAsyncResult result);

        [OperationContract(Action = "http://tempuri.org/IMonitor/AssissmentValidation", ReplyAction = "http://tempuri.org/IMonitor/AssissmentValidationResponse")]
        [FaultContract(typeof(Brararex.Monitor.BrararexService.InvalidArguments), Action = "http://tempuri.org/IMonitor/AssissmentValidationInvalidArgumentsFault", Name = "InvalidArguments", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [FaultContract(typeof(Brararex.Monitor.BrararexService.LicenseInvalid), Action = "http://tempuri.org/IMonitor/AssissmentValidationLicenseInvalidFault", Name = "LicenseInvalid", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [FaultContract(typeof(Brararex.Monitor.BrararexService.TokenNotFound), Action = "http://tempuri.org/IMonitor/AssissmentValidationTokenNotFoundFault", Name = "TokenNotFound", Namespace = "http://schemas.datacontract.org/2004/07/")]
        void AssissmentValidation(string token, long assissmentId, bool confirmed, string description);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMonitor/AssissmentValidation", ReplyAction = "http://tempuri.org/IMonitor/AssissmentValidationResponse")]
        IAsyncResult BeginAssissmentValidation(string token, long assissmentId, bool confirmed, string description, AsyncCallback callback, object asyncState);

        void EndAssissmentValidation(IAsyncResult result);
    }
}
