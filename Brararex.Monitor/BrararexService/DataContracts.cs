namespace Brararex.Monitor.BrararexService {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="AssessmentStatus", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class AssessmentStatus {
        
        [DataMemberAttribute()]
        public long AssissmentId { get; set; }
        
        [DataMemberAttribute()]
        public bool NeedsAttention { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="InvalidArguments", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class InvalidArguments {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="LicenseInvalid", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class LicenseInvalid {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="TokenNotFound", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class TokenNotFound {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="AccountNotFound", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class AccountNotFound {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAssessmentStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAssessmentStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AssessmentStatus Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((AssessmentStatus)(this.results[0]));
            }
        }
    }
}
