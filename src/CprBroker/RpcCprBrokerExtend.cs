using System;

namespace RENNORIX.Framework.CprBroker
{
    /// <summary>
    /// Extensions methods
    /// </summary>
    public static class RpcCprBrokerExtend
    {
        /// <summary>
        /// Return PartPersonName to a given CPR number
        /// </summary>
        /// <param name="partOutput"></param>
        /// <returns></returns>
        public static Part.PersonNameStructureType ToPartPersonName(this Part.LaesOutputType partOutput)
        {
            // The cast assumes LaesResultat.Item holds a RegistreringType1; any other result type
            // throws InvalidCastException here. Every method below reads only the first Egenskab
            // entry, so an empty list throws instead of returning a value.
            Part.RegistreringType1 registrering = (Part.RegistreringType1)partOutput.LaesResultat.Item;

            return registrering.AttributListe.Egenskab[0].NavnStruktur.PersonNameStructure;
        }

        /// <summary>
        /// Return PartPersonFullName with name structure to a given CPR number
        /// </summary>
        /// <param name="partOutput"></param>
        /// <returns></returns>
        public static string ToPartPersonFullName(this Part.LaesOutputType partOutput)
        {
            Part.RegistreringType1 registrering = (Part.RegistreringType1)partOutput.LaesResultat.Item;

            Part.PersonNameStructureType name = registrering.AttributListe.Egenskab[0].NavnStruktur.PersonNameStructure;

            // The middle name is trimmed in with the given name first, so a missing middle name
            // leaves no double space. Example: given "Anna", middle null, surname "Berg" gives
            // "Anna" and then "Anna Berg". A null part concatenates as an empty string.
            return ((name.PersonGivenName + " " + name.PersonMiddleName).Trim() + " " + name.PersonSurnameName).Trim();
        }

        /// <summary>
        /// Return PartPersonFirstName with name structure to a given CPR number
        /// </summary>
        /// <param name="partOutput"></param>
        /// <returns></returns>
        public static string ToPartPersonFirstName(this Part.LaesOutputType partOutput)
        {
            Part.RegistreringType1 registrering = (Part.RegistreringType1)partOutput.LaesResultat.Item;

            Part.PersonNameStructureType name = registrering.AttributListe.Egenskab[0].NavnStruktur.PersonNameStructure;
            return name.PersonGivenName;
        }

        /// <summary>
        /// Return PartPersonMiddleName with name structure to a given CPR number
        /// </summary>
        /// <param name="partOutput"></param>
        /// <returns></returns>
        public static string ToPartPersonMiddleName(this Part.LaesOutputType partOutput)
        {
            Part.RegistreringType1 registrering = (Part.RegistreringType1)partOutput.LaesResultat.Item;

            Part.PersonNameStructureType name = registrering.AttributListe.Egenskab[0].NavnStruktur.PersonNameStructure;
            return name.PersonMiddleName;
        }

        /// <summary>
        /// Return PartPersonLastName with name structure to a given CPR number
        /// </summary>
        /// <param name="partOutput"></param>
        /// <returns></returns>
        public static string ToPartPersonLastName(this Part.LaesOutputType partOutput)
        {
            Part.RegistreringType1 registrering = (Part.RegistreringType1)partOutput.LaesResultat.Item;

            Part.PersonNameStructureType name = registrering.AttributListe.Egenskab[0].NavnStruktur.PersonNameStructure;
            return name.PersonSurnameName;
        }

        /// <summary>
        /// Return PartPersonAddressName to a given CPR number
        /// </summary>
        /// <param name="partOutput"></param>
        /// <returns></returns>
        public static string ToPartPersonAddressName(this Part.LaesOutputType partOutput)
        {
            Part.RegistreringType1 registrering = (Part.RegistreringType1)partOutput.LaesResultat.Item;

            // This is the name as used for addressing, read as a separate field from the
            // structured name parts above.
            return registrering.AttributListe.Egenskab[0].NavnStruktur.PersonNameForAddressingName;
        }

        /// <summary>
        /// Return PartPersonBirthAuthName to a given CPR number
        /// </summary>
        /// <param name="partOutput"></param>
        /// <returns></returns>
        public static string ToPartPersonBirthAuthName(this Part.LaesOutputType partOutput)
        {
            Part.RegistreringType1 registrering = (Part.RegistreringType1)partOutput.LaesResultat.Item;

            return registrering.AttributListe.Egenskab[0].FoedselsregistreringMyndighedNavn;
        }

        /// <summary>
        /// Return PartPersonBirthPlace to a given CPR number
        /// </summary>
        /// <param name="partOutput"></param>
        /// <returns></returns>
        public static string ToPartPersonBirthPlace(this Part.LaesOutputType partOutput)
        {
            Part.RegistreringType1 registrering = (Part.RegistreringType1)partOutput.LaesResultat.Item;

            return registrering.AttributListe.Egenskab[0].FoedestedNavn;
        }

        /// <summary>
        /// Return PartPersonBirthDate to a given CPR number
        /// </summary>
        /// <param name="partOutput"></param>
        /// <returns></returns>
        public static DateTime ToPartPersonBirthDate(this Part.LaesOutputType partOutput)
        {
            Part.RegistreringType1 registrering = (Part.RegistreringType1)partOutput.LaesResultat.Item;

            // The value is a DateTime struct, so it can never be null, and the value is returned
            // as stored.
            return registrering.AttributListe.Egenskab[0].BirthDate;
        }

        /// <summary>
        /// Return PartPersonGender to a given CPR number
        /// </summary>
        /// <param name="partOutput"></param>
        /// <returns></returns>
        public static string ToPartPersonGender(this Part.LaesOutputType partOutput)
        {
            Part.RegistreringType1 registrering = (Part.RegistreringType1)partOutput.LaesResultat.Item;

            // Only male and female map to text. Any other code falls through the switch.
            switch(registrering.AttributListe.Egenskab[0].PersonGenderCode)
            {
                case Part.PersonGenderCodeType.male:
                    {
                        return "Male";
                    }
                case Part.PersonGenderCodeType.female:
                    {
                        return "Female";
                    }
            }
            // Callers get an empty string, never null, when the gender code is neither male nor
            // female.
            return "";
        }
    }
}
