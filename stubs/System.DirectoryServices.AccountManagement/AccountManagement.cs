// Stands in for System.DirectoryServices.AccountManagement (not in Mono): the members CmsUser.SyncActiveDirectory
// calls, a domain context on a container and a search for its groups by SAM account name, answered over LDAP
// through System.DirectoryServices.
using System.Collections;
using System.Collections.Generic;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Machine = 0,
        Domain = 1,
        ApplicationDirectory = 2
    }

    public class PrincipalContext
    {
        /// <summary>
        /// name is the domain's server (host or host:port); container is the distinguished name searched under.
        /// </summary>
        public PrincipalContext(ContextType contextType, string name, string container)
        {
            ContextType = contextType;
            Name = name;
            Container = container;
        }

        public ContextType ContextType { get; }
        public string Name { get; }
        public string Container { get; }
    }

    public abstract class Principal
    {
        public PrincipalContext Context { get; protected set; }
        public string SamAccountName { get; set; }
        public string Name { get; internal set; }
        public Guid? Guid { get; internal set; }
    }

    public class GroupPrincipal : Principal
    {
        public GroupPrincipal(PrincipalContext context, string samAccountName)
        {
            Context = context;
            SamAccountName = samAccountName;
        }
    }

    public class PrincipalSearcher
    {
        public PrincipalSearcher(Principal queryFilter)
        {
            QueryFilter = queryFilter;
        }

        public Principal QueryFilter { get; set; }

        /// <summary>
        /// The groups under the context's container whose SAM account name matches the query's ("*" for any).
        /// </summary>
        public PrincipalSearchResult<Principal> FindAll()
        {
            var context = QueryFilter.Context;
            var found = new List<Principal>();
            using (var root = new DirectoryEntry("LDAP://" + context.Name + "/" + context.Container))
            using (var searcher = new DirectorySearcher(root, "(&(objectClass=group)(sAMAccountName=" + QueryFilter.SamAccountName + "))", new[] { "cn", "samaccountname", "objectguid" }))
            {
                foreach (SearchResult result in searcher.FindAll())
                {
                    found.Add(new GroupPrincipal(context, (string)result.Properties["samaccountname"][0])
                    {
                        Name = (string)result.Properties["cn"][0],
                        Guid = ToGuid(result.Properties["objectguid"][0])
                    });
                }
            }
            return new PrincipalSearchResult<Principal>(found);
        }

        // The directory gives objectGUID as its 16 bytes; Mono's System.DirectoryServices gives every value as text.
        private static Guid ToGuid(object value)
        {
            return value is byte[] bytes ? new Guid(bytes) : new Guid((string)value);
        }
    }

    public class PrincipalSearchResult<T> : IEnumerable<T>
    {
        private readonly List<T> _principals;

        internal PrincipalSearchResult(List<T> principals)
        {
            _principals = principals;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _principals.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
