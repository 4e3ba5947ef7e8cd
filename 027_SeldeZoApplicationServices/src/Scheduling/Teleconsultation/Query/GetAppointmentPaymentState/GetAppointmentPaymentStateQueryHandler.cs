/*
 * Answers a GetAppointmentPaymentStateQuery by reading a teleconsultation's payment state, entity
 * and patient amounts and billing procedure code from SQL Server with Dapper. The appointment key
 * is passed as a SQL parameter, and two joined SELECTs combined by UNION ALL cover
 * teleconsultation type 0 and type 1 records. Each reaches the teleconsultation through a
 * different link. The first row found becomes a success response, and no row at all becomes an
 * invalid_appointment error. Each call opens and disposes its own connection, so no state is kept
 * between requests.
 */
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetAppointmentPaymentState
{
    public class GetAppointmentPaymentStateQueryHandler : QueryBase, IRequestHandler<GetAppointmentPaymentStateQuery, ServiceResponseWithSuccessOrError<AppointmentPaymentState, GetAppointmentPaymentStateQueryErrorCode>>
    {
        /// <summary>
        /// The connection strings go to QueryBase, which exposes them as the connectionStrings
        /// field used in Handle.
        /// </summary>
        public GetAppointmentPaymentStateQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        { }

        public async Task<ServiceResponseWithSuccessOrError<AppointmentPaymentState, GetAppointmentPaymentStateQueryErrorCode>> Handle(GetAppointmentPaymentStateQuery request, CancellationToken cancellationToken)
        {
            // await using disposes the connection when Handle returns, including on an exception.
            // Dapper opens the closed connection itself for the query.
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // Type 0 rows are reached from the appointment through its contact and intervenient
            // rows and the intervenient's M1SysClKey. Type 1 rows are reached directly by matching
            // the appointment's M1SysClKey to pt.PkAppointment. Any PkPaymentState above 2 is
            // reported as 0, so 3 becomes 0 while 1 stays 1. With no ORDER BY, the database
            // decides which row comes first when several match, and only that one is kept.
            AppointmentPaymentState result = await connection.QueryFirstOrDefaultAsync<AppointmentPaymentState>(
                "SELECT\r\n"
                + "    PaymentState          = CASE WHEN p.PkPaymentState > 2 THEN 0 ELSE p.PkPaymentState END,\r\n"
                + "    EntityAmount          = tc.EntityAmount,\r\n"
                + "    PatientAmount         = tc.PatientAmount,\r\n"
                + "    ClinicalProcedureCode = tc.BillingClinicalProcedureCode\r\n"
                + "FROM\r\n"
                + "    dbo.ViewORG_MARCACOES_AGENDA                                  oma\r\n"
                + "        INNER JOIN dbo.ViewCLI_CONTACTOS_UTENTES                  ccu ON oma.Pk = ccu.Pk_marcacao\r\n"
                + "        INNER JOIN dbo.ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES   cicu ON ccu.Pk = cicu.Pk_contacto\r\n"
                + "        INNER JOIN M1PATIENT.ViewTeleconsultation                 pt ON cicu.M1SysClKey = pt.PkSOAP\r\n"
                + "        INNER JOIN M1TELECONSULTATION.ViewTeleconsultation        t ON pt.PkTeleconsultation = t.Pk\r\n"
                + "        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationPayment p ON t.PkTeleconsultationPayment = p.Pk\r\n"
                + "        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationClaim   tc ON p.PkTeleconsultationClaim = tc.Pk\r\n"
                + "WHERE\r\n"
                + "      oma.Pk = @appointmentPk\r\n"
                + "  AND t.PkTeleconsultationType = 0\r\n"
                + "UNION ALL\r\n"
                + "SELECT\r\n"
                + "    PaymentState          = CASE WHEN p.PkPaymentState > 2 THEN 0 ELSE p.PkPaymentState END,\r\n"
                + "    EntityAmount          = tc.EntityAmount,\r\n"
                + "    PatientAmount         = tc.PatientAmount,\r\n"
                + "    ClinicalProcedureCode = tc.BillingClinicalProcedureCode\r\n"
                + "FROM\r\n"
                + "    dbo.ViewORG_MARCACOES_AGENDA                                  oma\r\n"
                + "        INNER JOIN M1PATIENT.ViewTeleconsultation                 pt ON oma.M1SysClKey = pt.PkAppointment\r\n"
                + "        INNER JOIN M1TELECONSULTATION.ViewTeleconsultation        t ON pt.PkTeleconsultation = t.Pk\r\n"
                + "        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationPayment p ON t.PkTeleconsultationPayment = p.Pk\r\n"
                + "        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationClaim   tc ON p.PkTeleconsultationClaim = tc.Pk\r\n"
                + "WHERE\r\n"
                + "      oma.Pk = @appointmentPk\r\n"
                + "  AND t.PkTeleconsultationType = 1;",
                new { appointmentPk = request.PkAppointment });

            // A null result means neither branch matched, for an unknown appointment or one whose
            // teleconsultation lacks a payment or claim row.
            return result == null ?
                ServiceResponseWithSuccessOrError<AppointmentPaymentState, GetAppointmentPaymentStateQueryErrorCode>.Error(new ServiceErrorDetail<GetAppointmentPaymentStateQueryErrorCode>(GetAppointmentPaymentStateQueryErrorCode.invalid_appointment))
                : ServiceResponseWithSuccessOrError<AppointmentPaymentState, GetAppointmentPaymentStateQueryErrorCode>.Success(result);
        }
    }
}
