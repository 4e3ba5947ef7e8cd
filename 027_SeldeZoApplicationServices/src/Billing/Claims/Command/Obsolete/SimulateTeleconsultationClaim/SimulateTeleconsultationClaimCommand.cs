/*
 * Carries the inputs for simulating a teleconsultation claim through MediatR: the app user and
 * waiting room to bill, the user recorded as inserting, and an optional authenticated caller; the
 * handler answers with a ServiceResponse wrapping a TeleconsultationClaim.
 */
using API.Services.Responses;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SimulateTeleconsultationClaim
{
  public class SimulateTeleconsultationClaimCommand : IRequest<ServiceResponse<TeleconsultationClaim>>
  {
    public int AppUserId { get; }
    public int WaitingRoomId { get; }
    /// <summary>
    /// Can be reassigned within this assembly after construction; the other properties are fixed
    /// once the constructor sets them.
    /// </summary>
    public long InsertUser { get; internal set; }
    /// <summary>
    /// Null means there is no caller identity to check; a value must equal AppUserId or the handler
    /// rejects the request.
    /// </summary>
    public int? AuthenticatedAppUserId { get; }

    public SimulateTeleconsultationClaimCommand(int appUserId, int waitingRoomId, long insertUser, int? authenticatedAppUserId)
    {
      AppUserId = appUserId;
      WaitingRoomId = waitingRoomId;
      InsertUser = insertUser;
      AuthenticatedAppUserId = authenticatedAppUserId;
    }
  }
}
