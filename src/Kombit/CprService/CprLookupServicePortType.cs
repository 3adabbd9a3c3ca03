namespace RENNORIX.Framework.Kombit.CprService {
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://serviceplatformen.dk/xml/wsdl/soap11/CprService/2/", ConfigurationName="Kombit.CprService.CprLookupServicePortType")]
    public interface CprLookupServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        callGctpServiceResponse callGctpService(callGctpServiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<callGctpServiceResponse> callGctpServiceAsync(callGctpServiceRequest request);
    }
}
