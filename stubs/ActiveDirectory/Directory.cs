// Stand-in for the Active Directory behind System.DirectoryServices: not the real library.
// The directory is an XML file named by the environment variable ACTIVEDIRECTORY_FILE:
// <directory><domain>a.b</domain><entry><distinguishedName>..</distinguishedName><objectClass>user</objectClass>..</entry></directory>
// Each child element of an entry is one attribute value; an attribute may repeat.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace System.DirectoryServices
{
    public class DirectorySearcher
    {
        /// <summary>
        /// This stub only stores PageSize and never reads it, whereas on the library's searcher a
        /// nonzero value turns on paged results.
        /// </summary>
        public int PageSize { get; set; }
    }

    internal static class DirectoryFile
    {
        public const string Variable = "ACTIVEDIRECTORY_FILE";

        public static XDocument Load()
        {
            string path = Environment.GetEnvironmentVariable(Variable);

            if (string.IsNullOrEmpty(path))
            {
                throw new InvalidOperationException("No directory: " + Variable + " is not set.");
            }

            return XDocument.Load(path);
        }

        public static void Save(XDocument document)
        {
            document.Save(Environment.GetEnvironmentVariable(Variable));
        }

        public static IEnumerable<Dictionary<string, List<string>>> Entries()
        {
            return Load().Root.Elements("entry").Select(ToAttributes);
        }

        public static Dictionary<string, List<string>> ToAttributes(XElement entry)
        {
            Dictionary<string, List<string>> attributes = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

            foreach (XElement value in entry.Elements())
            {
                if (!attributes.ContainsKey(value.Name.LocalName))
                {
                    attributes[value.Name.LocalName] = new List<string>();
                }

                attributes[value.Name.LocalName].Add(value.Value);
            }

            return attributes;
        }

        public static void Write(Dictionary<string, List<string>> attributes)
        {
            XDocument document = Load();
            string dn = attributes["distinguishedName"][0];
            XElement entry = document.Root.Elements("entry").FirstOrDefault(e => string.Equals((string)e.Element("distinguishedName"), dn, StringComparison.OrdinalIgnoreCase));

            if (entry == null)
            {
                entry = new XElement("entry");
                document.Root.Add(entry);
            }

            entry.ReplaceNodes(attributes.SelectMany(a => a.Value.Select(v => new XElement(a.Key, v))));
            Save(document);
        }
    }
}

namespace System.DirectoryServices.ActiveDirectory
{
    public class Domain
    {
        internal Domain(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>The stand-in's current domain is the first one the directory file lists.</summary>
        public static Domain GetCurrentDomain()
        {
            // With no domain element, First throws InvalidOperationException here; the library
            // throws ActiveDirectoryOperationException when the current context belongs to no
            // domain.
            return Forest.GetCurrentForest().Domains.Cast<Domain>().First();
        }
    }

    public class DomainCollection : Collections.ReadOnlyCollectionBase
    {
        internal DomainCollection(IEnumerable<Domain> domains)
        {
            InnerList.AddRange(domains.ToArray());
        }
    }

    public class Forest
    {
        public DomainCollection Domains { get; private set; }

        public static Forest GetCurrentForest()
        {
            return new Forest { Domains = new DomainCollection(DirectoryFile.Load().Root.Elements("domain").Select(d => new Domain(d.Value))) };
        }
    }
}
