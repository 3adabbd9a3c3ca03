// Stand-in for System.DirectoryServices.AccountManagement: not the real library. Only the members
// that RENNORIX.Framework calls, working on the XML directory of DirectoryFile.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Machine,
        Domain,
        ApplicationDirectory,
    }

    public enum IdentityType
    {
        SamAccountName,
        Name,
        UserPrincipalName,
        DistinguishedName,
        Sid,
        Guid,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DirectoryRdnPrefixAttribute : Attribute
    {
        /// <summary>
        /// This stub drops rdnPrefix and has no RdnPrefix property, unlike the library's attribute,
        /// which keeps the prefix as RdnPrefix.
        /// </summary>
        public DirectoryRdnPrefixAttribute(string rdnPrefix)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DirectoryObjectClassAttribute : Attribute
    {
        public DirectoryObjectClassAttribute(string objectClass)
        {
            ObjectClass = objectClass;
        }

        public string ObjectClass { get; }
    }

    /// <summary>
    /// Keeps the container it binds to; look-ups search the whole directory file.
    /// </summary>
    public class PrincipalContext
    {
        /// <summary>
        /// The stub ignores contextType and name and opens no connection, whereas the library's
        /// constructor uses them to choose and bind the machine, domain or application directory
        /// store.
        /// </summary>
        public PrincipalContext(ContextType contextType, string name, string container)
        {
            Container = container;
        }

        public string Container { get; }
    }

    public class PrincipalSearchResult<T> : IEnumerable<T>, IDisposable
    {
        private readonly List<T> items;

        internal PrincipalSearchResult(IEnumerable<T> items)
        {
            this.items = items.ToList();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        /// <summary>The stand-in holds no connection, so there is nothing to release.</summary>
        public void Dispose()
        {
        }
    }

    public class PrincipalSearcher : IDisposable
    {
        private readonly DirectorySearcher searcher = new DirectorySearcher();

        public Principal QueryFilter { get; set; }

        /// <summary>
        /// Nothing in this stub reads the returned searcher's settings, such as PageSize, during
        /// FindAll, whereas in the library they shape the query that FindAll runs.
        /// </summary>
        public object GetUnderlyingSearcher()
        {
            return searcher;
        }

        /// <summary>
        /// The entries of the filter's object class whose name matches the filter's Name, where
        /// '*' stands for any text.
        /// </summary>
        public PrincipalSearchResult<Principal> FindAll()
        {
            Type type = QueryFilter.GetType();
            // Only Name and the object class narrow the search here; the library's FindAll also
            // filters on every other property set on QueryFilter, such as SamAccountName.
            Regex name = new Regex("^" + Regex.Escape(QueryFilter.Name ?? "*").Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase);

            return new PrincipalSearchResult<Principal>(DirectoryFile.Entries()
                .Where(e => Principal.IsOfClass(e, type) && name.IsMatch(Principal.First(e, "name") ?? ""))
                .Select(e => Principal.Create(QueryFilter.Context, type, e)));
        }

        public void Dispose()
        {
        }
    }

    public abstract class Principal
    {
        private Dictionary<string, List<string>> attributes = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        protected Principal(PrincipalContext context)
        {
            Context = context;
        }

        public PrincipalContext Context { get; }

        public string DistinguishedName => Get("distinguishedName");

        public string Name { get => Get("name"); set => ExtensionSet("name", value); }

        public string DisplayName => Get("displayName");

        public string SamAccountName { get => Get("sAMAccountName"); set => ExtensionSet("sAMAccountName", value); }

        public string UserPrincipalName => Get("userPrincipalName");

        protected string Get(string attribute)
        {
            return First(attributes, attribute);
        }

        protected object[] ExtensionGet(string attribute)
        {
            return attributes.TryGetValue(attribute, out List<string> values) ? values.ToArray<object>() : new object[0];
        }

        protected void ExtensionSet(string attribute, object value)
        {
            if (value == null)
            {
                attributes.Remove(attribute);
            }
            else
            {
                attributes[attribute] = (value as IEnumerable<object> ?? new[] { value }).Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToList();
            }
        }

        /// <summary>
        /// Writes the entry back to the directory file.
        /// </summary>
        public void Save()
        {
            // Write indexes the distinguishedName attribute, so saving a new principal that has
            // none throws here, whereas the library creates the object under the context's
            // container.
            DirectoryFile.Write(attributes);
        }

        /// <summary>
        /// The groups that list this principal as a member.
        /// </summary>
        public PrincipalSearchResult<Principal> GetGroups()
        {
            return GetGroups(Context);
        }

        public PrincipalSearchResult<Principal> GetGroups(PrincipalContext contextToQuery)
        {
            return new PrincipalSearchResult<Principal>(DirectoryFile.Entries()
                .Where(e => IsOfClass(e, typeof(GroupPrincipal)) && IsListed(e, DistinguishedName))
                .Select(e => Create(contextToQuery, typeof(GroupPrincipal), e)));
        }

        public bool IsMemberOf(GroupPrincipal group)
        {
            return IsListed(group.attributes, DistinguishedName);
        }

        public bool IsMemberOf(PrincipalContext context, IdentityType identityType, string identityValue)
        {
            GroupPrincipal group = (GroupPrincipal)FindByIdentityWithType(context, typeof(GroupPrincipal), identityType, identityValue);

            return group != null && IsMemberOf(group);
        }

        protected static Principal FindByIdentityWithType(PrincipalContext context, Type principalType, string identityValue)
        {
            // The first matching entry is returned here; the library's FindByIdentity throws
            // MultipleMatchesException when more than one object matches.
            return Find(context, principalType, identityValue, "sAMAccountName", "userPrincipalName", "distinguishedName", "name");
        }

        protected static Principal FindByIdentityWithType(PrincipalContext context, Type principalType, IdentityType identityType, string identityValue)
        {
            // Each identity type maps to an attribute of the same name with a lowercase first
            // letter, so DistinguishedName becomes distinguishedName and Sid becomes sid. The
            // library instead matches Sid and Guid against the binary objectSid and objectGUID.
            string attribute = identityType == IdentityType.SamAccountName ? "sAMAccountName" : char.ToLowerInvariant(identityType.ToString()[0]) + identityType.ToString().Substring(1);

            return Find(context, principalType, identityValue, attribute);
        }

        private static Principal Find(PrincipalContext context, Type principalType, string identityValue, params string[] identities)
        {
            Dictionary<string, List<string>> entry = DirectoryFile.Entries().FirstOrDefault(e => IsOfClass(e, principalType)
                && identities.Any(i => string.Equals(First(e, i), identityValue, StringComparison.OrdinalIgnoreCase)));

            return entry == null ? null : Create(context, principalType, entry);
        }

        internal static Principal Create(PrincipalContext context, Type principalType, Dictionary<string, List<string>> entry)
        {
            Principal principal = (Principal)Activator.CreateInstance(principalType, context);
            principal.attributes = entry;

            return principal;
        }

        internal static bool IsOfClass(Dictionary<string, List<string>> entry, Type principalType)
        {
            string objectClass = principalType.GetCustomAttributes(typeof(DirectoryObjectClassAttribute), true).Cast<DirectoryObjectClassAttribute>().First().ObjectClass;

            return entry.TryGetValue("objectClass", out List<string> classes) && classes.Contains(objectClass, StringComparer.OrdinalIgnoreCase);
        }

        internal static bool IsListed(Dictionary<string, List<string>> group, string distinguishedName)
        {
            return group.TryGetValue("member", out List<string> members) && members.Contains(distinguishedName, StringComparer.OrdinalIgnoreCase);
        }

        internal static string First(Dictionary<string, List<string>> entry, string attribute)
        {
            return entry.TryGetValue(attribute, out List<string> values) && values.Count > 0 ? values[0] : null;
        }

        internal IEnumerable<Principal> Members()
        {
            List<string> members = attributes.TryGetValue("member", out List<string> values) ? values : new List<string>();

            return DirectoryFile.Entries()
                .Where(e => members.Contains(First(e, "distinguishedName"), StringComparer.OrdinalIgnoreCase))
                .Select(e => Create(Context, IsOfClass(e, typeof(GroupPrincipal)) ? typeof(GroupPrincipal) : typeof(UserPrincipal), e));
        }

        /// <summary>
        /// Two principals are the same when their distinguished names are.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Principal other && string.Equals(DistinguishedName, other.DistinguishedName, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return (DistinguishedName ?? "").ToLowerInvariant().GetHashCode();
        }
    }

    [DirectoryRdnPrefix("CN")]
    [DirectoryObjectClass("group")]
    public class GroupPrincipal : Principal
    {
        public GroupPrincipal(PrincipalContext context) : base(context)
        {
        }

        public GroupPrincipal(PrincipalContext context, string samAccountName) : base(context)
        {
            SamAccountName = samAccountName;
        }

        public PrincipalSearchResult<Principal> GetMembers()
        {
            return new PrincipalSearchResult<Principal>(Members());
        }

        /// <summary>
        /// With recursive, every member that is not a group, through all nested groups; each group
        /// is expanded once, so a nesting cycle ends.
        /// </summary>
        public PrincipalSearchResult<Principal> GetMembers(bool recursive)
        {
            if (!recursive)
            {
                return GetMembers();
            }

            List<Principal> found = new List<Principal>();
            List<Principal> expanded = new List<Principal> { this };
            Stack<Principal> stack = new Stack<Principal>(Members());

            while (stack.Count > 0)
            {
                Principal item = stack.Pop();

                if (item is GroupPrincipal group)
                {
                    if (!expanded.Contains(group))
                    {
                        expanded.Add(group);

                        foreach (Principal member in group.Members())
                        {
                            stack.Push(member);
                        }
                    }
                }
                else if (!found.Contains(item))
                {
                    found.Add(item);
                }
            }

            return new PrincipalSearchResult<Principal>(found);
        }
    }

    [DirectoryRdnPrefix("CN")]
    [DirectoryObjectClass("user")]
    public class UserPrincipal : Principal
    {
        public UserPrincipal(PrincipalContext context) : base(context)
        {
        }

        /// <summary>
        /// Enabled unless the entry says enabled false.
        /// </summary>
        public bool? Enabled => !string.Equals(Get("enabled"), "false", StringComparison.OrdinalIgnoreCase);

        public bool PasswordNeverExpires => Flag("passwordNeverExpires");

        public bool PasswordNotRequired => Flag("passwordNotRequired");

        public bool UserCannotChangePassword => Flag("userCannotChangePassword");

        public DateTime? AccountExpirationDate =>
            Get("accountExpirationDate") == null ? (DateTime?)null : DateTime.Parse(Get("accountExpirationDate"), CultureInfo.InvariantCulture);

        public bool IsAccountLockedOut()
        {
            return Flag("lockedOut");
        }

        private bool Flag(string attribute)
        {
            return string.Equals(Get(attribute), "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
