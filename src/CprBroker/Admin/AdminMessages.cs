namespace RENNORIX.Framework.CprBroker.Admin {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveAppRegistration", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ApproveAppRegistrationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public string ApplicationToken;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveAppRegistrationResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ApproveAppRegistrationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public BasicOutputTypeOfBoolean ApproveAppRegistrationResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListAppRegistrations", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ListAppRegistrationsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListAppRegistrationsResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ListAppRegistrationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public BasicOutputTypeOfArrayOfApplicationType ListAppRegistrationsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnregisterApp", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class UnregisterAppRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public string ApplicationToken;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnregisterAppResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class UnregisterAppResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public BasicOutputTypeOfBoolean UnregisterAppResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCapabilities", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class GetCapabilitiesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCapabilitiesResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class GetCapabilitiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public BasicOutputTypeOfArrayOfServiceVersionType GetCapabilitiesResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsImplementing", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class IsImplementingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public string serviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=1)]
        public string serviceVersion;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsImplementingResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class IsImplementingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public BasicOutputTypeOfBoolean IsImplementingResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataProviderList", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class GetDataProviderListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataProviderListResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class GetDataProviderListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public BasicOutputTypeOfArrayOfDataProviderType GetDataProviderListResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDataProviderList", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class SetDataProviderListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public DataProviderType[] DataProviders;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDataProviderListResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class SetDataProviderListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public BasicOutputTypeOfBoolean SetDataProviderListResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Log", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class LogRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public string Text;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class LogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public BasicOutputTypeOfBoolean LogResult;
    }
}
