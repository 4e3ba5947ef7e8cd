using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Resposta com sucesso ao serviço que implementa a operação <see cref="IV3HealthProfessionalsService.GetHealthProfessional(System.Threading.CancellationToken?, GetHealthProfessionalRequest)"/>
    /// </summary>
    public class GetHealthProfessionalResponse : SuccessResponse<GetHealthProfessional>
    {
        /// <summary>
        /// Inicia uma nova instância da classe <see cref="GetHealthProfessionalResponse"/>
        /// </summary>
        /// <param name="model">Contratos com as informações do profissional de saúde</param>
        /// <param name="message">Mensagem de sucesso da operação</param>
        public GetHealthProfessionalResponse(GetHealthProfessional model, string message) : base(model, message) { }
    }
}
