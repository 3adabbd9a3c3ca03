/*
 * Declares an empty organizational unit type with only a parameterless constructor.
 */
using System.DirectoryServices;
using System.Security;

namespace RENNORIX.Framework
{
	public class AdOrganizationalUnit
	{
		public AdOrganizationalUnit()
		{
		}
	}
}
