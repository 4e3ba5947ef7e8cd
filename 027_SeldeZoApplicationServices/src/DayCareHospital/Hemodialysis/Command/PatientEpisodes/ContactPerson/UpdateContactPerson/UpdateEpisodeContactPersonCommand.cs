/*
 * Carries the data for a MediatR request that updates one contact person of a day-care episode,
 * identified by Id and PkDayCareEpisode. Its handler answers with either a void success or errors
 * typed by UpdateEpisodeContactPersonCommandErrorCode.
 */
using System;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.PatientEpisodes.ContactPerson.UpdateContactPerson
{
    public class UpdateEpisodeContactPersonCommand : IRequest<ServiceResponseWithVoidOrError<UpdateEpisodeContactPersonCommandErrorCode>>
    {                                            
        public UpdateEpisodeContactPersonCommand(
            int id,
            Guid pkDayCareEpisode,
            string name,
            DomainPartialUpdate<Guid?> pkFamilyRelationship,
            string contactInformation,
            DomainPartialUpdate<string?> occupation,
            bool isCohabiting,
            DomainPartialUpdate<string?> notes,
            long userId)
        {
            Id = id;
            PkDayCareEpisode = pkDayCareEpisode;
            Name = name;
            PkFamilyRelationship = pkFamilyRelationship;
            ContactInformation = contactInformation;
            Occupation = occupation;
            IsCohabiting = isCohabiting;
            Notes = notes;
            UserId = userId;
        }

        public int Id { get; set; }

        public Guid PkDayCareEpisode { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Relationship, occupation and notes are wrapped in DomainPartialUpdate, unlike the plain
        /// name, contact information and cohabiting values.
        /// </summary>
        public DomainPartialUpdate<Guid?> PkFamilyRelationship { get; set; }

        public string ContactInformation { get; set; }

        public DomainPartialUpdate<string?> Occupation { get; set; }

        public bool IsCohabiting { get; set; }

        public DomainPartialUpdate<string?> Notes { get; set; }
        /// <summary>
        /// Unlike every other property, UserId has no setter, so only the constructor can assign
        /// it.
        /// </summary>
        public long UserId { get; }
    }


}
