using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.UpdateUser(System.Threading.CancellationToken?, UpdateUser)"/>
    /// </summary>
    public class UpdateUserErrorResponse : ErrorResponse<UpdateUserErrorCode>
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="UpdateUserErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public UpdateUserErrorResponse(string message, params ErrorDetail<UpdateUserErrorCode>[] details) : base(message, details) { }
    }
}
