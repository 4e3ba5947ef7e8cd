/*
 * Converts patient-facing inpatient results into V3 Patient contract models through AutoMapper:
 * unread report counts, report dates, reports by date, shared internments, the organizations
 * behind them, predefined requests with their history and steps, and rating categories. Each map
 * is an unconfigured CreateMap, so AutoMapper pairs properties by matching names.
 * ListReportsByDate comes from a command namespace and the rest from query namespaces, but the
 * maps treat them alike. Source and destination share simple names, so every destination is fully
 * qualified.
 */
using AutoMapper;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListUnreadReportsCount;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListReportDates;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListSharedInternments;
using SeldeZo.Application.Services.Inpatient.Nursing.Command.ListReportsByDate;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOrganizationsBySharedInternments;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequestHistory;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequests;
using SeldeZo.Application.Services.Inpatient.Patient.Query.ListInternmentRatingCategories;
using SeldeZo.Application.Services.Inpatient.Patient.Query.ListPredefinedRequestSteps;


namespace SeldeZo.API.Controllers.V3.Inpatient.Patient.Mappings
{
	public class PatientProfile : Profile
	{
        /// <summary>
        /// All maps are declared in the constructor, where AutoMapper reads a Profile's
        /// configuration.
        /// </summary>
        public PatientProfile() {
            CreateMap<ListUnreadReportsCount, SeldeZo.Contracts.V3.Models.Inpatient.Patient.ListUnreadReportsCount>(); 
            CreateMap<ListReportDates, SeldeZo.Contracts.V3.Models.Inpatient.Patient.ListReportDates>();
            CreateMap<ListSharedInternments, SeldeZo.Contracts.V3.Models.Inpatient.Patient.ListSharedInternments>();
            CreateMap<ListReportsByDate, SeldeZo.Contracts.V3.Models.Inpatient.Patient.ListReportsByDate>();
            CreateMap<ListOrganizationsBySharedInternments, SeldeZo.Contracts.V3.Models.Inpatient.Patient.ListOrganizationsBySharedInternments>();
            // OrganizationContact and PredefinedRequestAnswer have no List prefix; their maps let
            // AutoMapper convert values of these types wherever another mapped result holds them.
            CreateMap<OrganizationContact, SeldeZo.Contracts.V3.Models.Inpatient.Patient.OrganizationContact>();
            CreateMap<ListPredefinedRequestHistory, SeldeZo.Contracts.V3.Models.Inpatient.Patient.ListPredefinedRequestHistory>();
            CreateMap<PredefinedRequestAnswer, SeldeZo.Contracts.V3.Models.Inpatient.Patient.PredefinedRequestAnswer>();
            CreateMap<ListPredefinedRequests, SeldeZo.Contracts.V3.Models.Inpatient.Patient.ListPredefinedRequests>();
            CreateMap<ListInternmentRatingCategories, SeldeZo.Contracts.V3.Models.Inpatient.Patient.ListInternmentRatingCategories>();
            // The sub-category map sits beside the category map, so both levels of rating data
            // have a conversion.
            CreateMap<ListInternmentRatingSubCategories, SeldeZo.Contracts.V3.Models.Inpatient.Patient.ListInternmentRatingSubCategories>();
            CreateMap<ListPredefinedRequestSteps, SeldeZo.Contracts.V3.Models.Inpatient.Patient.ListPredefinedRequestSteps>();


        }
    }
}
