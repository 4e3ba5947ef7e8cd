/*
 * Two partial-update requests for Active Directory settings: one for the directory link itself and
 * one for a user's entry. Each setter stores the value in a private field first and then calls
 * OnPropertyChanged with the property name, so a handler that reads the property sees the new
 * value. When Json.NET reads a request it calls setters only for properties present in the JSON.
 * That is what tells an absent field apart from one sent as null.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional {
    /// <summary>
    /// Partial update of an Active Directory link: each setter records its field through
    /// OnPropertyChanged, so only fields the client actually sent are applied, even when set to null.
    /// </summary>
    public class UpdateActiveDirectoryConfiguration : PartialUpdate {
        #region Properties

        /// <summary>
        /// Required.Always means every request carries this id, so its change is always recorded
        /// once the request is read.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ActiveDirectoryId {
            // There is no equality check, so setting the same value again still raises a change.
            get => this.activeDirectoryId; set {
                this.activeDirectoryId = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActiveDirectoryId)));
            }
        }

        /// <summary>
        /// The StringLength limits of 60, 500 and 100 are checked by DataAnnotations validation,
        /// not by these setters, which accept any length.
        /// </summary>
        [StringLength(60)]
        public string SID {
            get => this.sid; set {
                this.sid = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(SID)));
            }
        }

        [StringLength(500)]
        public string LDAP {
            get => this.ldap; set {
                this.ldap = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(LDAP)));
            }
        }

        [StringLength(100)]
        public string Username {
            get => this.username; set {
                this.username = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Username)));
            }
        }

        #endregion

        #region Privates

        private int activeDirectoryId;
        private string sid;
        private string ldap;
        private string username;

        #endregion
    }

    /// <summary>
    /// Per-user variant of the request. Unlike the directory request, none of its fields is
    /// Required, so even ActiveDirectoryId may be missing.
    /// </summary>
    public class UpdateUserActiveDirectoryConfiguration : PartialUpdate {
        #region Properties

        /// <summary>
        /// Nullable Id and Deleted let a client send an explicit null, which still runs the setter
        /// and is recorded as a change, unlike leaving the field out.
        /// </summary>
        public int? Id {
            get => this.id; set {
                this.id = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }

        public bool? Deleted {
            get => this.deleted; set {
                this.deleted = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Deleted)));
            }
        }

        [StringLength(60)]
        public string SID {
            get => this.sid; set {
                this.sid = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(SID)));
            }
        }

        [StringLength(500)]
        public string LDAP {
            get => this.ldap; set {
                this.ldap = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(LDAP)));
            }
        }

        [StringLength(100)]
        public string Username {
            get => this.username; set {
                this.username = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Username)));
            }
        }

        /// <summary>
        /// A plain int: if the field is absent from the JSON the setter never runs, so the value
        /// stays 0 and no change is recorded.
        /// </summary>
        public int ActiveDirectoryId {
            get => this.activeDirectoryId; set {
                this.activeDirectoryId = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActiveDirectoryId)));
            }
        }

        #endregion

        #region Privates

        private int? id;
        private bool? deleted;
        private string sid;
        private string ldap;
        private string username;
        private int activeDirectoryId;

        #endregion
    }
}
