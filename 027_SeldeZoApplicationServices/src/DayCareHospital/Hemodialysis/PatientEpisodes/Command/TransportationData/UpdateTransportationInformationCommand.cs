/*
 * Requests a change to an episode's transporter name, email and phone. Each field is wrapped in
 * DomainPartialUpdate so the handler can tell which fields to apply, and the reply is nothing on
 * success or a set of error codes.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Common;
using System;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.TransportationData
{
    public class UpdateTransportationInformationCommand :
         IRequest<ServiceResponseWithVoidOrError<UpdateTransportationInformationCommandErrorCode>>
    {
        public Guid PkClinicalEpisode { get; set; }
        public DomainPartialUpdate<string> TransporterName { get; set; }
        public DomainPartialUpdate<string> TransporterEmail { get; set; }
        public DomainPartialUpdate<string> TransporterPhone { get; set; }
        /// <summary>
        /// UserId has no setter, so only the constructor fixes it; the handler uses it for the
        /// organization access check.
        /// </summary>
        public long UserId { get; }


        public UpdateTransportationInformationCommand(Guid pkClinicalEpisode, DomainPartialUpdate<string> transporterName, DomainPartialUpdate<string> transporterEmail, DomainPartialUpdate<string> transporterPhone, long userId)
        {
            PkClinicalEpisode = pkClinicalEpisode;
            TransporterName = transporterName;
            TransporterEmail = transporterEmail;
            TransporterPhone = transporterPhone;
            UserId = userId;
        }
    }
}
