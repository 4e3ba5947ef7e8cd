using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Professional.Query.ListPatientRequestMessages
{
    /// <summary>
    /// One answer given by a professional to a patient request.
    /// </summary>
    public class ListPatientRequestMessages
    {
        public DateTime AnswerDate { get; set; }
        public int ProfessionalId { get; set; }
        public string ProfessionalName { get; set; }
        public string ProfessionalMessage { get; set; }
    }

    /// <summary>
    /// Lists the messages answered to a patient request, oldest first.
    /// </summary>
    public class ListPatientRequestMessagesQuery : IRequest<ServiceResponse<List<ListPatientRequestMessages>>>
    {
        public ListPatientRequestMessagesQuery(int requestId, long userId)
        {
            RequestId = requestId;
            UserId = userId;
        }

        public int RequestId { get; }
        public long UserId { get; }
    }
}
