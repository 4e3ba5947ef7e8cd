using System.ComponentModel;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Object that represents the Update user (partial update) contract.
    /// </summary>
    public class UpdateUser : PartialUpdate
    {
        /// <summary>
        /// Each setter below stores the value and then records the property name through
        /// OnPropertyChanged, so any assignment counts as set, including one to null or to the current
        /// value.
        /// </summary>
        private long _id;
        private string _username;
        private string _password;
        private UpdateUserAccountRelation _account;

        /// <summary>
        /// Newtonsoft rejects the body when Id is absent or null, so every partial update names its
        /// target user.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long Id
        {
            get => _id;
            set { _id = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id))); }
        }


        /// <summary>
        /// StringLength is checked by model validation, not by Newtonsoft, so an over-long value
        /// still deserializes and is only caught if validation runs.
        /// </summary>
        [StringLength(80)]
        public string Username
        {
            get => _username;
            set { _username = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Username))); }
        }

        [StringLength(50)]
        public string Password
        {
            get => _password;
            set { _password = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Password))); }
        }

        /// <summary>
        /// Sending null here still marks the relation as set, which differs from leaving the
        /// property out.
        /// </summary>
        public UpdateUserAccountRelation UserAccountRelation
        {
            get => _account;
            set { _account = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(UserAccountRelation))); }
        }


    }
}
