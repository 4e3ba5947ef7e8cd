using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.RemoveUserActiveDirectoryConfigurations(System.Threading.CancellationToken?, Models.HealthProfessionals.RemoveUserActiveDirectory)"/>
    /// </summary>
    public class RemoveUserActiveDirectoryErrorResponse : ErrorResponse<RemoveUserActiveDirectoryErrorCode>
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="RemoveUserActiveDirectoryErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public RemoveUserActiveDirectoryErrorResponse(string message, params ErrorDetail<RemoveUserActiveDirectoryErrorCode>[] details) : base(message, details) { }
    }
}
