/*
 * Schedules and runs the Hangfire jobs for a patient-managed drug prescription. ScheduleJobs
 * registers one daily finish check for the prescription and one alert job for each taking time,
 * using recurring-job ids built from the prescription id and the schedule id. When a job fires, it
 * reloads the prescription. If the prescription or its managed part is gone, the job removes the
 * prescription's jobs. Otherwise it acts only while the treatment state is STARTED: it sends an
 * alert, or it marks the treatment FINISHED once the calculated end date has passed. Only the
 * first managed prescription in the collection is used.
 */
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Hangfire;
using Hangfire.Storage;
using MediatR;
using SeldeZo.Application.Services.Prescription.Medication.Command.ChangeMedicationState;
using SeldeZo.Application.Services.Prescription.Medication.Command.PatientAlertMedication;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Prescription.Medication.Models;
using SeldeZo.Domain.Prescription.Medication.Infrastructure;
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using SeldeZo.Domain.Prescription.Medication.Repositories;

namespace SeldeZo.Infrastructure.Hangfire
{
    public class PatientManagedDrugPrescriptionsService : IPatientManagedDrugPrescriptionsService
    {
        private readonly IMediator mediator;
        private readonly IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository;
        private readonly ConstantIdentifiers constantIdentifiers;

        public PatientManagedDrugPrescriptionsService(IMediator mediator, IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository, IRootApiSettings rootApiSettings)
        {
            this.mediator = mediator;
            this.patientDrugPrescriptionRepository = patientDrugPrescriptionRepository;
            // The default insert user from these settings is the acting user for every command
            // this service sends.
            this.constantIdentifiers = rootApiSettings.ConstantIdentifiers;
        }

        public void ScheduleJobs(PatientDrugPrescription patientDrugPrescription)
        {
            // The six-field cron expression has seconds first and fires at 00:00:00 every day.
            // Calling this again for the same id replaces the existing registration.
            RecurringJob.AddOrUpdate(
                $"PatientManagedDrugPrescriptionFinish{patientDrugPrescription.Id}",
                () => ProcessScheduleFinish(patientDrugPrescription.Id),
                "0 0 0 ? * *");

            // The finish job is registered even when there is no managed part; alerts need one.
            var patientManagedDrugPrescription = patientDrugPrescription.PatientManagedDrugPrescriptions.FirstOrDefault();

            if (patientManagedDrugPrescription == null)
            {
                return;
            }

            var timeSchedule = "";
            foreach (var terapeuticSchedule in patientManagedDrugPrescription.PatientManagedDrugPrescriptionSchedules)
            {
                // Fields are second, minute, hour, then a day-of-month step. For example, a
                // TakingTime of 08:30:00 with PeriodicityInDays 2 gives "0 30 8 1/2 * *", which
                // fires at 08:30 on days 1, 3, 5 and so on of each month.
                timeSchedule = $"{terapeuticSchedule.TakingTime.Second} {terapeuticSchedule.TakingTime.Minute} {terapeuticSchedule.TakingTime.Hour} 1/{patientManagedDrugPrescription.PeriodicityInDays} * *";

                // Including the schedule id in the job id gives each taking time its own recurring
                // job.
                RecurringJob.AddOrUpdate(
                    $"MedicationAlert_{patientDrugPrescription.Id}_{terapeuticSchedule.Id}",
                    () => ProcessAlert(patientDrugPrescription.Id),
                    timeSchedule);
            }
        }

        public void RemoveJobs(PatientDrugPrescription patientDrugPrescription)
        {
            // Uses the same id formats as ScheduleJobs, so only the jobs for schedules still on
            // the entity are removed here.
            RecurringJob.RemoveIfExists($"PatientManagedDrugPrescriptionFinish{patientDrugPrescription.Id}");

            var patientManagedDrugPrescription = patientDrugPrescription.PatientManagedDrugPrescriptions.FirstOrDefault();

            if (patientManagedDrugPrescription == null)
            {
                return;
            }

            foreach (var terapeuticSchedule in patientManagedDrugPrescription.PatientManagedDrugPrescriptionSchedules)
            {
                RecurringJob.RemoveIfExists($"MedicationAlert_{patientDrugPrescription.Id}_{terapeuticSchedule.Id}");
            }
        }

