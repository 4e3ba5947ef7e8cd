using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Resposta com sucesso ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.UpdateUser(System.Threading.CancellationToken?, UpdateUser)"/>
    /// </summary>
    public class UpdateUserResponse : SuccessResponse
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="UpdateUserResponse"/>
        /// </summary>
        /// <param name="message">Mensagem de sucesso da atualização do utilizador</param>
        public UpdateUserResponse(string message) : base(message) { }
    }
}
