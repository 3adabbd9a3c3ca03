/*
 * Checks the ToPartPerson* extension readers on a read result built in memory, and that the
 * address query rejects malformed CPR input. Person nests one EgenskabType inside a
 * RegistreringType1 result, which is the path the readers walk. Only the name parts and the gender
 * vary between calls.
 */
using System;
using RENNORIX.Framework.CprBroker;
using RENNORIX.Framework.CprBroker.Part;
using Xunit;

namespace RENNORIX.Framework.Tests
{
    /// <summary>
    /// Needs no fixture: every test works on objects built in place or expects an exception from
    /// argument checking.
    /// </summary>
    public class CprBrokerExtendTests
    {
        /// <summary>
        /// Builds a one-record read result. middle may be null, while the addressing name, birth
        /// date, birth place and authority are fixed so tests can assert them for any person built.
        /// </summary>
        private static LaesOutputType Person(string given, string middle, string surname, PersonGenderCodeType gender)
        {
            return new LaesOutputType
            {
                LaesResultat = new LaesResultatType
                {
                    Item = new RegistreringType1
                    {
                        AttributListe = new AttributListeType
                        {
                            Egenskab = new[]
                            {
                                new EgenskabType
                                {
                                    // The addressing name is stored apart from the name parts, so
                                    // ToPartPersonAddressName has to return "Berg,Anna" as given
                                    // rather than build it from them.
                                    NavnStruktur = new NavnStrukturType
                                    {
                                        PersonNameStructure = new PersonNameStructureType { PersonGivenName = given, PersonMiddleName = middle, PersonSurnameName = surname },
                                        PersonNameForAddressingName = "Berg,Anna",
                                    },
                                    PersonGenderCode = gender,
                                    BirthDate = new DateTime(2003, 2, 1),
                                    FoedestedNavn = "Aarhus",
                                    FoedselsregistreringMyndighedNavn = "Aarhus Kommune",
                                },
                            },
                        },
                    },
                },
            };
        }

        [Fact]
        public void ReadsTheNameParts()
        {
            LaesOutputType person = Person("Anna", "Marie", "Berg", PersonGenderCodeType.female);

            // The full name joins the given, middle and surname parts with single spaces. The next
            // line shows that a null middle name is dropped without leaving a double space.
            Assert.Equal("Anna Marie Berg", person.ToPartPersonFullName());
            Assert.Equal("Anna Berg", Person("Anna", null, "Berg", PersonGenderCodeType.female).ToPartPersonFullName());
            Assert.Equal("Anna", person.ToPartPersonFirstName());
            Assert.Equal("Marie", person.ToPartPersonMiddleName());
            Assert.Equal("Berg", person.ToPartPersonLastName());
            Assert.Equal("Berg,Anna", person.ToPartPersonAddressName());
            Assert.Equal("Aarhus", person.ToPartPersonBirthPlace());
            Assert.Equal("Aarhus Kommune", person.ToPartPersonBirthAuthName());
            Assert.Equal(new DateTime(2003, 2, 1), person.ToPartPersonBirthDate());
        }

        [Fact]
        public void GenderIsTextForMaleAndFemaleOnly()
        {
            Assert.Equal("Male", Person("A", null, "B", PersonGenderCodeType.male).ToPartPersonGender());
            Assert.Equal("Female", Person("A", null, "B", PersonGenderCodeType.female).ToPartPersonGender());
            // Any code other than male or female, here unspecified, gives the empty string rather
            // than null.
            Assert.Equal("", Person("A", null, "B", PersonGenderCodeType.unspecified).ToPartPersonGender());
        }

        /// <summary>
        /// Rows cover null, whitespace only, too few digits, and a hyphenated form with one digit
        /// too many. ServiceplatformenGivesTheAddressFields accepts the ten-digit hyphenated form.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("  ")]
        [InlineData("12345")]
        [InlineData("010203-12345")]
        public void AddressQueryRefusesAWrongCprNumber(string cpr)
        {
            // Port 1 on the loopback address with empty ids and strings: the expected
            // ArgumentException has to come from checking cpr, not from a reply.
            RpcServiceplatformCprAdresse1 service = new RpcServiceplatformCprAdresse1("http://127.0.0.1:1/", Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, "", "", "");

            Assert.Throws<ArgumentException>(() => service.Query(cpr));
        }
    }
}
