/*
 * Marks a user account as main or points it at its main account.
 */
namespace SeldeZo.Database.Entities.M1Organization
{
    public class UserAccountRelation
    {
        public bool IsMainAccount { get; set; }
        public long? MainAccountId { get; set; }
        public long UserId { get; set; }
    }
}
