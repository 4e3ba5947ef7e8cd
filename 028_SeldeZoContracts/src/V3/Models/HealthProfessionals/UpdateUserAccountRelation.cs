/*
 * Partial-update contract for a user's account relation: each setter stores the value and then
 * calls OnPropertyChanged with the property's name.
 */
using System.ComponentModel;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Object that represents the update user account relation (partial update) contract.
    /// </summary>
    public class UpdateUserAccountRelation : PartialUpdate
    {
        private bool _isMainAccount;
        private long? _mainAccountId;

        /// <summary>
        /// Required in the JSON, so deserialization always assigns it, even when the value is
        /// false.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsMainAccount
        {
            get => _isMainAccount;
            set { _isMainAccount = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsMainAccount))); }
        }

        /// <summary>
        /// Nullable: sending null still runs the setter and raises the notification, while omitting
        /// the field does neither.
        /// </summary>
        public long? MainAccountId
        {
            get => _mainAccountId;
            set { _mainAccountId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MainAccountId))); }
        }
    }
}
