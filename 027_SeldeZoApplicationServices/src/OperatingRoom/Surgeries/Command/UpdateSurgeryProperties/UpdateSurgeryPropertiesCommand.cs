/*
 * Carries an immutable MediatR request that asks for a surgery's properties to be changed for one
 * episode, answered with a ServiceResponse. Every property is set once in the constructor and
 * exposed read-only, so the request cannot change after it is sent. Each changeable field is
 * wrapped in DomainPartialUpdate around a nullable type. EpisodeId and InsertUser are plain values
 * that are always supplied.
 */
using API.Services.Responses;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using System;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.UpdateSurgeryProperties
{
    public class UpdateSurgeryPropertiesCommand : IRequest<ServiceResponse>
    {
        /// <summary>
        /// Arguments map one to one onto the properties in the order given. SurgeryTypeId takes a
        /// short, unlike the int identifiers around it.
        /// </summary>
        public UpdateSurgeryPropertiesCommand(int episodeId, DomainPartialUpdate<DateTime?> surgeryDateTime, DomainPartialUpdate<int?> executingOrganicUnitId, DomainPartialUpdate<int?> executingSpecialtyId, DomainPartialUpdate<int?> surgeryMicrobialContaminationClassificationId, DomainPartialUpdate<short?> surgeryTypeId, DomainPartialUpdate<int?> operatingRoomId, DomainPartialUpdate<int?> anesthesiaTypeId, long insertUser)
        {
            EpisodeId = episodeId;
            SurgeryDateTime = surgeryDateTime;
            ExecutingOrganicUnitId = executingOrganicUnitId;
            ExecutingSpecialtyId = executingSpecialtyId;
            SurgeryMicrobialContaminationClassificationId = surgeryMicrobialContaminationClassificationId;
            SurgeryTypeId = surgeryTypeId;
            OperatingRoomId = operatingRoomId;
            AnesthesiaTypeId = anesthesiaTypeId;
            InsertUser = insertUser;
        }

        public int EpisodeId { get; }
        public DomainPartialUpdate<DateTime?> SurgeryDateTime { get; }
        public DomainPartialUpdate<int?> ExecutingOrganicUnitId { get; }
        public DomainPartialUpdate<int?> ExecutingSpecialtyId { get; }
        public DomainPartialUpdate<int?> SurgeryMicrobialContaminationClassificationId { get; }
        public DomainPartialUpdate<short?> SurgeryTypeId { get; }
        public DomainPartialUpdate<int?> OperatingRoomId { get; }
        public DomainPartialUpdate<int?> AnesthesiaTypeId { get; }
        public long InsertUser { get; }
    }
}
