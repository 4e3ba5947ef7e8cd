using RaldeVan;
using SeldeZo.Domain.Shared.Legacy.Models;

namespace SeldeZo.Infrastructure.LegacyServices
{
    /// <summary>
    /// Turns a surgery episode state of the legacy service into the domain's state.
    /// </summary>
    public static class EstadoEpisodioCirurgicoExtensions
    {
        /// <summary>
        /// The state type is cast by value, so SurgeryEpisodeStateTypeEnum and SurgeryEpisodeStateType
        /// keep the same order.
        /// </summary>
        public static SurgeryEpisodeState ConvertToDomainModel(this EstadoEpisodioCirurgico estadoEpisodioCirurgico)
        {
            return new SurgeryEpisodeState
            {
                State = estadoEpisodioCirurgico.estadoField,
                Type = (SurgeryEpisodeStateType)estadoEpisodioCirurgico.tipoField
            };
        }
    }
}
