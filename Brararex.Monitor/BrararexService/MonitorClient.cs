namespace Brararex.Monitor.BrararexService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MonitorClient : System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>, Brararex.Monitor.BrararexService.IMonitor {
        
        private System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.BeginOperationDelegate onBeginGetAssessmentStatusDelegate;
        
        private System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.EndOperationDelegate onEndGetAssessmentStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetAssessmentStatusCompletedDelegate;

        private System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.BeginOperationDelegate onBeginAssissmentValidationDelegate;

        private System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.EndOperationDelegate onEndAssissmentValidationDelegate;

        private System.Threading.SendOrPostCallback onAssissmentValidationCompletedDelegate;

        public event System.EventHandler<GetAssessmentStatusCompletedEventArgs> GetAssessmentStatusCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AssissmentValidationCompleted;
        
        public MonitorClient() {
        }
        
        public MonitorClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MonitorClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MonitorClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MonitorClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AssessmentStatus GetAssessmentStatus(string token, string windowsIdentity) {
            return base.Channel.GetAssessmentStatus(token, windowsIdentity);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAssessmentStatus(string token, string windowsIdentity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssessmentStatus(token, windowsIdentity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AssessmentStatus EndGetAssessmentStatus(System.IAsyncResult result) {
            return base.Channel.EndGetAssessmentStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetAssessmentStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            string windowsIdentity = ((string)(inValues[1]));
            return this.BeginGetAssessmentStatus(token, windowsIdentity, callback, asyncState);
        }
        
        private object[] OnEndGetAssessmentStatus(System.IAsyncResult result) {
            AssessmentStatus retVal = this.EndGetAssessmentStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAssessmentStatusCompleted(object state) {
            if ((this.GetAssessmentStatusCompleted != null)) {
                System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssessmentStatusCompleted(this, new GetAssessmentStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAssessmentStatusAsync(string token, string windowsIdentity) {
            this.GetAssessmentStatusAsync(token, windowsIdentity, null);
        }
        
        public void GetAssessmentStatusAsync(string token, string windowsIdentity, object userState) {
            if ((this.onBeginGetAssessmentStatusDelegate == null)) {
                this.onBeginGetAssessmentStatusDelegate = new System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.BeginOperationDelegate(this.OnBeginGetAssessmentStatus);
            }
            if ((this.onEndGetAssessmentStatusDelegate == null)) {
                this.onEndGetAssessmentStatusDelegate = new System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.EndOperationDelegate(this.OnEndGetAssessmentStatus);
            }
            if ((this.onGetAssessmentStatusCompletedDelegate == null)) {
                this.onGetAssessmentStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssessmentStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetAssessmentStatusDelegate, new object[] {
                        token,
                        windowsIdentity}, this.onEndGetAssessmentStatusDelegate, this.onGetAssessmentStatusCompletedDelegate, userState);
        }
        
        public void AssissmentValidation(string token, long assissmentId, bool confirmed, string description)
        {
            base.Channel.AssissmentValidation(token, assissmentId, confirmed, description);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAssissmentValidation(string token, long assissmentId, bool confirmed, string description, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAssissmentValidation(token, assissmentId, confirmed, description, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAssissmentValidation(System.IAsyncResult result)
        {
            base.Channel.EndAssissmentValidation(result);
        }
        
        private System.IAsyncResult OnBeginAssissmentValidation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string token = ((string)(inValues[0]));
            long assissmentId = ((long)(inValues[1]));
            bool confirmed = ((bool)(inValues[2]));
            string description = ((string)(inValues[3]));
            return this.BeginAssissmentValidation(token, assissmentId, confirmed, description, callback, asyncState);
        }
        
        private object[] OnEndAssissmentValidation(System.IAsyncResult result)
        {
            this.EndAssissmentValidation(result);
            return null;
        }

        private void OnAssissmentValidationCompleted(object state)
        {
            if ((this.AssissmentValidationCompleted != null))
            {
                System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.InvokeAsyncCompletedEventArgs)(state));
                this.AssissmentValidationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AssissmentValidationAsync(string token, long assissmentId, bool confirmed, string description)
        {
            this.AssissmentValidationAsync(token, assissmentId, confirmed, description, null);
        }
        
        public void AssissmentValidationAsync(string token, long assissmentId, bool confirmed, string description, object userState)
        {
            if ((this.onBeginAssissmentValidationDelegate == null))
            {
                this.onBeginAssissmentValidationDelegate = new System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.BeginOperationDelegate(this.OnBeginAssissmentValidation);
            }
            if ((this.onEndAssissmentValidationDelegate == null))
            {
                this.onEndAssissmentValidationDelegate = new System.ServiceModel.ClientBase<Brararex.Monitor.BrararexService.IMonitor>.EndOperationDelegate(this.OnEndAssissmentValidation);
            }
            if ((this.onAssissmentValidationCompletedDelegate == null))
            {
                this.onAssissmentValidationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAssissmentValidationCompleted);
            }
            base.InvokeAsync(this.onBeginAssissmentValidationDelegate, new object[] {
                        token,
                        assissmentId,
                        confirmed,
                        description}, this.onEndAssissmentValidationDelegate, this.onAssissmentValidationCompletedDelegate, userState);
        }
    }
}
