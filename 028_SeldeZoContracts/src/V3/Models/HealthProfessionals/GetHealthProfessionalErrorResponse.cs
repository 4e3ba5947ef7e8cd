using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.GetHealthProfessional(System.Threading.CancellationToken?, GetHealthProfessionalRequest)"/>
    /// </summary>
    public class GetHealthProfessionalErrorResponse : ErrorResponse<GetHealthProfessionalErrorCode>
    {
        /// <summary>
        /// Inicia uma nova instância da classe <see cref="GetHealthProfessionalErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public GetHealthProfessionalErrorResponse(string message, params ErrorDetail<GetHealthProfessionalErrorCode>[] details) : base(message, details) { }
    }
}
