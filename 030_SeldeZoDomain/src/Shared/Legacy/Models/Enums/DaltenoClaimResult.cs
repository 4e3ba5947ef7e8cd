/*
 * Outcome of a claim cancellation: only Success (0) or OtherErrors (1).
 */
namespace SeldeZo.Domain.Shared.Legacy.Models.Enums
{
    public enum DaltenoClaimResult
    {
        Success,
        OtherErrors
    }
}
