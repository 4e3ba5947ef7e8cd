/*
 * Immutable MediatR request that asks for a surgery appointment to move to a new start, duration
 * and schedule owner. RescheduleSurgeryAppointmentCommandHandler checks every value before any
 * transfer, and its response carries either true or a
 * RescheduleSurgeryAppointmentCommandErrorCode.
 */
using System;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RescheduleSurgeryAppointment
{
  public class RescheduleSurgeryAppointmentCommand : IRequest<ServiceResponseWithSuccessOrError<bool, RescheduleSurgeryAppointmentCommandErrorCode>>, IBaseRequest
  {
    public RescheduleSurgeryAppointmentCommand(
      long surgeryAppointmentId,
      int surgeryEpisodeId,
      Guid pkScheduleOwner,
      DateTime startDateTime,
      int duration,
      long insertUser)
    {
      this.SurgeryAppointmentId = surgeryAppointmentId;
      this.SurgeryEpisodeId = surgeryEpisodeId;
      this.PkScheduleOwner = pkScheduleOwner;
      this.StartDateTime = startDateTime;
      this.Duration = duration;
      this.InsertUser = insertUser;
    }

    public long SurgeryAppointmentId { get; }

    public int SurgeryEpisodeId { get; }

    /// <summary>
    /// The target schedule owner: the handler checks the user's access against this value and
    /// passes it to the transfer.
    /// </summary>
    public Guid PkScheduleOwner { get; }

    public DateTime StartDateTime { get; }

    /// <summary>
    /// The handler rejects 0 or any negative value with invalid_duration; the transfer never sees
    /// it.
    /// </summary>
    public int Duration { get; }

    public long InsertUser { get; }
  }
}
