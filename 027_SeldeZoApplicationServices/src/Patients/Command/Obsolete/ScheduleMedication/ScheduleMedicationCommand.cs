/*
 * MediatR request to schedule a patient medication by a periodicity and a duration, both in days,
 * plus a list of daily taking times. It is answered with the resulting PatientMedication. All
 * values are set once in the constructor, and no checks are made here.
 */
using System;
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;
using SeldeZo.Domain.Prescription.Medication.Models;

namespace SeldeZo.Application.Services.Patients.Command.Obsolete.ScheduleMedication
{
    public class ScheduleMedicationCommand : IRequest<ServiceResponse<PatientMedication>>
    {
        public ScheduleMedicationCommand(long id, int periodicityDays, int durationDays, List<TimeSpan> takingHours, long insertUser, int? authenticatedAppUserId)
        {
            Id = id;
            PeriodicityDays = periodicityDays;
            DurationDays = durationDays;
            // The list reference is stored as given. Changes the caller makes to that list
            // afterwards are therefore visible through TakingHours.
            TakingHours = takingHours;
            InsertUser = insertUser;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public long Id { get; }
        public int PeriodicityDays { get; }
        public int DurationDays { get; }
        public List<TimeSpan> TakingHours { get; }
        public long InsertUser { get; }
        public int? AuthenticatedAppUserId { get; }
    }
}
