using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.AddUserProfiles(System.Threading.CancellationToken?, Models.HealthProfessionals.AddUserProfiles)"/>
    /// </summary>
    public class AddUserProfilesErrorResponse : ErrorResponse<AddUserProfilesErrorCode>
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="AddUserProfilesErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public AddUserProfilesErrorResponse(string message, params ErrorDetail<AddUserProfilesErrorCode>[] details) : base(message, details) { }
    }
}
