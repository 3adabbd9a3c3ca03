// Stand-in for the remote CPR services: the CPR Broker's Part and Admin services and
// Serviceplatformen's CPR lookup service. Not the real services: it hosts the project's own
// contracts on 127.0.0.1 and answers from persons.xml beside it.
// Start: mono CprServices.exe PORT  (Part at /Part, Admin at /Admin, Serviceplatformen at /CprService)
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using RENNORIX.Framework.CprBroker.Admin;
using RENNORIX.Framework.CprBroker.Part;
using RENNORIX.Framework.Kombit.CprService;
using Admin = RENNORIX.Framework.CprBroker.Admin;
using Part = RENNORIX.Framework.CprBroker.Part;

namespace CprServices
{
    public static class Program
    {
        public static readonly XElement[] Persons = XDocument.Load(AppDomain.CurrentDomain.BaseDirectory + "persons.xml").Root.Elements("person").ToArray();

        public static readonly string[] Hosted = { "Part", "Admin", "CprService" };

        public static void Main(string[] args)
        {
            string address = "http://127.0.0.1:" + args[0] + "/";
            Binding soap12 = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12, Encoding.UTF8), new HttpTransportBindingElement());
            ServiceHost part = new ServiceHost(typeof(PartService));
            part.AddServiceEndpoint(typeof(PartSoap12), soap12, address + "Part");
            ServiceHost admin = new ServiceHost(typeof(AdminService));
            admin.AddServiceEndpoint(typeof(AdminSoap12), soap12, address + "Admin");
            ServiceHost lookup = new ServiceHost(typeof(CprLookupService));
            lookup.AddServiceEndpoint(typeof(CprLookupServicePortType), new BasicHttpBinding(), address + "CprService");

            foreach (ServiceHost host in new[] { part, admin, lookup })
            {
                host.Open();
            }

