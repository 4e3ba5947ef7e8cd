using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Patients.Command.UpdatePatientSociodemographicProfile
{
    /// <summary>
    /// Handle update patient's sociodemographic profile command
    /// </summary>
    public class UpdatePatientSociodemographicProfileCommand : IRequest<ServiceResponseWithVoidOrError<UpdatePatientSociodemographicProfileCommandErrorCode>>
    {
        /// <summary>
        /// Public key of the patient whose profile is written; the handler resolves it to the
        /// internal numeric patient id for the access check and the patient record.
        /// </summary>
        public Guid PkPatient;

        /// <summary>
        /// Karnofsky performance scale id
        /// </summary>
        public short? KarnofskyPerformanceScaleId;

        /// <summary>
        /// Habitation type id
        /// </summary>
        public int? HabitationTypeId;

        /// <summary>
        /// Habitation confort level id
        /// </summary>
        public int? HabitationConfortLevelId;

        /// <summary>
        /// Education level id
        /// </summary>
        public Guid? PkEducation;

        /// <summary>
        /// Marital status id
        /// </summary>
        public Guid? PkMaritalStatus;

        /// <summary>
        /// Professional Status id
        /// </summary>
        public Guid? PkProfessionalStatus;

        /// <summary>
        /// Profession id
        /// </summary>
        public Guid? PkProfession;

        /// <summary>
        /// Partner's name
        /// </summary>
        public string PartnerName;

        /// <summary>
        /// Partner's profession
        /// </summary>
        public string PartnerProfession;

        /// <summary>
        /// Free time activities
        /// </summary>
        public string FreeTimeActivities;

        /// <summary>
        /// Social response
        /// </summary>
        public string SocialResponse;


        /// <summary>
        /// Id of the calling user; it is checked for access to the patient and passed as the
        /// updating user when the patient is saved.
        /// </summary>
        public long InsertUser;

        /// <summary>
        /// Every nullable argument is stored as given, so null means "clear this value" to the
        /// handler, not "leave it unchanged".
        /// </summary>
        public UpdatePatientSociodemographicProfileCommand(Guid pkPatient, short? pkKarnofskyPerformanceScale, int? pkHabitationType, int? pkHabitationConfortLevel, Guid? pkEducation, Guid? pkMaritalStatus, Guid? pkProfessionalStatus, Guid? pkProfession, string partnerName, string partnerProfession, string freeTimeActivities, string socialResponse, long insertUser)
        {
            PkPatient = pkPatient;
            KarnofskyPerformanceScaleId = pkKarnofskyPerformanceScale;
            HabitationTypeId = pkHabitationType;
            HabitationConfortLevelId = pkHabitationConfortLevel;
            PkEducation = pkEducation;
            PkMaritalStatus = pkMaritalStatus;
            PkProfessionalStatus = pkProfessionalStatus;
            PkProfession = pkProfession;
            PartnerName = partnerName;
            PartnerProfession = partnerProfession;
            FreeTimeActivities = freeTimeActivities;
            SocialResponse = socialResponse;
            InsertUser = insertUser;
        }
    }
}
