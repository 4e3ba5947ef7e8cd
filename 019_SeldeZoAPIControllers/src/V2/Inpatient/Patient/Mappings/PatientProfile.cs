/*
 * Registers AutoMapper type maps from inpatient results in the application's nursing query and
 * command namespaces to the V2 contract models in the Inpatient.Patient namespace. Members are
 * matched by name, so only properties whose names line up in both types are copied.
 */
using SeldeZo.Application.Services.Inpatient.Nursing.Command.ListReportsByDate;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOrganizationsBySharedInternments;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequestHistory;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequests;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListReportDates;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListSharedInternments;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListUnreadReportsCount;
using AutoMapper;

namespace SeldeZo.API.Controllers.V2.Inpatient.Patient.Mappings
{
    public class PatientProfile : Profile
    {
        public PatientProfile()
        {
            CreateMap<ListUnreadReportsCount, Contracts.V2.Models.Inpatient.Patient.ListUnreadReportsCount>();
            CreateMap<ListReportDates, Contracts.V2.Models.Inpatient.Patient.ListReportDates>();
            CreateMap<ListSharedInternments, Contracts.V2.Models.Inpatient.Patient.ListSharedInternments>();
            // ListReportsByDate comes from a command namespace rather than a query one, but it is
            // mapped the same way as the query results.
            CreateMap<ListReportsByDate, Contracts.V2.Models.Inpatient.Patient.ListReportsByDate>();
            CreateMap<ListOrganizationsBySharedInternments, Contracts.V2.Models.Inpatient.Patient.ListOrganizationsBySharedInternments>();
            // OrganizationContact and PredefinedRequestAnswer get their own maps so that, where
            // they appear as members or collection elements of other mapped results, AutoMapper
            // can convert them instead of failing.
            CreateMap<OrganizationContact, Contracts.V2.Models.Inpatient.Patient.OrganizationContact>();
            CreateMap<ListPredefinedRequestHistory, Contracts.V2.Models.Inpatient.Patient.ListPredefinedRequestHistory>();
            CreateMap<PredefinedRequestAnswer, Contracts.V2.Models.Inpatient.Patient.PredefinedRequestAnswer>();
            CreateMap<ListPredefinedRequests, Contracts.V2.Models.Inpatient.Patient.ListPredefinedRequests>();
        }
    }
}