            Console.WriteLine("Listening on " + address);
            Console.In.ReadToEnd();
        }

        public static XElement Find(string attribute, string value)
        {
            return Persons.FirstOrDefault(p => (string)p.Attribute(attribute) == value);
        }
    }

    /// <summary>
    /// Part: persons by CPR number, UUID or name.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class PartService : PartSoap12
    {
        public readonly List<Guid> Subscriptions = new List<Guid>();

        private static Part.StandardReturType Retur(bool found)
        {
            return new Part.StandardReturType { StatusKode = found ? "200" : "404", FejlbeskedTekst = found ? "OK" : "Not found" };
        }

        private static QualityHeader Quality => new QualityHeader { QualityLevel = QualityLevel.DataProvider };

        private static Part.LaesResultatType Result(XElement person)
        {
            Func<string, string> value = name => (string)person.Attribute(name);

            return new Part.LaesResultatType
            {
                Item = new Part.RegistreringType1
                {
                    AttributListe = new Part.AttributListeType
                    {
                        Egenskab = new[]
                        {
                            new Part.EgenskabType
                            {
                                NavnStruktur = new Part.NavnStrukturType
                                {
                                    PersonNameStructure = new PersonNameStructureType { PersonGivenName = value("givenName"), PersonMiddleName = value("middleName"), PersonSurnameName = value("surname") },
                                    PersonNameForAddressingName = value("addressingName"),
                                },
                                PersonGenderCode = (Part.PersonGenderCodeType)Enum.Parse(typeof(Part.PersonGenderCodeType), value("gender")),
                                BirthDate = DateTime.Parse(value("birthDate")),
                                FoedestedNavn = value("birthPlace"),
                                FoedselsregistreringMyndighedNavn = value("birthAuthority"),
                            },
                        },
                    },
                },
            };
        }

        private static LaesOutputType Read(string uuid)
        {
            XElement person = Program.Find("uuid", uuid);

            return new LaesOutputType { StandardRetur = Retur(person != null), LaesResultat = person == null ? null : Result(person) };
        }

        private static ListOutputType1 List(string[] uuids)
        {
            XElement[] persons = (uuids ?? new string[0]).Select(u => Program.Find("uuid", u)).ToArray();

            return new ListOutputType1 { StandardRetur = Retur(persons.Length > 0 && persons.All(p => p != null)), LaesResultat = persons.Where(p => p != null).Select(Result).ToArray() };
        }

        /// <summary>
        /// The persons whose given name and surname equal those of the search, where it names them.
        /// </summary>
        private static XElement[] Search(SoegInputType1 input)
        {
            PersonNameStructureType name = input.SoegAttributListe.Egenskab[0].NavnStruktur.PersonNameStructure;

            return Program.Persons.Where(p => (name.PersonGivenName == null || (string)p.Attribute("givenName") == name.PersonGivenName)
                && (name.PersonSurnameName == null || (string)p.Attribute("surname") == name.PersonSurnameName)).ToArray();
        }

        public ReadResponse Read(ReadRequest request) => new ReadResponse { QualityHeader = Quality, LaesOutput = Read(request.LaesInput.UUID) };

        public RefreshReadResponse RefreshRead(RefreshReadRequest request) => new RefreshReadResponse { QualityHeader = Quality, LaesOutput = Read(request.LaesInput.UUID) };

        public ReadSnapshotResponse ReadSnapshot(ReadSnapshotRequest request) => new ReadSnapshotResponse { LaesOutput = Read(request.LaesOejebliksbilledeInput.UUID) };

        public ReadPeriodResponse ReadPeriod(ReadPeriodRequest request) => new ReadPeriodResponse { LaesOutput = Read(request.LaesPeriodInput.UUID) };

        public ListResponse List(ListRequest request) => new ListResponse { QualityHeader = Quality, ListOutput = List(request.ListInput.UUID) };

        public ListSnapshotResponse ListSnapshot(ListSnapshotRequest request) => new ListSnapshotResponse { ListOutput = List(request.ListOejebliksbilledeInput.UUID) };

        public ListPeriodResponse ListPeriod(ListPeriodRequest request) => new ListPeriodResponse { ListOutput = List(request.ListPeriodInput.UUID) };

        public SearchResponse Search(SearchRequest request)
        {
            XElement[] found = Search(request.SoegInput);

            return new SearchResponse { QualityHeader = Quality, SoegOutput = new SoegOutputType { StandardRetur = Retur(found.Length > 0), Idliste = found.Select(p => (string)p.Attribute("uuid")).ToArray() } };
        }

        public SearchListResponse SearchList(SearchListRequest request)
        {
            XElement[] found = Search(request.SoegInput);

            return new SearchListResponse { SoegListOutput = new SoegListOutputType { StandardRetur = Retur(found.Length > 0), LaesResultat = found.Select(Result).ToArray() } };
        }

        public GetUuidResponse GetUuid(GetUuidRequest request)
        {
            XElement person = Program.Find("cpr", request.cprNumber);

            return new GetUuidResponse { GetUuidOutput = new GetUuidOutputType { StandardRetur = Retur(person != null), UUID = (string)person?.Attribute("uuid") } };
        }

        public GetUuidArrayResponse GetUuidArray(GetUuidArrayRequest request)
        {
            string[] uuids = request.cprNumberArray.Select(cpr => (string)Program.Find("cpr", cpr)?.Attribute("uuid")).ToArray();

            return new GetUuidArrayResponse { GetUuidArrayResult = new GetUuidArrayOutputType { StandardRetur = Retur(uuids.All(u => u != null)), UUID = uuids } };
        }

        public PutSubscriptionResponse PutSubscription(PutSubscriptionRequest request)
        {
            bool found = request.personUuids.All(u => Program.Find("uuid", u.ToString()) != null);

            if (found)
            {
                Subscriptions.AddRange(request.personUuids);
            }

            return new PutSubscriptionResponse { PutSubscriptionResult = new Part.BasicOutputTypeOfBoolean { StandardRetur = Retur(found), Item = found } };
        }

        public Task<ReadResponse> ReadAsync(ReadRequest request) => Task.FromResult(Read(request));

        public Task<RefreshReadResponse> RefreshReadAsync(RefreshReadRequest request) => Task.FromResult(RefreshRead(request));

        public Task<ListResponse> ListAsync(ListRequest request) => Task.FromResult(List(request));

        public Task<SearchResponse> SearchAsync(SearchRequest request) => Task.FromResult(Search(request));

        public Task<SearchListResponse> SearchListAsync(SearchListRequest request) => Task.FromResult(SearchList(request));

        public Task<GetUuidResponse> GetUuidAsync(GetUuidRequest request) => Task.FromResult(GetUuid(request));

        public Task<GetUuidArrayResponse> GetUuidArrayAsync(GetUuidArrayRequest request) => Task.FromResult(GetUuidArray(request));

        public Task<PutSubscriptionResponse> PutSubscriptionAsync(PutSubscriptionRequest request) => Task.FromResult(PutSubscription(request));

        public Task<ReadSnapshotResponse> ReadSnapshotAsync(ReadSnapshotRequest request) => Task.FromResult(ReadSnapshot(request));

        public Task<ReadPeriodResponse> ReadPeriodAsync(ReadPeriodRequest request) => Task.FromResult(ReadPeriod(request));

        public Task<ListSnapshotResponse> ListSnapshotAsync(ListSnapshotRequest request) => Task.FromResult(ListSnapshot(request));

        public Task<ListPeriodResponse> ListPeriodAsync(ListPeriodRequest request) => Task.FromResult(ListPeriod(request));
    }

    /// <summary>
    /// Admin: app registrations and data providers kept in memory.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class AdminService : AdminSoap12
    {
        private readonly List<ApplicationType> applications = new List<ApplicationType>();
        private DataProviderType[] dataProviders = new DataProviderType[0];

        private static Admin.BasicOutputTypeOfBoolean Answer(bool done)
        {
            return new Admin.BasicOutputTypeOfBoolean { StandardRetur = new Admin.StandardReturType { StatusKode = done ? "200" : "404", FejlbeskedTekst = done ? "OK" : "Not found" }, Item = done };
        }

        private static Admin.StandardReturType Ok => new Admin.StandardReturType { StatusKode = "200", FejlbeskedTekst = "OK" };

        public BasicOutputTypeOfApplicationType RequestAppRegistration(string ApplicationName)
        {
            ApplicationType application = new ApplicationType { ApplicationId = Guid.NewGuid().ToString(), Token = Guid.NewGuid().ToString(), Name = ApplicationName, RegistrationDate = DateTime.Now };
            applications.Add(application);

            return new BasicOutputTypeOfApplicationType { StandardRetur = Ok, Item = application };
        }

        public ApproveAppRegistrationResponse ApproveAppRegistration(ApproveAppRegistrationRequest request)
        {
            ApplicationType application = applications.FirstOrDefault(a => a.Token == request.ApplicationToken);

            if (application != null)
            {
                application.IsApproved = true;
                application.ApprovedDate = DateTime.Now;
            }

            return new ApproveAppRegistrationResponse { ApproveAppRegistrationResult = Answer(application != null) };
        }

        public ListAppRegistrationsResponse ListAppRegistrations(ListAppRegistrationsRequest request)
        {
            return new ListAppRegistrationsResponse { ListAppRegistrationsResult = new BasicOutputTypeOfArrayOfApplicationType { StandardRetur = Ok, Item = applications.ToArray() } };
        }

        public UnregisterAppResponse UnregisterApp(UnregisterAppRequest request)
        {
            return new UnregisterAppResponse { UnregisterAppResult = Answer(applications.RemoveAll(a => a.Token == request.ApplicationToken) > 0) };
        }

        public GetCapabilitiesResponse GetCapabilities(GetCapabilitiesRequest request)
        {
            ServiceVersionType[] services = Program.Hosted.Select(name => new ServiceVersionType { Name = name, Version = "1.0" }).ToArray();

            return new GetCapabilitiesResponse { GetCapabilitiesResult = new BasicOutputTypeOfArrayOfServiceVersionType { StandardRetur = Ok, Item = services } };
        }

        public IsImplementingResponse IsImplementing(IsImplementingRequest request)
        {
            return new IsImplementingResponse { IsImplementingResult = Answer(Program.Hosted.Contains(request.serviceName) && request.serviceVersion == "1.0") };
        }

        public GetDataProviderListResponse GetDataProviderList(GetDataProviderListRequest request)
        {
            return new GetDataProviderListResponse { GetDataProviderListResult = new BasicOutputTypeOfArrayOfDataProviderType { StandardRetur = Ok, Item = dataProviders } };
        }

        public SetDataProviderListResponse SetDataProviderList(SetDataProviderListRequest request)
        {
            dataProviders = request.DataProviders ?? new DataProviderType[0];

            return new SetDataProviderListResponse { SetDataProviderListResult = Answer(true) };
        }

        public LogResponse Log(LogRequest request)
        {
            Console.WriteLine("Log: " + request.Text);

            return new LogResponse { LogResult = Answer(true) };
        }

        public Admin.BasicOutputTypeOfBoolean Ping() => Answer(true);

        public Task<BasicOutputTypeOfApplicationType> RequestAppRegistrationAsync(string ApplicationName) => Task.FromResult(RequestAppRegistration(ApplicationName));

        public Task<ApproveAppRegistrationResponse> ApproveAppRegistrationAsync(ApproveAppRegistrationRequest request) => Task.FromResult(ApproveAppRegistration(request));

        public Task<ListAppRegistrationsResponse> ListAppRegistrationsAsync(ListAppRegistrationsRequest request) => Task.FromResult(ListAppRegistrations(request));

        public Task<UnregisterAppResponse> UnregisterAppAsync(UnregisterAppRequest request) => Task.FromResult(UnregisterApp(request));

        public Task<GetCapabilitiesResponse> GetCapabilitiesAsync(GetCapabilitiesRequest request) => Task.FromResult(GetCapabilities(request));

        public Task<IsImplementingResponse> IsImplementingAsync(IsImplementingRequest request) => Task.FromResult(IsImplementing(request));

        public Task<GetDataProviderListResponse> GetDataProviderListAsync(GetDataProviderListRequest request) => Task.FromResult(GetDataProviderList(request));

        public Task<SetDataProviderListResponse> SetDataProviderListAsync(SetDataProviderListRequest request) => Task.FromResult(SetDataProviderList(request));

        public Task<LogResponse> LogAsync(LogRequest request) => Task.FromResult(Log(request));

        public Task<Admin.BasicOutputTypeOfBoolean> PingAsync() => Task.FromResult(Ping());
    }

    /// <summary>
    /// Serviceplatformen: a GCTP reply with the address row of the person whose PNR the request
    /// names; no row for an unknown person.
    /// </summary>
    public class CprLookupService : CprLookupServicePortType
    {
        public callGctpServiceResponse callGctpService(callGctpServiceRequest request)
        {
            string pnr = (string)XDocument.Parse(request.GCTPLookupRequest.gctpMessage).Descendants("Field").First(f => (string)f.Attribute("r") == "PNR").Attribute("v");
            XElement person = Program.Find("cpr", pnr);
            XElement reply = new XElement("Gctp", new XAttribute("v", "1.0"),
                new XElement("System", new XAttribute("r", "CprSoeg"),
                    new XElement("Service", new XAttribute("r", "ADRESSE1"),
                        new XElement("CprData",
                            new XElement("Rolle",
                                new XElement("Table", person == null ? null : new XElement("Row", new XAttribute("k", 0), person.Elements("Field"))))))));

            return new callGctpServiceResponse { GCTPLookupResponse = new GCTPLookupResponseType { result = reply.ToString() } };
        }

        public Task<callGctpServiceResponse> callGctpServiceAsync(callGctpServiceRequest request) => Task.FromResult(callGctpService(request));
    }
}
