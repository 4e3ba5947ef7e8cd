/*
 * Immutable MediatR request asking to close a patient's current occupation on a given end date.
 * The response is a plain ServiceResponse with no payload, so callers learn only success or the
 * error details.
 */
using System;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.EndCurrentOccupation
{
    public class EndCurrentOccupationCommand : IRequest<ServiceResponse>
    {
        public int PatientId { get; }

        public DateTime OccupationEndDate { get; }

        public Guid ProfessionalStatePk { get; }

        public long UserId { get; }

        public EndCurrentOccupationCommand(int patientId, DateTime occupationEndDate, Guid professionalStatePk, long userId)
        {
            this.PatientId = patientId;
            this.OccupationEndDate = occupationEndDate;
            this.ProfessionalStatePk = professionalStatePk;
            this.UserId = userId;
        }
    }
}
