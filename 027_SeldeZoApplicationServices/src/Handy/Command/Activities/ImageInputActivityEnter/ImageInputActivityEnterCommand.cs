/*
 * Defines the request that asks the notifier to signal entry into the image input activity for one
 * group.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Handy.Command.Activities.ImageInputActivityEnter;
public class ImageInputActivityEnterCommand : IRequest<ServiceResponseWithVoidOrError<ImageInputActivityEnterCommandError>>
{
    public ImageInputActivityEnterCommand(Guid groupId)
    {
        GroupId = groupId;
    }

    public Guid GroupId { get; set; }
}
