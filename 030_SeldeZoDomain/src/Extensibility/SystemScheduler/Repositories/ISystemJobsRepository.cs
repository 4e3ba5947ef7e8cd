using SeldeZo.Domain.Extensibility.SystemScheduler.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Extensibility.SystemScheduler.Repositories
{
    public interface ISystemJobsRepository
    {
        /// <summary>
        /// Jobs can be found by numeric id or by their string code.
        /// </summary>
        Task<Job> GetByIdAsync(int id);

        Task<Job> GetByCodeAsync(string code);
        /// <summary>
        /// lista não paginda nem filtrada de todos os trabalhos definidos no serviço de agendamentos
        /// (obs: esta listagem carrega a rede do trabalho e os parâmetros associados)
        /// </summary>
        Task<List<Job>> ListAsync();
    }
}
