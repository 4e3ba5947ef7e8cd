/*
 * Defines the MediatR command that asks for one health plan to be added to a patient. It carries
 * the values that AddPatientHealthPlanCommandHandler validates and turns into a domain plan. The
 * response is either success with no value or a list of AddPatientHealthPlanCommandErrorCode
 * errors. The constructor copies each argument into its property, and the properties stay settable
 * afterwards.
 */
using API.Services.Responses;
using MediatR;
using System;

#nullable enable

namespace SeldeZo.Application.Services.Patients.Command.AddPatientHealthPlan
{
    public class AddPatientHealthPlanCommand : IRequest<ServiceResponseWithVoidOrError<AddPatientHealthPlanCommandErrorCode>>
    {
        public AddPatientHealthPlanCommand(int healthPlanId, int patientId, string? beneficiaryNumber, DateTime startDate, 
                                            DateTime? endDate, int financialEntityId, bool isMainFinancialEntity, long insertUser)
        {
            HealthPlanId = healthPlanId;
            PatientId = patientId;
            BeneficiaryNumber = beneficiaryNumber;
            StartDate = startDate;
            EndDate = endDate;
            FinancialEntityId = financialEntityId;
            IsMainFinancialEntity = isMainFinancialEntity;
            InsertUser = insertUser;
        }

        public int HealthPlanId { get; set; }

        public int PatientId { get; set; }

        public string? BeneficiaryNumber { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int FinancialEntityId { get; set; }

        public bool IsMainFinancialEntity { get; set; }

        /// <summary>
        /// Serves two purposes in the handler: it is the user whose access to PatientId is checked,
        /// and it is the user passed to the repository update.
        /// </summary>
        public long InsertUser { get; set; }
    }
}
