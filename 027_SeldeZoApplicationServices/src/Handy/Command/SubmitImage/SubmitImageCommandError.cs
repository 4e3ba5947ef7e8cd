/*
 * Lists the image submission failures; the format check (1) and the file check (2) are reported
 * separately.
 */
namespace SeldeZo.Application.Services.Handy.Command.SubmitImage
{
    public enum SubmitImageCommandError
    {
        unknown_error,
        invalid_image_format,
        invalid_image_file
    }
}
