using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.UpdateUserActiveDirectoryConfigurations(System.Threading.CancellationToken?, Models.HealthProfessionals.UpdateUserActiveDirectory)"/>
    /// </summary>
    public class UpdateUserActiveDirectoryErrorResponse : ErrorResponse<UpdateUserActiveDirectoryErrorCode>
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="UpdateUserActiveDirectoryErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public UpdateUserActiveDirectoryErrorResponse(string message, params ErrorDetail<UpdateUserActiveDirectoryErrorCode>[] details) : base(message, details) { }
    }
}
