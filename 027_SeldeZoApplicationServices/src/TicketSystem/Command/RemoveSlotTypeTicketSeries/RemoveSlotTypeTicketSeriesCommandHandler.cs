/*
 * Removes the link between a slot type and a ticket series after four checks: the series must
 * exist, the user must have access to its organization, the slot type must exist, and the link
 * itself must exist. Each failed check returns an error response with its own code and the
 * offending id, so expected failures never throw. The removal is staged in the repository and
 * followed by unitOfWork.CommitAsync.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using Microsoft.AspNetCore.Http;
using System;
using API.UnitOfWork;
using AutoMapper;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.TicketSystems.Repositories;

namespace SeldeZo.Application.Services.TicketSystem.Command.RemoveSlotTypeTicketSeries
{
    public class RemoveSlotTypeTicketSeriesCommandHandler : IRequestHandler<RemoveSlotTypeTicketSeriesCommand, ServiceResponseWithVoidOrError<RemoveSlotTypeTicketSeriesCommandErrorCode>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IMapper mapper;
        private readonly IUserPermissionService userPermissionService;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITicketSerieRepository ticketSerieRepository;
        private readonly ISlotTypeRepository slotTypeRepository;
        private readonly ITicketSerieSlotRepository ticketSerieSlotRepository;

        public RemoveSlotTypeTicketSeriesCommandHandler(IMapper mapper, ITicketSerieRepository ticketSerieRepository, ISlotTypeRepository slotTypeRepository, ITicketSerieSlotRepository ticketSerieSlotRepository, IValidationOfExistenceService validationOfExistenceService, IUserPermissionService userPermissionService, IUnitOfWork unitOfWork)
        {
            this.userPermissionService = userPermissionService;
            this.unitOfWork = unitOfWork;
            this.ticketSerieRepository = ticketSerieRepository;
            this.slotTypeRepository = slotTypeRepository;
            this.ticketSerieSlotRepository = ticketSerieSlotRepository;
            this.validationOfExistenceService = validationOfExistenceService;
            this.mapper = mapper;
        }
        public async Task<ServiceResponseWithVoidOrError<RemoveSlotTypeTicketSeriesCommandErrorCode>> Handle(RemoveSlotTypeTicketSeriesCommand request, CancellationToken cancellationToken)
        {
            var ticketserie = await ticketSerieRepository.GetByIdAsync(request.TicketSerieId);
            if (ticketserie == null)
            {
                return ServiceResponseWithVoidOrError<RemoveSlotTypeTicketSeriesCommandErrorCode>.Error(
                    new ServiceErrorDetail<RemoveSlotTypeTicketSeriesCommandErrorCode>(RemoveSlotTypeTicketSeriesCommandErrorCode.invalid_ticketseries, request.TicketSerieId.ToString()));
            }

            // Unlike the add handler, this handler reports lack of access as invalid_organization,
            // though the detail still carries the series id.
            if (!await this.userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, ticketserie.Organization.Id))
            {
                return ServiceResponseWithVoidOrError<RemoveSlotTypeTicketSeriesCommandErrorCode>.Error(
                    new ServiceErrorDetail<RemoveSlotTypeTicketSeriesCommandErrorCode>(RemoveSlotTypeTicketSeriesCommandErrorCode.invalid_organization, request.TicketSerieId.ToString()));
            }
            // The slot type is checked after the permission check, so a user without access gets
            // no answer about the slot type id.
            var slot = await slotTypeRepository.GetAsync(request.SlotTypeId);
            if (slot == null)
            {
                return ServiceResponseWithVoidOrError<RemoveSlotTypeTicketSeriesCommandErrorCode>.Error(
                    new ServiceErrorDetail<RemoveSlotTypeTicketSeriesCommandErrorCode>(RemoveSlotTypeTicketSeriesCommandErrorCode.invalid_slottype, request.SlotTypeId.ToString()));
            }

            // Looks up the link row for this exact series and slot type pair. If there is no such
            // row, the request fails with does_not_exist rather than succeeding as a no-op.
            var itemToRemove = await ticketSerieSlotRepository.GetSeriesSlotTypeByTicketSeriesSlotTypeAsync(ticketserie, slot);
            if (itemToRemove== null)
            {
                return ServiceResponseWithVoidOrError<RemoveSlotTypeTicketSeriesCommandErrorCode>.Error(
                    new ServiceErrorDetail<RemoveSlotTypeTicketSeriesCommandErrorCode>(RemoveSlotTypeTicketSeriesCommandErrorCode.does_not_exist, request.SlotTypeId.ToString()));
            }

            
            // Remove is awaited before the commit so the deletion is registered before CommitAsync
            // runs.
            await this.ticketSerieSlotRepository.Remove(itemToRemove);

            await unitOfWork.CommitAsync();

            // The null payload is the void result of a successful removal.
            return API.Services.Responses.ServiceResponseWithVoidOrError<RemoveSlotTypeTicketSeriesCommandErrorCode>.Success(null);

        }
    }
}
