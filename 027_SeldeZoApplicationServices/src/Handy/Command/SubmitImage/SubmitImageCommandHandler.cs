/*
 * Checks that an uploaded file is an image in two stages, then forwards its bytes to the notifier
 * for the group. The first stage filters by file extension; the second decodes the content with
 * System.Drawing. A file only counts as submitted when both stages pass and the notifier call
 * completes.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Shared.Infrastructure;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Drawing;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Handy.Command.SubmitImage;
public class SubmitImageCommandHandler : IRequestHandler<SubmitImageCommand, ServiceResponseWithVoidOrError<SubmitImageCommandError>>{
    private readonly ILogger<SubmitImageCommandHandler> logger;
    private readonly IHandyNotifierService handyNotifierService;
    
    public SubmitImageCommandHandler(
        ILogger<SubmitImageCommandHandler> logger,
        IHandyNotifierService handyNotifierService){
            this.logger = logger;
            this.handyNotifierService = handyNotifierService;
        }

    public async Task<ServiceResponseWithVoidOrError<SubmitImageCommandError>> Handle(SubmitImageCommand request, CancellationToken cancellationToken){
        // check if is a valid file
        string extension = Path.GetExtension(request.Image.FileName);
        // The extension is lowercased before the lookup, so ".PNG" and ".png" get the same result,
        // assuming ALL_IMAGES holds lowercase entries.
        if(!FileFormatExtensions.ALL_IMAGES.Contains(extension.ToLower()))
            return ServiceResponseWithVoidOrError<SubmitImageCommandError>.Error(
                new ServiceErrorDetail<SubmitImageCommandError>(SubmitImageCommandError.invalid_image_format, extension));

        using var reader = new StreamReader(request.Image.OpenReadStream());

        // check if is a valid image
        try
        {
            // Image.FromStream throws when the bytes do not decode as an image, and that exception
            // lands in the catch below.
            using (var image = Image.FromStream(reader.BaseStream))
            {
                using (var ms = new MemoryStream())
                {
                    // The image is re-encoded in the format it was decoded from, so the notifier
                    // receives bytes that passed through the decoder rather than the raw upload.
                    image.Save(ms, image.RawFormat);
                    await this.handyNotifierService.NotifyImageSubmittedAsync(ms.ToArray(), request.GroupId);
                    return ServiceResponseWithVoidOrError<SubmitImageCommandError>.Success();
                }
            }
        }
        catch {
            // The bare catch also catches exceptions from the notifier call, and those are
            // reported as invalid_image_file as well.
            return ServiceResponseWithVoidOrError<SubmitImageCommandError>.Error(
                new ServiceErrorDetail<SubmitImageCommandError>(SubmitImageCommandError.invalid_image_file, request.Image.FileName));
        }
    }
}
