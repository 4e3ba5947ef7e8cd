/*
 * Checks a person out through the teleconsultation waiting-rooms service, following the same path
 * as person check-in. It loads the person by id and returns invalid_person when none exists.
 * Otherwise it calls CheckOutAsync with the person and the acting user and turns that outcome into
 * success or error_check_out. The handler commits nothing itself.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckOutPerson
{
    public class CheckOutPersonCommandHandler : IRequestHandler<CheckOutPersonCommand, ServiceResponseWithVoidOrError<CheckOutPersonCommandErrorCode>>
    {
        private readonly ITeleconsultationWaitingRoomsService _teleconsultationWaitingRoomsService;
        private readonly IPersonsRepository _personsRepository;
        public CheckOutPersonCommandHandler(
            ITeleconsultationWaitingRoomsService teleconsultationWaitingRoomsService,
            IPersonsRepository personsRepository)
        {
            _teleconsultationWaitingRoomsService = teleconsultationWaitingRoomsService;
            _personsRepository = personsRepository;
        }
        public async Task<ServiceResponseWithVoidOrError<CheckOutPersonCommandErrorCode>> Handle(CheckOutPersonCommand request, CancellationToken cancellationToken)
        {

            var person = await _personsRepository.GetByIdAsync(request.PersonId);
            // A missing person stops the request before the waiting-rooms service is called.
            if (person == null)
            {
                return ServiceResponseWithVoidOrError<CheckOutPersonCommandErrorCode>.Error(new ServiceErrorDetail<CheckOutPersonCommandErrorCode>(CheckOutPersonCommandErrorCode.invalid_person));
            }

            var result = await _teleconsultationWaitingRoomsService.CheckOutAsync(person, request.InsertUser);
            // Only HasError is inspected. The service's error details are not passed on, so every
            // check-out failure reaches the caller as the same error_check_out code.
            if (result.HasError)
            {
                return ServiceResponseWithVoidOrError<CheckOutPersonCommandErrorCode>.Error(new ServiceErrorDetail<CheckOutPersonCommandErrorCode>(CheckOutPersonCommandErrorCode.error_check_out));
            }
            return ServiceResponseWithVoidOrError<CheckOutPersonCommandErrorCode>.Success();

        }
    }
}
