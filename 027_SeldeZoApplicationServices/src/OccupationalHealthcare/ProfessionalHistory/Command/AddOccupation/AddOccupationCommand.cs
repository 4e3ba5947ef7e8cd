/*
 * Holds the data for recording a patient's occupation as one immutable MediatR request answered
 * with a ServiceResponse: required Guid keys, a start date, four optional references and the
 * acting user's id.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.AddOccupation
{
    public class AddOccupationCommand : IRequest<ServiceResponse>
    {
        /// <summary>
        /// Each argument is copied unchanged to a get-only property with no checks, so an empty
        /// Guid or a default DateTime passes through as given and cannot change after construction.
        /// </summary>
        public AddOccupationCommand(int patientId, 
            Guid establishmentPk, 
            Guid professionalCategoryPk, 
            Guid professionalOccupationPk, 
            Guid professionalStatePk, 
            DateTime startDate,
            Guid? workLocalPk,
            int? consultationLocalId,
            int? examLocalId,
            Guid? costCenterPk,
            long userId)
        {
            PatientId = patientId;
            EstablishmentPk = establishmentPk;
            ProfessionalCategoryPk = professionalCategoryPk;
            ProfessionalOccupationPk = professionalOccupationPk;
            ProfessionalStatePk = professionalStatePk;
            StartDate = startDate;
            WorkLocalPk = workLocalPk;
            ConsultationLocalId = consultationLocalId;
            ExamLocalId = examLocalId;
            CostCenterPk = costCenterPk;
            UserId = userId;
        }

        public int PatientId { get; }
        public Guid EstablishmentPk { get; }
        public Guid ProfessionalCategoryPk { get; }
        public Guid ProfessionalOccupationPk { get; }
        public Guid ProfessionalStatePk { get; }
        public DateTime StartDate { get; }
        /// <summary>
        /// Only these four references are nullable; the keys above must always carry a value.
        /// </summary>
        public Guid? WorkLocalPk { get; }
        public int? ConsultationLocalId { get; }
        public int? ExamLocalId { get; }
        public Guid? CostCenterPk { get; }
        public long UserId { get; }
    }
}
