/*
 * Defines the request that carries free text and the group that should be notified of it.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Handy.Command.SubmitText;
public class SubmitTextCommand : IRequest<ServiceResponseWithVoidOrError<SubmitTextCommandError>>
{
    public SubmitTextCommand(string text, Guid groupId)
    {
        Text = text;
        GroupId = groupId;
    }

    public string Text { get; set; }
    public Guid GroupId { get; set; }
}
