/*
 * Immutable MediatR request carrying the code and name for a new professional occupation. The
 * handler answers with the Guid key of the created record or with a duplicate-code error.
 */
using System;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalOccupation.Command.CreateProfessionalOccupation
{
    public class CreateProfessionalOccupationCommand : IRequest<ServiceResponse<Guid>>
    {
        public CreateProfessionalOccupationCommand(string code, string name)
        {
            this.Code = code;
            this.Name = name;
        }

        public string Code { get; }

        public string Name { get; }
    }
}
