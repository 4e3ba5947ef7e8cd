/*
 * Holds one patient's sociodemographic profile as read by the query handler. Every member is
 * nullable or a string, so a patient without a profile row still maps.
 */
using System;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.GetSociodemographicProfile
{
    public class GetSociodemographicProfile
    {
        public short? KarnofskyPerformanceScaleId { get; set; }
        public string PartnerProfession { get; set; }
        public int? HabitationTypeId { get; set; }
        public int? PkHabitationConfortLevel { get; set; }
        public string FreeTimeActivities { get; set; }
        public string SocialResponse { get; set; }
        /// <summary>
        /// The four Guid members are read from the patient record itself; the other members come
        /// from the left-joined profile view.
        /// </summary>
        public Guid ? PkEducation { get; set; }
        public Guid ? PkMaritalStatus { get; set; }
        public Guid ? PkProfessionalStatus { get; set; }
        public Guid ? PkProfession { get; set; }
        public string PartnerName { get; set; }
    }
}
