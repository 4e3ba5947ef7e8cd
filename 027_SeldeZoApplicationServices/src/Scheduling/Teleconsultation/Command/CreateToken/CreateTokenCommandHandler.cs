/*
 * Issues a Twilio video access token for one room. Each call makes a fresh random identity, grants
 * it access only to the requested room, and signs the token with the configured account SID, API
 * key and secret. The work is synchronous, so the result is wrapped in a completed task.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Twilio;
using Twilio.Jwt.AccessToken;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateToken
{
    public class CreateTokenCommandHandler : IRequestHandler<CreateTokenCommand, ServiceResponseWithSuccess<CreatedToken>>
    {
        private readonly TwilioSettings twilioSettings;

        public CreateTokenCommandHandler(IRootTeleconsultationSettings rootTeleconsultationSettings)
        {
            // Throws ArgumentNullException when either the root settings or their TwilioSettings
            // are null, because the ?. operator yields null in both cases.
            twilioSettings = rootTeleconsultationSettings?.TwilioSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            TwilioClient.Init(twilioSettings.ApiKey, twilioSettings.ApiSecret);
        }

        public Task<ServiceResponseWithSuccess<CreatedToken>> Handle(CreateTokenCommand request, CancellationToken cancellationToken)
        {
            CreatedToken createToken;
            // A new GUID per call means two requests for the same room get different identities.
            createToken = new CreatedToken { IdentityId = Guid.NewGuid().ToString(), RoomId = request.RoomId };

            var grant = new VideoGrant
            {
                Room = request.RoomId
            };

            var token = new Token(
               twilioSettings.AccountSid,
               twilioSettings.ApiKey,
               twilioSettings.ApiSecret,
               createToken.IdentityId,
               grants: new HashSet<IGrant> { grant });

            createToken.Token = token.ToJwt();

            return Task.FromResult(ServiceResponseWithSuccess<CreatedToken>.Success(createToken));
        }
    }
}
