/*
 * Holds external text details for one clinical episode: doctor, clinic, external process ids,
 * reference hospital and transporter contacts.
 */
using System;

namespace SeldeZo.Database.Entities.M1Patient
{
    public partial class DayCareEpisodePatientExternalInformation
    {
        /// <summary>
        /// The only Guid here; it ties this row to one episode.
        /// </summary>
        public Guid PkClinicalEpisode { get; set; }
        public string FamilyDoctor { get; set; }
        public string ClinicName { get; set; }
        public string ClinicGroupName { get; set; }
        public string ExternalProcessId { get; set; }
        public string GIDProcessId { get; set; }
        public string ReferenceHospitalName { get; set; }
        public string TransporterName { get; set; }
        public string TransporterEmail { get; set; }
        public string TransporterPhone { get; set; }
        public bool M1SysDeleted { get; set; }
    }
}
