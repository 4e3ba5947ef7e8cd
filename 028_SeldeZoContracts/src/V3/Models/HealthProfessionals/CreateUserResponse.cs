using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Resposta com sucesso ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.CreateUser(System.Threading.CancellationToken?, CreateUser)"/>
    /// </summary>
    public class CreateUserResponse : SuccessResponse<HealthProfessionalIdentifier>
    {
        /// <summary>
        /// Inicia uma instância da classe <see cref="CreateUserResponse"/>
        /// </summary>
        /// <param name="model">Informações sobre o profissional de saúde criado</param>
        /// <param name="message">Mensagem de sucesso da operação</param>
        public CreateUserResponse(HealthProfessionalIdentifier model, string message) : base(model, message) { }
    }
}
