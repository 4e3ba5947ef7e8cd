/*
 * Reads a clinical episode's teleconsultation payment state with one SQL statement run through
 * Dapper on the GarvaTec connection from QueryBase, mapping the first row into
 * EpisodePaymentState. The first branch reaches the teleconsultation through the episode's
 * appointment. The second goes through the encounters linked to the episode, and its rows are kept
 * only where the left join on the episode's appointment finds no PkTeleconsultation. An empty
 * result gives an error naming the episode id.
 */
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEpisodePaymentState
{
    public class GetEpisodePaymentStateQueryHandler : QueryBase,
        IRequestHandler<GetEpisodePaymentStateQuery, ServiceResponse<EpisodePaymentState>>
    {
        public GetEpisodePaymentStateQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<EpisodePaymentState>> Handle(GetEpisodePaymentStateQuery request,
            CancellationToken cancellationToken)
        {
            // The connection is opened per call and disposed asynchronously on either return path.
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            // The episode id is bound as @episodePk through the anonymous parameter object. As in
            // the appointment query, states above 2 read as 0, so 5 becomes 0. The
            // pte.PkTeleconsultation IS NULL filter stops the encounter branch from producing rows
            // when the episode's appointment already has a teleconsultation.
            var paymentState = await connection.QueryFirstOrDefaultAsync<EpisodePaymentState>(
                new CommandDefinition(
                    commandText: $@"SELECT
    PaymentState          = CASE WHEN p.PkPaymentState > 2 THEN 0 ELSE p.PkPaymentState END,
    EntityAmount          = tc.EntityAmount,
    PatientAmount         = tc.PatientAmount,
    ClinicalProcedureCode = tc.BillingClinicalProcedureCode
FROM
    M1PATIENT.ViewClinicalEpisode                                 ce
        INNER JOIN M1PATIENT.ViewTeleconsultation                 pt ON ce.PkAppointment = pt.PkAppointment
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultation        t ON pt.PkTeleconsultation = t.Pk
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationPayment p ON t.PkTeleconsultationPayment = p.Pk
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationClaim   tc ON p.PkTeleconsultationClaim = tc.Pk
WHERE
    ce.Pk = @episodePk
UNION ALL
SELECT
    PaymentState          = CASE WHEN p.PkPaymentState > 2 THEN 0 ELSE p.PkPaymentState END,
    EntityAmount          = tc.EntityAmount,
    PatientAmount         = tc.PatientAmount,
    ClinicalProcedureCode = tc.BillingClinicalProcedureCode
FROM
    M1PATIENT.ViewClinicalEpisode                                 ce
        LEFT JOIN  M1PATIENT.ViewTeleconsultation                 pte
                   ON ce.PkAppointment = pte.PkAppointment
        INNER JOIN M1PATIENT.ViewEncounterClinicalEpisodeLink     ecel ON ce.Pk = ecel.PkClinicalEpisode
        INNER JOIN dbo.ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES   cicu ON ecel.PkEncounter = cicu.Pk_contacto
        INNER JOIN M1PATIENT.ViewTeleconsultation                 pt ON cicu.M1SysClKey = pt.PkSOAP
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultation        t ON pt.PkTeleconsultation = t.Pk
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationPayment p ON t.PkTeleconsultationPayment = p.Pk
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationClaim   tc ON p.PkTeleconsultationClaim = tc.Pk
WHERE
      ce.Pk = @episodePk
  AND pte.PkTeleconsultation IS NULL;",
                    parameters: new {episodePk = request.EpisodeId},
                    commandType: CommandType.Text));

            // Null means neither branch produced a row, for example an episode with no payment
            // claim reachable by either path.
            if (paymentState == null)
            {
                return ServiceResponse<EpisodePaymentState>.Error(
                    $"Teleconsultation for episode {request.EpisodeId} not found");
            }

            return ServiceResponse<EpisodePaymentState>.Success(paymentState);
        }
    }
}
