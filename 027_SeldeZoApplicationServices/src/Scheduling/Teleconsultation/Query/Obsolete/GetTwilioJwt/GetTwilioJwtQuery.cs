/*
 * Issues a Twilio video access token for a patient or a doctor. The participant's numeric id is
 * first resolved to a Guid through SQL queries run with Dapper. The constructor reads the Twilio
 * settings and initialises the shared Twilio client. Handle opens a connection from the base class
 * connection string, picks a query by participant type, and uses the resulting Guid as the token
 * identity. No match, or a participant type without a case, yields "Participant not found".
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Dapper;
using System.Data.SqlClient;
using Twilio;
using Twilio.Jwt.AccessToken;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTwilioJwt
{
    public class GetTwilioJwtQuery : IRequest<ServiceResponse<string>>
    {
        public GetTwilioJwtQuery(int participantId, ParticipantType tokenType, int? authenticatedAppUserId)
        {
            ParticipantId = participantId;
            TokenType = tokenType;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int ParticipantId { get; set; }

        public ParticipantType TokenType { get; set; }

        public int? AuthenticatedAppUserId { get; }
    }

    public class GetTwilioJwtQueryHandler : QueryBase, IRequestHandler<GetTwilioJwtQuery, ServiceResponse<string>>
    {

        private readonly TwilioSettings twilioSettings;

        public GetTwilioJwtQueryHandler(IOptions<ConnectionStrings> connectionStrings, IRootTeleconsultationSettings rootTeleconsultationSettings) : base(connectionStrings)
        {
            // Missing Twilio settings fail construction at once rather than at the first token
            // request.
            twilioSettings = rootTeleconsultationSettings.TwilioSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            TwilioClient.Init(twilioSettings.ApiKey, twilioSettings.ApiSecret);
        }

        public async Task<ServiceResponse<string>> Handle(GetTwilioJwtQuery request, CancellationToken cancellationToken)
        {
            // await using disposes the connection when Handle returns, and Dapper opens it as
            // needed for each query.
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            Guid? pk;
            switch (request.TokenType)
            {
                case ParticipantType.PATIENT:
                    // If token for patient - check that match
                    if (request.AuthenticatedAppUserId.HasValue)
                    {
                        // With a signed-in app user, the patient matches only if that user is
                        // linked to that patient id. This stops a user from getting a token for a
                        // patient they are not linked to.
                        pk = await connection.QueryFirstOrDefaultAsync<Guid?>(@"SELECT cu.Pk
FROM dbo.ViewCLI_UTENTES cu
         INNER JOIN M1TELECONSULTATION.ViewAppUserPatient au ON cu.M1SysClKey = au.PkPatient
WHERE cu.M1SysClKey = @patientId
  AND au.PkAppUser = @appUserId;", new { patientId = request.ParticipantId, appUserId = request.AuthenticatedAppUserId.Value });
                    }
                    else
                    {
                        // Without an app user, the inner join still requires the patient to be
                        // linked to some app user.
                        pk = await connection.QueryFirstOrDefaultAsync<Guid?>(@"SELECT cu.Pk
FROM dbo.ViewCLI_UTENTES cu
         INNER JOIN M1TELECONSULTATION.ViewAppUserPatient au ON cu.M1SysClKey = au.PkPatient
WHERE cu.M1SysClKey = @patientId; ", new { patientId = request.ParticipantId });
                    }

                    break;
                case ParticipantType.DOCTOR:
                    pk = await connection.QueryFirstOrDefaultAsync<Guid?>(@"SELECT Pk FROM dbo.ViewORG_PESSOAS WHERE M1SysClKey = @personId;", new { personId = request.ParticipantId });
                    break;
                default:
                    pk = null;
                    break;
            }

            if (!pk.HasValue)
            {
                return ServiceResponse<string>.Error("Participant not found");
            }

            // The Guid string becomes the token identity. Default expiration and not-before values
            // are passed, and the single VideoGrant names no room.
            var accessToken = new Token(twilioSettings.AccountSid, twilioSettings.ApiKey, twilioSettings.ApiSecret,
                pk.Value.ToString(), default, default, new HashSet<IGrant> {new VideoGrant()});
            var jwt = accessToken.ToJwt();
            return ServiceResponse<string>.Success(jwt);
        }
    }
}
