/*
 * Carries a patient's rating of a shared internment through MediatR: a pairing code, an optional
 * numeric rating and a free-text opinion, answered with a ServiceResponse.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.RateSharedInternment
{
    public class RateSharedInternmentCommand : IRequest<ServiceResponse>
    {
        public string PairingCode { get; set; }
        public short? RatingValue { get; set; }
        public string Opinion { get; set; }

        public RateSharedInternmentCommand(string pairingCode, short? ratingValue, string opinion)
        {
            PairingCode = pairingCode;
            RatingValue = ratingValue;
            Opinion = opinion;
        }
    }

}
