/*
 * MediatR request for the financial entities tied to one app user, whose id is fixed at
 * construction; the reply type, ServiceResponseWithSuccess, carries a list and no error code.
 */
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Patients.Query.ListFinancialEntities
{
    public class ListFinancialEntitiesQuery : IRequest<ServiceResponseWithSuccess<List<FinancialEntity>>>
    {
        public ListFinancialEntitiesQuery(
            int appUserId
            )
        {
            AppUserId = appUserId;
        }

        public int AppUserId { get; }
    }
}
