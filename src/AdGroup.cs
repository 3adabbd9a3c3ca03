/*
 * Wraps Active Directory groups so that group and member lookups return AdGroup and AdUser objects
 * instead of plain principals. Each listing method gets its results from the base GroupPrincipal,
 * then finds every item again by distinguished name in this group's context. Items that lookup
 * does not return are dropped. The recursive forms walk parent groups with an explicit stack, and
 * the static methods find single groups or search for all of them.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.Security;
using System.Text;

namespace RENNORIX.Framework
{
	/// <summary>
	/// These attributes map the class to directory objects of class group named with a CN prefix.
	/// FindByIdentityWithType and query-by-example searches use this mapping to build AdGroup
	/// instances.
	/// </summary>
	[DirectoryRdnPrefix("CN")]
	[DirectoryObjectClass("group")]
	public class AdGroup : GroupPrincipal
	{
		public AdGroup(PrincipalContext context) : base(context)
		{

		}

		public AdGroup(PrincipalContext context, string samAccountName) : base(context, samAccountName)
		{

		}

		[SecurityCritical]
		public new List<AdGroup> GetGroups()
		{
			List<AdGroup> groups = new List<AdGroup>();

			foreach (Principal item in base.GetGroups())
			{
				AdGroup group = AdGroup.FindByIdentity(this.Context, item.DistinguishedName);

				if (group != null)
				{
					groups.Add(group);
				}
			}

			return groups;
		}

		/// <summary>
		/// With recursive set, this walks parent groups depth-first. For example, if this group is
		/// in A, A is in B and B is in A: the stack holds [A], then [B], and the result is [A, B],
		/// because A is already listed when B's parents are read.
		/// </summary>
		[SecurityCritical]
		public new List<AdGroup> GetGroups(bool recursive)
		{
			if (!recursive)
			{
				List<AdGroup> returnvalue = new List<AdGroup>();

				foreach (Principal item in base.GetGroups())
				{
					AdGroup group = AdGroup.FindByIdentity(this.Context, item.DistinguishedName);

					if (group != null)
					{
						returnvalue.Add(group);
					}
				}

				return returnvalue;
			}

			List<AdGroup> groups = new List<AdGroup>();
			Stack<AdGroup> stack = new Stack<AdGroup>();

			foreach (var item in this.GetGroups(this.Context))
			{
				stack.Push(item);
			}

			while (stack.Count > 0)
			{
				var @group = stack.Pop();

				// Equality here is the principal's Equals. This check and the inner one stop a
				// group reached twice from being expanded again.
				if (!groups.Contains(@group))
				{
					groups.Add(@group);

					foreach (var item in @group.GetGroups(this.Context))
					{
						if (!groups.Contains(item))
						{
							stack.Push(item);
						}
					}
				}
			}

			return groups;
		}

		[SecurityCritical]
		public new List<AdGroup> GetGroups(PrincipalContext contextToQuery)
		{
			List<AdGroup> groups = new List<AdGroup>();

			// Parents are queried in contextToQuery but looked up again in this group's own
			// context, so any parent not found there is left out.
			foreach (Principal item in base.GetGroups(contextToQuery))
			{
				AdGroup @group = AdGroup.FindByIdentity(this.Context, item.DistinguishedName);

				if (@group != null)
				{
					groups.Add(@group);
				}
			}

			return groups;
		}

		/// <summary>
		/// Each member is looked up again as an AdUser by distinguished name, and members for which
		/// that lookup returns null are left out.
		/// </summary>
		public List<AdUser> GetMembers()
		{
			List<AdUser> members = new List<AdUser>();

			foreach (Principal item in base.GetMembers())
			{
				AdUser user = AdUser.FindByIdentity(this.Context, item.DistinguishedName);

				if (user != null)
				{
					members.Add(user);
				}
			}

			return members;
		}

		public List<AdUser> GetMembers(bool recursive)
		{
			List<AdUser> members = new List<AdUser>();

			// The base GetMembers(true) already flattens nested groups, so this overload needs no
			// stack of its own.
			foreach (Principal item in base.GetMembers(recursive))
			{
				AdUser user = AdUser.FindByIdentity(this.Context, item.DistinguishedName);

				if (user != null)
				{
					members.Add(user);
				}
			}

			return members;
		}

		[SecurityCritical]
		public new bool IsMemberOf(GroupPrincipal group)
		{
			return base.IsMemberOf(group);
		}

		/// <summary>
		/// Searches parent groups depth-first and returns true at the first one equal to group. The
		/// first level comes from AdGroup.GetGroups. Deeper levels are read through a
		/// GroupPrincipal reference, so the base GetGroups runs there.
		/// </summary>
		[SecurityCritical]
		public new bool IsMemberOf(GroupPrincipal group, bool recursive)
		{
			if (!recursive)
			{
				return base.IsMemberOf(group);
			}

			List<GroupPrincipal> groups = new List<GroupPrincipal>();
			Stack<GroupPrincipal> stack = new Stack<GroupPrincipal>();

			foreach (var item in this.GetGroups(this.Context))
			{
				stack.Push(item);
			}

			while (stack.Count > 0)
			{
				var item = stack.Pop();

				if (group.Equals(item))
				{
					return true;
				}

				// Visited groups are recorded so that a parent already seen is not pushed again.
				groups.Add(item);

				foreach (GroupPrincipal i in item.GetGroups(this.Context))
				{
					if (!groups.Contains(i))
					{
						stack.Push(i);
					}
				}
			}

			return false;
		}

		[SecurityCritical]
		public new bool IsMemberOf(PrincipalContext context, IdentityType identityType, string identityValue)
		{
			return base.IsMemberOf(context, identityType, identityValue);
		}

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();

			stringBuilder.AppendFormat("DistinguishedName:{0}", this.DistinguishedName);
			stringBuilder.AppendLine();

			stringBuilder.AppendFormat("DisplayName:{0}", this.DisplayName);
			stringBuilder.AppendLine();

			stringBuilder.AppendFormat("UserPrincipalName:{0}", this.UserPrincipalName);
			stringBuilder.AppendLine();

			stringBuilder.AppendFormat("Name:{0}", this.Name);
			stringBuilder.AppendLine();

			return stringBuilder.ToString();
		}

		public static AdGroup FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue)
		{
			return (AdGroup)Principal.FindByIdentityWithType(context, typeof(AdGroup), identityType, identityValue);
		}

		public static AdGroup FindByIdentity(PrincipalContext context, string identityValue)
		{
			return (AdGroup)Principal.FindByIdentityWithType(context, typeof(AdGroup), identityValue);
		}

		public static AdGroup FindByIdentity(string identityValue)
		{
			return (AdGroup)Principal.FindByIdentityWithType(
				AdUtility.GetContext(),
				typeof(AdGroup),
				identityValue
			);
		}

		/// <summary>
		/// This is a query by example: the wildcard name and the group object class return every
		/// named group. A nonzero PageSize makes the underlying searcher page through the results.
		/// </summary>
		public static List<AdGroup> GetAllGroups()
		{
			List<AdGroup> returnValue = new List<AdGroup>();

			AdGroup group = new AdGroup(AdUtility.GetContext());
			group.Name = "*";
			PrincipalSearcher search = new PrincipalSearcher();
			search.QueryFilter = group;
			((DirectorySearcher)search.GetUnderlyingSearcher()).PageSize = int.MaxValue;

			PrincipalSearchResult<Principal> result = search.FindAll();

			foreach (var item in result)
			{
				returnValue.Add((AdGroup)item);
			}

			result.Dispose();
			search.Dispose();

			return returnValue;
		}
	}
}
