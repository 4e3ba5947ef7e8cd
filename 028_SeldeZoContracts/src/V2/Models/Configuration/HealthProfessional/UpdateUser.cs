/*
 * Request bodies for partially updating a user account and its account relation, built on
 * PartialUpdate as UpdatePerson is: each setter stores its value and then reports its own property
 * name. Only Id is required on UpdateUser, so Username, Password and the relation may each be left
 * out.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class UpdateUser : PartialUpdate
    {
        private long _id;
        private string _username;
        private string _password;
        private UpdateUserAccountRelation _userAccountRelation;

        [JsonProperty(Required = Required.Always)]
        public long Id
        {
            get => this._id;
            set { this._id = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id))); }
        }
        [StringLength(80)]
        public string Username
        {
            get => this._username;
            set { this._username = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Username))); }
        }
        /// <summary>
        /// Has only a maximum of 50. Unlike CreateUser there is no MinLength(1), so an empty
        /// password passes the attributes here.
        /// </summary>
        [StringLength(50)]
        public string Password
        {
            get => this._password;
            set { this._password = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Password))); }
        }

        public UpdateUserAccountRelation UserAccountRelation
        {
            get => this._userAccountRelation;
            set { this._userAccountRelation = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(UserAccountRelation))); }
        }
    }

    /// <summary>
    /// When a relation object is sent, IsMainAccount must be in it. MainAccountId may be omitted or
    /// null, and the change record tells those two cases apart.
    /// </summary>
    public class UpdateUserAccountRelation : PartialUpdate
    {
        private bool _isMainAccount;
        private long? _mainAccountId;

        [JsonProperty(Required = Required.Always)]
        public bool IsMainAccount
        {
            get => this._isMainAccount;
            set { this._isMainAccount = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsMainAccount))); }
        }
        public long? MainAccountId
        {
            get => this._mainAccountId;
            set { this._mainAccountId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MainAccountId))); }
        }
    }
}
