using System;
using System.Collections.Generic;
using SeldeZo.Domain.Configuration.Hemodialysis.Enums;
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddDialysisShift
{
    /// <summary>
    /// Carries everything needed to create a dialysis shift for one organization. On success the
    /// response holds the new id.
    /// </summary>
    public class AddDialysisShiftCommand : IRequest<ServiceResponseWithSuccessOrError<int, AddDialysisShiftCommandErrorCode>>
    {
        /// <summary>
        /// The organization identifier
        /// </summary>
        public int OrganizationId { get; }

        /// <summary>
        /// The dialysis shift's name
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The dialysis shift's start tieme
        /// </summary>
        public TimeSpan StartTime { get; set; }

        /// <summary>
        /// The dialysis shift's end time
        /// </summary>
        public TimeSpan EndTime { get; set; }

        /// <summary>
        /// The dialysis shift's cleaning time
        /// </summary>
        public TimeSpan? CleaningTime { get; set; }

        /// <summary>
        /// The dialysis shift's treatments days
        /// </summary>
        public List<WeekDay> TreatmentsDays { get; set; }
        /// <summary>
        /// This is the user whose organization access applies to the creation.
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// Contructor initializing Properties
        /// </summary>
        /// <param name="organizationId">The organization's identifier</param>
        /// <param name="name">The dialysis shift's name</param>
        /// <param name="startTime">The dialysis shift's startTime</param>
        /// <param name="endTime">The dialysis shift's endTime</param>
        /// <param name="cleaningTime">The dialysis shift's clearningTime</param>
        /// <param name="treatmentsDays">The dialysis shift's treatmentsDays</param>
        /// <param name="userId">The user's identifier that submitted the creation</param>
        public AddDialysisShiftCommand(int organizationId, string name, TimeSpan startTime, TimeSpan endTime, TimeSpan? cleaningTime, List<WeekDay> treatmentsDays, long userId)
        {
            OrganizationId = organizationId;
            Name = name;
            StartTime = startTime;
            EndTime = endTime;
            // CleaningTime may be null. StartTime and EndTime are non-nullable TimeSpan values and
            // always hold a value.
            CleaningTime = cleaningTime;
            // The list reference is stored as given, so later changes the caller makes to that
            // list show through this command.
            TreatmentsDays = treatmentsDays;
            UserId = userId;
        }
    }
}
