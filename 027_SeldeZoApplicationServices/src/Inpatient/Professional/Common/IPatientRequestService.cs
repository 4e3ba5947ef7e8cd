/*
 * Declares a synchronous yes-or-no check on whether a request, identified by an int, is assigned
 * for a given long user id.
 */
namespace SeldeZo.Application.Services.Inpatient.Professional.Common
{
    public interface IPatientRequestService
    {
        bool IsRequestAssigned(int RequestId, long userId, bool assignedToSelf);
    }
}
