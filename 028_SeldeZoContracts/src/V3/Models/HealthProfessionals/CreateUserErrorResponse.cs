using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.CreateUser(System.Threading.CancellationToken?, CreateUser)"/>
    /// </summary>
    public class CreateUserErrorResponse : ErrorResponse<CreateUserErrorCode>
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="CreateUserErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public CreateUserErrorResponse(string message, params ErrorDetail<CreateUserErrorCode>[] details) : base(message, details) { }
    }
}
