/*
 * Success envelope that passes a list of biometric value groups and a message straight to
 * SuccessResponse.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    public class ListBiometricValuesResponse : SuccessResponse<List<ListBiometricValuesGroupResult>>
    {
        public ListBiometricValuesResponse(List<ListBiometricValuesGroupResult> model, string message) : base(model, message)
        {
        }
    }
}
