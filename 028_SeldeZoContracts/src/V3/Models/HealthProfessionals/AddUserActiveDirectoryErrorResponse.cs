using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.AddUserActiveDirectoryConfigurations(System.Threading.CancellationToken?, Models.HealthProfessionals.UpdateUserActiveDirectory)"/>
    /// </summary>
    public class AddUserActiveDirectoryErrorResponse : ErrorResponse<AddUserActiveDirectoryErrorCode>
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="AddUserActiveDirectoryErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public AddUserActiveDirectoryErrorResponse(string message, params ErrorDetail<AddUserActiveDirectoryErrorCode>[] details) : base(message, details) { }
    }
}
