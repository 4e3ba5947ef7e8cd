/*
 * Represents a contact person for a day-care episode, with name, contact details, occupation,
 * notes, a cohabitation flag and a family relationship key. The public constructor and Create
 * assign values through validating setters: Name and ContactInformation must be non-empty, and all
 * four text fields have maximum lengths. A record built by Load can therefore hold values those
 * setters would refuse, and the checks apply again as soon as such a property is reassigned.
 */
using System;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Models
{
    /// <summary>
    /// DayEpisodeContactPerson
    /// </summary>
    public class DayEpisodeContactPerson
    {
        /// <summary>
        /// Id PK
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Name
        /// </summary>
        private string name;

        /// <summary>
        /// ContactInformation
        /// </summary>
        private string contactInformation;

        /// <summary>
        /// Occupation
        /// </summary>
        private string occupation;

        /// <summary>
        /// Notes
        /// </summary>
        private string notes;

        /// <summary>
        /// Used by Load and Create. Every field stays at its default until their initializers fill
        /// it.
        /// </summary>
        private DayEpisodeContactPerson()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pkDayCareEpisode"></param>
        /// <param name="name"></param>
        /// <param name="contactInformation"></param>
        public DayEpisodeContactPerson(Guid pkDayCareEpisode,
                                       string name,
                                       string contactInformation)
        {
            // This constructor sets only the episode key, name and contact information. Id stays
            // 0, CreateUser 0 and CreationDate default(DateTime); occupation and notes stay null
            // and IsCohabiting false.
            PkDayCareEpisode = pkDayCareEpisode;
            // Goes through the Name setter, so an empty name throws before ContactInformation is
            // examined.
            Name = name;
            ContactInformation = contactInformation;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="id"></param>
        /// <param name="PpkDayCareEpisode"></param>
        /// <param name="name"></param>
        /// <param name="contactInformation"></param>
        /// <param name="occupation"></param>
        /// <param name="notes"></param>
        /// <param name="isCohabiting"></param>
        /// <param name="pkFamilyRelationship"></param>
        /// <returns></returns>
        public static DayEpisodeContactPerson Load(int id,
                                                   Guid PpkDayCareEpisode,
                                                   string name,
                                                   string contactInformation,
                                                   string occupation,
                                                   string notes,
                                                   bool isCohabiting,
                                                   Guid? pkFamilyRelationship)
        {
            // Load restores every stored value. The text fields are assigned directly, without
            // going through the validating setters.
            return new DayEpisodeContactPerson()
            {
                Id = id,
                PkDayCareEpisode = PpkDayCareEpisode,
                name = name,
                contactInformation = contactInformation,
                occupation = occupation,
                notes = notes,
                IsCohabiting = isCohabiting,
                PkFamilyRelationship = pkFamilyRelationship
            };
        }

        /// <summary>
        /// Create
        /// </summary>
        /// <param name="UserId"></param>
        /// <param name="pkDayCareEpisode"></param>
        /// <param name="pkFamilyRelationship"></param>
        /// <param name="name"></param>
        /// <param name="contactInformation"></param>
        /// <param name="occupation"></param>
        /// <param name="isCohabiting"></param>
        /// <param name="notes"></param>
        /// <returns></returns>
        public static DayEpisodeContactPerson Create(long UserId,
                                                     Guid pkDayCareEpisode,
                                                     Guid? pkFamilyRelationship,
                                                     string name,
                                                     string contactInformation,
                                                     string occupation,
                                                     bool isCohabiting,
                                                     string notes)
        {
            // Setters run in the order listed: name, contact information, occupation, notes. The
            // first failing value therefore decides the exception. CreationDate takes local time
            // from DateTime.Now, and Id stays 0.
            return new DayEpisodeContactPerson
            {
                PkDayCareEpisode = pkDayCareEpisode,
                Name = name,
                ContactInformation = contactInformation,
                PkFamilyRelationship = pkFamilyRelationship,
                Occupation = occupation,
                IsCohabiting = isCohabiting,
                Notes = notes,
                CreateUser = UserId,
                CreationDate = DateTime.Now,
            };

        }


        /// <summary>
        /// PkFamilyRelationship
        /// </summary>
        public Guid? PkFamilyRelationship { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                // The name is required: null or "" throws, while a lone space passes because
                // IsNullOrEmpty does not trim.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("Name cannot be empty or null", nameof(value));
                }

                // value cannot be null at this point, so only the length matters: 150 characters
                // pass and 151 throw.
                if (value != null && value.Length > 150)
                {
                    throw new ArgumentException("Name cannot be longer than 150 characters", nameof(value));
                }
                name = value;
            }
        }

        /// <summary>
        /// ContactInformation
        /// </summary>
        public string ContactInformation
        {
            get { return contactInformation; }
            set
            {
                // Contact information is required in the same way as Name. A blank string of
                // spaces still passes this check.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("ContactInformation cannot be empty or null", nameof(value));
                }

                // Contact information is capped at 100 characters, so 101 characters throw.
                if (value != null && value.Length > 100)
                {
                    throw new ArgumentException("ContactInformation cannot be longer than 100 characters", nameof(value));
                }

                contactInformation = value;
            }
        }

        /// <summary>
        /// Occupation
        /// </summary>

        public string Occupation
        {
            get { return occupation; }
            set
            {
                // Occupation is optional: null and "" pass, and anything over 100 characters
                // throws.
                if (value != null && value.Length > 100)
                {
                    throw new ArgumentException("Occupation cannot be longer than 100 characters", nameof(value));
                }
                occupation = value;
            }
        }

        /// <summary>
        /// IsCohabiting
        /// </summary>

        public bool IsCohabiting { get; set; }

        /// <summary>
        /// Notes
        /// </summary>
        public string Notes
        {
            get { return notes; }
            set
            {
                // Notes allow up to 500 characters, the widest limit in this class. Null passes.
                if (value != null && value.Length > 500)
                {
                    throw new ArgumentException("Notes cannot be longer than 500 characters", nameof(value));
                }
                notes = value;
            }
        }

        /// <summary>
        /// PkDayCareEpisode
        /// </summary>
        public Guid PkDayCareEpisode { get; private set; }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool IsDeleted { get; private set; }

        /// <summary>
        /// CreateUser
        /// </summary>
        public long CreateUser { get; internal set; }

        /// <summary>
        /// CreationDate
        /// </summary>
        public DateTime CreationDate { get; internal set; }

    }
}
