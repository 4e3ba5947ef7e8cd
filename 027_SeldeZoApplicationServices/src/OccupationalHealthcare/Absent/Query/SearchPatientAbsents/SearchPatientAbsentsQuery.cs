/*
 * Immutable MediatR request carrying a patient id and a start date. Its handler must answer with a
 * ServiceResponse wrapping a list of PatientAbsent records, and both values can be set only in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.Application.Services.OccupationalHealthcare.Absent.Query.SearchPatientAbsents
{
    public class SearchPatientAbsentsQuery : IRequest<ServiceResponse<List<PatientAbsent>>>
    {
        public SearchPatientAbsentsQuery(int patientId, DateTime startDate)
        {
            PatientId = patientId;
            StartDate = startDate;
        }

        public int PatientId { get; }
        public DateTime StartDate { get; }
    }
}
