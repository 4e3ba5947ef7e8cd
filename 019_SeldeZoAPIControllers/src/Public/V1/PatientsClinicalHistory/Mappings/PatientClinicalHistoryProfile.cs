/*
 * AutoMapper profile that turns clinical-history query results into public contract models. It
 * covers laboratory requisition results, prescription drugs and ListMDCTs entries. Many
 * application and contract types share a name, so the using aliases above pin each side: the
 * ListMDCTs alias is the application type and ListMcdts is the contract type. The laboratory
 * result types are written out in full for the same reason.
 */
using AutoMapper;
using SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListLaboratoryRequisitionResults;
using SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory;
using SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs;
using SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListPrescriptionDrugs;
using ListMCDTsExam = SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs.ListMCDTsExam;
using ListMDCTs = SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs.ListMDCTs;
using ListPrescriptionDrugs = SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListPrescriptionDrugs.ListPrescriptionDrugs;
using ListMcdts = SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory.ListMCDTs;
using ListMcdtsExam = SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory.ListMCDTsExam;

namespace SeldeZo.API.Controllers.Public.V1.PatientsClinicalHistory.Mappings
{
    public class PatientClinicalHistoryProfile : Profile
    {
        public PatientClinicalHistoryProfile()
        {
            CreateMap<SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListLaboratoryRequisitionResults.ListLaboratoryRequisitionResults, SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory.ListLaboratoryRequisitionResults>();
            // The source and target names differ here. Because AutoMapper matches by member name,
            // only members named alike on both types are filled.
            CreateMap<LaboratoryRequisitionDetail, LaboratoryRequisitionTestDetail>();
            CreateMap<SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListLaboratoryRequisitionResults.LaboratoryRequisitionTestResult, SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory.LaboratoryRequisitionTestResult>();
            // The left side is the alias for the application type. The right side is the contract
            // type of the same name.
            CreateMap<ListPrescriptionDrugs, SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory.ListPrescriptionDrugs>();
            CreateMap<ListMDCTs, ListMcdts>();
            // Nested exam items need their own map so the exam list inside each IXROLIX entry can be
            // converted.
            CreateMap<ListMCDTsExam, ListMcdtsExam>();
        }
    }
}
