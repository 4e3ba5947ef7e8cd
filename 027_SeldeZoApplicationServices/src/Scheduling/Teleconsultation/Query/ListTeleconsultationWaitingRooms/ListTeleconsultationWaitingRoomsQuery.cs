/*
 * A MediatR request that carries one number, InsertUser, and is answered with a success response
 * wrapping a list of teleconsultation waiting rooms.
 */
using System.Collections.Generic;
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.ListTeleconsultationWaitingRooms
{
    public class ListTeleconsultationWaitingRoomsQuery : IRequest<ServiceResponseWithSuccess<List<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom>>>
    {
        /// <summary>
        /// The setter is internal, so code in this assembly can change the value after construction
        /// while outside callers can only read it.
        /// </summary>
        public long InsertUser { get; internal set; }
        public ListTeleconsultationWaitingRoomsQuery(long insertUser)
        {
            InsertUser = insertUser;
        }
    }
}
