/*
 * Sociodemographic profile of a patient as it is read back; every field is nullable and optional
 * except SocialResponse, which must be present in the JSON but may be null.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Patients.PatientSociodemographicProfile
{
    public class GetSociodemographicProfile
    {
        public short? KarnofskyPerformanceScaleId { get; set; }


        public string PartnerProfession { get; set; }


        public int? HabitationTypeId { get; set; }


        public int? HabitationConfortLevelId { get; set; }


        public string FreeTimeActivities { get; set; }


        /// <summary>
        /// With Required.AllowNull, a missing key fails deserialization, but an explicit null is
        /// accepted.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public string SocialResponse { get; set; }


        public Guid? PkEducation { get; set; }


        public Guid? PkMaritalStatus { get; set; }

        public Guid? PkProfessionalStatus { get; set; }

        public Guid? PkProfession { get; set; }

        public string PartnerName { get; set; }
    }
}
