namespace RENNORIX.Framework.CprBroker.Part {
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dk.itst", ConfigurationName="CprBroker.Part.PartSoap12")]
    public interface PartSoap12 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        ReadResponse Read(ReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/Read", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadResponse> ReadAsync(ReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/RefreshRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        RefreshReadResponse RefreshRead(RefreshReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/RefreshRead", ReplyAction="*")]
        System.Threading.Tasks.Task<RefreshReadResponse> RefreshReadAsync(RefreshReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        ListResponse List(ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/List", ReplyAction="*")]
        System.Threading.Tasks.Task<ListResponse> ListAsync(ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/Search", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        SearchResponse Search(SearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/Search", ReplyAction="*")]
        System.Threading.Tasks.Task<SearchResponse> SearchAsync(SearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/SearchList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        SearchListResponse SearchList(SearchListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/SearchList", ReplyAction="*")]
        System.Threading.Tasks.Task<SearchListResponse> SearchListAsync(SearchListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/GetUuid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        GetUuidResponse GetUuid(GetUuidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/GetUuid", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUuidResponse> GetUuidAsync(GetUuidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/GetUuidArray", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        GetUuidArrayResponse GetUuidArray(GetUuidArrayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/GetUuidArray", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUuidArrayResponse> GetUuidArrayAsync(GetUuidArrayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/PutSubscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        PutSubscriptionResponse PutSubscription(PutSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/PutSubscription", ReplyAction="*")]
        System.Threading.Tasks.Task<PutSubscriptionResponse> PutSubscriptionAsync(PutSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ReadSnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        ReadSnapshotResponse ReadSnapshot(ReadSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ReadSnapshot", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadSnapshotResponse> ReadSnapshotAsync(ReadSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ReadPeriod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        ReadPeriodResponse ReadPeriod(ReadPeriodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ReadPeriod", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadPeriodResponse> ReadPeriodAsync(ReadPeriodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ListSnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        ListSnapshotResponse ListSnapshot(ListSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ListSnapshot", ReplyAction="*")]
        System.Threading.Tasks.Task<ListSnapshotResponse> ListSnapshotAsync(ListSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ListPeriod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PeriodInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OejebliksbilledeInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegSagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SoegInputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FlerRelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegisterOplysningBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AdresseBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KontaktKanalBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RegistreringType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SagDokObjektType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicOutputType))]
        ListPeriodResponse ListPeriod(ListPeriodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dk.itst/ListPeriod", ReplyAction="*")]
        System.Threading.Tasks.Task<ListPeriodResponse> ListPeriodAsync(ListPeriodRequest request);
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/ebxml/xml/schemas/dkcc/2006/01/23/")]
    public enum PersonGenderCodeType {
        
        male,
        
        female,
        
        unspecified,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dk.itst")]
    public enum QualityLevel {
        
        Cpr,
        
        DataProvider,
        
        LocalCache,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dk.itst")]
    public enum SourceUsageOrder {
        
        LocalOnly,
        
        LocalThenExternal,
        
        ExternalOnly,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/ebxml/xml/schemas/dkcc/2003/02/13/")]
    public enum _CountryIdentificationSchemeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("iso3166-alpha2")]
        iso3166alpha2,
        
        [System.Xml.Serialization.XmlEnumAttribute("iso3166-alpha3")]
        iso3166alpha3,
        
        [System.Xml.Serialization.XmlEnumAttribute("un-numeric3")]
        unnumeric3,
        
        imk,
    }
}
