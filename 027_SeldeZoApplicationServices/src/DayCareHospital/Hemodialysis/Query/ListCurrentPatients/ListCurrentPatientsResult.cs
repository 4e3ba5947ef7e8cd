/*
 * Holds one row of the current-patients list, mapped by Dapper from the query's column aliases and
 * shaped like the all-patients row. EndDate is always null here, because the query keeps only
 * episodes without an end date. ShiftId is nullable since the shift is left-joined.
 */
using System;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListCurrentPatients
{
    public class ListCurrentPatientsResult
    {
        public Guid PkEpisode { get; set; }
        public int PatientId { get; set; }
        public Guid PkPatient { get; set; }
        public string PatientName { get; set; }
        public DateTime DateOfBirth { get; set; }
        public int? ShiftId { get; set; }
        public string ShiftName { get; set; }
        public DateTime StartDate { get; set; }
        public string DoctorName { get; set; }
        public string AreaName { get; set; }
        public string RoomName { get; set; }
        public string StationName { get; set; }
        public string EndResult { get; set; }
        public long ProcessNumber { get; set; }
        public long? NationalHealthServiceNumber { get; set; }
        public int OrganicUnitId { get; set; }
        public int PersonId { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
