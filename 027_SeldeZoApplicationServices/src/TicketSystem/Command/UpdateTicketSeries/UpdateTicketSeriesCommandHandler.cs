/*
 * Applies a partial update to a ticket series. Advance, Tolerance, AllowAppointmentSearch and
 * OrderNumber each arrive as an optional wrapper whose ModifiedValue, when present, replaces the
 * stored value; absent ones leave the field as it is. ValidateRequestData runs first and collects
 * every error it finds into a list, and any error stops Handle before the series is touched.
 * Otherwise the series is loaded again, changed in memory, passed to UpdateAsync and followed by
 * unitOfWork.CommitAsync.
 */
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.TicketSystems.Repositories;
using Microsoft.Extensions.Options;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.TicketSystem.Command.UpdateTicketSeries
{
    public class UpdateTicketSeriesCommandHandler : IRequestHandler<UpdateTicketSeriesCommand, ServiceResponseWithVoidOrError<UpdateTicketSeriesCommandErrorCode>>
    {
        private readonly ConnectionStrings connectionStrings;
        private readonly IFutureMessagesRepository futureMessagesRepository;
        private readonly IIdentifiersService identifiersService;
        private readonly IPatientInfoService patientInfoService;
        private readonly ITicketSerieRepository ticketSerieRepository;
        private readonly IPatientValidatorService patientValidatorService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IUserPermissionService userPermissionService;
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public UpdateTicketSeriesCommandHandler(IUnitOfWork unitOfWork,
            ITicketSerieRepository ticketSerieRepository,
            IValidationOfExistenceService validationOfExistenceService,
            IPatientValidatorService patientValidatorService,
            IFutureMessagesRepository futureMessagesRepository,
            IPatientInfoService patientInfoService,
            IOptions<ConnectionStrings> connectionStrings,
            IIdentifiersService identifiersService,
            IUserPermissionService userPermissionService)
        {
            this.unitOfWork = unitOfWork;
            this.ticketSerieRepository = ticketSerieRepository;
            this.validationOfExistenceService = validationOfExistenceService;
            this.patientValidatorService = patientValidatorService;
            this.futureMessagesRepository = futureMessagesRepository;
            this.patientInfoService = patientInfoService;
            this.identifiersService = identifiersService;
            this.userPermissionService = userPermissionService;
            // Settings are read once at construction; a null Value throws here instead of failing
            // later at first use.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
        }

        public async Task<ServiceResponseWithVoidOrError<UpdateTicketSeriesCommandErrorCode>> Handle(UpdateTicketSeriesCommand request, CancellationToken cancellationToken)
        {
            List<ServiceErrorDetail<UpdateTicketSeriesCommandErrorCode>> invalidRequestData = await this.ValidateRequestData(request);

            if (invalidRequestData.Any())
            {
                // All collected details are returned together under one message, so a caller sees
                // several problems at once, such as both a bad tolerance and a bad advance.
                return ServiceResponseWithVoidOrError<UpdateTicketSeriesCommandErrorCode>.Error("Patient validation failed", invalidRequestData.ToArray());
            }

            // Validation has already returned an error if the series was missing, so no null check
            // follows this second load.
            var ticketSerie = await this.ticketSerieRepository.GetByIdAsync(request.Id);

            // Either a null wrapper or a null ModifiedValue leaves Advance unchanged. Only a
            // value, already checked to be positive, is copied.
            if (request.Advance != null)
            {
                if (request.Advance.ModifiedValue != null)
                {
                    ticketSerie.Advance = request.Advance.ModifiedValue.Value;
                }
            }

            if (request.Tolerance != null)
            {
                if (request.Tolerance.ModifiedValue != null)
                {
                    ticketSerie.Tolerance = request.Tolerance.ModifiedValue.Value;
                }
            }

            // AllowAppointmentSearch is stored in SearchAppointments and OrderNumber in Order.
            // Neither is range-checked by validation, so any supplied value is copied.
            if (request.AllowAppointmentSearch != null)
            {
                if (request.AllowAppointmentSearch.ModifiedValue != null)
                {
                    ticketSerie.SearchAppointments = request.AllowAppointmentSearch.ModifiedValue.Value;
                }
            }

            if (request.OrderNumber != null)
            {
                if (request.OrderNumber.ModifiedValue != null)
                {
                    ticketSerie.Order = request.OrderNumber.ModifiedValue.Value;
                }
            }

            // CommitAsync runs after UpdateAsync so the updated series is part of what gets
            // committed.
            await this.ticketSerieRepository.UpdateAsync(ticketSerie);
            await this.unitOfWork.CommitAsync();

            return ServiceResponseWithVoidOrError<UpdateTicketSeriesCommandErrorCode>.Success(null);
        }

        /// <summary>
        /// Builds the error list for an update request; an empty list means the request may
        /// proceed.
        /// </summary>
        private async Task<List<ServiceErrorDetail<UpdateTicketSeriesCommandErrorCode>>> ValidateRequestData(UpdateTicketSeriesCommand request)
        {
            var invalidRequestData = new List<ServiceErrorDetail<UpdateTicketSeriesCommandErrorCode>>();
            var pcTicketSeries = await this.ticketSerieRepository.GetByIdAsync(request.Id);

            // A missing series returns at once with a single error, since the permission check
            // below needs its Organization.
            if (pcTicketSeries == null)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateTicketSeriesCommandErrorCode>(UpdateTicketSeriesCommandErrorCode.invalid_ticketseries, request.Id.ToString()));
                return invalidRequestData;
            }

            // A user without access to the owning organization gets the same invalid_ticketseries code
            // as a missing series, so callers cannot tell the two cases apart.
            if (!await this.userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, pcTicketSeries.Organization.Id))
            {
                // Validation does not return here, so later range errors are added to the same
                // list.
                invalidRequestData.Add(new ServiceErrorDetail<UpdateTicketSeriesCommandErrorCode>(UpdateTicketSeriesCommandErrorCode.invalid_ticketseries, request.Id.ToString()));
            }

            // Tolerance must be positive when supplied: a ModifiedValue of 0 or -5 adds
            // invalid_tolerance_time, 10 passes, and a missing value is skipped.
            if (request.Tolerance != null && request.Tolerance.ModifiedValue.HasValue && request.Tolerance.ModifiedValue <= 0)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateTicketSeriesCommandErrorCode>(UpdateTicketSeriesCommandErrorCode.invalid_tolerance_time));
            }

            // Advance follows the same rule; with Tolerance 0 and Advance -1, both errors are
            // added to the same list.
            if (request.Advance != null && request.Advance.ModifiedValue.HasValue && request.Advance.ModifiedValue <= 0)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateTicketSeriesCommandErrorCode>(UpdateTicketSeriesCommandErrorCode.invalid_advance_time));
            }

            return invalidRequestData;
        }
    }
}
