/*
 * Reads Active Directory domain names for the current forest and the current user, and builds
 * domain PrincipalContext objects from them. Both name readers catch every exception and return
 * empty results, so GetContext can get an empty domain name.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;

namespace RENNORIX.Framework
{
    public static class AdUtility
    {
        public static string[] GetDomainNames()
        {
            try
            {
                List<string> domains = new List<string>();

                System.DirectoryServices.ActiveDirectory.Forest currentForest = System.DirectoryServices.ActiveDirectory.Forest.GetCurrentForest();

                System.DirectoryServices.ActiveDirectory.DomainCollection currentDomains = currentForest.Domains;

                // Each domain's name is added in the order the collection yields them.
                foreach (System.DirectoryServices.ActiveDirectory.Domain d in currentDomains)
                {
                    domains.Add(d.Name);
                }

                return domains.ToArray();
            }
            catch
            {
                // On failure the caller gets an empty array, not null, so looping over the result
                // needs no null check.
                return new string[0];
            }
        }

        public static string GetDomainName()
        {
            try
            {
                // The current user's domain, the same on every call; when it cannot be read the
                // catch returns an empty string instead.
                return System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain().Name;
            }
            catch
            {
                return string.Empty;
            }
        }

        public static PrincipalContext GetContext()
        {
            string domainName = GetDomainName();

            // Each dot becomes a new DC component: "ad.local" gives "DC=ad,DC=local", while an
            // empty name gives just "DC=".
            string bindDistinguishedName = "DC=" + domainName.Replace(".", ",DC=");

            return new PrincipalContext(ContextType.Domain, domainName, bindDistinguishedName);
        }

        public static PrincipalContext GetContext(string bindDistinguishedName)
        {
            // The caller's path is used as given against the current user's domain.
            return new PrincipalContext(ContextType.Domain, GetDomainName(), bindDistinguishedName);
        }
    }
}
