namespace RENNORIX.Framework.CprBroker.Part {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PartSoap12Client : System.ServiceModel.ClientBase<PartSoap12>, PartSoap12 {
        
        public PartSoap12Client() {
        }
        
        public PartSoap12Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PartSoap12Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PartSoap12Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PartSoap12Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadResponse PartSoap12.Read(ReadRequest request) {
            return base.Channel.Read(request);
        }
        
        public QualityHeader Read(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        LaesInputType LaesInput, 
                        out LaesOutputType LaesOutput) {
            ReadRequest inValue = new ReadRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.LaesInput = LaesInput;
            ReadResponse retVal = ((PartSoap12)(this)).Read(inValue);
            LaesOutput = retVal.LaesOutput;
            return retVal.QualityHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadResponse> PartSoap12.ReadAsync(ReadRequest request) {
            return base.Channel.ReadAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadResponse> ReadAsync(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        LaesInputType LaesInput) {
            ReadRequest inValue = new ReadRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.LaesInput = LaesInput;
            return ((PartSoap12)(this)).ReadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RefreshReadResponse PartSoap12.RefreshRead(RefreshReadRequest request) {
            return base.Channel.RefreshRead(request);
        }
        
        public QualityHeader RefreshRead(
                        ApplicationHeader ApplicationHeader, 
                        LaesInputType LaesInput, 
                        out LaesOutputType LaesOutput) {
            RefreshReadRequest inValue = new RefreshReadRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.LaesInput = LaesInput;
            RefreshReadResponse retVal = ((PartSoap12)(this)).RefreshRead(inValue);
            LaesOutput = retVal.LaesOutput;
            return retVal.QualityHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RefreshReadResponse> PartSoap12.RefreshReadAsync(RefreshReadRequest request) {
            return base.Channel.RefreshReadAsync(request);
        }
        
        public System.Threading.Tasks.Task<RefreshReadResponse> RefreshReadAsync(
                        ApplicationHeader ApplicationHeader, 
                        LaesInputType LaesInput) {
            RefreshReadRequest inValue = new RefreshReadRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.LaesInput = LaesInput;
            return ((PartSoap12)(this)).RefreshReadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListResponse PartSoap12.List(ListRequest request) {
            return base.Channel.List(request);
        }
        
        public QualityHeader List(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        ListInputType ListInput, 
                        out ListOutputType1 ListOutput) {
            ListRequest inValue = new ListRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.ListInput = ListInput;
            ListResponse retVal = ((PartSoap12)(this)).List(inValue);
            ListOutput = retVal.ListOutput;
            return retVal.QualityHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListResponse> PartSoap12.ListAsync(ListRequest request) {
            return base.Channel.ListAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListResponse> ListAsync(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        ListInputType ListInput) {
            ListRequest inValue = new ListRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.ListInput = ListInput;
            return ((PartSoap12)(this)).ListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchResponse PartSoap12.Search(SearchRequest request) {
            return base.Channel.Search(request);
        }
        
        public QualityHeader Search(
                        ApplicationHeader ApplicationHeader, 
                        SoegInputType1 SoegInput, 
                        out SoegOutputType SoegOutput) {
            SearchRequest inValue = new SearchRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SoegInput = SoegInput;
            SearchResponse retVal = ((PartSoap12)(this)).Search(inValue);
            SoegOutput = retVal.SoegOutput;
            return retVal.QualityHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SearchResponse> PartSoap12.SearchAsync(SearchRequest request) {
            return base.Channel.SearchAsync(request);
        }
        
        public System.Threading.Tasks.Task<SearchResponse> SearchAsync(
                        ApplicationHeader ApplicationHeader, 
                        SoegInputType1 SoegInput) {
            SearchRequest inValue = new SearchRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SoegInput = SoegInput;
            return ((PartSoap12)(this)).SearchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchListResponse PartSoap12.SearchList(SearchListRequest request) {
            return base.Channel.SearchList(request);
        }
        
        public SoegListOutputType SearchList(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        SoegInputType1 SoegInput) {
            SearchListRequest inValue = new SearchListRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.SoegInput = SoegInput;
            SearchListResponse retVal = ((PartSoap12)(this)).SearchList(inValue);
            return retVal.SoegListOutput;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SearchListResponse> PartSoap12.SearchListAsync(SearchListRequest request) {
            return base.Channel.SearchListAsync(request);
        }
        
        public System.Threading.Tasks.Task<SearchListResponse> SearchListAsync(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        SoegInputType1 SoegInput) {
            SearchListRequest inValue = new SearchListRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.SoegInput = SoegInput;
            return ((PartSoap12)(this)).SearchListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUuidResponse PartSoap12.GetUuid(GetUuidRequest request) {
            return base.Channel.GetUuid(request);
        }
        
        public GetUuidOutputType GetUuid(ApplicationHeader ApplicationHeader, string cprNumber) {
            GetUuidRequest inValue = new GetUuidRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.cprNumber = cprNumber;
            GetUuidResponse retVal = ((PartSoap12)(this)).GetUuid(inValue);
            return retVal.GetUuidOutput;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUuidResponse> PartSoap12.GetUuidAsync(GetUuidRequest request) {
            return base.Channel.GetUuidAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUuidResponse> GetUuidAsync(ApplicationHeader ApplicationHeader, string cprNumber) {
            GetUuidRequest inValue = new GetUuidRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.cprNumber = cprNumber;
            return ((PartSoap12)(this)).GetUuidAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUuidArrayResponse PartSoap12.GetUuidArray(GetUuidArrayRequest request) {
            return base.Channel.GetUuidArray(request);
        }
        
        public GetUuidArrayOutputType GetUuidArray(ApplicationHeader ApplicationHeader, string[] cprNumberArray) {
            GetUuidArrayRequest inValue = new GetUuidArrayRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.cprNumberArray = cprNumberArray;
            GetUuidArrayResponse retVal = ((PartSoap12)(this)).GetUuidArray(inValue);
            return retVal.GetUuidArrayResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUuidArrayResponse> PartSoap12.GetUuidArrayAsync(GetUuidArrayRequest request) {
            return base.Channel.GetUuidArrayAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUuidArrayResponse> GetUuidArrayAsync(ApplicationHeader ApplicationHeader, string[] cprNumberArray) {
            GetUuidArrayRequest inValue = new GetUuidArrayRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.cprNumberArray = cprNumberArray;
            return ((PartSoap12)(this)).GetUuidArrayAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PutSubscriptionResponse PartSoap12.PutSubscription(PutSubscriptionRequest request) {
            return base.Channel.PutSubscription(request);
        }
        
        public BasicOutputTypeOfBoolean PutSubscription(ApplicationHeader ApplicationHeader, System.Guid[] personUuids) {
            PutSubscriptionRequest inValue = new PutSubscriptionRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.personUuids = personUuids;
            PutSubscriptionResponse retVal = ((PartSoap12)(this)).PutSubscription(inValue);
            return retVal.PutSubscriptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PutSubscriptionResponse> PartSoap12.PutSubscriptionAsync(PutSubscriptionRequest request) {
            return base.Channel.PutSubscriptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<PutSubscriptionResponse> PutSubscriptionAsync(ApplicationHeader ApplicationHeader, System.Guid[] personUuids) {
            PutSubscriptionRequest inValue = new PutSubscriptionRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.personUuids = personUuids;
            return ((PartSoap12)(this)).PutSubscriptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadSnapshotResponse PartSoap12.ReadSnapshot(ReadSnapshotRequest request) {
            return base.Channel.ReadSnapshot(request);
        }
        
        public LaesOutputType ReadSnapshot(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        LaesOejebliksbilledeInputType LaesOejebliksbilledeInput) {
            ReadSnapshotRequest inValue = new ReadSnapshotRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.LaesOejebliksbilledeInput = LaesOejebliksbilledeInput;
            ReadSnapshotResponse retVal = ((PartSoap12)(this)).ReadSnapshot(inValue);
            return retVal.LaesOutput;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadSnapshotResponse> PartSoap12.ReadSnapshotAsync(ReadSnapshotRequest request) {
            return base.Channel.ReadSnapshotAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadSnapshotResponse> ReadSnapshotAsync(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        LaesOejebliksbilledeInputType LaesOejebliksbilledeInput) {
            ReadSnapshotRequest inValue = new ReadSnapshotRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.LaesOejebliksbilledeInput = LaesOejebliksbilledeInput;
            return ((PartSoap12)(this)).ReadSnapshotAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadPeriodResponse PartSoap12.ReadPeriod(ReadPeriodRequest request) {
            return base.Channel.ReadPeriod(request);
        }
        
        public LaesOutputType ReadPeriod(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        LaesPeriodInputType LaesPeriodInput) {
            ReadPeriodRequest inValue = new ReadPeriodRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.LaesPeriodInput = LaesPeriodInput;
            ReadPeriodResponse retVal = ((PartSoap12)(this)).ReadPeriod(inValue);
            return retVal.LaesOutput;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadPeriodResponse> PartSoap12.ReadPeriodAsync(ReadPeriodRequest request) {
            return base.Channel.ReadPeriodAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadPeriodResponse> ReadPeriodAsync(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        LaesPeriodInputType LaesPeriodInput) {
            ReadPeriodRequest inValue = new ReadPeriodRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.LaesPeriodInput = LaesPeriodInput;
            return ((PartSoap12)(this)).ReadPeriodAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListSnapshotResponse PartSoap12.ListSnapshot(ListSnapshotRequest request) {
            return base.Channel.ListSnapshot(request);
        }
        
        public ListOutputType1 ListSnapshot(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        ListOejebliksbilledeInputType ListOejebliksbilledeInput) {
            ListSnapshotRequest inValue = new ListSnapshotRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.ListOejebliksbilledeInput = ListOejebliksbilledeInput;
            ListSnapshotResponse retVal = ((PartSoap12)(this)).ListSnapshot(inValue);
            return retVal.ListOutput;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListSnapshotResponse> PartSoap12.ListSnapshotAsync(ListSnapshotRequest request) {
            return base.Channel.ListSnapshotAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListSnapshotResponse> ListSnapshotAsync(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        ListOejebliksbilledeInputType ListOejebliksbilledeInput) {
            ListSnapshotRequest inValue = new ListSnapshotRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.ListOejebliksbilledeInput = ListOejebliksbilledeInput;
            return ((PartSoap12)(this)).ListSnapshotAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListPeriodResponse PartSoap12.ListPeriod(ListPeriodRequest request) {
            return base.Channel.ListPeriod(request);
        }
        
        public ListOutputType1 ListPeriod(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        ListPeriodInputType ListPeriodInput) {
            ListPeriodRequest inValue = new ListPeriodRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.ListPeriodInput = ListPeriodInput;
            ListPeriodResponse retVal = ((PartSoap12)(this)).ListPeriod(inValue);
            return retVal.ListOutput;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListPeriodResponse> PartSoap12.ListPeriodAsync(ListPeriodRequest request) {
            return base.Channel.ListPeriodAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListPeriodResponse> ListPeriodAsync(
                        ApplicationHeader ApplicationHeader, 
                        SourceUsageOrderHeader SourceUsageOrderHeader, 
                        ListPeriodInputType ListPeriodInput) {
            ListPeriodRequest inValue = new ListPeriodRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.SourceUsageOrderHeader = SourceUsageOrderHeader;
            inValue.ListPeriodInput = ListPeriodInput;
            return ((PartSoap12)(this)).ListPeriodAsync(inValue);
        }
    }
}
