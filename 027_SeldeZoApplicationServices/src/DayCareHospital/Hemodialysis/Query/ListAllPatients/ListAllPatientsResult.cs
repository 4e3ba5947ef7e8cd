/*
 * Holds one row of the all-patients list, filled by Dapper from the query's column aliases. The
 * nullable members match columns that can be null there: the shift from a left join, the national
 * number, and EndDate, which stays null while an episode is open.
 */
using System;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListAllPatients
{
    public class ListAllPatientsResult
    {
        public Guid PkEpisode { get; set; }
        /// <summary>
        /// Takes the episode's patient column, the value the SQL joins to the patient table on.
        /// PkPatient is the patient record's Guid.
        /// </summary>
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
