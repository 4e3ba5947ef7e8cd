/*
 * Looks up inpatient internment data and new patient request notifications in SQL Server through
 * Dapper. Every method opens its own connection from the configured connection string, and `await
 * using` disposes it when the method returns. The two `GetPatientInternmentOrganizationInfo`
 * overloads go opposite ways: one maps a patient to an episode and organization, the other maps an
 * episode key to a patient and organization. Both count only episodes with no end date that are
 * not flagged as just reserved. `GetNotificationNewRequestAsync` joins a request row with the
 * patient's name and birthdate.
 */
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Patient.Common
{
    public class PatientInternmentService : IPatientInternmentService
    {
        private readonly ConnectionStrings connectionStrings;

        public PatientInternmentService(IOptions<ConnectionStrings> connectionStrings)
        {
            // Construction fails here when the options carry no value, so the queries never run
            // with a missing connection string.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
        }

        /// <summary>
        /// Returns the internment episode and the id of the organization where the patient is interned
        /// </summary>
        /// <param name="patientId"></param>
        /// <returns></returns>
        public async Task<(Guid? pkInternmentEpisode, int? pkOrganization)> GetPatientInternmentOrganizationInfo(int patientId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The nullable tuple makes a missing row come back as (null, null). With no ORDER BY,
            // the row taken is not fixed when a patient has more than one open episode.
            return await connection.QueryFirstOrDefaultAsync<(Guid?, int?)>($@"SELECT i.Pk, ce.PkOrganization FROM ViewCLI_INTERNAMENTOS_UTENTES i
                                        INNER JOIN ViewCLI_UTENTES cu ON cu.Pk = i.Pk_utente 
                                        INNER JOIN M1PATIENT.ViewClinicalEpisode ce ON ce.Pk = i.Pk
                                        WHERE ce.EndDate IS NULL AND (i.Apenas_reservada = 0 OR i.Apenas_reservada IS NULL)
                                        AND ce.PkPatient = @{nameof(patientId)}", new { patientId });
        }

        public async Task<(int patientId, int pkOrganization)> GetPatientInternmentOrganizationInfo(Guid pkInternmentEpisode)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // These tuple members are not nullable, so a missing or closed episode yields (0, 0)
            // rather than nulls.
            return await connection.QueryFirstOrDefaultAsync<(int, int)>($@"SELECT ce.PkPatient, ce.PkOrganization FROM ViewCLI_INTERNAMENTOS_UTENTES i
                                        INNER JOIN ViewCLI_UTENTES cu ON cu.Pk = i.Pk_utente 
                                        INNER JOIN M1PATIENT.ViewClinicalEpisode ce ON ce.Pk = i.Pk
                                        WHERE ce.EndDate IS NULL AND (i.Apenas_reservada = 0 OR i.Apenas_reservada IS NULL)
                                        AND i.Pk = @{nameof(pkInternmentEpisode)}", new { pkInternmentEpisode });
        }

        /// <summary>
        /// Returns a notification object that includes the requested information
        /// </summary>
        /// <param name="requestId"></param>
        /// <param name="patientId"></param>
        /// <returns></returns>
        public async Task<NotificationNewPatientRequest> GetNotificationNewRequestAsync(int requestId, int patientId)
        {
            // Both queries below share this connection. Dapper opens and closes a closed
            // connection around each call.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var notification = new NotificationNewPatientRequest();

            // A request whose state equals this value is returned with RequestAssigned set to
            // true. Any other state gives false.
            const short requestState = 1002;

            // If no request has this id, or it has no matching location or configuration rows,
            // this yields null and the notification is returned without patient info.
            var patientRequest = await connection.QueryFirstOrDefaultAsync<NewPatientRequest>($@"SELECT RequestId = pr.Pk,
                    BedDescription = cci.Descricao,
                    RequestDescription = opr.PersonDescription,
                    RequestStartTime = pr.M1SysInsertDate,
                    MaximumRequestCompletionTime = DATEADD(SECOND, opr.IdealExecutionTimeInSeconds, pr.M1SysInsertDate),
                    CAST(CASE WHEN pr.PkPatientRequestState = @{nameof(requestState)} THEN 1 ELSE 0 END AS BIT) AS RequestAssigned
                    FROM M1PATIENT.ViewPatientRequest pr
                    INNER JOIN ViewCLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS clui ON pr.PkInpatientEpisode = clui.Pk_internamento
                    LEFT JOIN ViewCLI_CAMAS_INTERNAMENTO cci ON clui.Pk_cama_internamento = cci.Pk
                    INNER JOIN M1ORGANIZATION.ViewPatientRequest opr ON pr.PkPatientRequestConfiguration = opr.Pk
                    WHERE pr.Pk = @{nameof(requestId)}", new { requestState, requestId });

            //Get all of the patient info
            var patient = await connection.QueryFirstOrDefaultAsync<(string name, DateTime birthdate)>($@"SELECT Name = Nome, BirthDate = Data_n
                FROM ViewCLI_UTENTES  
                WHERE M1SysClKey = @{nameof(patientId)}", new { patientId });

            // The request is assigned before the null check, so the caller gets a notification
            // whose PatientRequest is null rather than a null notification.
            notification.PatientRequest = patientRequest;
            if (patientRequest == null)
                return notification;
            // A missing patient row gives a default tuple: a null name and DateTime.MinValue. A
            // birthdate read with Unspecified kind is treated as local time by ToUniversalTime and
            // shifted to UTC.
            notification.PatientRequest.PatientInfo = new NotificationNewPatientRequestPatientInfo()
            {
                Id = patientId,
                Birthdate = patient.birthdate.ToUniversalTime(),
                Name = patient.name
            };

            return notification;
        }
    }
}
