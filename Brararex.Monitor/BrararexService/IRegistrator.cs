using System;
using System.ServiceModel;

namespace Brararex.Monitor.BrararexService
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "BrararexService.IRegistrator")]
    public interface IRegistrator
    {
        [OperationContract(Action = "http://tempuri.org/IRegistrator/FreeVersionRegistrate", ReplyAction = "http://tempuri.org/IRegistrator/FreeVersionRegistrateResponse")]
        [FaultContract(typeof(Brararex.Monitor.BrararexService.AccountNotFound), Action = "http://tempuri.org/IRegistrator/FreeVersionRegistrateAccountNotFoundFault", Name = "AccountNotFound", Namespace = "http://schemas.datacontract.org/2004/07/")]
        string FreeVersionRegistrate(string computerInfo);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IRegistrator/FreeVersionRegistrate", ReplyAction = "http://tempuri.org/IRegistrator/FreeVersionRegistrateResponse")]
        IAsyncResult BeginFreeVersionRegistrate(string computerInfo, AsyncCallback callback, object asyncState);

        string EndFreeVersionRegistrate(IAsyncResult result);
    }
}
