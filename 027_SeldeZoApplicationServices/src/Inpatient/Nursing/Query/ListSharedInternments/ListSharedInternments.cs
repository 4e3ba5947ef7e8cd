using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListSharedInternments
{
    /// <summary>
    /// A stay shared with an external contact through its pairing code.
    /// </summary>
    public class ListSharedInternments
    {
        public int PatientId { get; set; }
        public string PatientName { get; set; }
        public string OrganizationName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string PairingCode { get; set; }
        public bool ActiveInternment { get; set; }
        public string PatientLocation { get; set; }
    }

    /// <summary>
    /// Lists the stays behind the pairing codes.
    /// </summary>
    public class ListSharedInternmentsQuery : IRequest<ServiceResponse<List<ListSharedInternments>>>
    {
        public ListSharedInternmentsQuery(List<string> pairingCodes)
        {
            PairingCodes = pairingCodes;
        }

        public List<string> PairingCodes { get; }
    }
}
