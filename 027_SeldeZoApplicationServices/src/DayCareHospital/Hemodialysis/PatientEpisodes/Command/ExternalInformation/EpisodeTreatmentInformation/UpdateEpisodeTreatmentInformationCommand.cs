/*
 * Carries the values for one update of an episode's treatment and external information through
 * MediatR. A caller builds it with the constructor, and its handler answers with either nothing or
 * errors typed by UpdateEpisodeTreatmentInformationCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ExternalInformation.EpisodeTreatmentInformation
{
    /// <summary>
    /// The response type names no success payload, so a caller learns only whether the update went
    /// through or which error codes came back.
    /// </summary>
    public class UpdateEpisodeTreatmentInformationCommand : IRequest<ServiceResponseWithVoidOrError<UpdateEpisodeTreatmentInformationCommandErrorCode>>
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
        public long InsertUser { get; set; }

        /// <summary>
        /// Every property is set from the argument in the same position, with no checks or
        /// defaults. The setters stay public, so values can still be changed after construction and
        /// before the command is sent.
        /// </summary>
        public UpdateEpisodeTreatmentInformationCommand(Guid pkClinicalEpisode, DateTime startDate, string familyDoctor, string clinicName, string clinicGroupName, string externalProcessId, string gIDProcessId, string referenceHospitalName, string observations, int personId, long insertUser)
        {
            PkClinicalEpisode = pkClinicalEpisode;
            StartDate = startDate;
            FamilyDoctor = familyDoctor;
            ClinicName = clinicName;
            ClinicGroupName = clinicGroupName;
            ExternalProcessId = externalProcessId;
            GIDProcessId = gIDProcessId;
            ReferenceHospitalName = referenceHospitalName;
            Observations = observations;
            PersonId = personId;
            InsertUser = insertUser;
        }
    }
}
