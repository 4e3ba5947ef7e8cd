using API.Services.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure
{
    /// <summary>
    /// Definição do serviço de gestão de Extensões que usam o serviço de agendamento da M1 Extensibility.
    /// Especifícamente, lida com os Jobs que são registados no serviço de aggendamente.
    /// </summary>
    public interface IExtensionsService
    {
        /// <summary>
        /// Lida com a lógica para processar trabalho agendames atraves do serviço de agendamento
        /// </summary>
        /// <param name="stoppingToken">token de cancelamento de tarefa assincrona</param>
        Task ProcessScheduleJobs(CancellationToken stoppingToken);

        /// <summary>
        /// processa um job pelo respectivo id.
        /// m1 extension é responsável pela execução deste job.
        /// </summary>
        /// <param name="jobId">identificador do trabalho que terá que ser processado agora</param>
        Task ProcessJob(int jobId);

        /// <summary>
        /// processa um job pelo respectivo nome/código
        /// será executado pelo M1API
        /// o responsável pela execução monitorizará o progresso através dos logs.
        /// </summary>
        /// <param name="code">código (string) identificador do trabalho que terá que ser processado</param>
        Task<ServiceResponse> ExecuteJob(string code);
    }
}
