/*
 * MediatR request for one appointment's details, identified by an int appointment id plus the
 * requesting user's long id. It is answered with AppointmentDetails or an error code from
 * GetAppointmentDetailsQueryErrorCode.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetAppointmentDetails
{
    public class GetAppointmentDetailsQuery :
        IRequest<ServiceResponseWithSuccessOrError<AppointmentDetails, GetAppointmentDetailsQueryErrorCode>>
    {
        public int AppointmentId { get; set; }
        public long UserId { get; set; }

        public GetAppointmentDetailsQuery(int appointmentId, long userId)
        {
            AppointmentId = appointmentId;
            UserId = userId;
        }
    }
}
