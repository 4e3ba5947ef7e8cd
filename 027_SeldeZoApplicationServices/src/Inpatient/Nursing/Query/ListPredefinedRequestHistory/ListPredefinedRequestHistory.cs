/*
 * These are the shapes for the predefined request history query. The query carries an app user id,
 * and each result entry pairs one request (id, description, date) with the answers professionals
 * gave to it.
 */
using System;
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequestHistory
{
    public class ListPredefinedRequestHistory
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// The handler always sets this list. It is empty when none of the request's answers has
        /// both a professional and an answer date.
        /// </summary>
        public List<PredefinedRequestAnswer> PredefinedRequestAnswerList { get; set; }
    }

    public class PredefinedRequestAnswer
    {
        public DateTime AnswerDate { get; set; }
        public int ProfessionalId { get; set; }
        public string ProfessionalName { get; set; }
        public string ProfessionalMessage { get; set; }
    }

    public class ListPredefinedRequestHistoryQuery : IRequest<ServiceResponse<System.Collections.Generic.List<ListPredefinedRequestHistory>>>
    {
        public int AppUserId { get; }

        public ListPredefinedRequestHistoryQuery(int appUserId)
        {
            AppUserId = appUserId;
        }
    }
}
