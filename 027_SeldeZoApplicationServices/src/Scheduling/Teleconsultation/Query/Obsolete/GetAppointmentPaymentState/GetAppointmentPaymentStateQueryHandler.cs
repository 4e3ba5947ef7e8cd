/*
 * Reads an appointment's teleconsultation payment state with one SQL statement run through Dapper
 * on the GarvaTec connection from QueryBase. The statement unions two join paths from the
 * appointment view to the teleconsultation, payment and claim views, each branch limited to one
 * PkTeleconsultationType value. The first row returned becomes the result, and no row gives an
 * error response naming the appointment key.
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

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAppointmentPaymentState
{
    public class GetAppointmentPaymentStateQueryHandler : QueryBase,
        IRequestHandler<GetAppointmentPaymentStateQuery, ServiceResponse<AppointmentPaymentState>>
    {
        public GetAppointmentPaymentStateQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<AppointmentPaymentState>> Handle(GetAppointmentPaymentStateQuery request,
            CancellationToken cancellationToken)
        {
            // await using disposes the connection asynchronously when the method leaves, on either
            // return path.
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            // The first branch reaches the teleconsultation through the contact views, matching
            // cicu.M1SysClKey to pt.PkSOAP; the second matches the appointment's M1SysClKey to
            // pt.PkAppointment directly. In both branches PkPaymentState values above 2 are
            // reported as 0, so 4 becomes 0 while 0, 1 and 2 pass through.
            // QueryFirstOrDefaultAsync maps the first row by column name, and since the statement
            // has no ORDER BY, which row comes first is not fixed when several match.
            var paymentState = await connection.QueryFirstOrDefaultAsync<AppointmentPaymentState>(
                new CommandDefinition(
                    commandText: $@"SELECT
    PaymentState          = CASE WHEN p.PkPaymentState > 2 THEN 0 ELSE p.PkPaymentState END,
    EntityAmount          = tc.EntityAmount,
    PatientAmount         = tc.PatientAmount,
    ClinicalProcedureCode = tc.BillingClinicalProcedureCode
FROM
    dbo.ViewORG_MARCACOES_AGENDA                                  oma
        INNER JOIN dbo.ViewCLI_CONTACTOS_UTENTES                  ccu ON oma.Pk = ccu.Pk_marcacao
        INNER JOIN dbo.ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES   cicu ON ccu.Pk = cicu.Pk_contacto
        INNER JOIN M1PATIENT.ViewTeleconsultation                 pt ON cicu.M1SysClKey = pt.PkSOAP
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultation        t ON pt.PkTeleconsultation = t.Pk
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationPayment p ON t.PkTeleconsultationPayment = p.Pk
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationClaim   tc ON p.PkTeleconsultationClaim = tc.Pk
WHERE
      oma.Pk = @appointmentPk
  AND t.PkTeleconsultationType = 0
UNION ALL
SELECT
    PaymentState          = CASE WHEN p.PkPaymentState > 2 THEN 0 ELSE p.PkPaymentState END,
    EntityAmount          = tc.EntityAmount,
    PatientAmount         = tc.PatientAmount,
    ClinicalProcedureCode = tc.BillingClinicalProcedureCode
FROM
    dbo.ViewORG_MARCACOES_AGENDA                                  oma
        INNER JOIN M1PATIENT.ViewTeleconsultation                 pt ON oma.M1SysClKey = pt.PkAppointment
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultation        t ON pt.PkTeleconsultation = t.Pk
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationPayment p ON t.PkTeleconsultationPayment = p.Pk
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationClaim   tc ON p.PkTeleconsultationClaim = tc.Pk
WHERE
      oma.Pk = @appointmentPk
  AND t.PkTeleconsultationType = 1;",
                    parameters: new {appointmentPk = request.AppointmentPk},
                    commandType: CommandType.Text));

            // Every join is inner, so a teleconsultation without a payment or claim row also ends
            // here.
            if (paymentState == null)
            {
                return ServiceResponse<AppointmentPaymentState>.Error($"Teleconsultation for appointment {request.AppointmentPk} not found");
            }

            return ServiceResponse<AppointmentPaymentState>.Success(paymentState);
        }
    }
}
