/*
 * Turns a domain movement into a movement history row with a nested detail row and hands both to
 * the context for insertion. Nothing is saved here, and Add returns nothing, so the caller sees
 * the stored rows only after saving the context.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.M1Patient;
using SeldeZo.Domain.DayCareHospital.Hemodialysis;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;

namespace SeldeZo.Database.Repositories.DayCareHospital.Hemodialysis
{
    public class HemodialysisPatientMovementRepository : RepositoryBase, IHemodialysisPatientMovementRepository
    {
        public HemodialysisPatientMovementRepository(GarvaTecContext dbContext) : base(dbContext) { }
        public void Add(DayCareEpisodePatientMovement dayCareEpisodeMovement)
        {
            // Both the history row and its detail row start with IsDeleted false. The dates and
            // organization name go to the detail row, while the user, episode, movement type and
            // observations go to the parent.
            var dayCareMovementEntity = new DayCareEpisodeMovementTypeHistory
            {
                CreateUser = dayCareEpisodeMovement.CreateUser,
                DayCareEpisodePk = dayCareEpisodeMovement.DayCareEpisodePk,
                IsDeleted = false,
                DayCareMovementTypeId = dayCareEpisodeMovement.DayCareMovementTypeId,
                Observations = dayCareEpisodeMovement.Observations,
                DayCareEpisodeMovementTypeHistoryInfo = new DayCareEpisodeMovementTypeHistoryInfo
                {
                    IsDeleted = false,
                    ExpectedReturnDate = dayCareEpisodeMovement.ExpectedReturnDate,
                    InpatientEpisodeDischargeDate = dayCareEpisodeMovement.InpatientEpisodeDischargeDate,
                    InpatientEpisodeStartDate = dayCareEpisodeMovement.InpatientEpisodeStartDate,
                    LastTreatmentSession = dayCareEpisodeMovement.LastTreatmentSession,
                    OrganizationName = dayCareEpisodeMovement.OrganizationName,
                    TransplantDate = dayCareEpisodeMovement.TransplantDate,
                    TreatmentStartDate = dayCareEpisodeMovement.TreatmentStartDate
                }
            };
            // Adding the parent also puts the nested detail object into the Added state, because
            // EF Core tracks the whole new graph.
            dbContext.DayCareEpisodeMovementTypeHistory.Add(dayCareMovementEntity);


        }
    }
}
