using API.Services.Responses;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Patients.Command.UpdatePatientHealthPlan
{
    /// <summary>
    /// Handle update health plan command
    /// </summary>
    public class UpdatePatientHealthPlanCommand : IRequest<ServiceResponseWithVoidOrError<UpdatePatientHealthPlanCommandErrorCode>>
    {
        /// <summary>
        /// Each DomainPartialUpdate argument carries one field that may or may not be changed; Id
        /// names the patient health plan row to update.
        /// </summary>
        public UpdatePatientHealthPlanCommand(int id, DomainPartialUpdate<int> healthPlanId, DomainPartialUpdate<string> beneficiaryNumber, DomainPartialUpdate<DateTime> startDate, 
            DomainPartialUpdate<DateTime?> endDate, DomainPartialUpdate<int> financialEntityId, DomainPartialUpdate<bool> isMainFinancialEntity, long insertUser)
        {
            HealthPlanId = healthPlanId;
            Id = id;
            BeneficiaryNumber = beneficiaryNumber;
            StartDate = startDate;
            EndDate = endDate;
            FinancialEntityId = financialEntityId;
            IsMainFinancialEntity = isMainFinancialEntity;
            InsertUser = insertUser;
        }

        /// <summary>
        /// Health Plan
        /// </summary>
        public DomainPartialUpdate<int> HealthPlanId { get; set; }

        /// <summary>
        /// Patient Health Plan
        /// </summary>
        public int Id { get; set; }


        /// <summary>
        /// Beneficiary Number
        /// </summary>
        public DomainPartialUpdate<string> BeneficiaryNumber { get; set; }


        /// <summary>
        /// Start Date
        /// </summary>
        public DomainPartialUpdate<DateTime> StartDate { get; set; }

        /// <summary>
        /// End Date
        /// </summary>
        public DomainPartialUpdate<DateTime?> EndDate { get; set; }


        /// <summary>
        /// Financial Entity
        /// </summary>
        public DomainPartialUpdate<int> FinancialEntityId { get; set; }

        /// <summary>
        /// Is financial entity the main financial entity
        /// </summary>
        public DomainPartialUpdate<bool> IsMainFinancialEntity { get; set; }

        /// <summary>
        /// Id of the user making the change.
        /// </summary>
        public long InsertUser { get; set; }
    }
}
