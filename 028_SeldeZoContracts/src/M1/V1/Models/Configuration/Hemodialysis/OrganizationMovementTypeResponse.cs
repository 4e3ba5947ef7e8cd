/*
 * Typed response wrappers for organization movement types. Each class only fixes the generic
 * argument of the shared SuccessResponse or ErrorResponse base and passes its constructor
 * arguments through unchanged, so every class here has no behaviour of its own.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class UpdateOrganizationMovementTypeErrorResponse : ErrorResponse<UpdateOrganizationMovementTypeErrorCode>
    {
        /// <summary>
        /// The details parameter is params, so callers may list error details inline or pass none,
        /// in which case the base receives an empty array.
        /// </summary>
        public UpdateOrganizationMovementTypeErrorResponse(string message, params ErrorDetail<UpdateOrganizationMovementTypeErrorCode>[] details)
            : base(message, details)
        {
        }
    }

    public class ListOrganizationMovementTypeResponse : SuccessResponse<List<ListOrganizationMovementType>>
    {
        public ListOrganizationMovementTypeResponse(List<ListOrganizationMovementType> model, string message = null) : base(model, message)
        {
        }
    }

    public class ListOrganizationMovementTypeErrorResponse : ErrorResponse<ListOrganizationMovementTypeErrorCode>
    {
        public ListOrganizationMovementTypeErrorResponse(string message, params ErrorDetail<ListOrganizationMovementTypeErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
