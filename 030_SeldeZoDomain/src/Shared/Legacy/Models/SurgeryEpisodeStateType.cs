/*
 * Short-backed surgery episode state kinds: Surgery 0, Authorization 1, Consent 2.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public enum SurgeryEpisodeStateType : short
    {
        Surgery, 
        Authorization, 
        Consent 
    }
}