        /// <summary>
        /// Used when the entity can no longer be loaded, so its schedule ids are unknown. Instead
        /// of rebuilding the ids, it scans Hangfire storage for them.
        /// </summary>
        private static void RemoveJobsById(long patientDrugPrescriptionId)
        {
            RecurringJob.RemoveIfExists($"PatientManagedDrugPrescriptionFinish{patientDrugPrescriptionId}");
            using (var connection = JobStorage.Current.GetConnection())
            {
                // The trailing underscore in the prefix keeps id 1 from matching jobs that belong
                // to id 12 ("MedicationAlert_12_...").
                foreach (var job in connection.GetRecurringJobs().Where(j => j.Id.StartsWith($"MedicationAlert_{patientDrugPrescriptionId}_")))
                {
                    RecurringJob.RemoveIfExists(job.Id);
                }
            }
        }

        public async Task ProcessAlert(long patientDrugPrescriptionId)
        {
            var patientDrugPrescription = await patientDrugPrescriptionRepository.GetByIdAsync(patientDrugPrescriptionId);
            // With no managed part left, nothing can be alerted, so the jobs are cleaned up
            // instead.
            if (patientDrugPrescription == null || patientDrugPrescription.PatientManagedDrugPrescriptions.Any() == false)
            {
                // When the prescription is missing, its jobs are removed by id.
                if (patientDrugPrescription == null)
                {
                    RemoveJobsById(patientDrugPrescriptionId);
                }
                else
                {
                    this.RemoveJobs(patientDrugPrescription);
                }
                return;
            }

            // Alerts for treatments that are not in the STARTED state are skipped, and their jobs
            // are left registered.
            if (patientDrugPrescription.PatientManagedDrugPrescriptions.First().PatientManagedPrescriptionTreatmentState != PatientManagedPrescriptionTreatmentState.STARTED)
            {
                return;
            }

            // Passes the prescription id rather than the loaded entity; the handler works from
            // that id.
            await mediator.Send(new PatientAlertMedicationCommand(patientDrugPrescriptionId, constantIdentifiers.DefaultInsertUser));
        }

        public async Task ProcessScheduleFinish(long patientDrugPrescriptionId)
        {
            var patientDrugPrescription = await patientDrugPrescriptionRepository.GetByIdAsync(patientDrugPrescriptionId);
            // Uses the same cleanup as ProcessAlert when the prescription or its managed part is
            // missing.
            if (patientDrugPrescription == null || patientDrugPrescription.PatientManagedDrugPrescriptions.Any() == false)
            {
                if (patientDrugPrescription == null)
                {
                    RemoveJobsById(patientDrugPrescriptionId);
                }
                else
                {
                    this.RemoveJobs(patientDrugPrescription);
                }
                return;
            }

            var patientManagedDrugPrescription = patientDrugPrescription.PatientManagedDrugPrescriptions.First();

            // After the state changes to FINISHED, later daily runs return here.
            if (patientManagedDrugPrescription.PatientManagedPrescriptionTreatmentState != PatientManagedPrescriptionTreatmentState.STARTED)
            {
                return;
            }

            // An end date of null never triggers finishing. The comparison uses local time, so an
            // end date of yesterday 23:00 is finished by the midnight run.
            if (patientManagedDrugPrescription.NonChronicCalculatedEndDate.HasValue &&
                patientManagedDrugPrescription.NonChronicCalculatedEndDate < System.DateTime.Now)
            {
                // Records the FINISHED state through MediatR as the default insert user; this
                // service removes no jobs at this point.
                await mediator.Send(new ChangeMedicationStateCommand(patientDrugPrescriptionId, PatientManagedPrescriptionTreatmentState.FINISHED, constantIdentifiers.DefaultInsertUser, null));
            }
        }
    }
}
