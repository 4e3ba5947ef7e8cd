/*
 * Holds one contact person of a day-care episode as read from the contact-person view, with Id
 * mapped from the view's Pk column. PkFamilyRelationship is nullable, so a contact may carry no
 * relationship.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using System;

#nullable disable annotations
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListEpisodeContactsPerson
{
    public class EpisodeContactPerson
    {
        public int Id { get; set; }
        public Guid? PkFamilyRelationship { get; set; }
        public string Name { get; set; }
        public string ContactInformation { get; set; }
        public string Occupation { get; set; }
        public bool IsCohabiting { get; set; }
        public string Notes { get; set; }
        public Guid PkDayCareEpisode { get; set; }
        public DateTime M1SysInsertDate { get; set; }
        public long M1SysInsertUser { get; set; }
    }
}
