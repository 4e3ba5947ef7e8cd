using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Uma resposta de erro a um pedido ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.UpdatePerson(System.Threading.CancellationToken?, UpdatePerson)"/>
    /// </summary>
    public class UpdatePersonErrorResponse : ErrorResponse<UpdatePersonErrorCode>
    {
        /// <summary>
        /// Builds an error reply with a message and any number of details tagged with an
        /// UpdatePersonErrorCode. The details array may be empty.
        /// </summary>
        public UpdatePersonErrorResponse(string message, params ErrorDetail<UpdatePersonErrorCode>[] details) : base(message, details) { }
    }
}
