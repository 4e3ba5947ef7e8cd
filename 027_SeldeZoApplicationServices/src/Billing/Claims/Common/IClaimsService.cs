/*
 * Declares one async claim operation that takes a CreateClaim and returns a response holding
 * either the created TeleconsultationClaim or a CreateClaimErrorCode explaining the failure.
 */
using API.Services.Responses;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Application.Services.Billing.Claims.Common.Models.Enums;
using SeldeZo.Application.Services.Billing.Claims.Common.Models;

namespace SeldeZo.Application.Services.Billing.Claims.Common
{
    public interface IClaimsService
    {
        Task<ServiceResponseWithSuccessOrError<TeleconsultationClaim,CreateClaimErrorCode>> CreateClaimTransactionAsync(CreateClaim createClaim);
    }
}
