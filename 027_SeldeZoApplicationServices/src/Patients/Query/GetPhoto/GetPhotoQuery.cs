/*
 * MediatR request for the photo of a patient linked to an app user, answered with image bytes or a
 * GetPhotoQueryErrorCode; the parameterless constructor leaves AppUserId at 0.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Patients.Query.GetPhoto
{
    public class GetPhotoQuery : IRequest<ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>>
    {
        #region Constructors

        public GetPhotoQuery()
        {
        }

        public GetPhotoQuery(int appUserId)
        {
            AppUserId = appUserId;
        }

        #endregion

        public int AppUserId { get; }
    }
}
