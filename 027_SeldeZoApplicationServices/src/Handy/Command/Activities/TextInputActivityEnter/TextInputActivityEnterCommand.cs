/*
 * Defines the request that signals entry into the text input activity for one group.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Handy.Command.Activities.TextInputActivityEnter;
public class TextInputActivityEnterCommand :  IRequest<ServiceResponseWithVoidOrError<TextInputActivityEnterCommandError>>
{
    public TextInputActivityEnterCommand(Guid groupId)
    {
        GroupId = groupId;
    }

    public Guid GroupId { get; set; }
}
