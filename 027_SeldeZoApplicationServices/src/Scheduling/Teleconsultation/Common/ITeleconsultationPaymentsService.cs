/*
 * Contract for creating, confirming and sending teleconsultation payments built from a claim. Each
 * step has a provider-backed form and a WithOutProvider form. The provider-backed create and send
 * calls also take the patient. Confirmation and sending without a provider are synchronous.
 * GetTeleconsultationEpisodeData looks up billing episode data by either of two nullable ids.
 */
using System.Threading.Tasks;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ReceivePaymentCallback.Models;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public interface ITeleconsultationPaymentsService
    {
        Task<TeleconsultationPayment> CreatePayment(TeleconsultationClaim teleconsultationClaim, Patient patient);
        Task<TeleconsultationPayment> CreatePaymentWithOutProvider(TeleconsultationClaim teleconsultationClaim);
        Task<TeleconsultationPayment> SetConfirmation(TeleconsultationPayment teleconsultationPayment);
        TeleconsultationPayment SetConfirmationWithOutProvider(TeleconsultationPayment teleconsultationPayment);
        Task<bool> SendPayment(TeleconsultationPayment teleconsultationPayment, Patient patient);
        void SendPaymentWithOutProvider(TeleconsultationPayment teleconsultationPayment);
        TeleconsultationBillingEpisode GetTeleconsultationEpisodeData(int? TeleconsultationId, int? TeleconsultationPaymentId);
    }
}
