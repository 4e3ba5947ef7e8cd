/*
 * Defines the request that carries an uploaded image file and the group that should be told about
 * it.
 */
using API.Services.Responses;
using MediatR;
using System;
using Microsoft.AspNetCore.Http;

namespace SeldeZo.Application.Services.Handy.Command.SubmitImage;

public class SubmitImageCommand : IRequest<ServiceResponseWithVoidOrError<SubmitImageCommandError>>
{
    public SubmitImageCommand(IFormFile image, Guid groupId)
    {
        Image = image;
        GroupId = groupId;
    }

    public Guid GroupId { get; set; }
    public IFormFile Image { get; } 
}
