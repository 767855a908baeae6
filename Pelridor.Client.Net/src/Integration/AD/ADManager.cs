/*
 * Stores server connection settings in Active Directory on a domain group found by its cn.
 * SaveSettings creates the group as a global security group when the account-management lookup
 * finds none. It then searches the current domain with an escaped LDAP filter and writes the
 * settings, encoded by Utils with the brand's Windows application id as the password, into the
 * group's userCertificate attribute. LoadSettings runs the same search and decodes that attribute
 * back, and only the first result whose cn matches exactly is used.
 */
using System;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;

using Pelridor.Client.GlobalSettings;

namespace Pelridor.Client.Net.Integration.AD
{
    public static class ADManager
    {
        /// <summary>
        /// Loads only member and cn for each hit; cn is what isGroupEntry checks.
        /// </summary>
        static DirectorySearcher getGroupSearcher(DirectoryEntry connection)
        {
            return new DirectorySearcher(connection)
                   {
                       PropertiesToLoad = { "member", "cn" },
                       SecurityMasks = SecurityMasks.Group,
                   };
        }
        /// <summary>
        /// Escapes the LDAP filter special characters backslash, asterisk, parentheses and NUL as a
        /// backslash plus two hex digits, so a group name can't alter the filter; for example
        /// "a*(b)" becomes "a\2a\28b\29".
        /// </summary>
        static string escapeFilterValue(string value)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
        static bool isGroupEntry(SearchResult item, string groupName)
        {
            var res = false;
            // Returns false when the entry has no cn; otherwise compares its first cn value with
            // ordinal, case-sensitive equality, so a hit differing only in case is skipped.
            if (item.Properties.Contains("cn"))
            {
                res = Convert.ToString(item.Properties["cn"][0]) == groupName;
            }
            return res;
        }

        static GroupPrincipal getGroup(string groupName)
        {
            // The context is disposed when the method returns; the found group, or null when none
            // matches, is handed to the caller to dispose.
            using (var context = new PrincipalContext(ContextType.Domain))
            {
                return GroupPrincipal.FindByIdentity(context, groupName);
            }
        }
        static bool isGroupExist(string groupName)
        {
            using (var group = getGroup(groupName))
            {
                return
                group != null;
            }
        }
        static void createGroup(string groupName)
        {
            using (var context = new PrincipalContext(ContextType.Domain))
            {
                var group = new GroupPrincipal(context, groupName)
                            {
                                Description = null,
                                GroupScope = GroupScope.Global,
                                IsSecurityGroup = true,
                            };
                group.Save();
            }
        }
        static string getGroupUID(string groupName)
        {
            var guid = Guid.Empty;

            using (var group = getGroup(groupName))
            {
                if (group != null)
                {
                    if (group.Guid.HasValue)
                    {
                        guid = group.Guid.Value;
                    }
                }
            }
            return guid.ToString();
        }

        static void readWriteConfiguration(ref ServerConnectionSettings value, string groupName, bool shouldRead)
        {
            // A DirectoryEntry with no path binds to the current domain, so the search covers that
            // domain.
            using (var connection = new DirectoryEntry())
            {
                using (var finder = getGroupSearcher(connection))
                {
                    finder.Filter = "(&(objectClass=group)(cn=" + escapeFilterValue(groupName) + "))";
                    using (var result = finder.FindAll())
                    {
                        foreach (SearchResult item in result)
                        {
                            if (isGroupEntry(item, groupName))
                            {
                                using (var entry = item.GetDirectoryEntry())
                                {
                                    if (shouldRead)
                                    {
                                        // Read only when the attribute comes back as a byte array,
                                        // whose UTF-8 text goes to Utils.Decode; otherwise value
                                        // is left as passed in.
                                        var bytes = entry.Properties["userCertificate"].Value as byte[];
                                        if (bytes != null)
                                        {
                                            var val = System.Text.Encoding.UTF8.GetString(bytes);
                                            value = Utils.Decode(val, BrandParameters.WindowsApplicationId);
                                        }
                                        // Stops after the first exact match, whether or not it
                                        // held data.
                                        break;
                                    }
                                    else
                                    {
                                        // Replaces the attribute's value with the Base64 text and
                                        // commits it to the directory before leaving the loop.
                                        var val = Utils.Encode(value, BrandParameters.WindowsApplicationId);
                                        entry.Properties["userCertificate"].Value = val;
                                        entry.CommitChanges();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// settings is passed by ref only because readWriteConfiguration is shared with loading;
        /// the write path does not reassign it.
        /// </summary>
        public static void SaveSettings(ServerConnectionSettings settings, string groupName)
        {
            if (!isGroupExist(groupName))
            {
                createGroup(groupName);
            }

            readWriteConfiguration(ref settings, groupName, false);
        }
        public static ServerConnectionSettings LoadSettings(string groupName)
        {
            // Stays null unless a matching group holds a byte value in userCertificate.
            ServerConnectionSettings res = null;
            readWriteConfiguration(ref res, groupName, true);
            return res;
        }
        /// <summary>
        /// The bare product name; the Standard and Advanced group names add a suffix to it.
        /// </summary>
        public static string DefaultGroupName
        {
            get
            {
                return BrandParameters.ProductName;
            }
        }
        /// <summary>
        /// The group whose members use the Standard licence.
        /// </summary>
        public static string StandardGroupName
        {
            get
            {
                return BrandParameters.ProductName + " Standard";
            }
        }
        /// <summary>
        /// The group whose members use the Advanced licence.
        /// </summary>
        public static string AdvancedGroupName
        {
            get
            {
                return BrandParameters.ProductName + " Advanced";
            }
        }
    }
}
