/*
 * Carries a patient id and a start date as an immutable MediatR request whose response type is a
 * service response wrapping a list of SickLeave models.
 */
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using API.Services.Responses;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.OccupationalHealthcare.SickLeaves.Query.SearchSickLeaves
{
    public class SearchSickLeavesQuery : IRequest<ServiceResponse<List<SickLeave>>>
    {
        public SearchSickLeavesQuery(
            int patientId,
            DateTime startDate
            )
        {
            PatientId = patientId;
            StartDate = startDate;
        }

        public int PatientId { get; }

        public DateTime StartDate { get; }
    }
}
