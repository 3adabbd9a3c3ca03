namespace RENNORIX.Framework.CprBroker.Admin {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dk.itst", ConfigurationName="CprBroker.Admin.AdminSoap12")]
    public interface AdminSoap12 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/RequestAppRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RequestAppRegistrationResult")]
        BasicOutputTypeOfApplicationType RequestAppRegistration(string ApplicationName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/RequestAppRegistration", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RequestAppRegistrationResult")]
        System.Threading.Tasks.Task<BasicOutputTypeOfApplicationType> RequestAppRegistrationAsync(string ApplicationName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ApproveAppRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ApproveAppRegistrationResponse ApproveAppRegistration(ApproveAppRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ApproveAppRegistration", ReplyAction="*")]
        System.Threading.Tasks.Task<ApproveAppRegistrationResponse> ApproveAppRegistrationAsync(ApproveAppRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ListAppRegistrations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListAppRegistrationsResponse ListAppRegistrations(ListAppRegistrationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ListAppRegistrations", ReplyAction="*")]
        System.Threading.Tasks.Task<ListAppRegistrationsResponse> ListAppRegistrationsAsync(ListAppRegistrationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/UnregisterApp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UnregisterAppResponse UnregisterApp(UnregisterAppRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/UnregisterApp", ReplyAction="*")]
        System.Threading.Tasks.Task<UnregisterAppResponse> UnregisterAppAsync(UnregisterAppRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/GetCapabilities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCapabilitiesResponse GetCapabilities(GetCapabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/GetCapabilities", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCapabilitiesResponse> GetCapabilitiesAsync(GetCapabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/IsImplementing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsImplementingResponse IsImplementing(IsImplementingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/IsImplementing", ReplyAction="*")]
        System.Threading.Tasks.Task<IsImplementingResponse> IsImplementingAsync(IsImplementingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/GetDataProviderList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDataProviderListResponse GetDataProviderList(GetDataProviderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/GetDataProviderList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDataProviderListResponse> GetDataProviderListAsync(GetDataProviderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/SetDataProviderList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetDataProviderListResponse SetDataProviderList(SetDataProviderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/SetDataProviderList", ReplyAction="*")]
        System.Threading.Tasks.Task<SetDataProviderListResponse> SetDataProviderListAsync(SetDataProviderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/Log", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogResponse Log(LogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/Log", ReplyAction="*")]
        System.Threading.Tasks.Task<LogResponse> LogAsync(LogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/Ping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PingResult")]
        BasicOutputTypeOfBoolean Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/Ping", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PingResult")]
        System.Threading.Tasks.Task<BasicOutputTypeOfBoolean> PingAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/ebxml/xml/schemas/dkcc/2006/01/23/")]
    public enum PersonGenderCodeType {
        
        male,
        
        female,
        
        unspecified,
    }
}
