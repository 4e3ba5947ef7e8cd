/*
 * Defines a MediatR request that asks, for one appointment and app user, for the specialty the
 * appointment belongs to and that specialty's face-to-face and teleconsultation clinical
 * procedures.
 */
using API.Services.Responses;
using MediatR;
using System.Diagnostics.CodeAnalysis;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetSpecialtyClinicalProcedures
{
	public class GetSpecialtyClinicalProceduresQuery : IRequest<ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>>
	{
		public GetSpecialtyClinicalProceduresQuery(long appointmentId, int appUserId)
		{
			AppointmentId = appointmentId;
			AppUserId = appUserId;
		}

		public long AppointmentId { get; }
		public int AppUserId { get; }
	}

	public class SpecialtyClinicalProcedures
	{
		public int SpecialtyId { get; set; }
		/// <summary>
		/// The handler copies this unchanged from the specialty configuration, so it may be null.
		/// </summary>
		public int? FaceToFaceAppointmentClinicalProcedureId { get; set; }
		public int? TeleconsultationClinicalProcedureId { get; set; }
	}
}
