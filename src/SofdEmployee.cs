/*
 * Copies the current row of an IDataReader into an object whose values are all fixed when it is
 * built. The internal constructor reads each column once, by name, into a get-only property. After
 * that the object no longer depends on the reader. Integer columns used as flags are turned into
 * bools during that copy.
 */
using System;
using System.Data;

namespace RENNORIX.Framework
{
	/// <summary>
	/// One row of sofd.Medarbejder: a property per column. The 0/1 flag columns read as bool.
	/// </summary>
	public class SofdEmployee
	{
		/// <summary>
		/// The caller must first move the reader onto a row, for example with Read; only that
		/// current row is read. The reader is not stored, so the caller can move it on or dispose
		/// it afterwards.
		/// </summary>
		internal SofdEmployee(IDataReader reader)
		{
			MedarbejderHistorikId = reader.GetInt32("MedarbejderHistorikId");
			MedarbejderId = reader.GetInt32("MedarbejderId");
			// A flag is true only when the stored value is exactly 1. Any other number, such as 0
			// or 2, reads as false. Intern, Ekstern, Leder and the other flag columns follow the
			// same rule.
			Aktiv = reader.GetInt32("Aktiv") == 1;
			SenestAktiv = reader.GetInt32("SenestAktiv") == 1;
			MaNr = reader.GetInt32("MaNr");
			AktivFra = reader.GetDateTime("AktivFra");
			AktivTil = reader.GetDateTime("AktivTil");
			FoersteAnsaettelsesdato = reader.GetDateTime("FoersteAnsaettelsesdato");
			Ansaettelsesdato = reader.GetDateTime("Ansaettelsesdato");
			Ophoersdato = reader.GetDateTime("Ophoersdato");
			Jubilaeumsanciennitetsdato = reader.GetDateTime("Jubilaeumsanciennitetsdato");
			AnsaettelseAktiv = reader.GetInt32("AnsaettelseAktiv") == 1;
			SidstAendret = reader.GetDateTime("SidstAendret");
			OPUSBrugerNavn = reader.GetString("OPUSBrugerNavn");
			ADBrugerNavn = reader.GetString("ADBrugerNavn");
			CPR = reader.GetString("CPR");
			Navn = reader.GetString("Navn");
			Fornavn = reader.GetString("Fornavn");
			Efternavn = reader.GetString("Efternavn");
			Kaldenavn = reader.GetString("Kaldenavn");
			Telefonnummer = reader.GetString("Telefonnummer");
			Mobilnummer = reader.GetString("Mobilnummer");
			Mobilnummer2 = reader.GetString("Mobilnummer2");
			Email = reader.GetString("Email");
			StillingsId = reader.GetInt32("StillingsId");
			Stillingsbetegnelse = reader.GetString("Stillingsbetegnelse");
			OrganisationId = reader.GetInt32("OrganisationId");
			OrganisationNavn = reader.GetString("OrganisationNavn");
			AnsatForhold = reader.GetString("AnsatForhold");
			LoenKlasse = reader.GetString("LoenKlasse");
			Intern = reader.GetInt32("Intern") == 1;
			Ekstern = reader.GetInt32("Ekstern") == 1;
			UUID = reader.GetString("UUID");
			MifareId = reader.GetString("MifareId");
			Leder = reader.GetInt32("Leder") == 1;
			// The nearest manager's number, CPR, AD user name and name are copied onto this row as
			// plain values. They are not a link to another SofdEmployee.
			NaermesteLederMaNr = reader.GetInt32("NaermesteLederMaNr");
			NaermesteLederCPR = reader.GetString("NaermesteLederCPR");
			NaermesteLederADBrugerNavn = reader.GetString("NaermesteLederADBrugerNavn");
			NaermesteLederNavn = reader.GetString("NaermesteLederNavn");
		}

		/// <summary>
		/// Every property is get-only and set only in the constructor. To see newer data, a caller
		/// has to build a new instance from a freshly read row.
		/// </summary>
		public int MedarbejderHistorikId { get; }

		public int MedarbejderId { get; }

		public bool Aktiv { get; }

		public bool SenestAktiv { get; }

		public int MaNr { get; }

		public DateTime AktivFra { get; }

		public DateTime AktivTil { get; }

		public DateTime FoersteAnsaettelsesdato { get; }

		public DateTime Ansaettelsesdato { get; }

		public DateTime Ophoersdato { get; }

		public DateTime Jubilaeumsanciennitetsdato { get; }

		public bool AnsaettelseAktiv { get; }

		public DateTime SidstAendret { get; }

		public string OPUSBrugerNavn { get; }

		public string ADBrugerNavn { get; }

		public string CPR { get; }

		public string Navn { get; }

		public string Fornavn { get; }

		public string Efternavn { get; }

		public string Kaldenavn { get; }

		public string Telefonnummer { get; }

		public string Mobilnummer { get; }

		public string Mobilnummer2 { get; }

		public string Email { get; }

		public int StillingsId { get; }

		public string Stillingsbetegnelse { get; }

		public int OrganisationId { get; }

		public string OrganisationNavn { get; }

		public string AnsatForhold { get; }

		public string LoenKlasse { get; }

		public bool Intern { get; }

		public bool Ekstern { get; }

		public string UUID { get; }

		public string MifareId { get; }

		public bool Leder { get; }

		public int NaermesteLederMaNr { get; }

		public string NaermesteLederCPR { get; }

		public string NaermesteLederADBrugerNavn { get; }

		public string NaermesteLederNavn { get; }
	}
}
