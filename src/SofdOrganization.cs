/*
 * Copies the OrganisationId and Navn columns of the reader's current row into a read-only record.
 */
using System.Data;

namespace RENNORIX.Framework
{
	/// <summary>
	/// One row of sofd.Organisation.
	/// </summary>
	public class SofdOrganization
	{
		internal SofdOrganization(IDataReader reader)
		{
			OrganisationId = reader.GetInt32("OrganisationId");
			Navn = reader.GetString("Navn");
		}

		public int OrganisationId { get; }

		public string Navn { get; }
	}
}
