/*
 * Defines the request to enter the patient information activity, pairing the group with the
 * patient whose information is shown.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Handy.Command.Activities.PatientInformationActivityEnter;
public class PatientInformationActivityEnterCommand : IRequest<ServiceResponseWithVoidOrError<PatientInformationActivityEnterCommandError>>
{
    public PatientInformationActivityEnterCommand(Guid groupId, int patientId)
    {
        GroupId = groupId;
        PatientId = patientId;
    }

    public Guid GroupId { get; set; }
    public int PatientId { get; }
}
