using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    /// <summary>
    /// Describes how one account relates to the others of the same person; MainAccountId is
    /// required even when IsMainAccount is true, and SecondaryAccountsIds may be null or empty.
    /// </summary>
    public class ListHealthProfessionalUserAccountRelation
    {
        /// <summary>
        /// This is the boolean that assumes the value true if it is the main account of a physician who has more than one account, such as yhe acting as an assistant or substitute.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsMainAccount { get; set; }

        /// <summary>
        /// This attribute uniquely identifies the main account.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long MainAccountId { get; set; }

        /// <summary>
        /// This attribute uniquely identifies the secondary accounts.
        /// </summary>
        public List<long> SecondaryAccountsIds { get; set; }
    }
}
