/*
 * Immutable MediatR request carrying everything needed to record a sick leave. It holds the motive
 * id, the patient, the start and end dates, an optional day count, work accident details and the
 * user creating it. Its handler returns the new Guid key.
 */
using System;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OccupationalHealthcare.SickLeaves.Command.CreateSickLeave
{
    public class CreateSickLeaveCommand : IRequest<ServiceResponse<Guid>>
    {
        public CreateSickLeaveCommand(int sickLeaveIssueMotiveId, int patientid, DateTime startDate, DateTime endDate, long? numberOfDays, bool? isWorkAccident, int? workAccidentAbsentNumberOfHours, DateTime? workAccidentDateTime, long userId)
        {
            this.SickLeaveIssueMotiveId = sickLeaveIssueMotiveId;
            this.PatientId = patientid;
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.NumberOfDays = numberOfDays;
            this.IsWorkAccident = isWorkAccident;
            this.WorkAccidentAbsentNumberOfHours = workAccidentAbsentNumberOfHours;
            this.WorkAccidentDateTime = workAccidentDateTime;
            this.UserId = userId;
        }
        public int SickLeaveIssueMotiveId { get; }

        public int PatientId { get; }

        public DateTime StartDate { get; }

        public DateTime EndDate { get; }
        
        /// <summary>
        /// The nullable values from here on are optional. The handler passes them to
        /// SickLeave.Create unchanged, null included.
        /// </summary>
        public long? NumberOfDays { get; }

        public bool? IsWorkAccident { get; }

        public int? WorkAccidentAbsentNumberOfHours { get; }

        public DateTime? WorkAccidentDateTime { get; }

        public long UserId { get; }
    }
}
