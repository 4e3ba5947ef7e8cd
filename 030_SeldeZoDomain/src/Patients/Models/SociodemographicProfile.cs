/*
 * Socio-demographic profile of a patient, keyed by the patient's Guid. It holds a Karnofsky
 * performance scale id, habitation ids and free-text fields. Four text properties check their
 * length in the setter and throw ArgumentException when the value is too long. Those limits apply
 * both to direct assignment and to the Load and Create factories, which route values through the
 * setters. Load and Create have identical bodies, and neither sets Id or IsDeleted.
 */
using System;

namespace SeldeZo.Domain.Patients.Models
{
    public class SociodemographicProfile
    {
        public int Id { get; set; }
        public Guid PkPatient { get; set; }
        public short? KarnofskyPerformanceScaleId { get; set; }

        private string partnerProfession;
        public string PartnerProfession 
        {
            get { return partnerProfession; }
            set
            {
                // Null passes, and the limit of 100 characters is inclusive: a length of 100 is
                // stored and 101 throws.
                if (value != null && value.Length > 100)
                {
                    // The exception names "value" as its parameter rather than the property, so a
                    // caller that catches it must read the message to know which field failed.
                    throw new ArgumentException("PartnerProfession cannot be longer than 100 characters", nameof(value));
                }
                partnerProfession = value;
            }
        }

        public int? HabitationTypeId { get; set; }
        public int? HabitationConfortLevelId { get; set; }

        private string freeTimeActivities;
        public string FreeTimeActivities 
        {
            get { return freeTimeActivities; }
            set
            {
                // The 250-character limit here and in SocialResponse is wider than the 100 used
                // for the two partner fields.
                if (value != null && value.Length > 250)
                {
                    throw new ArgumentException( "FreeTimeActivities cannot be longer than 250 characters", nameof(value));
                }
                freeTimeActivities = value;
            }
        }

        private string socialResponse;
        public string SocialResponse 
        {
            get { return socialResponse; }
            set
            {
                if (value != null && value.Length > 250)
                {
                    throw new ArgumentException("SocialResponse cannot be longer than 250 characters", nameof(value));
                }
                socialResponse = value;
            }
        }

        private string partnerName;
        public string PartnerName
        {
            get { return partnerName; }
            set
            {
                if (value != null && value.Length > 100)
                {
                    throw new ArgumentException("PartnerName cannot be longer than 100 characters", nameof(value));
                }
                partnerName = value;
            }
        }

        /// <summary>
        /// IsDeleted has a private setter and no method here changes it, so instances built by
        /// these factories keep it false.
        /// </summary>
        public bool IsDeleted { get; private set; }

        private SociodemographicProfile() { }

        public static SociodemographicProfile Load(Guid pkPatient, short? karnofskyPerformanceScaleId, string partnerProfession, int? habitationTypeId, int? habitationConfortLevelId, string freeTimeActivities, string socialResponse, string partnerName)
        {
           // An oversized text argument throws inside the object initializer, so no partly built
           // profile is returned.
           return new SociodemographicProfile()
           {
               PkPatient = pkPatient,
               KarnofskyPerformanceScaleId = karnofskyPerformanceScaleId,
               PartnerProfession = partnerProfession,
               HabitationTypeId = habitationTypeId,
               HabitationConfortLevelId = habitationConfortLevelId,
               FreeTimeActivities = freeTimeActivities,
               SocialResponse = socialResponse,
               PartnerName = partnerName
           };
        }

        public static SociodemographicProfile Create(Guid pkPatient, short? karnofskyPerformanceScaleId, string partnerProfession, int? habitationTypeId, int? habitationConfortLevelId, string freeTimeActivities, string socialResponse, string partnerName)
        {
            return new SociodemographicProfile()
            {
                PkPatient = pkPatient,
                KarnofskyPerformanceScaleId = karnofskyPerformanceScaleId,
                PartnerProfession = partnerProfession,
                HabitationTypeId = habitationTypeId,
                HabitationConfortLevelId = habitationConfortLevelId,
                FreeTimeActivities = freeTimeActivities,
                SocialResponse = socialResponse,
                PartnerName = partnerName
            };
        }
    }
}
