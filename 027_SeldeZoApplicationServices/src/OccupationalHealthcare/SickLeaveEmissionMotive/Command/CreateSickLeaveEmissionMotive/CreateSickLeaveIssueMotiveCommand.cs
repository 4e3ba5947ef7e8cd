/*
 * Immutable MediatR request with the code and name of a new sick leave issue motive. Unlike the
 * other create requests, its answer is an int id.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OccupationalHealthcare.SickLeaveEmissionMotive.Command.CreateSickLeaveEmissionMotive
{
    public class CreateSickLeaveIssueMotiveCommand : IRequest<ServiceResponse<int>>
    {
        public CreateSickLeaveIssueMotiveCommand(string code, string name)
        {
            this.Code = code;
            this.Name = name;
        }

        public string Code { get; }

        public string Name { get; }
    }
}
