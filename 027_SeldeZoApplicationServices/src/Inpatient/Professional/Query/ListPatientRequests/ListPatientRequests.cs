using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Professional.Query.ListPatientRequests
{
    /// <summary>
    /// An open patient request of an inpatient area, as a professional linked to it sees it.
    /// </summary>
    public class ListPatientRequests
    {
        public int RequestId { get; set; }
        public string BedDescription { get; set; }
        public string RequestDescription { get; set; }
        public DateTime RequestStartTime { get; set; }
        public DateTime MaximumRequestCompletionTime { get; set; }
        public bool RequestAssigned { get; set; }
        public PatientRequestInfo PatientInfo { get; set; }

        public class PatientRequestInfo
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public DateTime Birthdate { get; set; }
        }
    }

    /// <summary>
    /// Lists the open requests of the patients placed in an inpatient area that are linked to the
    /// user's person.
    /// </summary>
    public class ListPatientRequestsQuery : IRequest<ServiceResponse<List<ListPatientRequests>>>
    {
        public ListPatientRequestsQuery(long userId, int inpatientAreaId)
        {
            UserId = userId;
            InpatientAreaId = inpatientAreaId;
        }

        public long UserId { get; }
        public int InpatientAreaId { get; }
    }
}
