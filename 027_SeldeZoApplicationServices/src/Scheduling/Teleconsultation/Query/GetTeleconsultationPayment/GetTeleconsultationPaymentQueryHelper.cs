/*
 * Gathers the details of a teleconsultation payment: the patient, the provider, the amount, a
 * description and the organization's contact and tax data. The handler runs one Dapper query. It
 * walks from the payment to its teleconsultation, the patient's appointment, the schedule owner
 * and that owner's organization, and maps the first row into TeleconsultationPaymentInfo. When no
 * row comes back, it returns an error response with payment_not_found and a message that names the
 * payment id.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationPayment
{
    public class GetTeleconsultationPaymentQueryHandler : QueryBase, IRequestHandler<GetTeleconsultationPaymentQuery, ServiceResponse<TeleconsultationPaymentInfo>>
    {
        public async Task<ServiceResponse<TeleconsultationPaymentInfo>> Handle(GetTeleconsultationPaymentQuery request, System.Threading.CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // Inner joins drop the payment if any required link is absent (teleconsultation,
            // appointment, schedule owner, contact record, organization or organization location),
            // and that also ends as payment_not_found. The left joins let a missing main phone
            // contact leave ClientPhone null. A missing specialty falls back to fixed description
            // text; otherwise Description is a prefix plus the specialty name. The WHERE clause
            // keeps only locations whose Sup and Pk_unidade_organica are both null, and if several
            // rows still match, QueryFirstOrDefaultAsync returns the first.
            var typeLocation = await connection.QueryFirstOrDefaultAsync<TeleconsultationPaymentInfo>(
                 @"SELECT tp.Pk                                 AS PaymentId,
       so.Agenda                             AS ProviderName,
       tp.Copayment                          AS TotalAmount,
       ci.ContactInformation                 AS ClientPhone,
       cu.Num_contribuinte                   AS ClientId,
       cu.Nome                               AS ClientName,
       CASE
           WHEN se.Pk IS NULL
               THEN 'Consulta sem especialidade'
           ELSE 'Consulta de ' + se.Nome END AS Description,
       oo.Nome                               AS OrganizationName,
       oolo.Morada                           AS OrganizationAddress,
       oolo.Telefones                        AS OrganizationPhone,
       oolo.Email                            AS OrganizationEmail,
       oo.Num_contribuinte                   AS OrganizationTaxNumber
FROM M1TELECONSULTATION.TeleconsultationPayment tp
         INNER JOIN CLI_UTENTES cu ON tp.PkPatient = cu.M1SysClKey
         LEFT JOIN M1PATIENT.ContactInformation ci
                   ON cu.M1SysClKey = ci.PkPatient AND ci.PkPersonContactType = 1 AND ci.IsMainContact = 1
         INNER JOIN M1TELECONSULTATION.Teleconsultation t ON tp.Pk = t.PkTeleconsultationPayment
         INNER JOIN M1PATIENT.Teleconsultation pt ON t.Pk = pt.PkTeleconsultation
         INNER JOIN ORG_MARCACOES_AGENDA oma ON pt.PkAppointment = oma.M1SysClKey
         INNER JOIN M1SYSTEM.ViewScheduleOwners so ON oma.Pk_agenda = so.Pk
         INNER JOIN CLI_CONTACTOS_UTENTES ccu ON oma.Pk = ccu.Pk_marcacao
         INNER JOIN ORG_ORGANIZACOES oo ON so.Pk_organizacao = oo.Pk
         LEFT JOIN STD_ESPECIALIDADES se ON ccu.Pk_especialidade = se.M1SysClKey
         INNER JOIN ORG_LOCAIS_ORGANIZACAO oolo ON oo.Pk = oolo.Pk_organizacao
WHERE oolo.Sup IS NULL
  AND oolo.Pk_unidade_organica IS NULL
  AND tp.Pk = @teleconsultationPaymentId;",
                 new { teleconsultationPaymentId =  request.TeleconsultationPaymentId}
            );
            if (typeLocation is null)
            {
                // This error carries a free-text message plus a string code, rather than the enum
                // codes used by the other handlers here.
                return ServiceResponse<TeleconsultationPaymentInfo>.Error(
                    $"Teleconsultation Payment {request.TeleconsultationPaymentId} not found",
                    new ServiceErrorDetail("payment_not_found"));
            }

            return ServiceResponse<TeleconsultationPaymentInfo>.Success(typeLocation);
        }

        /// <summary>
        /// Only passes the connection strings to QueryBase, whose connectionStrings field Handle
        /// reads.
        /// </summary>
        public GetTeleconsultationPaymentQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }
    }

    public class TeleconsultationPaymentInfo
    {
        public int PaymentId { get; set; }
        /// <summary>
        /// Filled from the patient's Num_contribuinte column.
        /// </summary>
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string ClientPhone { get; set; }
        
        public string ProviderName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Mapped from the payment's Copayment column.
        /// </summary>
        public decimal TotalAmount { get; set; }
        
        public string OrganizationName { get; set; }
        public string OrganizationAddress { get; set; }
        public string OrganizationPhone { get; set; }
        public string OrganizationEmail { get; set; }
        public string OrganizationTaxNumber { get; set; }
    }
}
