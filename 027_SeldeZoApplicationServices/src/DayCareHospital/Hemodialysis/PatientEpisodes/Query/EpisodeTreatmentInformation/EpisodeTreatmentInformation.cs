/*
 * Receives the single row that the treatment-information query maps by column name, so a property
 * is filled only when a select column or alias carries the same name. PersonId, for instance,
 * comes from the aliased PkPerson column.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using System;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.EpisodeTreatmentInformation
{
    public class EpisodeTreatmentInformation
    {
        public Guid PkClinicalEpisode { get; set; }
        public DateTime StartDate { get; set; }
        public string FamilyDoctor { get; set; }
        public string ClinicName { get; set; }
        public string ClinicGroupName { get; set; }
        public string ExternalProcessId { get; set; }        
        public string GIDProcessId { get; set; }
        public string ReferenceHospitalName { get; set; }
        public string Observations { get; set; }
        public int PersonId { get; set; }
        public int OrganizationId { get; set; }
    }
}
