using System.Threading.Tasks;
using API.Services.Responses;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure
{
    /// <summary>
    /// The two overloads differ only by the id type. An int resolves to the teleconsultation
    /// version and a long to the appointment version, so cast explicitly when calling.
    /// </summary>
    public interface ISurveyProvidersService
    {
        /// <summary>
        /// Returns a survey step model with both the title and type being specified by the configured survey provider
        /// </summary>
        /// <param name="teleconsultationId"></param>
        /// <returns></returns>
        Task<string> GetSurveyAsync(int teleconsultationId);

        /// <summary>
        /// Returns a survey step model with both the title and type being specified by the configured survey provider
        /// </summary>
        /// <param name="appointmentId"></param>
        /// <returns></returns>
        Task<ServiceResponse<string>> GetSurveyAsync(long appointmentId);
    }
}
