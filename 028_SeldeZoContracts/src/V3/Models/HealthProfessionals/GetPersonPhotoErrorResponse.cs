using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.GetHealthProfessionalPhoto(System.Threading.CancellationToken?, GetPersonPhotoRequest)"/>
    /// </summary>
    public class GetPersonPhotoErrorResponse : ErrorResponse<GetPersonPhotoErrorCode>
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="GetPersonPhotoErrorResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de erro</param>
        /// <param name="details">Detalhe do erro</param>
        public GetPersonPhotoErrorResponse(string message, params ErrorDetail<GetPersonPhotoErrorCode>[] details) : base(message, details) { }
    }
}
