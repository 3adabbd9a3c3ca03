namespace RENNORIX.Framework.CprBroker.Admin {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AdminSoap12Client : System.ServiceModel.ClientBase<AdminSoap12>, AdminSoap12 {
        
        public AdminSoap12Client() {
        }
        
        public AdminSoap12Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdminSoap12Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdminSoap12Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdminSoap12Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public BasicOutputTypeOfApplicationType RequestAppRegistration(string ApplicationName) {
            return base.Channel.RequestAppRegistration(ApplicationName);
        }
        
        public System.Threading.Tasks.Task<BasicOutputTypeOfApplicationType> RequestAppRegistrationAsync(string ApplicationName) {
            return base.Channel.RequestAppRegistrationAsync(ApplicationName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApproveAppRegistrationResponse AdminSoap12.ApproveAppRegistration(ApproveAppRegistrationRequest request) {
            return base.Channel.ApproveAppRegistration(request);
        }
        
        public BasicOutputTypeOfBoolean ApproveAppRegistration(ApplicationHeader ApplicationHeader, string ApplicationToken) {
            ApproveAppRegistrationRequest inValue = new ApproveAppRegistrationRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.ApplicationToken = ApplicationToken;
            ApproveAppRegistrationResponse retVal = ((AdminSoap12)(this)).ApproveAppRegistration(inValue);
            return retVal.ApproveAppRegistrationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ApproveAppRegistrationResponse> AdminSoap12.ApproveAppRegistrationAsync(ApproveAppRegistrationRequest request) {
            return base.Channel.ApproveAppRegistrationAsync(request);
        }
        
        public System.Threading.Tasks.Task<ApproveAppRegistrationResponse> ApproveAppRegistrationAsync(ApplicationHeader ApplicationHeader, string ApplicationToken) {
            ApproveAppRegistrationRequest inValue = new ApproveAppRegistrationRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.ApplicationToken = ApplicationToken;
            return ((AdminSoap12)(this)).ApproveAppRegistrationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListAppRegistrationsResponse AdminSoap12.ListAppRegistrations(ListAppRegistrationsRequest request) {
            return base.Channel.ListAppRegistrations(request);
        }
        
        public BasicOutputTypeOfArrayOfApplicationType ListAppRegistrations(ApplicationHeader ApplicationHeader) {
            ListAppRegistrationsRequest inValue = new ListAppRegistrationsRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            ListAppRegistrationsResponse retVal = ((AdminSoap12)(this)).ListAppRegistrations(inValue);
            return retVal.ListAppRegistrationsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListAppRegistrationsResponse> AdminSoap12.ListAppRegistrationsAsync(ListAppRegistrationsRequest request) {
            return base.Channel.ListAppRegistrationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListAppRegistrationsResponse> ListAppRegistrationsAsync(ApplicationHeader ApplicationHeader) {
            ListAppRegistrationsRequest inValue = new ListAppRegistrationsRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            return ((AdminSoap12)(this)).ListAppRegistrationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnregisterAppResponse AdminSoap12.UnregisterApp(UnregisterAppRequest request) {
            return base.Channel.UnregisterApp(request);
        }
        
        public BasicOutputTypeOfBoolean UnregisterApp(ApplicationHeader ApplicationHeader, string ApplicationToken) {
            UnregisterAppRequest inValue = new UnregisterAppRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.ApplicationToken = ApplicationToken;
            UnregisterAppResponse retVal = ((AdminSoap12)(this)).UnregisterApp(inValue);
            return retVal.UnregisterAppResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UnregisterAppResponse> AdminSoap12.UnregisterAppAsync(UnregisterAppRequest request) {
            return base.Channel.UnregisterAppAsync(request);
        }
        
        public System.Threading.Tasks.Task<UnregisterAppResponse> UnregisterAppAsync(ApplicationHeader ApplicationHeader, string ApplicationToken) {
            UnregisterAppRequest inValue = new UnregisterAppRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.ApplicationToken = ApplicationToken;
            return ((AdminSoap12)(this)).UnregisterAppAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCapabilitiesResponse AdminSoap12.GetCapabilities(GetCapabilitiesRequest request) {
            return base.Channel.GetCapabilities(request);
        }
        
        public BasicOutputTypeOfArrayOfServiceVersionType GetCapabilities(ApplicationHeader ApplicationHeader) {
            GetCapabilitiesRequest inValue = new GetCapabilitiesRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            GetCapabilitiesResponse retVal = ((AdminSoap12)(this)).GetCapabilities(inValue);
            return retVal.GetCapabilitiesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCapabilitiesResponse> AdminSoap12.GetCapabilitiesAsync(GetCapabilitiesRequest request) {
            return base.Channel.GetCapabilitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCapabilitiesResponse> GetCapabilitiesAsync(ApplicationHeader ApplicationHeader) {
            GetCapabilitiesRequest inValue = new GetCapabilitiesRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            return ((AdminSoap12)(this)).GetCapabilitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsImplementingResponse AdminSoap12.IsImplementing(IsImplementingRequest request) {
            return base.Channel.IsImplementing(request);
        }
        
        public BasicOutputTypeOfBoolean IsImplementing(ApplicationHeader ApplicationHeader, string serviceName, string serviceVersion) {
            IsImplementingRequest inValue = new IsImplementingRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.serviceName = serviceName;
            inValue.serviceVersion = serviceVersion;
            IsImplementingResponse retVal = ((AdminSoap12)(this)).IsImplementing(inValue);
            return retVal.IsImplementingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<IsImplementingResponse> AdminSoap12.IsImplementingAsync(IsImplementingRequest request) {
            return base.Channel.IsImplementingAsync(request);
        }
        
        public System.Threading.Tasks.Task<IsImplementingResponse> IsImplementingAsync(ApplicationHeader ApplicationHeader, string serviceName, string serviceVersion) {
            IsImplementingRequest inValue = new IsImplementingRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.serviceName = serviceName;
            inValue.serviceVersion = serviceVersion;
            return ((AdminSoap12)(this)).IsImplementingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDataProviderListResponse AdminSoap12.GetDataProviderList(GetDataProviderListRequest request) {
            return base.Channel.GetDataProviderList(request);
        }
        
        public BasicOutputTypeOfArrayOfDataProviderType GetDataProviderList(ApplicationHeader ApplicationHeader) {
            GetDataProviderListRequest inValue = new GetDataProviderListRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            GetDataProviderListResponse retVal = ((AdminSoap12)(this)).GetDataProviderList(inValue);
            return retVal.GetDataProviderListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDataProviderListResponse> AdminSoap12.GetDataProviderListAsync(GetDataProviderListRequest request) {
            return base.Channel.GetDataProviderListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDataProviderListResponse> GetDataProviderListAsync(ApplicationHeader ApplicationHeader) {
            GetDataProviderListRequest inValue = new GetDataProviderListRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            return ((AdminSoap12)(this)).GetDataProviderListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetDataProviderListResponse AdminSoap12.SetDataProviderList(SetDataProviderListRequest request) {
            return base.Channel.SetDataProviderList(request);
        }
        
        public BasicOutputTypeOfBoolean SetDataProviderList(ApplicationHeader ApplicationHeader, DataProviderType[] DataProviders) {
            SetDataProviderListRequest inValue = new SetDataProviderListRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.DataProviders = DataProviders;
            SetDataProviderListResponse retVal = ((AdminSoap12)(this)).SetDataProviderList(inValue);
            return retVal.SetDataProviderListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetDataProviderListResponse> AdminSoap12.SetDataProviderListAsync(SetDataProviderListRequest request) {
            return base.Channel.SetDataProviderListAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetDataProviderListResponse> SetDataProviderListAsync(ApplicationHeader ApplicationHeader, DataProviderType[] DataProviders) {
            SetDataProviderListRequest inValue = new SetDataProviderListRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.DataProviders = DataProviders;
            return ((AdminSoap12)(this)).SetDataProviderListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LogResponse AdminSoap12.Log(LogRequest request) {
            return base.Channel.Log(request);
        }
        
        public BasicOutputTypeOfBoolean Log(ApplicationHeader ApplicationHeader, string Text) {
            LogRequest inValue = new LogRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.Text = Text;
            LogResponse retVal = ((AdminSoap12)(this)).Log(inValue);
            return retVal.LogResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LogResponse> AdminSoap12.LogAsync(LogRequest request) {
            return base.Channel.LogAsync(request);
        }
        
        public System.Threading.Tasks.Task<LogResponse> LogAsync(ApplicationHeader ApplicationHeader, string Text) {
            LogRequest inValue = new LogRequest();
            inValue.ApplicationHeader = ApplicationHeader;
            inValue.Text = Text;
            return ((AdminSoap12)(this)).LogAsync(inValue);
        }
        
        public BasicOutputTypeOfBoolean Ping() {
            return base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task<BasicOutputTypeOfBoolean> PingAsync() {
            return base.Channel.PingAsync();
        }
    }
}
