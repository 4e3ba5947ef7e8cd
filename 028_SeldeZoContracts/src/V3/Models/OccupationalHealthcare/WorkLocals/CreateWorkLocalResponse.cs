/*
 * Success response for creating a work local. It passes a Guid payload and a message to
 * SuccessResponse.
 */
using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.WorkLocals
{
    public class CreateWorkLocalResponse : SuccessResponse<Guid>
    {
        public CreateWorkLocalResponse(Guid model, string message) : base(model, message) { }
    }
}
