/*
 * Wraps one success flag, set by the constructor and still writable afterwards through its public
 * setter.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    public class CommunicationResult
    {
        public CommunicationResult(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }
        public bool IsSuccess { get; set; }
    }
}
