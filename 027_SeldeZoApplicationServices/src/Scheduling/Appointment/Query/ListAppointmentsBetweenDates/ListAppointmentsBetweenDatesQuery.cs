/*
 * Defines a MediatR request for appointments between a start and end date, optionally narrowed to
 * one patient and carrying the requesting user, answered with either an appointment list or an
 * error code.
 */
using System;
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsBetweenDates
{
    public class ListAppointmentsBetweenDatesQuery : IRequest<ServiceResponseWithSuccessOrError<List<Services.Scheduling.Appointment.Common.ListAppointments.Models.Appointments>, ListAppointmentsBetweenDatesQueryErrorCode>>
    {
        public ListAppointmentsBetweenDatesQuery(int? patientId,
          DateTime startDate,
          DateTime endDate,
          long insertUser)
        {
            PatientId = patientId;
            InsertUser = insertUser;
            StartDate = startDate;
            EndDate = endDate;
        }

        /// <summary>
        /// Nullable, so the query can be built without a patient; the constructor stores whatever
        /// it is given.
        /// </summary>
        public int? PatientId { get; set; }
        public long InsertUser { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
