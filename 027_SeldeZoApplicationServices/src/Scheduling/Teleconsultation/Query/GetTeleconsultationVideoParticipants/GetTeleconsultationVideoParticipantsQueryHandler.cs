/*
 * Lists a teleconsultation's video call participants in two steps. The repository first confirms
 * that the teleconsultation exists, and a Dapper SQL query then reads its participant rows, each
 * joined to its app user if there is one. Each row becomes a participant, which gets a patient
 * identifier only when it is not a doctor and has an app user identifier. A missing
 * teleconsultation is reported as an invalid_teleconsultation error, not as an empty list.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideoParticipants
{
    /// <summary>
    /// Lists the participants registered for the teleconsultation's video call, oldest first.
    /// Doctors carry no patient identifier.
    /// </summary>
    public class GetTeleconsultationVideoParticipantsQueryHandler : QueryBase, IRequestHandler<GetTeleconsultationVideoParticipantsQuery, ServiceResponse<List<TeleconsultationVideoParticipant>>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;

        public GetTeleconsultationVideoParticipantsQueryHandler(IOptions<ConnectionStrings> connectionStrings, ITeleconsultationsRepository teleconsultationsRepository)
            : base(connectionStrings)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
        }

        public async Task<ServiceResponse<List<TeleconsultationVideoParticipant>>> Handle(GetTeleconsultationVideoParticipantsQuery request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                return ServiceResponse<List<TeleconsultationVideoParticipant>>.Error($"Teleconsultation {request.TeleconsultationId} not found",
                    new ServiceErrorDetail("invalid_teleconsultation", request.TeleconsultationId.ToString()));
            }

            // The LEFT JOIN keeps participants that have no app user, whose app user columns then
            // come back null. Rows flagged in M1SysDeleted are left out.
            const string query = @"SELECT
    Type                  = vp.PkLookupParticipantType,
    ParticipantIdentifier = vp.ParticipantId,
    AppUserIdentifier     = au.AppUserIdentifier,
    AppUserIdentifierType = au.PkAppUserIdentifierType
FROM
    M1TELECONSULTATION.TeleconsultationVideoParticipant vp
        LEFT JOIN M1TELECONSULTATION.AppUser            au ON vp.PkAppUser = au.Pk
WHERE
      vp.PkTeleconsultation = @teleconsultationId
  AND vp.M1SysDeleted = 0
ORDER BY
    vp.Pk";

            // The await using disposes the connection when Handle returns, including when the
            // query throws.
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            var rows = await connection.QueryAsync<ParticipantRow>(query, new { teleconsultationId = teleconsultation.Id });

            // The int Type column is cast directly to ParticipantType, so the enum's numbers must
            // match the stored lookup values. A null identifier type becomes 0 before its cast.
            // For example, a non-doctor row with identifier "x" and a null type gets IdType
            // (AppUserIdentifierType)0.
            var participants = rows.Select(x => new TeleconsultationVideoParticipant
            {
                Type = (ParticipantType)x.Type,
                ParticipantIdentifier = x.ParticipantIdentifier,
                PatientIdentifier = (ParticipantType)x.Type == ParticipantType.DOCTOR || x.AppUserIdentifier == null
                    ? null
                    : new Identifier { Id = x.AppUserIdentifier, IdType = (AppUserIdentifierType)x.AppUserIdentifierType.GetValueOrDefault() }
            }).ToList();

            return ServiceResponse<List<TeleconsultationVideoParticipant>>.Success(participants);
        }

        /// <summary>
        /// Dapper fills these properties by the query's column aliases, so renaming a property
        /// needs the matching alias renamed too. The identifier type is nullable because the LEFT
        /// JOIN may find no app user.
        /// </summary>
        private class ParticipantRow
        {
            public int Type { get; set; }
            public string ParticipantIdentifier { get; set; }
            public string AppUserIdentifier { get; set; }
            public int? AppUserIdentifierType { get; set; }
        }
    }
}
