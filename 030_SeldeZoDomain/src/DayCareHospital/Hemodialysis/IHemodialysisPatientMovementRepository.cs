/*
 * Contract whose only member registers a new day care episode patient movement.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis
{
    public interface IHemodialysisPatientMovementRepository
    {
        void Add(DayCareEpisodePatientMovement dayCareEpisodePatientMovement);
    }
}
