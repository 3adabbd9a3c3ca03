namespace RENNORIX.Framework.CprBroker.Part {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Read", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ReadRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public SourceUsageOrderHeader SourceUsageOrderHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public LaesInputType LaesInput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ReadResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public QualityHeader QualityHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public LaesOutputType LaesOutput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshRead", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class RefreshReadRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public LaesInputType LaesInput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshReadResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class RefreshReadResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public QualityHeader QualityHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public LaesOutputType LaesOutput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="List", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public SourceUsageOrderHeader SourceUsageOrderHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public ListInputType ListInput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ListResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public QualityHeader QualityHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public ListOutputType1 ListOutput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Search", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class SearchRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public SoegInputType1 SoegInput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class SearchResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public QualityHeader QualityHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public SoegOutputType SoegOutput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchList", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class SearchListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public SourceUsageOrderHeader SourceUsageOrderHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public SoegInputType1 SoegInput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchListResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class SearchListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public SoegListOutputType SoegListOutput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUuid", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class GetUuidRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public string cprNumber;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUuidResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class GetUuidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public GetUuidOutputType GetUuidOutput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUuidArray", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class GetUuidArrayRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public string[] cprNumberArray;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUuidArrayResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class GetUuidArrayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public GetUuidArrayOutputType GetUuidArrayResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutSubscription", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class PutSubscriptionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public System.Guid[] personUuids;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutSubscriptionResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class PutSubscriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public BasicOutputTypeOfBoolean PutSubscriptionResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadSnapshot", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ReadSnapshotRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public SourceUsageOrderHeader SourceUsageOrderHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public LaesOejebliksbilledeInputType LaesOejebliksbilledeInput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadSnapshotResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ReadSnapshotResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public LaesOutputType LaesOutput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadPeriod", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ReadPeriodRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public SourceUsageOrderHeader SourceUsageOrderHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public LaesPeriodInputType LaesPeriodInput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadPeriodResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ReadPeriodResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public LaesOutputType LaesOutput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSnapshot", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ListSnapshotRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public SourceUsageOrderHeader SourceUsageOrderHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public ListOejebliksbilledeInputType ListOejebliksbilledeInput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListSnapshotResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ListSnapshotResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public ListOutputType1 ListOutput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListPeriod", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ListPeriodRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public ApplicationHeader ApplicationHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dk.itst")]
        public SourceUsageOrderHeader SourceUsageOrderHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public ListPeriodInputType ListPeriodInput;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListPeriodResponse", WrapperNamespace="http://dk.itst", IsWrapped=true)]
    public class ListPeriodResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dk.itst", Order=0)]
        public ListOutputType1 ListOutput;
    }
}
