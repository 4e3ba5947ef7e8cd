/*
 * Immutable MediatR request with the code and name of a new professional state. Its handler
 * returns the new Guid key or a duplicate-code error.
 */
using System;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalState.Command.CreateProfessionalState
{
    public class CreateProfessionalStateCommand : IRequest<ServiceResponse<Guid>>
    {
        public CreateProfessionalStateCommand(string code, string name)
        {
            this.Code = code;
            this.Name = name;
        }

        public string Code { get; }

        public string Name { get; }
    }
}
