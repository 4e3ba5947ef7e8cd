/*
 * Carries the input for recording a patient movement on a day care episode as a MediatR request.
 * Its response type holds either no value or errors of AddPatientMovementCommandErrorCode. All
 * properties have private setters, so the constructor is the only place values are set, and they
 * stay fixed afterwards.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums;
using System;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.AddPatientMovement
{
    /// <summary>
    /// Only data: the dates and death-cause fields are nullable and left unchecked here, so a
    /// caller may pass null for any of them, and nothing in this class ties them to MovementType.
    /// </summary>
    public class AddPatientMovementCommand : IRequest<ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode>>
    {
        public MovementType MovementType { get; private set; }
        public Guid EpisodePK { get; private set; }
        public string OrganizationDescription { get; private set; }
        public DateTime? LastTreatmentSession { get; private set; }
        public DateTime? TreatmentStartDate { get; private set; }
        public DateTime? InpatientEpisodeStartDate { get; private set; }
        public DateTime? InpatientEpisodeDischargeDate { get; private set; }
        public DateTime? TransplantDate { get; private set; }
        public DateTime? ExpectedReturnDate { get; private set; }
        public DateTime? DeathDate { get; private set; }
        public Guid? PkDeathCause { get; private set; }
        public string DeathCauseDescription { get; private set; }
        /// <summary>
        /// Identifier of the user recording the movement, stored as a long and not as a Guid like
        /// the episode and death-cause keys.
        /// </summary>
        public long InsertUser { get; private set; }
        public string Observations { get; private set; }

        /// <summary>
        /// Arguments map one-to-one onto the properties in declaration order;
        /// inpatientEpisodeStarDate feeds InpatientEpisodeStartDate.
        /// </summary>
        public AddPatientMovementCommand(MovementType movementType, Guid episodePk, string organizationDescription, DateTime? lastTreatmentSession, DateTime? treatmentStartDate, DateTime? inpatientEpisodeStarDate, DateTime? inpatientEpisodeDischargeDate, DateTime? transplantDate, DateTime? expectedReturnDate, DateTime? deathDate, Guid? pkDeathCause, string deathCauseDescription, long insertUser, string observations)
        {
            MovementType = movementType;
            EpisodePK = episodePk;
            OrganizationDescription = organizationDescription;
            LastTreatmentSession = lastTreatmentSession;
            TreatmentStartDate = treatmentStartDate;
            InpatientEpisodeStartDate = inpatientEpisodeStarDate;
            InpatientEpisodeDischargeDate = inpatientEpisodeDischargeDate;
            TransplantDate = transplantDate;
            ExpectedReturnDate = expectedReturnDate;
            DeathDate = deathDate;
            PkDeathCause = pkDeathCause;
            DeathCauseDescription = deathCauseDescription;
            InsertUser = insertUser;
            Observations = observations;
        }
    }
}
