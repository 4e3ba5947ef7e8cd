/*
 * Success envelope wrapping the available biometric groups; the message parameter defaults to null
 * and may be omitted.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    public class ListAvailableBiometricsResponse : SuccessResponse<List<ListAvailableBiometricGroupResult>>
    {
        public ListAvailableBiometricsResponse(List<ListAvailableBiometricGroupResult> biometricsGroups, string message = null) : base(biometricsGroups, message)
        {
        }
    }
}
