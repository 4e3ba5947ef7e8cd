/*
 * Resolves a teleconsultation payment identifier into the data needed for a payment operation. It
 * runs one SQL query that joins the claim, waiting room, specialty, payment, patient, billing and
 * contact views. Dapper materializes the result into TeleconsultationPaymentInfo, and the handler
 * wraps it in a success or error ServiceResponse.
 */
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using Dapper;
using API.Services.Responses;
using System.Data.SqlClient;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Newtonsoft.Json;
using System;
using Logging.Common;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CheckTeleconsultationPayment
{
    public class CheckTeleconsultationPaymentQueryHandler
        : QueryBase, IRequestHandler<CheckTeleconsultationPaymentQuery, ServiceResponse<TeleconsultationPaymentInfo>>
    {
        public CheckTeleconsultationPaymentQueryHandler(IOptions<ConnectionStrings> connectionStrings)
            : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<TeleconsultationPaymentInfo>> Handle(
            CheckTeleconsultationPaymentQuery request,
            CancellationToken cancellationToken)
        {
            // The connection is disposed when Handle exits, whether or not a row was found.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Column aliases must match the property names of TeleconsultationPaymentInfo for
            // Dapper to fill them. The contact join is LEFT, so a patient without a main contact
            // of type 0 still yields a row, with an empty phone. All other joins are INNER, so a
            // missing link drops the row. DISTINCT collapses identical rows. If several distinct
            // rows remain, for example through several specialty links, only the first is kept.
            // TimePreautorization takes AuthorizationTimeout until a confirmation request date
            // exists, and ConfirmationTimeout after that.
            var result = await connection.QueryFirstOrDefaultAsync<TeleconsultationPaymentInfo>(
                @"SELECT DISTINCT ProviderId          = tp.ProviderId,
                TotalAmount         = tc.PatientAmount,
                ClientPhone         = ISNULL(ci.ContactInformation, ''),
                PaymentId           = tp.Pk,
                ClientId            = pbi.TaxPayerNationalIdentifier,
                ClientName          = cu.Nome,
                Description         = 'Consulta de ' + wrsl.CustomSpecialtyName,
                OperationType       = CASE
                                          WHEN tp.Pk IS NULL
                                              THEN '3'
                                          ELSE '1' END,
                TimePreautorization = CASE
                                          WHEN tp.ConfirmationRequestDate IS NULL
                                              THEN tp.AuthorizationTimeout
                                          ELSE tp.ConfirmationTimeout END,
                Timestamp           = GETDATE()
FROM M1TELECONSULTATION.ViewTeleconsultationClaim tc
         INNER JOIN M1TELECONSULTATION.ViewWaitingRoom wr ON tc.PkWaitingRoom = wr.Pk
         INNER JOIN M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink wrsl ON wr.Pk = wrsl.PkWaitingRoom
         INNER JOIN M1TELECONSULTATION.ViewTeleconsultationPayment tp ON tc.Pk = tp.PkTeleconsultationClaim
         INNER JOIN dbo.ViewCLI_UTENTES cu ON tp.PkPatient = cu.M1SysClKey
         INNER JOIN M1PATIENT.ViewPatientBillingInfo pbi ON cu.Pk = pbi.PkPatient
         LEFT JOIN M1PATIENT.ViewContactInformation ci
                   ON cu.M1SysClKey = ci.PkPatient AND ci.PkPersonContactType = 0 AND ci.IsMainContact = 1
WHERE tp.Pk = @claimIdentifier",
                new {claimIdentifier = request.PaymentIdentifier});

            // This branch is taken for an unknown identifier and also when any inner-joined
            // record, such as billing info, is absent.
            if (result == null)
            {
                return ServiceResponse<TeleconsultationPaymentInfo>.Error($"Teleconsultation payment {request.PaymentIdentifier} not found");
            }

            return ServiceResponse<TeleconsultationPaymentInfo>.Success(result);
        }
    }
}
