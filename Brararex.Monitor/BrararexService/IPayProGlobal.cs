using System;
using System.ServiceModel;

namespace Brararex.Monitor.BrararexService
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "BrararexService.IPayProGlobal")]
    public interface IPayProGlobal
    {
        [OperationContract(Action = "http://tempuri.org/IPayProGlobal/InstantPaymentNotification", ReplyAction = "http://tempuri.org/IPayProGlobal/InstantPaymentNotificationResponse")]
        void InstantPaymentNotification(string CUSTOMER_EMAIL, int ORDER_ID);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IPayProGlobal/InstantPaymentNotification", ReplyAction = "http://tempuri.org/IPayProGlobal/InstantPaymentNotificationResponse")]
        IAsyncResult BeginInstantPaymentNotification(string CUSTOMER_EMAIL, int ORDER_ID, AsyncCallback callback, object asyncState);

        void EndInstantPaymentNotification(IAsyncResult result);
    }
}
