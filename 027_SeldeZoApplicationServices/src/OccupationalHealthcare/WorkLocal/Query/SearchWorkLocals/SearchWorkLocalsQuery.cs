/*
 * Immutable MediatR query carrying an optional code filter; its handler returns WorkLocal records,
 * and returns all of them when Code is null or empty.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.OccupationalHealthcare.WorkLocal.Query.SearchWorkLocals
{
    public class SearchWorkLocalsQuery : IRequest<ServiceResponse<List<Domain.OccupationalHealthcare.Models.WorkLocal>>>
    {
        public SearchWorkLocalsQuery(string code)
        {
            Code = code;
        }

        public string Code { get; }
    }
}
