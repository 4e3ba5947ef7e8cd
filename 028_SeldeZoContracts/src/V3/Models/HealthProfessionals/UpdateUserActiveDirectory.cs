/*
 * Contracts for updating a user's Active Directory configurations. UpdateUserActiveDirectory pairs
 * a user id with a list of UpdateActiveDirectoryConfiguration items. Both configuration types
 * store each value in a backing field and then call OnPropertyChanged with the property's name.
 * UpdateUserActiveDirectoryConfiguration adds nullable Id and Deleted fields, and its
 * ActiveDirectoryId is not required in the JSON.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Object that represents the UpdateUserActiveDirectory (PUT) contract.
    /// </summary>
    public class UpdateUserActiveDirectory
    {
        /// <summary>
        /// Forms the user id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }
        /// <summary>
        /// New active directory configurations to be added
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public List<UpdateActiveDirectoryConfiguration> ActiveDirectoryConfigurations { get; set; }
    }

    /// <summary>
    /// Object that represents the Update Active Directory (partial update) contract.
    /// </summary>
    public class UpdateActiveDirectoryConfiguration : PartialUpdate
    {
        /// <summary>
        /// Only the setters write these fields, so each write raises a notification.
        /// </summary>
        private int _activeDirectoryId;
        private string _sid;
        private string _ldap;
        private string _username;

        /// <summary>
        /// Required in the JSON, so this setter always runs during deserialization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ActiveDirectoryId
        {
            get => _activeDirectoryId;
            set { _activeDirectoryId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActiveDirectoryId))); }
        }

        /// <summary>
        /// StringLength is checked only when DataAnnotations validation runs; a null SID passes it.
        /// </summary>
        [StringLength(60)]
        public string SID
        {
            get => _sid;
            set { _sid = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SID))); }
        }

        /// <summary>
        /// An LDAP string of 501 characters fails validation, while one of 500 characters passes.
        /// </summary>
        [StringLength(500)]
        public string LDAP
        {
            get => _ldap;
            set { _ldap = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(LDAP))); }
        }

        /// <summary>
        /// Limited to 100 characters here, unlike the 80 allowed for Username on UpdateUser.
        /// </summary>
        [StringLength(100)]
        public string Username
        {
            get => _username;
            set { _username = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Username))); }
        }
    }

    /// <summary>
    /// Object that represents the UpdateUserActiveDirectoryConfiguration (PATCH) contract.
    /// </summary>
    public class UpdateUserActiveDirectoryConfiguration : PartialUpdate
    {
        /// <summary>
        /// Nullable fields let null be sent as a value, and that still raises a notification.
        /// </summary>
        private int? _id;
        private bool? _deleted;
        private string _sid;
        private string _ldap;
        private string _username;
        private int _activeDirectoryId;

        /// <summary>
        /// Active directory configuration identifier
        /// </summary>
        public int? Id {
            // Stays null when the JSON omits it, and in that case no notification is raised.
            get => _id;
            set { _id = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id))); }
        }
        /// <summary>
        /// Field representing wheter the Active directory configuration is deleted or not
        /// </summary>
        public bool? Deleted {
            // Has three states: null, true or false; each one reaches the setter only if it is
            // sent.
            get => _deleted;
            set { _deleted = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Deleted))); }
        }

        /// <summary>
        /// The length limits on SID, LDAP and Username are the same as those on
        /// UpdateActiveDirectoryConfiguration.
        /// </summary>
        [StringLength(60)]
        public string SID
        {
            get => _sid;
            set { _sid = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SID))); }
        }

        [StringLength(500)]
        public string LDAP
        {
            get => _ldap;
            set { _ldap = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(LDAP))); }
        }

        [StringLength(100)]
        public string Username
        {
            get => _username;
            set { _username = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Username))); }
        }

        /// <summary>
        /// Not required here: if the JSON leaves this field out, it keeps its default of 0 and
        /// raises no notification.
        /// </summary>
        public int ActiveDirectoryId
        {
            get => _activeDirectoryId;
            set { _activeDirectoryId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActiveDirectoryId))); }
        }
    }
}
