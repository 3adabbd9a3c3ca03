/*
 * Exercises the framework's CPR search and the generated Part, Admin and address clients against
 * the service process started by CprServicesFixture. xUnit creates that fixture once and shares it
 * across every test of the class. The constructor points the framework's CprBroker.Url setting at
 * the fixture's Part endpoint. The clients build their own SOAP 1.2 channels to the Part, Admin
 * and CprService paths. Unknown persons show up as status "404" in StandardRetur, or as null,
 * false or empty results, rather than as faults. The registration test unregisters the app it
 * registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using RENNORIX.Framework.CprBroker;
using RENNORIX.Framework.CprBroker.Admin;
using RENNORIX.Framework.CprBroker.Part;
using Xunit;
using Admin = RENNORIX.Framework.CprBroker.Admin;
using Part = RENNORIX.Framework.CprBroker.Part;

namespace RENNORIX.Framework.Tests
{
    public class CprServiceTests : IClassFixture<CprServicesFixture>
    {
        /// <summary>
        /// UUID the service returns for 0102031234. Unknown is one it does not know.
        /// </summary>
        private const string Anna = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";
        private const string Unknown = "00000000-0000-0000-0000-000000000001";
        private readonly BaseClass framework = new BaseClass(Guid.NewGuid(), "CPR test");
        private readonly CprServicesFixture services;
        private readonly Binding soap12 = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12, Encoding.UTF8), new HttpTransportBindingElement());
        /// <summary>
        /// The Part and Admin header types live in separate generated namespaces, hence the
        /// aliases, and carry the same token pair.
        /// </summary>
        private readonly Part.ApplicationHeader partHeader = new Part.ApplicationHeader { ApplicationToken = "token", UserToken = "user" };
        private readonly Admin.ApplicationHeader adminHeader = new Admin.ApplicationHeader { ApplicationToken = "token", UserToken = "user" };

        public CprServiceTests(CprServicesFixture services)
        {
            this.services = services;
            // Puts the fixture's Part endpoint into the framework settings, so the CprSearch calls
            // below go to the fixture's service.
            framework.SetSystemValues("CprBroker.Url", services.Url + "Part");
        }

        [Fact]
        public void CprSearchReadsThePerson()
        {
            // CprSearch flattens the read result into CprSearchResult. Here the address name is
            // the service's own value.
            CprSearchResult anna = framework.CprSearch("0102031234");
            CprSearchResult bo = framework.CprSearch("1111111111");

            Assert.Equal("Anna Marie Berg", anna.FullName);
            Assert.Equal("Marie", anna.MiddleName);
            Assert.Equal("Berg,Anna Marie", anna.AddressName);
            Assert.Equal(new DateTime(2003, 2, 1), anna.BirthDate);
            Assert.Equal("Aarhus", anna.BirthPlace);
            Assert.Equal("Aarhus Kommune", anna.BirthAuthName);
            Assert.Equal("Female", anna.Gender);
            Assert.Equal("Bo Holm", bo.FullName);
            Assert.Equal("Bo", bo.FirstName);
            // A person without a middle name gives null, not an empty string.
            Assert.Null(bo.MiddleName);
            Assert.Equal("Holm", bo.LastName);
            Assert.Equal("Male", bo.Gender);
            Assert.Equal("1111111111", bo.CprNumber);
            // A number the service does not know gives null rather than a result with empty
            // fields.
            Assert.Null(framework.CprSearch("9999999999"));
        }

        /// <summary>
        /// Takes the given name from the first property of a read result. The cast assumes the item
        /// is a RegistreringType1.
        /// </summary>
        private static string GivenName(Part.LaesResultatType result)
        {
            return ((Part.RegistreringType1)result.Item).AttributListe.Egenskab[0].NavnStruktur.PersonNameStructure.PersonGivenName;
        }

        /// <summary>
        /// Search input that sets only the surname and leaves every other attribute null.
        /// </summary>
        private static SoegInputType1 Named(string surname)
        {
            return new SoegInputType1 { SoegAttributListe = new Part.AttributListeType { Egenskab = new[] { new Part.EgenskabType { NavnStruktur = new Part.NavnStrukturType { PersonNameStructure = new PersonNameStructureType { PersonSurnameName = surname } } } } } };
        }

        [Fact]
        public void EachPartOperationAnswersForKnownAndUnknownPersons()
        {
            PartSoap12Client client = new PartSoap12Client(soap12, new EndpointAddress(services.Url + "Part"));
            // One source order header serves every call below that takes one.
            SourceUsageOrderHeader order = new SourceUsageOrderHeader { SourceUsageOrder = SourceUsageOrder.LocalThenExternal };

            Assert.Equal(Anna, client.GetUuid(partHeader, "0102031234").UUID);
            Assert.Equal("404", client.GetUuid(partHeader, "9999999999").StandardRetur.StatusKode);
            Assert.Equal(new[] { Anna }, client.GetUuidArray(partHeader, new[] { "0102031234" }).UUID);
            // An array lookup with one unknown number fails as a whole with 404 instead of
            // returning the known UUID.
            Assert.Equal("404", client.GetUuidArray(partHeader, new[] { "0102031234", "9999999999" }).StandardRetur.StatusKode);

            client.Read(partHeader, order, new LaesInputType { UUID = Anna }, out LaesOutputType read);
            Assert.Equal("Anna", GivenName(read.LaesResultat));
            // For an unknown UUID, RefreshRead reports 404 and leaves LaesResultat null.
            client.RefreshRead(partHeader, new LaesInputType { UUID = Unknown }, out LaesOutputType refreshed);
            Assert.Equal("404", refreshed.StandardRetur.StatusKode);
            Assert.Null(refreshed.LaesResultat);
            Assert.Equal("Anna", GivenName(client.ReadSnapshot(partHeader, order, new LaesOejebliksbilledeInputType { UUID = Anna }).LaesResultat));
            Assert.Equal("404", client.ReadPeriod(partHeader, order, new LaesPeriodInputType { UUID = Unknown }).StandardRetur.StatusKode);

            client.List(partHeader, order, new ListInputType { UUID = new[] { Anna } }, out ListOutputType1 list);
            Assert.Equal("Anna", GivenName(list.LaesResultat.Single()));
            Assert.Equal("404", client.ListSnapshot(partHeader, order, new ListOejebliksbilledeInputType { UUID = new[] { Unknown } }).StandardRetur.StatusKode);
            // The List variants take UUID arrays. ListPeriod answers 200 for a known UUID.
            Assert.Equal("200", client.ListPeriod(partHeader, order, new ListPeriodInputType { UUID = new[] { Anna } }).StandardRetur.StatusKode);

            // Search returns only the ids of matches, while SearchList returns full read results
            // and answers 404 when no surname matches.
            client.Search(partHeader, Named("Berg"), out SoegOutputType found);
            Assert.Equal(new[] { Anna }, found.Idliste);
            Assert.Equal("Bo", GivenName(client.SearchList(partHeader, order, Named("Holm")).LaesResultat.Single()));
            Assert.Equal("404", client.SearchList(partHeader, order, Named("Nobody")).StandardRetur.StatusKode);

            // PutSubscription reports in Item whether the UUID was known.
            Assert.True(client.PutSubscription(partHeader, new[] { new Guid(Anna) }).Item);
            Assert.False(client.PutSubscription(partHeader, new[] { new Guid(Unknown) }).Item);
        }

        [Fact]
        public void AdminRegistersApprovesListsAndUnregistersApps()
        {
            AdminSoap12Client client = new AdminSoap12Client(soap12, new EndpointAddress(services.Url + "Admin"));
            // The registration request is the only Admin call here without a header. The token it
            // returns is what approve, list and unregister take.
            string token = client.RequestAppRegistration("Test app").Item.Token;

            Assert.True(client.ApproveAppRegistration(adminHeader, token).Item);
            Assert.False(client.ApproveAppRegistration(adminHeader, "unknown").Item);
            Assert.True(client.ListAppRegistrations(adminHeader).Item.Single(a => a.Token == token).IsApproved);
            Assert.True(client.UnregisterApp(adminHeader, token).Item);
            // After unregistering, the list may come back null, so it is replaced with an empty
            // array before the check.
            Assert.DoesNotContain(client.ListAppRegistrations(adminHeader).Item ?? new ApplicationType[0], a => a.Token == token);
            // A second unregister of the same token gives false.
            Assert.False(client.UnregisterApp(adminHeader, token).Item);
        }

        [Fact]
        public void AdminAnswersCapabilitiesDataProvidersLogAndPing()
        {
            AdminSoap12Client client = new AdminSoap12Client(soap12, new EndpointAddress(services.Url + "Admin"));

            // Capabilities are compared in order, so the service must list Part, Admin and
            // CprService in that sequence.
            Assert.Equal(new[] { "Part", "Admin", "CprService" }, client.GetCapabilities(adminHeader).Item.Select(s => s.Name));
            Assert.True(client.IsImplementing(adminHeader, "Part", "1.0").Item);
            Assert.False(client.IsImplementing(adminHeader, "Other", "1.0").Item);
            Assert.True(client.SetDataProviderList(adminHeader, new[] { new DataProviderType { TypeName = "Local" }, new DataProviderType { TypeName = "Cpr" } }).Item);
            // The data provider list comes back in the order it was set.
            Assert.Equal(new[] { "Local", "Cpr" }, client.GetDataProviderList(adminHeader).Item.Select(d => d.TypeName));
            Assert.True(client.Log(adminHeader, "a line").Item);
            Assert.True(client.Ping().Item);
        }

        [Fact]
        public void ServiceplatformenGivesTheAddressFields()
        {
            // The four Guid ids are new on each run, so the answers checked below cannot depend on
            // their values.
            RpcServiceplatformCprAdresse1 service = new RpcServiceplatformCprAdresse1(services.Url + "CprService", Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), "info", "user", "");
            // Field names of the address record, as keys of the dictionary Query returns.
            Dictionary<string, string> expected = new Dictionary<string, string> { { "VEJNAVN", "Banegaardspladsen" }, { "HUSNR", "2" }, { "POSTNR", "8000" }, { "POSTDISTTXT", "Aarhus C" } };

            Assert.Equal(expected, service.Query("0102031234"));
            // The hyphenated form counts as the same number and gives the same fields.
            Assert.Equal(expected, service.Query("010203-1234"));
            // An unknown number gives an empty dictionary rather than null.
            Assert.Empty(service.Query("9999999999"));
        }
    }
}
