using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.RemoveUserProfiles(System.Threading.CancellationToken?, Models.HealthProfessionals.RemoveUserProfiles)"/>
    /// </summary>
    public class RemoveUserProfilesErrorResponse : ErrorResponse<RemoveUserProfilesErrorCode>
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="RemoveUserProfilesErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public RemoveUserProfilesErrorResponse(string message, params ErrorDetail<RemoveUserProfilesErrorCode>[] details) : base(message, details) { }
    }
}
