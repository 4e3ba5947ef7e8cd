/*
 * Defines a MediatR request that carries an app user's id and a chosen request id, and whose
 * handler answers with a ServiceResponse.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Inpatient.Patient.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Enums;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using MediatR;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;


namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetPredefinedRequest
{
    public class SetPredefinedRequestCommand : IRequest<ServiceResponse>
    {
        /// <summary>
        /// Both values are stored as given and nothing checks them here, so zero or negative ids
        /// pass through unchanged.
        /// </summary>
        public SetPredefinedRequestCommand(int appUserId, int requestId)
        {
            this.AppUserId = appUserId;
            this.RequestId = requestId;
        }
        public int AppUserId { get; set; }
        public int RequestId { get; set; }
    }
}
