/*
 * Contract for waiting-room operations. It inserts a WaitingRoomPatient along with the inserting
 * user's id, checks a room by schedule type and owner id, and removes entries either by
 * appointment id or by Guid key.
 */
using System;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Common
{
    public interface IWaitingRoomsService
    {
        Task InsertPatientInWaitingRoom(WaitingRoomPatient waitingRoomPatient, long insertUser);
        Task<ServiceResponse<bool>> CheckWaitingRoomAsync(ScheduleType scheduleType, int scheduleOwnerId);
        Task RemovePatientByAppointmentIdAsync(long appointmentId);
        Task<ServiceResponse> RemoveByPkAsync(Guid waitingRoomPk);
    }
}
