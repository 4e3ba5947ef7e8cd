using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.SearchPerson(System.Threading.CancellationToken?, SearchPersonRequest)"/>
    /// </summary>
    public class SearchPersonErrorResponse : ErrorResponse<SearchPersonErrorCode>
    {
        /// <summary>
        /// Inicia uma nova instância da classe <see cref="SearchPersonErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public SearchPersonErrorResponse(string message, params ErrorDetail<SearchPersonErrorCode>[] details) : base(message, details) { }
    }
}
