/*
 * Kinds of user task, from prescription renewal and authorisations to exam, appointment, portal
 * and pharmaceutical-note requests. Ordinals run 0 to 15 in declared order, so inserting a member
 * shifts every later value.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models.Enums
{
    public enum UserTaskType
    {
        MedicationPrescriptionRenewal,
        SpecialityAuthorisation,
        ExamAuthorisation,
        PrintTreatmentGuide,
        AdministrativeRequestGuide,
        PatientEncounter,
        ExamRequisitionRequest,
        ExamRequisitionAccepted,
        ClinicalProcessRequest,
        OtherRequests,
        ChangePersonalDataWebPortalRequest,
        AppointmentPortalRequest,
        UrgencyRetriage,
        ExamSensitiveResult,
        ExamResultAvailable,
        NewPharmaceuticalNote
    }
}
