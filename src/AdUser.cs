/*
 * Extends the AccountManagement user principal with attribute access, recursive group-membership
 * checks, typed lookups and a user listing filtered in memory. GetAllUsers searches with a
 * wildcard-name AdUser and keeps the users that Matches accepts for the chosen UserQuery. Lookups
 * and searches without a context argument get their context from AdUtility.GetContext.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Security;

namespace RENNORIX.Framework
{
	/// <summary>
	/// These attributes tell AccountManagement which directory object class and naming prefix
	/// AdUser maps to, as they do for AdGroup.
	/// </summary>
	[DirectoryRdnPrefix("CN")]
	[DirectoryObjectClass("user")]
	public class AdUser : UserPrincipal
	{
		public AdUser(PrincipalContext context) : base(context)
		{

		}

		/// <summary>
		/// The first value of a directory attribute, or null.
		/// </summary>
		internal string GetAttribute(string attribute)
		{
			// ExtensionGet yields an array, so an attribute with no value, or with a first value
			// that is not a string, gives null.
			return ExtensionGet(attribute).FirstOrDefault() as string;
		}

		internal void SetAttribute(string attribute, string value)
		{
			ExtensionSet(attribute, value);
			// Each call saves to the directory at once, so setting several attributes means
			// several writes.
			Save();
		}

		/// <summary>
		/// With recursive, the groups of the user's groups count too, walked as
		/// AdGroup.IsMemberOf walks them.
		/// </summary>
		[SecurityCritical]
		public bool IsMemberOf(GroupPrincipal group, bool recursive)
		{
			if (!recursive)
			{
				return base.IsMemberOf(group);
			}

			// Each direct group is looked up again as an AdGroup so that its own recursive
			// IsMemberOf continues the walk upward. A null lookup result is skipped.
			foreach (Principal item in base.GetGroups(this.Context))
			{
				AdGroup parent = AdGroup.FindByIdentity(this.Context, item.DistinguishedName);

				if (parent != null && (group.Equals(parent) || parent.IsMemberOf(group, true)))
				{
					return true;
				}
			}

			return false;
		}

		public static AdUser FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue)
		{
			return (AdUser)Principal.FindByIdentityWithType(context, typeof(AdUser), identityType, identityValue);
		}

		public static AdUser FindByIdentity(PrincipalContext context, string identityValue)
		{
			return (AdUser)Principal.FindByIdentityWithType(context, typeof(AdUser), identityValue);
		}

		public static AdUser FindByIdentity(string identityValue)
		{
			return (AdUser)Principal.FindByIdentityWithType(AdUtility.GetContext(), typeof(AdUser), identityValue);
		}

		/// <summary>
		/// Every user that the filter names; the account expiration is compared with now plus
		/// advancedUserFilterDays.
		/// </summary>
		public static List<AdUser> GetAllUsers(UserQuery userFilter, int advancedUserFilterDays)
		{
			AdUser user = new AdUser(AdUtility.GetContext());
			// The wildcard name turns this principal into a query-by-example filter that matches
			// any name; the UserQuery filtering happens afterwards.
			user.Name = "*";
			// With 30 days, an account that expires in 10 days falls before limit and counts as
			// ACCOUNT_EXPIRED. A null expiration date compares false, so it counts as not expired.
			DateTime limit = DateTime.Now.AddDays(advancedUserFilterDays);

			using (PrincipalSearcher search = new PrincipalSearcher())
			{
				search.QueryFilter = user;
				((DirectorySearcher)search.GetUnderlyingSearcher()).PageSize = int.MaxValue;

				using (PrincipalSearchResult<Principal> result = search.FindAll())
				{
					// ToList runs inside both using blocks, so the lazy Where is consumed before
					// disposal.
					return result.Cast<AdUser>().Where(item => Matches(item, userFilter, limit)).ToList();
				}
			}
		}

		private static bool Matches(AdUser user, UserQuery userFilter, DateTime limit)
		{
			switch (userFilter)
			{
				case UserQuery.ENABLED:
					// Enabled is nullable, so a user with an unknown state matches neither ENABLED
					// nor DISABLED.
					return user.Enabled == true;
				case UserQuery.DISABLED:
					return user.Enabled == false;
				case UserQuery.PASSWORD_NEWER_EXPIRES:
					return user.PasswordNeverExpires;
				case UserQuery.PASSWORD_EXPIRES:
					return !user.PasswordNeverExpires;
				case UserQuery.PASSWORD_NOT_REQUIRED:
					return user.PasswordNotRequired;
				case UserQuery.PASSWORD_REQUIRED:
					return !user.PasswordNotRequired;
				case UserQuery.PASSWORD_CHANGE_ENABLED:
					return !user.UserCannotChangePassword;
				case UserQuery.PASSWORD_CHANGE_DISABLED:
					return user.UserCannotChangePassword;
				case UserQuery.ACCOUNT_NOT_EXPIRED:
					return !(user.AccountExpirationDate < limit);
				case UserQuery.ACCOUNT_EXPIRED:
					return user.AccountExpirationDate < limit;
				case UserQuery.ACCOUNT_NOT_LOCKED_OUT:
					return !user.IsAccountLockedOut();
				case UserQuery.ACCOUNT_LOCKED_OUT:
					return user.IsAccountLockedOut();
				// Any other UserQuery value keeps every user.
				default:
					return true;
			}
		}
	}
}
