/*
 * Request for one patient's photo by patient id, carrying the InsertUser value that the handler
 * checks access with; its ServiceResponse<byte[]> reply has no typed error code. Both values are
 * set once in the constructor.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Patients.Query.Obsolete.GetPhoto
{
    public class GetPhotoQuery : IRequest<ServiceResponse<byte[]>>
    {
        #region Fields

        public int PatientId { get; }
        public long InsertUser { get; }

        #endregion

        #region Construtors
        public GetPhotoQuery(
            int patientId,
            long insertUser
            )
        {
            this.PatientId = patientId;
            this.InsertUser = insertUser;
        }

        #endregion
    }
}
