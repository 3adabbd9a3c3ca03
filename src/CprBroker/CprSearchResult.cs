/*
 * Holds one person's details from a CPR Broker read result as read-only values, filled once in the
 * constructor from a Part.LaesOutputType by conversion calls, one per property except CprNumber.
 */
using System;

namespace RENNORIX.Framework.CprBroker
{
    /// <summary>
    /// A person as the CPR Broker reads it, taken apart by RpcCprBrokerExtend.
    /// </summary>
    public class CprSearchResult
    {
        /// <summary>
        /// cprNumber is stored exactly as given and is not compared with any value inside
        /// partOutput.
        /// </summary>
        public CprSearchResult(string cprNumber, Part.LaesOutputType partOutput)
        {
            CprNumber = cprNumber;
            FullName = partOutput.ToPartPersonFullName();
            FirstName = partOutput.ToPartPersonFirstName();
            MiddleName = partOutput.ToPartPersonMiddleName();
            LastName = partOutput.ToPartPersonLastName();
            AddressName = partOutput.ToPartPersonAddressName();
            BirthAuthName = partOutput.ToPartPersonBirthAuthName();
            BirthPlace = partOutput.ToPartPersonBirthPlace();
            BirthDate = partOutput.ToPartPersonBirthDate();
            Gender = partOutput.ToPartPersonGender();
        }

        /// <summary>
        /// These get-only properties can be assigned only in the constructor, so a result never
        /// changes after it is created.
        /// </summary>
        public string CprNumber { get; }

        public string FullName { get; }

        public string FirstName { get; }

        public string MiddleName { get; }

        public string LastName { get; }

        public string AddressName { get; }

        public string BirthAuthName { get; }

        public string BirthPlace { get; }

        /// <summary>
        /// BirthDate is a value type, so unlike the string properties it can never be null.
        /// </summary>
        public DateTime BirthDate { get; }

        public string Gender { get; }
    }
}
