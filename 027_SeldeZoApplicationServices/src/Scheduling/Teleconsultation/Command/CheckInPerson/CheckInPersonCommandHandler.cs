/*
 * Checks a person in through the teleconsultation waiting-rooms service. It loads the person by id
 * and returns invalid_person when none exists. Otherwise it passes the person and the acting user
 * to CheckInAsync and turns that call's outcome into success or error_check_in. This handler
 * commits no unit of work itself.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckInPerson
{
    public class CheckInPersonCommandHandler : IRequestHandler<CheckInPersonCommand, ServiceResponseWithVoidOrError<CheckInPersonCommandErrorCode>>
    {
        private readonly ITeleconsultationWaitingRoomsService _teleconsultationWaitingRoomsService;
        private readonly IPersonsRepository _personsRepository;
        public CheckInPersonCommandHandler(
            ITeleconsultationWaitingRoomsService teleconsultationWaitingRoomsService,
            IPersonsRepository personsRepository)
        {
            _teleconsultationWaitingRoomsService = teleconsultationWaitingRoomsService;
            _personsRepository = personsRepository;
        }
        public async Task<ServiceResponseWithVoidOrError<CheckInPersonCommandErrorCode>> Handle(CheckInPersonCommand request, CancellationToken cancellationToken)
        {

            var person = await _personsRepository.GetByIdAsync(request.PersonId);
            if (person == null)
            {
                return ServiceResponseWithVoidOrError<CheckInPersonCommandErrorCode>.Error(new ServiceErrorDetail<CheckInPersonCommandErrorCode>(CheckInPersonCommandErrorCode.invalid_person));
            }

            var result = await _teleconsultationWaitingRoomsService.CheckInAsync(person, request.InsertUser);
            // Only HasError is inspected. The service's own error details are not passed on, so
            // every check-in failure reaches the caller as the same error_check_in code.
            if (result.HasError)
            {
                return ServiceResponseWithVoidOrError<CheckInPersonCommandErrorCode>.Error(new ServiceErrorDetail<CheckInPersonCommandErrorCode>(CheckInPersonCommandErrorCode.error_check_in));
            }
            return ServiceResponseWithVoidOrError<CheckInPersonCommandErrorCode>.Success();

        }
    }
}
