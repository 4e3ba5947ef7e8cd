/*
 * Holds the health-plan input for patient creation. Here IsMainFinancialEntity is a nullable bool,
 * unlike the bool in AddPatientHealthPlanCommand.
 */
using System;

namespace SeldeZo.Application.Services.Patients.Command.CreatePatient
{
    public class PatientHealthPlan
    {
        public int HealthPlanId { get; set; }

        public string BeneficiaryNumber { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int FinancialEntityId { get; set; }

        public bool? IsMainFinancialEntity { get; set; }
    }
}
