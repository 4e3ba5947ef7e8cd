/*
 * Marks an account as main, or as secondary pointing at its main account's id.
 */
using System.Collections.Generic;

namespace SeldeZo.Domain.HealthProfessionals.Models
{
    public class UserAccountRelation
    {
        public bool IsMainAccount { get; set; }
        public long? MainAccountId { get; set; }
        public List<long> SecondaryAccountsIds { get; set; }
    }
}
