/*
 * Carries the inputs for a MediatR request answered with a ServiceResponse holding a
 * TeleconsultationPayment: the app user, the waiting room, an optional authenticated caller id and
 * the inserting user id, all set once in the constructor.
 */
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SimulateTeleconsultationPayment
{
    public class SimulateTeleconsultationPaymentCommand : IRequest<ServiceResponse<TeleconsultationPayment>>
    {
        public SimulateTeleconsultationPaymentCommand(int appUserId, int waitingRoomId, int? authenticatedAppUserId, long insertUser)
        {
            this.AppUserId = appUserId;
            this.WaitingRoomId = waitingRoomId;
            this.AuthenticatedAppUserId = authenticatedAppUserId;
            this.InsertUser = insertUser;
        }

        public int AppUserId { get; }
        public int WaitingRoomId { get; }
        public int? AuthenticatedAppUserId { get; }
        public long InsertUser { get; }
    }
}
