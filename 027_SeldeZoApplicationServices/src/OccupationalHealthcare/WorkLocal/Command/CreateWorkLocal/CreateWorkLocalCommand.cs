/*
 * Immutable MediatR command holding the code and name for a new WorkLocal; the handler answers
 * with the Guid key of the created record.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.OccupationalHealthcare.WorkLocal.Command.CreateWorkLocal
{
    public class CreateWorkLocalCommand : IRequest<ServiceResponse<Guid>>
    {        
        public CreateWorkLocalCommand(string code, string name)
        {
            Code = code;
            Name = name;
        }

        public string Code { get; }

        public string Name { get; }
    }
}
