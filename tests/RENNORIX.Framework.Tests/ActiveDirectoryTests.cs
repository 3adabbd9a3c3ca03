/*
 * Checks the framework's directory lookups against a sample directory.xml from the output folder.
 * The constructor edits two entries so the results follow the running user and the current clock,
 * saves the edited copy to a new temp file, and points ACTIVEDIRECTORY_FILE at it before any
 * lookup runs. xUnit builds a new instance for each test, so each test starts from its own freshly
 * written copy. Tests go through BaseClass for users, groups, attributes and membership, and
 * through AdUtility for domains and contexts. They compare sorted Name lists, so the order the
 * directory returns does not matter.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace RENNORIX.Framework.Tests
{
    /// <summary>
    /// Runs on a copy of the stand-in's sample directory: alice is the current user, dora's
    /// account expires in 10 days, corp is the current domain, and the groups nest
    /// Staff > Team > Leads > Staff.
    /// </summary>
    public class ActiveDirectoryTests
    {
        /// <summary>
        /// Full distinguished name of the Staff group, used to check that GetGroup accepts a DN as
        /// well as the plain "Staff" used elsewhere.
        /// </summary>
        private const string Staff = "CN=Staff,OU=Groups,DC=corp,DC=example,DC=com";
        private readonly BaseClass framework = new BaseClass(Guid.NewGuid(), "AD test");

        public ActiveDirectoryTests()
        {
            XDocument directory = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "directory.xml"));
            XElement[] entries = directory.Root.Elements("entry").ToArray();
            // The first entry's account name becomes the OS user name, so GetCurrentUser and the
            // membership checks without a user argument resolve to that entry on any machine.
            entries[0].Element("sAMAccountName").Value = Environment.UserName;
            // The fourth entry expires ten days from now, written in the sortable "s" format. A
            // 30-day ACCOUNT_EXPIRED window therefore includes it, while a 0-day window does not.
            entries[3].Element("accountExpirationDate").Value = DateTime.Now.AddDays(10).ToString("s");
            string file = Path.GetTempFileName();
            directory.Save(file);
            // Set only after the file is saved, so the path always names a complete file. The
            // variable is process-wide, so the last constructor to run decides which copy is read.
            Environment.SetEnvironmentVariable("ACTIVEDIRECTORY_FILE", file);
        }

        /// <summary>
        /// Projects principals to Name and sorts with the default string comparer, so assertions do
        /// not depend on the order the directory returns.
        /// </summary>
        private static string[] Names(System.Collections.Generic.IEnumerable<System.DirectoryServices.AccountManagement.Principal> principals)
        {
            return principals.Select(p => p.Name).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void DomainsAndContextsComeFromTheForest()
        {
            Assert.Equal(new[] { "corp.example.com", "branch.example.com" }, AdUtility.GetDomainNames());
            // Repeats the call 20 times to check that every call, not only the first, reports the
            // current domain's root container.
            Assert.All(Enumerable.Range(0, 20), i => Assert.Equal("DC=corp,DC=example,DC=com", AdUtility.GetContext().Container));
            Assert.Equal("OU=Users,DC=corp,DC=example,DC=com", AdUtility.GetContext("OU=Users,DC=corp,DC=example,DC=com").Container);
        }

        [Fact]
        public void UsersAreFoundByEachIdentity()
        {
            Assert.Equal("Alice Berg", framework.GetCurrentUser().Name);
            // Lookups accept a plain account name, a principal name in another domain and a full
            // DN. A name matching nothing, and the name of a group, both give null rather than a
            // user.
            Assert.Equal("Bo Holm", framework.GetUser("bo").Name);
            Assert.Equal("Carl Dam", framework.GetUser("carl@branch.example.com").Name);
            Assert.Equal("Dora Ek", framework.GetUser("CN=Dora Ek,OU=Users,DC=branch,DC=example,DC=com").Name);
            Assert.Null(framework.GetUser("nobody"));
            Assert.Null(framework.GetUser("Staff"));
        }

        /// <summary>
        /// Each row pairs a query with a day count and the sorted, comma-joined names expected.
        /// Only the expiry rows use a day count other than 0.
        /// </summary>
        [Theory]
        [InlineData(UserQuery.ALL, 0, "Alice Berg,Bo Holm,Carl Dam,Dora Ek")]
        [InlineData(UserQuery.ENABLED, 0, "Alice Berg,Carl Dam,Dora Ek")]
        [InlineData(UserQuery.DISABLED, 0, "Bo Holm")]
        [InlineData(UserQuery.PASSWORD_NEWER_EXPIRES, 0, "Alice Berg")]
        [InlineData(UserQuery.PASSWORD_EXPIRES, 0, "Bo Holm,Carl Dam,Dora Ek")]
        [InlineData(UserQuery.PASSWORD_NOT_REQUIRED, 0, "Carl Dam")]
        [InlineData(UserQuery.PASSWORD_REQUIRED, 0, "Alice Berg,Bo Holm,Dora Ek")]
        [InlineData(UserQuery.PASSWORD_CHANGE_ENABLED, 0, "Alice Berg,Carl Dam,Dora Ek")]
        [InlineData(UserQuery.PASSWORD_CHANGE_DISABLED, 0, "Bo Holm")]
        [InlineData(UserQuery.ACCOUNT_EXPIRED, 30, "Dora Ek")]
        [InlineData(UserQuery.ACCOUNT_EXPIRED, 0, "")]
        [InlineData(UserQuery.ACCOUNT_NOT_EXPIRED, 30, "Alice Berg,Bo Holm,Carl Dam")]
        [InlineData(UserQuery.ACCOUNT_LOCKED_OUT, 0, "Carl Dam")]
        [InlineData(UserQuery.ACCOUNT_NOT_LOCKED_OUT, 0, "Alice Berg,Bo Holm,Dora Ek")]
        public void GetAllUsersKeepsTheUsersTheQueryNames(UserQuery query, int days, string expected)
        {
            // An empty result joins to the empty string, which is what the ACCOUNT_EXPIRED row
            // with 0 days expects.
            Assert.Equal(expected, string.Join(",", Names(framework.GetAllUsers(query, days))));
        }

        [Fact]
        public void AttributesThatAreSetAreSeenByANewLookUp()
        {
            // The first two values come from directory.xml as loaded. bo starts without a MiFare
            // id, so that getter gives null rather than an empty string.
            Assert.Equal("0102031234", framework.GetUserCprNumber(framework.GetCurrentUser()));
            Assert.Equal("+4511111111", framework.GetUserOtherMobile(framework.GetCurrentUser()));
            Assert.Null(framework.GetUserMiFareId(framework.GetUser("bo")));

            // Each setter gets a freshly looked-up user, and each assertion below looks the user
            // up again. The values must therefore outlive the object passed in.
            framework.SetUserCprNumber(framework.GetUser("bo"), "1111111111");
            framework.SetUserMiFareId(framework.GetUser("bo"), "A1B2");
            framework.SetUserOtherMobile(framework.GetUser("bo"), "+4533333333");

            Assert.Equal("1111111111", framework.GetUserCprNumber(framework.GetUser("bo")));
            Assert.Equal("A1B2", framework.GetUserMiFareId(framework.GetUser("bo")));
            Assert.Equal("+4533333333", framework.GetUserOtherMobile(framework.GetUser("bo")));
            // Writing the three attributes must leave the display name unchanged.
            Assert.Equal("Bo Holm", framework.GetUser("bo").Name);
        }

        [Fact]
        public void GroupsListTheirGroupsAndMembersThroughTheCycle()
        {
            AdGroup leads = framework.GetGroup("Leads");

            Assert.Null(framework.GetGroup("alice"));
            // An account name does not resolve to a group. GetAllGroups also lists Other, which
            // sits outside the nesting.
            Assert.Equal(new[] { "Leads", "Other", "Staff", "Team" }, Names(framework.GetAllGroups()));
            // With no argument GetGroups behaves like false and gives only the direct parent,
            // Team.
            Assert.Equal(new[] { "Team" }, Names(leads.GetGroups()));
            Assert.Equal(new[] { "Team" }, Names(leads.GetGroups(false)));
            // With true the walk climbs Team, then Staff, then back to Leads itself through the
            // cycle. Each name appears once, so the walk has to stop at groups already seen.
            Assert.Equal(new[] { "Leads", "Staff", "Team" }, Names(leads.GetGroups(true)));
            Assert.Equal(new[] { "Alice Berg" }, Names(framework.GetGroup(Staff).GetMembers()));
            Assert.Equal(new[] { "Alice Berg" }, Names(framework.GetAllUsers(framework.GetGroup(Staff), false)));
            // GetAllUsers is recursive by default: without false it adds the users reached through
            // Team and Leads, and still lists each user once despite the cycle.
            Assert.Equal(new[] { "Alice Berg", "Bo Holm", "Carl Dam" }, Names(framework.GetAllUsers(framework.GetGroup(Staff))));
            Assert.Contains("Name:Leads", leads.ToString());
        }

        [Fact]
        public void MembershipIsDirectOrThroughNestedGroups()
        {
            AdGroup staff = framework.GetGroup("Staff");
            AdGroup other = framework.GetGroup("Other");
            AdUser carl = framework.GetUser("carl");

            // These overloads check the current user, who is a direct member of Staff and is not
            // in Other even when membership is followed recursively.
            Assert.True(framework.IsUserMemberOfGroup(staff, false));
            Assert.False(framework.IsUserMemberOfGroup(other));
            // carl is not directly in Staff but reaches it through the nested groups, so the
            // two-argument overload follows nesting by default.
            Assert.False(framework.IsUserMemberOfGroup(carl, staff, false));
            Assert.True(framework.IsUserMemberOfGroup(carl, staff));
            Assert.False(framework.IsUserMemberOfGroup(framework.GetUser("dora"), staff));
            Assert.True(framework.GetGroup("Leads").IsMemberOf(staff, true));
            Assert.False(other.IsMemberOf(staff, true));

            // The third argument chooses all versus any. carl is in Staff and Team but not Other,
            // so "all" fails only when Other is listed, and an empty group list never matches
            // under "any".
            Assert.False(framework.IsUserMemberOfGroups(carl, true, true, staff, other));
            Assert.True(framework.IsUserMemberOfGroups(carl, true, false, staff, other));
            Assert.True(framework.IsUserMemberOfGroups(carl, true, true, staff, framework.GetGroup("Team")));
            Assert.False(framework.IsUserMemberOfGroups(carl, true, false));
        }
    }
}
