/*
 * A sick leave record for a patient: the issue motive, a date range, a day count and optional work
 * accident details. Load rebuilds a stored leave with its existing Pk. Create makes a new one with
 * a fresh Pk and records the issuing user. No constructor is declared, so the implicit public one
 * also exists.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class SickLeave
    {
        /// <summary>
        /// Does not take IssuingUserId, so a loaded leave holds 0 there until its public setter is
        /// used.
        /// </summary>
        public static SickLeave Load(
            Guid pk,
            int sickLeaveIssueMotiveId,
            int patientId,
            DateTime startDate,
            DateTime endDate,
            long? numberOfDays,
            bool? isWorkAccident,
            int? workAccidentAbsentNumberOfHours,
            DateTime? workAccidentDateTime
            )
        {
            return new SickLeave
            {
                Pk = pk,
                SickLeaveIssueMotiveId = sickLeaveIssueMotiveId,
                PatientId = patientId,
                StartDate = startDate,
                EndDate = endDate,
                NumberOfDays = numberOfDays,
                IsWorkAccident = isWorkAccident,
                WorkAccidentAbsentNumberOfHours = workAccidentAbsentNumberOfHours,
                WorkAccidentDateTime = workAccidentDateTime
            };
        }

        public Guid Pk { get; private set; }
        public int SickLeaveIssueMotiveId { get; private set; }
        public int PatientId { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
        /// <summary>
        /// Stored as given and not derived from the dates. For example, StartDate the 1st, EndDate
        /// the 3rd and 5 passed in keeps 5.
        /// </summary>
        public long? NumberOfDays { get; private set; }
        /// <summary>
        /// The work accident fields are independent: IsWorkAccident false with hours or a date
        /// keeps all three as passed.
        /// </summary>
        public bool? IsWorkAccident { get; private set; }
        public int? WorkAccidentAbsentNumberOfHours { get; private set; }
        public long IssuingUserId { get; set; }
        public DateTime? WorkAccidentDateTime { get; private set; }

        /// <summary>
        /// No checks run: EndDate may come before StartDate, and the day count may be null or
        /// negative.
        /// </summary>
        public static SickLeave Create(int sickLeaveIssueMotiveId,
                                       int patientId,
                                       DateTime startDate,
                                       DateTime endDate,
                                       long? numberOfDays,
                                       bool? isWorkAccident,
                                       int? workAccidentAbsentNumberOfHours,
                                       DateTime? workAccidentDateTime,
                                       long issuingUserId)
        {
            return new SickLeave
            {
                SickLeaveIssueMotiveId = sickLeaveIssueMotiveId,
                PatientId = patientId,
                StartDate = startDate,
                EndDate = endDate,
                NumberOfDays = numberOfDays,
                IsWorkAccident = isWorkAccident,
                WorkAccidentAbsentNumberOfHours = workAccidentAbsentNumberOfHours,
                WorkAccidentDateTime = workAccidentDateTime,
                IssuingUserId = issuingUserId,
                Pk = Guid.NewGuid()                
            };
        }
    }
}
