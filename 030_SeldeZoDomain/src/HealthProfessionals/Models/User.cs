/*
 * Represents a login account tied to a person and an organization. It keeps its profile ids, extra
 * accessible organizations and Active Directory links in private lists that are exposed read-only.
 * The constructor creates a new account with a fresh Pk and a Password built from the username and
 * password. Load rebuilds a stored account and leaves Password unset. The Add and Remove methods
 * enforce the profile count limits and unique Active Directory ids, and they check after they
 * change the lists.
 */
using SeldeZo.Domain.HealthProfessionals.Models.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.Domain.HealthProfessionals.Models
{
    public class User
    {
        private List<int> userProfileIds = new List<int>();
        private List<int> accessibleOrganizations = new List<int>();
        private List<UserActiveDirectoryConfiguration> activeDirectoryConfiguration = new List<UserActiveDirectoryConfiguration>();

        public User(int personId, int organizationId, string username, string password, List<int> userProfileIds)
        {
            PersonId = personId;
            Pk = Guid.NewGuid();
            OrganizationId = organizationId;
            Username = username;
            // The caller's list is kept by reference, not copied, and neither profile-count limit
            // is checked here.
            this.userProfileIds = userProfileIds;
            Password = new Password(username, password);
        }

        private User()
        {
        }

        public static User Load(
            Guid pk,
            long id,
            int personId,
            int organizationId,
            string username,
            List<int> accessibleOrganizations,
            List<UserActiveDirectoryConfiguration> adconfig,
            List<int> userProfileIds,
            UserAccountRelation uar)
        {
            return new User
            {
                PersonId = personId,
                OrganizationId = organizationId,
                Username = username,

                Pk = pk,
                Id = id,
                accessibleOrganizations = accessibleOrganizations,
                activeDirectoryConfiguration = adconfig,
                userProfileIds = userProfileIds,
                UserAccountRelation = uar
            };
        }

        public int PersonId { get; set; }
        public Guid Pk { get; set; }
        public int OrganizationId { get; private set; }
        public string Username { get; set; }
        public Password Password { get; private set; }
        public long Id { get; set; }
        public IReadOnlyCollection<int> UserProfileIds => userProfileIds.AsReadOnly();
        public UserAccountRelation UserAccountRelation { get; private set; }
        public IReadOnlyCollection<UserActiveDirectoryConfiguration> ActiveDirectoryConfiguration => activeDirectoryConfiguration.AsReadOnly();
        /// <summary>
        /// Builds a new list on each read: the stored ids plus OrganizationId at the end. For
        /// example, [4,7] with organization 2 gives [4,7,2]. Duplicates are not removed.
        /// </summary>
        public IReadOnlyCollection<int> AcessibleOrganizations => accessibleOrganizations.Append(OrganizationId).ToList().AsReadOnly();

        /// <summary>
        /// Uses the current Username, so when both change, Username must be set first.
        /// </summary>
        public void SetPassword(string password) => Password = new Password(Username, password);

        public void SetUserAccountRelation(bool isMainAccount, long? mainAccountId)
        {
            // Exactly one of the two conditions must hold: (true, null) and (false, 42) pass,
            // while (true, 5) and (false, null) throw. SecondaryAccountsIds is left null.
            if ((isMainAccount && mainAccountId.HasValue) || (!isMainAccount && !mainAccountId.HasValue))
            {
                throw new UserAccountRelationException("An account must either be a main account or secondary");
            }
            UserAccountRelation = new UserAccountRelation
            {
                IsMainAccount = isMainAccount,
                MainAccountId = mainAccountId
            };
        }

        public void AddActiveDirectoryConfigurations(List<UserActiveDirectoryConfiguration> activeDirectoryConfigurations)
        {
            foreach (var activeDirectoryConfiguration in activeDirectoryConfigurations)
            {
                // The check also sees items added earlier in this loop, so an id repeated within
                // the input throws too. Items before that repeat stay added.
                if (this.activeDirectoryConfiguration.Any(x => x.ActiveDirectoryId == activeDirectoryConfiguration.ActiveDirectoryId))
                    throw new UserActiveDirectoryDomainConfigurationException($"The user already has a configuration for the active directory domain {activeDirectoryConfiguration.ActiveDirectoryId}");
                this.activeDirectoryConfiguration.Add(activeDirectoryConfiguration);
            }
        }

        /// <summary>
        /// Accepts duplicate ids (it considers only unique ids)
        /// </summary>
        public void AddProfiles(List<int> profileIds)
        {
            foreach (var item in profileIds)
            {
                if (!userProfileIds.Contains(item))
                {
                    userProfileIds.Add(item);
                }
            }

            // The count is checked after adding. With [1,2], adding [2,3] gives [1,2,3] and
            // passes. Adding [3,4] instead reaches 4 and throws, with the new ids already in the
            // list.
            if (userProfileIds.Count > 3)
                throw new UserProfilesException("The user can have a maximum of 3 associated profiles");
        }

        public void RemoveProfiles(List<int> profileIds)
        {
            foreach (var item in profileIds)
            {
                // List.Remove drops one occurrence and ignores ids that are not present.
                userProfileIds.Remove(item);
            }

            // This is checked after removal, so the list is already empty when it throws.
            if (userProfileIds.Count == 0)
                throw new UserProfilesException("The user is required to have at least one profile");
        }

        public void RemoveActiveDirectoryConfigurations(List<int> activeDirectoryIds)
        {
            foreach (var activeDirectoryId in activeDirectoryIds)
            {
                var removeItem = activeDirectoryConfiguration.FirstOrDefault(x => x.ActiveDirectoryId == activeDirectoryId);
                // Ids with no matching configuration are skipped silently.
                if (removeItem != null)
                    activeDirectoryConfiguration.Remove(removeItem);
            }
        }
    }
}
