/*
 * Tracks a patient's own run of a drug prescription as a small state machine. Create starts it in
 * ADDED, Schedule moves it to STARTED and sets taking times, Pause and Resume open and close pause
 * records, and Finish or Cancel stamp the end. The pause records are shared state: their total
 * minutes push out the computed end date of non-chronic treatments. Finish, Cancel and Resume each
 * close the first pause that has no end date and soft-delete it when it lasted under a minute.
 * Schedules and pauses are only flagged through Delete and never removed from their lists.
 */
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using API.Services.Responses;

namespace SeldeZo.Domain.Prescription.Medication.Models
{
    public class PatientManagedDrugPrescription
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public int PatientId { get; private set; }
        public long PatientDrugPrescriptionId { get; private set; }

        public PatientManagedPrescriptionTreatmentState PatientManagedPrescriptionTreatmentState { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime? EndDate { get; private set; }
        public byte PeriodicityInDays { get; private set; }
        public short TreatmentDurationInDays { get; private set; }

        public List<PatientManagedDrugPrescriptionSchedule> PatientManagedDrugPrescriptionSchedules { get; private set; }
        public List<PatientManagedDrugPrescriptionPause> PatientManagedDrugPrescriptionPauses { get; private set; }

        //-> Read Only Properties
        public int PausedTimeInMinutes => PatientManagedDrugPrescriptionPauses?.Any() == true ? (int)PatientManagedDrugPrescriptionPauses.Select(x => (x.EndDate ?? DateTime.Now).Subtract(x.StartDate).TotalMinutes).Sum() :  0;
        /// <summary>
        /// Start plus duration in days plus paused minutes applies while STARTED, PAUSED or
        /// FINISHED. PausedTimeInMinutes sums every pause in the list, with an open pause measured
        /// up to now, and the int cast truncates the sum. For example, a start at 08:00 with 10
        /// days and pauses of 30.5 and 60 minutes gives 90, so the end is 09:30 ten days later.
        /// CANCELLED returns the stored EndDate.
        /// </summary>
        public DateTime? NonChronicCalculatedEndDate => PatientManagedPrescriptionTreatmentState switch
        {
            PatientManagedPrescriptionTreatmentState.ADDED                          => null,
            PatientManagedPrescriptionTreatmentState.STARTED                        or 
            PatientManagedPrescriptionTreatmentState.PAUSED                         or 
            PatientManagedPrescriptionTreatmentState.FINISHED                       => StartDate.AddDays(TreatmentDurationInDays).AddMinutes(this.PausedTimeInMinutes),
            PatientManagedPrescriptionTreatmentState.CANCELLED                      => EndDate,
            _                                                                       => null,
        };
        //<- Read Only Properties


        public static PatientManagedDrugPrescription Create(int patientId, long patientDrugPrescriptionId)
        {
            // A new entry starts in ADDED with StartDate set to now and zero periodicity and
            // duration. Both lists stay null until Schedule or Pause creates them.
            return new PatientManagedDrugPrescription
            {
                PatientId = patientId,
                PatientDrugPrescriptionId = patientDrugPrescriptionId,
                PatientManagedPrescriptionTreatmentState = PatientManagedPrescriptionTreatmentState.ADDED,
                StartDate = DateTime.Now,
                PeriodicityInDays = 0,
                TreatmentDurationInDays = 0
            };
        }

        /// <summary>
        /// The first call, when there are no schedules, resets StartDate to now. Later calls keep
        /// the original start, so rescheduling does not shift the computed end date.
        /// </summary>
        public void Schedule(byte periodicityInDays, short treatmentDurationInDays, List<TimeSpan> takingTimes, MedicationType medicationType)
        {
            PatientManagedPrescriptionTreatmentState = PatientManagedPrescriptionTreatmentState.STARTED;
            this.PeriodicityInDays = periodicityInDays;
            this.TreatmentDurationInDays = treatmentDurationInDays;

            DateTime schedulingStartDate = this.StartDate;
            if (this.PatientManagedDrugPrescriptionSchedules == null ||!this.PatientManagedDrugPrescriptionSchedules.Any())
            {
                this.PatientManagedDrugPrescriptionSchedules = new List<PatientManagedDrugPrescriptionSchedule>();
                schedulingStartDate = DateTime.Now;
            }
            this.StartDate = schedulingStartDate;
            // Schedules whose time of day is missing from takingTimes are soft-deleted, not
            // removed.
            this.PatientManagedDrugPrescriptionSchedules.Where(x => !takingTimes.Contains(x.TakingTime.TimeOfDay)).ToList().ForEach(schedule => schedule.Delete());
            // Each new taking time becomes a schedule on the start day at that time. For example,
            // a start at 10:15 and a time of 08:00 give 08:00 on that same day. Times matching an
            // existing schedule are skipped.
            this.PatientManagedDrugPrescriptionSchedules.AddRange(takingTimes.Where(x => !this.PatientManagedDrugPrescriptionSchedules.Any(s => s.TakingTime.TimeOfDay == x)).Select(x => PatientManagedDrugPrescriptionSchedule.Create(this.StartDate.Date.Add(x))));

            // Only non-chronic treatments get a computed EndDate here. For chronic ones EndDate
            // keeps whatever value it already had.
            if (medicationType == MedicationType.NON_CHRONIC)
            {
                this.EndDate = this.NonChronicCalculatedEndDate;
            }
        }

        public void Finish()
        {
            // Only the first open pause is closed. If it lasted under a minute it is flagged
            // deleted.
            var pause = this.PatientManagedDrugPrescriptionPauses?.FirstOrDefault(x => !x.EndDate.HasValue);
            if (pause != null)
            {
                pause.Finish();
                if ((pause.EndDate.Value - pause.StartDate).TotalMinutes < 1) 
                {
                    pause.Delete();
                }
            }

            this.PatientManagedPrescriptionTreatmentState = PatientManagedPrescriptionTreatmentState.FINISHED;
            // EndDate records the moment of finishing. Resume later relies on it being set to
            // rebuild the gap as a pause.
            this.EndDate = DateTime.Now;
        }

        public void Cancel()
        {
            // Closes an open pause the same way Finish does, before the state becomes CANCELLED.
            // For that state NonChronicCalculatedEndDate then just returns this EndDate.
            var pause = this.PatientManagedDrugPrescriptionPauses?.FirstOrDefault(x => !x.EndDate.HasValue);
            if (pause != null)
            {
                pause.Finish();
                if ((pause.EndDate.Value - pause.StartDate).TotalMinutes < 1)
                {
                    pause.Delete();
                }
            }
            this.PatientManagedPrescriptionTreatmentState = PatientManagedPrescriptionTreatmentState.CANCELLED;
            this.EndDate = DateTime.Now;
        }

        /// <summary>
        /// No state check is made, so every call appends another open pause. The other methods
        /// close only the first open pause they find.
        /// </summary>
        public void Pause()
        {
            if (this.PatientManagedDrugPrescriptionPauses == null)
            {
                this.PatientManagedDrugPrescriptionPauses = new List<PatientManagedDrugPrescriptionPause>();
            }

            this.PatientManagedDrugPrescriptionPauses.Add(
                PatientManagedDrugPrescriptionPause.Create(DateTime.Now)
                );
            this.PatientManagedPrescriptionTreatmentState = PatientManagedPrescriptionTreatmentState.PAUSED;
        }

        public void Resume(MedicationType medicationType)
        {
            switch (this.PatientManagedPrescriptionTreatmentState)
            {
                // NonChronicCalculatedEndDate is read while the state is still PAUSED, which uses
                // the same formula as STARTED. It runs only when an open pause was found, and it
                // does so for any medication type.
                case PatientManagedPrescriptionTreatmentState.PAUSED:
                    var pause = this.PatientManagedDrugPrescriptionPauses?.FirstOrDefault(x => !x.EndDate.HasValue);
                    if (pause != null)
                    {
                        pause.Finish();
                        if ((pause.EndDate.Value - pause.StartDate).TotalMinutes < 1)
                        {
                            pause.Delete();
                        }

                        EndDate = NonChronicCalculatedEndDate;
                    }
                    this.PatientManagedPrescriptionTreatmentState = PatientManagedPrescriptionTreatmentState.STARTED;
                    break;
                // The time spent finished becomes a closed pause running from the old EndDate to
                // now. For example, finished at 10:00 and resumed at 12:00 adds 120 minutes,
                // pushing a non-chronic end two hours later.
                case PatientManagedPrescriptionTreatmentState.FINISHED:
                    {
                        this.PatientManagedPrescriptionTreatmentState = PatientManagedPrescriptionTreatmentState.STARTED;
                        var restoredPause = PatientManagedDrugPrescriptionPause.Create(this.EndDate.Value);
                        restoredPause.Finish();
                        // A gap under a minute is dropped. The state is still STARTED, but EndDate
                        // keeps the finish time.
                        if ((restoredPause.EndDate.Value - restoredPause.StartDate).TotalMinutes >= 1)
                        {
                            this.PatientManagedDrugPrescriptionPauses.Add(restoredPause);

                            if (medicationType == MedicationType.NON_CHRONIC)
                            {
                                this.EndDate = this.NonChronicCalculatedEndDate;
                            }
                            else
                            {
                                // Chronic treatments have no end date once resumed.
                                this.EndDate = null;
                            }
                        }
                        break;
                    }
            }
        }
    }
}
