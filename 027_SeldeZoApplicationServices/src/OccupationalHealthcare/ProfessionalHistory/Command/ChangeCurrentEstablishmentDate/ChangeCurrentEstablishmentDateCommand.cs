/*
 * Defines the immutable MediatR request that asks to move a patient's current establishment date,
 * optionally going backward, on behalf of a user, and is answered with a ServiceResponse.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using Microsoft.Extensions.Options;
using Serilog;
using System.Data.SqlClient;
using System;


namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.ChangeCurrentEstablishmentDate
{
    /// <summary>
    /// The properties are get-only and set only in the constructor, so a command cannot change
    /// after it is sent.
    /// </summary>
    public class ChangeCurrentEstablishmentDateCommand : IRequest<ServiceResponse>
    {
        public int PatientId { get; }
        public DateTime ChangeDate { get; }
        public bool GoBackward { get; }

        public long UserId { get; }

        public ChangeCurrentEstablishmentDateCommand(int patientId
            , DateTime changeDate
            , bool goBackward
            , long userId)
        {
            PatientId = patientId;
            ChangeDate = changeDate;
            GoBackward = goBackward;
            UserId = userId;
        }

    }
}
