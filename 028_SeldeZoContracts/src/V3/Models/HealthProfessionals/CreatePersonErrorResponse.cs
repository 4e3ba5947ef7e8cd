using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.CreatePerson(System.Threading.CancellationToken?, CreatePerson)"/>
    /// </summary>
    public class CreatePersonErrorResponse : ErrorResponse<CreatePersonErrorCode>
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="CreatePersonErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public CreatePersonErrorResponse(string message, params ErrorDetail<CreatePersonErrorCode>[] details) : base(message, details) { }
    }
}
