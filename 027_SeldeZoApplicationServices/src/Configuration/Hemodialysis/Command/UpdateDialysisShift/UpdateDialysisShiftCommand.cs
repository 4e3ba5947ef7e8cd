/*
 * Holds the requested new state of a dialysis shift: name, start and end times, optional cleaning
 * time and treatment week days, plus the target id and the requesting user. CheckInUse tells the
 * handler whether to refuse the update when a station is assigned to the shift; when it is false,
 * that test is skipped.
 */
using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;
using SeldeZo.Domain.Configuration.Hemodialysis.Enums;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateDialysisShift
{
    public class UpdateDialysisShiftCommand : IRequest<ServiceResponseWithVoidOrError<UpdateDialysisShiftCommandErrorCode>>
    {
        public bool CheckInUse { get; set; }
        public int Id { get; }
        public string Name { get; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        public TimeSpan? CleaningTime { get; set; }
        public List<WeekDay> TreatmentsDays { get; set; }
        public long UserId { get; set; }

        public UpdateDialysisShiftCommand(bool checkInUse, int id, string name, TimeSpan startTime, TimeSpan endTime, TimeSpan? cleaningTime, List<WeekDay> treatmentsDays, long userId)
        {
            CheckInUse = checkInUse;
            Id = id;
            Name = name;
            StartTime = startTime;
            EndTime = endTime;
            CleaningTime = cleaningTime;
            TreatmentsDays = treatmentsDays;
            UserId = userId;
        }
    }
}
