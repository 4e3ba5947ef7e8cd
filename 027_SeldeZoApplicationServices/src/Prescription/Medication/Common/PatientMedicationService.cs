/*
 * Builds read-only PatientMedication views for a patient with one Dapper query over SQL Server
 * views. A second query per medication then loads its treatment pauses. The main query returns one
 * row per taking time. The callback folds those rows into one PatientMedication per prescription
 * id, gathering the times into MedicationDetails.TakingHours. For finished, non-chronic medication
 * it then decides whether the treatment can resume, by comparing the actual end date with the
 * start date plus the duration and the closed pause time. Results come back ordered by
 * prescription date.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Prescription.Medication.Models;
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Prescription.Medication.Common
{

    public class PatientMedicationService : IPatientMedicationService
    {

      #region Variables

      /// <summary>
      /// Holds only the connection string settings. Each call opens a new connection, so the
      /// service keeps no per-call state between calls.
      /// </summary>
      private readonly ConnectionStrings connectionStrings;

      #endregion

      #region Constructor

      public PatientMedicationService (IOptions<ConnectionStrings> connectionStrings)
      {
          // Fails at construction when the bound options value is null, rather than on the first
          // query.
          this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
      }
      #endregion

      #region Methods
        /// <summary>
        /// drugPrescriptionId narrows the result to one prescription when given. activeOnly null
        /// applies no state filter. true excludes CANCELLED and FINISHED, and false keeps only
        /// those two states.
        /// </summary>
        public async Task<List<PatientMedication>> GetPatientMedicationAsync (long? drugPrescriptionId, int patientId, bool? activeOnly)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var patientMedication = new List<PatientMedication>();
            // Keyed by prescription id (M1SysClKey). The schedule LEFT JOIN repeats a prescription
            // once per taking time, so the same id arrives in several rows.
            var medications = new Dictionary<long, PatientMedication>();

            //When adding new fields, this needs to be changed
            var sqlBuilder = new SqlBuilder();
            // Periodicity and duration come back NULL when there is no managed row or when its
            // state is 0 or 4. A missing managed row reads as state 0 through ISNULL.
            var sqlTemplate = sqlBuilder.AddTemplate(@"SELECT cpu.M1SysClKey                                                   AS Id,
       ISNULL(cpu.Cronica, 0)                                           AS MedicationType,
       ISNULL(pmdp.PkPatientManagedPrescriptionTreatmentState, 0)       AS MedicationState,
       isnull(cpu.Descricao,'') + ' ' + isnull(cpu.Forma_galenica,'')                         AS Name,
       isnull(cpu.Descricao_posologia,'')                               AS Posology,
       cpu.Duracao_tratamento                                           AS PrescriptionDuration,
       cpu.Quantidade                                                   AS PrescriptionQuantity,
       cpu.Data_prescricao                                              AS PrescriptionDateTime,
       pmdp.StartDate                                                   AS TreatmentStartDateTime,
       pmdp.EndDate                                                     AS TreatmentEndDateTime,
       COALESCE(op.Titulo + ' ' + op.Nome_abreviado, op.Nome_abreviado) AS PrescribingDoctor,
       oo.Nome                                                          AS PrescribingOrganization,
       COALESCE(creu.Numero_receita_electronica_PEM,
                CAST(cru.Numero AS VARCHAR))                            AS PrescriptionNumber,
       PIN_receita                                                      AS AccessPin,
       PIN_direito_opcao                                                AS OptionPin,
       CASE
           WHEN pmdp.Pk IS NULL OR pmdp.PkPatientManagedPrescriptionTreatmentState IN (0, 4) THEN NULL
           ELSE pmdp.PeriodicityInDays END                              AS PeriodicityDays,
       CASE
           WHEN pmdp.Pk IS NULL OR pmdp.PkPatientManagedPrescriptionTreatmentState IN (0, 4) THEN NULL
           ELSE pmdp.TreatmentDurationInDays END                        AS DurationDays,
       CAST(pmdps.TakingTime AS TIME)                                   AS TakingHours
FROM dbo.ViewCLI_RECEITAS_UTENTES cru
         LEFT JOIN dbo.ViewCLI_RECEITAS_ELECTRONICAS_UTENTES creu ON cru.Pk = creu.Pk_receita
         INNER JOIN dbo.ViewCLI_PRESCRICOES_UTENTES cpu ON cru.Pk = CPU.Pk_receita
         INNER JOIN dbo.ORG_UTILIZADORES ou ON cru.Pk_utilizador_emissor = ou.Pk
         INNER JOIN dbo.ORG_PESSOAS op ON ou.Pk_pessoa = op.Pk
         INNER JOIN dbo.ORG_ORGANIZACOES oo ON ou.Pk_organizacao = oo.Pk
         INNER JOIN dbo.CLI_UTENTES cu ON cru.Pk_utente = cu.Pk
         LEFT JOIN M1PATIENT.ViewPatientManagedDrugPrescription pmdp ON cpu.M1SysClKey = pmdp.PkDrugPrescription
         LEFT JOIN M1PATIENT.ViewPatientManagedDrugPrescriptionSchedule pmdps
                   ON pmdp.Pk = pmdps.PkPatientManagedDrugPrescription
                                                    /**where**/");
           sqlBuilder.Where("cru.Pendente_para_emissao = 0");

            if (drugPrescriptionId.HasValue)
            {
                sqlBuilder.Where("cpu.M1SysClKey = @drugPrescriptionId", new{ drugPrescriptionId});
            }

            sqlBuilder.Where("cu.M1SysClKey = @patientId", new {patientId});

            // Dapper expands the list parameter in "IN @medicationState" into one parameter per
            // element. ISNULL counts prescriptions with no managed row as state 0, so
            // activeOnly=true keeps them as long as 0 is not CANCELLED or FINISHED.
            var medicationState = new List<PatientManagedPrescriptionTreatmentState>{PatientManagedPrescriptionTreatmentState.CANCELLED, PatientManagedPrescriptionTreatmentState.FINISHED};
            
            if (activeOnly.HasValue)
            {
                if (activeOnly.Value)
                {
                    sqlBuilder.Where("ISNULL(pmdp.PkPatientManagedPrescriptionTreatmentState, 0) NOT IN @medicationState", new { medicationState});
                }
                else
                {
                    sqlBuilder.Where("ISNULL(pmdp.PkPatientManagedPrescriptionTreatmentState, 0) IN @medicationState", new { medicationState});
                }
            }

            
            // splitOn cuts each row into three parts. Columns before PeriodicityDays map to
            // PatientMedication, PeriodicityDays up to TakingHours map to
            // PatientMedicationDetails, and TakingHours maps to a nullable TimeSpan.
            await connection.QueryAsync<PatientMedication, PatientMedicationDetails, TimeSpan?, PatientMedication>(
                sqlTemplate.RawSql,
                (medication, medicationDetails, takingHour) =>
                {
                    // Only the first row for an id creates the entry and its details. Later rows
                    // only add taking times, so a prescription with three times becomes one entry
                    // with three TakingHours.
                    if (!medications.TryGetValue(medication.Id, out var medicationEntry))
                    {
                        medications.Add(medication.Id, medication);
                        medications.TryGetValue(medication.Id, out medicationEntry);
                        medicationEntry.MedicationDetails = medicationDetails;
                    }

                    // Rows with no schedule time, or with no mapped details object, add nothing.
                    // TakingHours then stays null instead of becoming an empty list.
                    if (medicationEntry.MedicationDetails != null && takingHour.HasValue)
                    {
                        medicationEntry.MedicationDetails.TakingHours ??= new List<TimeSpan>();
                        medicationEntry.MedicationDetails.TakingHours.Add(takingHour.Value);
                    }

                    // The returned object is ignored. Results are taken from the dictionary
                    // instead.
                    return medication;
                },
                sqlTemplate.Parameters, splitOn: "PeriodicityDays,TakingHours");

            
            patientMedication = medications.Values.ToList();
            foreach (var medication in patientMedication)
            {
                // Runs as a separate query per medication on the same connection. N medications
                // cost N extra round trips.
                const string sqlPatientMedicationTakeContraIndications = @"SELECT pmdpp.StartDate AS StartDateTime,
       pmdpp.EndDate   AS EndDateTime
FROM M1PATIENT.ViewPatientManagedDrugPrescription pmdp
         INNER JOIN M1PATIENT.ViewPatientManagedDrugPrescriptionPause pmdpp
                    ON pmdp.Pk = pmdpp.PkPatientManagedDrugPrescription
WHERE pmdp.PkDrugPrescription = @pkDrugPrescription";
                
                
                var patientMedicationPauses = await connection.QueryAsync<TreatmentPause>(
                    sqlPatientMedicationTakeContraIndications,
                    new {pkDrugPrescription= medication.Id});

                medication.TreatmentPauses = patientMedicationPauses.ToList();

                // CanResumeMedication is computed only for FINISHED medication. Every other state
                // keeps its default value.
                if (medication.MedicationState != PatientManagedPrescriptionTreatmentState.FINISHED)
                {
                    continue;
                }

                // Chronic medication, or medication missing a start or end date, can always
                // resume.
                if (medication.MedicationType == MedicationType.CHRONIC || medication.TreatmentStartDateTime is null || medication.TreatmentEndDateTime is null)
                {
                    medication.CanResumeMedication = true;
                    continue;
                }

                // Only closed pauses count, and a pause with no EndDateTime adds nothing. Two
                // pauses of 1 day and 2 days give 4320 minutes.
                var timeStopped = medication.TreatmentPauses
                    .Where(x => x.EndDateTime.HasValue)
                    .Sum(x=> (x.EndDateTime.Value - x.StartDateTime).TotalMinutes);
                // Example: start S, DurationDays 10 and 4320 paused minutes give an estimated end
                // of S+13 days. An actual end at S+14 gives true, and an actual end at S+12 gives
                // false.
                var estimatedEndDateTime =  medication.TreatmentStartDateTime.Value
                    .AddDays(medication.MedicationDetails.DurationDays)
                    .AddMinutes(timeStopped);
                medication.CanResumeMedication = estimatedEndDateTime< medication.TreatmentEndDateTime;
            }

            // Ascending by PrescriptionDateTime. The order of the dictionary and the query does
            // not affect the order of the result.
            return patientMedication.OrderBy(x=>x.PrescriptionDateTime).ToList();
        }

      #endregion
    }
}
