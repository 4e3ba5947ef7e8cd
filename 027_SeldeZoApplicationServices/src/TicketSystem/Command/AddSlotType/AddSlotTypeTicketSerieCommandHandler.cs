/*
 * Links a slot type to a ticket series after a chain of checks, each of which ends the request
 * with an error response instead of throwing. The series is loaded first because its Organization
 * is needed for the permission check, and the slot type is loaded after that. Only a pair that is
 * not already linked gets a new TicketSerieSlot added to the repository. The add is followed by
 * unitOfWork.CommitAsync, and that order must be kept.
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

namespace SeldeZo.Application.Services.TicketSystem.Command.AddSlotType
{
    public class AddSlotTypeTicketSerieCommandHandler : IRequestHandler<AddSlotTypeTicketSerieCommand, ServiceResponseWithVoidOrError<AddSlotTypeTicketSerieCommandErrorCode>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IMapper mapper;
        private readonly IUserPermissionService userPermissionService;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITicketSerieRepository ticketSerieRepository;
        private readonly ISlotTypeRepository slotTypeRepository;
        private readonly ITicketSerieSlotRepository ticketSerieSlotRepository;

        public AddSlotTypeTicketSerieCommandHandler(IMapper mapper, ITicketSerieRepository ticketSerieRepository, ISlotTypeRepository slotTypeRepository, ITicketSerieSlotRepository ticketSerieSlotRepository, IValidationOfExistenceService validationOfExistenceService, IUserPermissionService userPermissionService, IUnitOfWork unitOfWork)
        {
            this.userPermissionService = userPermissionService;
            this.unitOfWork = unitOfWork;
            this.ticketSerieRepository = ticketSerieRepository;
            this.slotTypeRepository = slotTypeRepository;
            this.ticketSerieSlotRepository = ticketSerieSlotRepository;
            this.validationOfExistenceService = validationOfExistenceService;
            this.mapper = mapper;
        }
        public async Task<ServiceResponseWithVoidOrError<AddSlotTypeTicketSerieCommandErrorCode>> Handle(AddSlotTypeTicketSerieCommand request, CancellationToken cancellationToken)
        {
            var ticketserie = await ticketSerieRepository.GetByIdAsync(request.TicketSerieId);
            if (ticketserie == null)
            {
                return ServiceResponseWithVoidOrError<AddSlotTypeTicketSerieCommandErrorCode>.Error(
                    new ServiceErrorDetail<AddSlotTypeTicketSerieCommandErrorCode>(AddSlotTypeTicketSerieCommandErrorCode.invalid_ticketseries, request.TicketSerieId.ToString()));
            }

            // A user without access to the series' organization gets invalid_ticketseries, the
            // same code as a missing series.
            if (!await this.userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, ticketserie.Organization.Id))
            {
                return ServiceResponseWithVoidOrError<AddSlotTypeTicketSerieCommandErrorCode>.Error(
                    new ServiceErrorDetail<AddSlotTypeTicketSerieCommandErrorCode>(AddSlotTypeTicketSerieCommandErrorCode.invalid_ticketseries, request.TicketSerieId.ToString()));
            }
            // The slot type is looked up only after the permission check passes, so a caller
            // without access gets no answer about whether the slot type id exists.
            var slot = await slotTypeRepository.GetAsync(request.SlotTypeId);
            if (slot == null)
            {
                return ServiceResponseWithVoidOrError<AddSlotTypeTicketSerieCommandErrorCode>.Error(
                    new ServiceErrorDetail<AddSlotTypeTicketSerieCommandErrorCode>(AddSlotTypeTicketSerieCommandErrorCode.invalid_slottype, request.SlotTypeId.ToString()));
            }

            // The domain TicketSerieSlot is named in full because this namespace has its own
            // TicketSerieSlot class. The item is built here but is added only if the duplicate
            // check below passes.
            var newItem=Domain.TicketSystems.Models.TicketSerieSlot.Load(ticketserie, slot);
            
            // An existing link for the same series and slot type returns existing_item carrying
            // both ids, so a repeated request does not add a second link.
            if (ticketSerieSlotRepository.GetSeriesSlotTypeByTicketSeriesSlotTypeAsync(ticketserie, slot).Result != null)
            {
                return ServiceResponseWithVoidOrError<AddSlotTypeTicketSerieCommandErrorCode>.Error(
                    new ServiceErrorDetail<AddSlotTypeTicketSerieCommandErrorCode>(AddSlotTypeTicketSerieCommandErrorCode.existing_item, request.SlotTypeId.ToString(), request.TicketSerieId.ToString()));
            }

            this.ticketSerieSlotRepository.Add(newItem);

            await unitOfWork.CommitAsync();

            // Success carries no payload; the null stands for the void result.
            return API.Services.Responses.ServiceResponseWithVoidOrError<AddSlotTypeTicketSerieCommandErrorCode>.Success(null);

        }
    }
}
