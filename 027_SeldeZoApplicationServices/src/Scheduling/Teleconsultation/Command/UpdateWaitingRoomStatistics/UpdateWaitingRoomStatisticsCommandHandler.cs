/*
 * Handles an UpdateWaitingRoomStatisticsCommand by loading the waiting room by id from the
 * repository, passing the counts and expected time to the room's UpdateStatistics, and then
 * committing the unit of work. If the room is missing, it returns an error response and commits
 * nothing. Otherwise it returns Success.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateWaitingRoomStatistics
{
    public class UpdateWaitingRoomStatisticsCommandHandler : IRequestHandler<UpdateWaitingRoomStatisticsCommand, ServiceResponse>
    {
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly IUnitOfWork _unitOfWork;

        public UpdateWaitingRoomStatisticsCommandHandler(ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository, IUnitOfWork unitOfWork)
        {
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            _unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(UpdateWaitingRoomStatisticsCommand request, CancellationToken cancellationToken)
        {
            var teleconsultationWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.TeleconsultationWaitingRoomId);

            // A missing room ends the request here, before any change or commit, with an error
            // naming the id, for example "Waiting room 5 not found."
            if (teleconsultationWaitingRoom is null)
                return ServiceResponse.Error($"Waiting room {request.TeleconsultationWaitingRoomId} not found.");

            // Arguments go patients count first, then persons count, which is the reverse of the
            // command's constructor order. Null values are passed on unchanged.
            teleconsultationWaitingRoom.UpdateStatistics(request.PatientsCount, request.PersonsCount, request.ExpectedConsultationTime);

            // The change to the loaded room is saved only by this commit. The cancellation token
            // is not passed to it or to the lookup.
            await _unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
