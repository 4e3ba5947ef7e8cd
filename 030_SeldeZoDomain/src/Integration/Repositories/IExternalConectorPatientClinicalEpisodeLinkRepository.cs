/*
 * Declares storage for links between a record and its key in an external connector: a link is
 * looked up by its external id together with the connector's short key, and a new link is added
 * with AddAsync.
 */
using SeldeZo.Domain.Shared.Common.Models.ExternalConectors;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Integration.Repositories
{
    public interface IExternalConectorPatientClinicalEpisodeLinkRepository
    {
        Task<ExternalConectorPatientClinicalEpisodeLink> GetAsync(string externalId, short pkExternalConector);

        Task AddAsync(ExternalConectorPatientClinicalEpisodeLink externalConector);
    }
}
