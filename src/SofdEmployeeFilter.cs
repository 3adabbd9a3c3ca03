/*
 * Defines one small filter type per employee field. Each is a subclass of an Int32, DateTime or
 * String where-filter base: it fixes the field name string and forwards the caller's two operator
 * values and the value. A caller picks the type for the field it wants to test and supplies the
 * combining operator, the comparison operator and the value; the subclasses store nothing of their
 * own. Boolean flags are turned into 1 or 0 so they fit the Int32 base, and a Guid is turned into
 * text for the String base. The two CPR fields are trimmed and stripped of hyphens before the base
 * sees them.
 */
namespace RENNORIX.Framework
{
    /// <summary>
    /// The name string handed to the base is the only thing that tells these classes apart. A new
    /// field filter is made by copying one of them and changing that string, plus the base type
    /// that matches the field's value type.
    /// </summary>
    public class SofdEmployeeFilter_MedarbejderHistorikId : SqlWhereFilterInt32
    {
        /// <summary>
        /// Both operator arguments pass through untouched, and the value gets no check here, so a
        /// zero or negative id reaches the base exactly as given.
        /// </summary>
        public SofdEmployeeFilter_MedarbejderHistorikId(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, int filterValue)
            : base(filterOperator, "MedarbejderHistorikId", filterValueOperator, filterValue)
        { }
    }

    public class SofdEmployeeFilter_MedarbejderId : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_MedarbejderId(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, int filterValue)
            : base(filterOperator, "MedarbejderId", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// A bool is carried through the Int32 base: true is sent as 1 and false as 0. A caller
    /// therefore passes a bool, while the base only ever sees one of those two integers.
    /// </summary>
    public class SofdEmployeeFilter_Aktiv : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_Aktiv(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, bool filterValue)
            : base(filterOperator, "Aktiv", filterValueOperator, filterValue ? 1 : 0)
        { }
    }

