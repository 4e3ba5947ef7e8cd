/*
 * Holds the main-account flag and optional main-account id that a user update may change, each in
 * a DomainPartialUpdate.
 */
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdateUser
{
    public class UpdateUserAccountRelation
    {
        public DomainPartialUpdate<bool> IsMainAccount { get; set; }
        public DomainPartialUpdate<long?> MainAccountId { get; set; }
    }
}
