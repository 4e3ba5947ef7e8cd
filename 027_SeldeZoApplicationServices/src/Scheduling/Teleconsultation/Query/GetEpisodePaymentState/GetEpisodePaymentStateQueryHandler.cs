/*
 * Looks up the teleconsultation payment for a clinical episode and returns its state, amounts and
 * billing procedure code. One SQL statement unions two routes to the teleconsultation, and Dapper
 * maps the first returned row onto EpisodePaymentState. When neither route yields a row the
 * handler reports invalid_episode.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEpisodePaymentState
{
    public class GetEpisodePaymentStateQueryHandler : QueryBase, IRequestHandler<GetEpisodePaymentStateQuery, ServiceResponseWithSuccessOrError<EpisodePaymentState, GetEpisodePaymentStateQueryErrorCode>>
    {
        public GetEpisodePaymentStateQueryHandler(IOptions<ConnectionStrings> connectionStrings)
            : base(connectionStrings)
        {
        }

        public async Task<ServiceResponseWithSuccessOrError<EpisodePaymentState, GetEpisodePaymentStateQueryErrorCode>> Handle(GetEpisodePaymentStateQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The first branch follows the episode's appointment straight to a patient
            // teleconsultation. The second branch only keeps rows where that left join finds no
            // teleconsultation for the appointment, and reaches one through the encounter link and
            // contact record instead. Payment states above 2 are reported as 0: a stored 3 becomes
            // 0, while 1 and 2 pass through unchanged.
            const string commandText = @"SELECT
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
  AND pte.PkTeleconsultation IS NULL;";

            // Because the joins to payment and claim are inner, a teleconsultation without a
            // payment or claim row contributes nothing and ends in the not-found error. When
            // several rows match, only the first is used.
            var paymentState = await connection.QueryFirstOrDefaultAsync<EpisodePaymentState>(
                commandText,
                new
                {
                    episodePk = request.PkEpisode
                });

            if (paymentState == null)
                return ServiceResponseWithSuccessOrError<EpisodePaymentState, GetEpisodePaymentStateQueryErrorCode>.Error(
                    new[]
                    {
                        new ServiceErrorDetail<GetEpisodePaymentStateQueryErrorCode>(GetEpisodePaymentStateQueryErrorCode.invalid_episode)
                    });

            return ServiceResponseWithSuccessOrError<EpisodePaymentState, GetEpisodePaymentStateQueryErrorCode>.Success(paymentState);
        }
    }
}