    /// <summary>
    /// Uses the same 1/0 mapping as Aktiv under its own name string, so a filter on one of the two
    /// flags constrains nothing about the other.
    /// </summary>
    public class SofdEmployeeFilter_SenestAktiv : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_SenestAktiv(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, bool filterValue)
            : base(filterOperator, "SenestAktiv", filterValueOperator, filterValue ? 1 : 0)
        { }
    }

    /// <summary>
    /// The class is called MaNummer but the string passed is the shorter MaNr. Copy the name string
    /// from here rather than deriving it from the class name.
    /// </summary>
    public class SofdEmployeeFilter_MaNummer : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_MaNummer(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, int filterValue)
            : base(filterOperator, "MaNr", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// The DateTime goes to the base as given, including its time of day and its Kind. Nothing here
    /// cuts it down to a date, so a value such as noon on some day is not turned into midnight.
    /// </summary>
    public class SofdEmployeeFilter_AktivFra : SqlWhereFilterDateTime
    {
        public SofdEmployeeFilter_AktivFra(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, System.DateTime filterValue)
            : base(filterOperator, "AktivFra", filterValueOperator, filterValue)
        { }
    }

    public class SofdEmployeeFilter_AktivTil : SqlWhereFilterDateTime
    {
        public SofdEmployeeFilter_AktivTil(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, System.DateTime filterValue)
            : base(filterOperator, "AktivTil", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// The casing differs: the class says FoersteAnsaettelsesDato, but the string passed is
    /// FoersteAnsaettelsesdato with a lower-case d.
    /// </summary>
    public class SofdEmployeeFilter_FoersteAnsaettelsesDato : SqlWhereFilterDateTime
    {
        public SofdEmployeeFilter_FoersteAnsaettelsesDato(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, System.DateTime filterValue)
            : base(filterOperator, "FoersteAnsaettelsesdato", filterValueOperator, filterValue)
        { }
    }

    public class SofdEmployeeFilter_AnsaettelsesDato : SqlWhereFilterDateTime
    {
        public SofdEmployeeFilter_AnsaettelsesDato(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, System.DateTime filterValue)
            : base(filterOperator, "Ansaettelsesdato", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// The class name carries an AnsaettelsesOphoers prefix, but the string the base receives is
    /// only Ophoersdato.
    /// </summary>
    public class SofdEmployeeFilter_AnsaettelsesOphoersDato : SqlWhereFilterDateTime
    {
        public SofdEmployeeFilter_AnsaettelsesOphoersDato(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, System.DateTime filterValue)
            : base(filterOperator, "Ophoersdato", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// The class name and the string passed are spelled differently. The string,
    /// Jubilaeumsanciennitetsdato, is the one the base receives.
    /// </summary>
    public class SofdEmployeeFilter_JubilaeumsAncinnitetsDato : SqlWhereFilterDateTime
    {
        public SofdEmployeeFilter_JubilaeumsAncinnitetsDato(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, System.DateTime filterValue)
            : base(filterOperator, "Jubilaeumsanciennitetsdato", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// Another bool flag sent as 1 or 0. It has its own name string, separate from Aktiv and
    /// SenestAktiv.
    /// </summary>
    public class SofdEmployeeFilter_AnsaettelseAktiv : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_AnsaettelseAktiv(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, bool filterValue)
            : base(filterOperator, "AnsaettelseAktiv", filterValueOperator, filterValue ? 1 : 0)
        { }
    }

    /// <summary>
    /// The timestamp is forwarded unchanged, so the comparison operator the caller picks alone
    /// decides whether this selects rows changed before or after the given moment.
    /// </summary>
    public class SofdEmployeeFilter_SidstAendret : SqlWhereFilterDateTime
    {
        public SofdEmployeeFilter_SidstAendret(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, System.DateTime filterValue)
            : base(filterOperator, "SidstAendret", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// String filters from here on pass the text exactly as given, with no trimming or case change,
    /// unlike the two CPR filters. A null value reaches the base as null.
    /// </summary>
    public class SofdEmployeeFilter_OpusBrugerNavn : SqlWhereFilterString
    {
        public SofdEmployeeFilter_OpusBrugerNavn(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "OPUSBrugerNavn", filterValueOperator, filterValue)
        { }
    }

    public class SofdEmployeeFilter_AdBrugerNavn : SqlWhereFilterString
    {
        public SofdEmployeeFilter_AdBrugerNavn(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "ADBrugerNavn", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// The ?. chain means a null value stays null and skips both calls. Otherwise outer whitespace
    /// is trimmed and every hyphen is removed, so " 12-34 " becomes "1234", while inner spaces, as
    /// in "12 34", are kept.
    /// </summary>
    public class SofdEmployeeFilter_CprNummer : SqlWhereFilterString
    {
        public SofdEmployeeFilter_CprNummer(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "CPR", filterValueOperator, filterValue?.Trim().Replace("-", ""))
        { }
    }

    /// <summary>
    /// Navn, Fornavn, Efternavn and Kaldenavn are four separate name strings. A filter on one name
    /// field does not search the others.
    /// </summary>
    public class SofdEmployeeFilter_Navn : SqlWhereFilterString
    {
        public SofdEmployeeFilter_Navn(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "Navn", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// The class name says ForNavn, but the string passed is Fornavn with a lower-case n; the same
    /// pattern holds for EfterNavn and KaldeNavn below.
    /// </summary>
    public class SofdEmployeeFilter_ForNavn : SqlWhereFilterString
    {
        public SofdEmployeeFilter_ForNavn(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "Fornavn", filterValueOperator, filterValue)
        { }
    }

    public class SofdEmployeeFilter_EfterNavn : SqlWhereFilterString
    {
        public SofdEmployeeFilter_EfterNavn(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "Efternavn", filterValueOperator, filterValue)
        { }
    }

    public class SofdEmployeeFilter_KaldeNavn : SqlWhereFilterString
    {
        public SofdEmployeeFilter_KaldeNavn(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "Kaldenavn", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// Unlike CPR, phone numbers are not normalised. A value like "12-34" or "12 34" is passed with
    /// its hyphen or space intact.
    /// </summary>
    public class SofdEmployeeFilter_TelefonNummer : SqlWhereFilterString
    {
        public SofdEmployeeFilter_TelefonNummer(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "Telefonnummer", filterValueOperator, filterValue)
        { }
    }

    public class SofdEmployeeFilter_MobilNummer : SqlWhereFilterString
    {
        public SofdEmployeeFilter_MobilNummer(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "Mobilnummer", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// A second mobile field with its own name string. Finding a number stored in either field
    /// needs two filters.
    /// </summary>
    public class SofdEmployeeFilter_MobilNummer2 : SqlWhereFilterString
    {
        public SofdEmployeeFilter_MobilNummer2(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "Mobilnummer2", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// The class is named Epost, but the string it passes is Email.
    /// </summary>
    public class SofdEmployeeFilter_Epost : SqlWhereFilterString
    {
        public SofdEmployeeFilter_Epost(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "Email", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// Takes an int id through the Int32 base. The matching text title is a separate String filter,
    /// StillingsBetegnelse.
    /// </summary>
    public class SofdEmployeeFilter_StillingsId : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_StillingsId(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, int filterValue)
            : base(filterOperator, "StillingsId", filterValueOperator, filterValue)
        { }
    }

    public class SofdEmployeeFilter_StillingsBetegnelse : SqlWhereFilterString
    {
        public SofdEmployeeFilter_StillingsBetegnelse(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "Stillingsbetegnelse", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// Int id, as with StillingsId; the organisation's name has its own String filter below.
    /// </summary>
    public class SofdEmployeeFilter_OrganisationId : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_OrganisationId(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, int filterValue)
            : base(filterOperator, "OrganisationId", filterValueOperator, filterValue)
        { }
    }

    public class SofdEmployeeFilter_OrganisationNavn : SqlWhereFilterString
    {
        public SofdEmployeeFilter_OrganisationNavn(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "OrganisationNavn", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// Free-text value passed unchanged; the class does not restrict it to any fixed set of values.
    /// </summary>
    public class SofdEmployeeFilter_AnsatForhold : SqlWhereFilterString
    {
        public SofdEmployeeFilter_AnsatForhold(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "AnsatForhold", filterValueOperator, filterValue)
        { }
    }

    public class SofdEmployeeFilter_LoenKlasse : SqlWhereFilterString
    {
        public SofdEmployeeFilter_LoenKlasse(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "LoenKlasse", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// Intern and Extern are two independent 1/0 flags, each with its own name string, so true on
    /// one does not imply false on the other.
    /// </summary>
    public class SofdEmployeeFilter_Intern : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_Intern(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, bool filterValue)
            : base(filterOperator, "Intern", filterValueOperator, filterValue ? 1 : 0)
        { }
    }

    /// <summary>
    /// The class is spelled Extern, but the string it passes is Ekstern, with a k.
    /// </summary>
    public class SofdEmployeeFilter_Extern : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_Extern(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, bool filterValue)
            : base(filterOperator, "Ekstern", filterValueOperator, filterValue ? 1 : 0)
        { }
    }

    /// <summary>
    /// Taking a Guid means the caller cannot pass arbitrary text. Guid.ToString() with no format
    /// gives the 36-character lowercase hyphenated form without braces, and that text is what the
    /// String base receives.
    /// </summary>
    public class SofdEmployeeFilter_Uuid : SqlWhereFilterString
    {
        public SofdEmployeeFilter_Uuid(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, System.Guid filterValue)
            : base(filterOperator, "UUID", filterValueOperator, filterValue.ToString())
        { }
    }

    /// <summary>
    /// The value is passed as given, with no trimming or case change.
    /// </summary>
    public class SofdEmployeeFilter_MifareId : SqlWhereFilterString
    {
        public SofdEmployeeFilter_MifareId(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "MifareId", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// A bool flag sent as 1 for true and 0 for false through the Int32 base.
    /// </summary>
    public class SofdEmployeeFilter_Leder : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_Leder(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, bool filterValue)
            : base(filterOperator, "Leder", filterValueOperator, filterValue ? 1 : 0)
        { }
    }

    /// <summary>
    /// Mirrors MaNummer: the class says MaNummer, but the string passed ends in MaNr.
    /// </summary>
    public class SofdEmployeeFilter_NaermesteLederMaNummer : SqlWhereFilterInt32
    {
        public SofdEmployeeFilter_NaermesteLederMaNummer(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, int filterValue)
            : base(filterOperator, "NaermesteLederMaNr", filterValueOperator, filterValue)
        { }
    }

    /// <summary>
    /// Applies the same null-safe trim and hyphen removal as the CPR filter, so both CPR filters
    /// accept the same input forms.
    /// </summary>
    public class SofdEmployeeFilter_NaermesteLederCprNummer : SqlWhereFilterString
    {
        public SofdEmployeeFilter_NaermesteLederCprNummer(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "NaermesteLederCPR", filterValueOperator, filterValue?.Trim().Replace("-", ""))
        { }
    }

    /// <summary>
    /// Unlike its CPR counterpart, this user-name value is not trimmed, so stray spaces reach the
    /// base.
    /// </summary>
    public class SofdEmployeeFilter_NaermesteLederAdBrugerNavn : SqlWhereFilterString
    {
        public SofdEmployeeFilter_NaermesteLederAdBrugerNavn(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "NaermesteLederADBrugerNavn", filterValueOperator, filterValue)

        { }
    }

    /// <summary>
    /// Passed as given, the same as the other name filters; it does not also search the employee's
    /// own Navn field.
    /// </summary>
    public class SofdEmployeeFilter_NaermesteLederNavn : SqlWhereFilterString
    {
        public SofdEmployeeFilter_NaermesteLederNavn(SqlWhereFilterOperator filterOperator, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
            : base(filterOperator, "NaermesteLederNavn", filterValueOperator, filterValue)
        { }
    }
}
