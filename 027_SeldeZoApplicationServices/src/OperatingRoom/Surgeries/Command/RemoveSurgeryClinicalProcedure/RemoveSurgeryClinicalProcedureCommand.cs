/*
 * Immutable MediatR request that names a surgery clinical procedure, its episode and the acting
 * user; because it implements IRequest<ServiceResponse>, its handler must return a
 * ServiceResponse.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RemoveSurgeryClinicalProcedure
{
  public class RemoveSurgeryClinicalProcedureCommand : IRequest<ServiceResponse>, IBaseRequest
  {
    /// <summary>
    /// The values are set only here, and the properties have no setters, so a sent command cannot
    /// change.
    /// </summary>
    public RemoveSurgeryClinicalProcedureCommand(
      int surgeryClinicalProcedureId,
      int episodeId,
      long insertUser)
    {
      this.SurgeryClinicalProcedureId = surgeryClinicalProcedureId;
      this.EpisodeId = episodeId;
      this.InsertUser = insertUser;
    }

    public int SurgeryClinicalProcedureId { get; }

    public int EpisodeId { get; }

    public long InsertUser { get; }
  }
}
