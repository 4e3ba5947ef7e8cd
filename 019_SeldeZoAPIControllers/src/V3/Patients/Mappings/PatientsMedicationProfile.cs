/*
 * Registers AutoMapper maps that copy three medication domain models (medication details,
 * treatment pauses and the medication itself) into their V3 patient contract counterparts,
 * matching members by name.
 */
using AutoMapper;
using SeldeZo.Domain.Prescription.Medication.Models;
using SeldeZo.Contracts.V3.Models.Patients;
using SeldeZo.Application.Services.Patients.Query.GetPatient;
using SeldeZo.Domain.Prescription.Medication.Models.Enums;

namespace SeldeZo.API.Controllers.V3.Patients.Mappings
{
    public class PatientsMedicationProfile : Profile
    {
        public PatientsMedicationProfile() : base()
        {

            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.PatientMedicationDetails, Contracts.V3.Models.Patients.PatientMedicationDetails>();

            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.TreatmentPause, SeldeZo.Contracts.V3.Models.Patients.TreatmentPause>();

            // If PatientMedication holds details or pause members, AutoMapper converts them
            // through the two maps above.
            CreateMap<SeldeZo.Domain.Prescription.Medication.Models.PatientMedication, Contracts.V3.Models.Patients.PatientMedication>();

        }
    }
}
