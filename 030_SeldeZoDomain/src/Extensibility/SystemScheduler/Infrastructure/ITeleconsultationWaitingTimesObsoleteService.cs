using API.Services.Responses;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure
{
    /// <summary>
    /// Kept for existing callers; new code uses ITeleconsultationWaitingTimeService.
    /// </summary>
    [Obsolete("Use ITeleconsultationWaitingTimeService instead")]
    public interface ITeleconsultationWaitingTimesObsoleteService
    {
        /// <summary>
        /// Triggers a waiting time update for the teleconsultation id without returning a result.
        /// </summary>
        void UpdateTeleconsultationWaitingTimes(int teleconsultationId);

        /// <summary>
        /// Método para processar atualização dos créditos de consultas em espera
        /// </summary>
        /// <param name="teleconsultationId">id da teleconsulta</param>
        /// <param name="isCancel">se for cancelamento, irá cancelar aguardar até o horário turno agendado</param>
        Task<ServiceResponse> ProcessUpdateTeleconsultationWaitingTimes(int teleconsultationId, bool isCancel = false);
    }
}
