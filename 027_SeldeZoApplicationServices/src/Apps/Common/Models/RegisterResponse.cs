/*
 * Service result of a registration, carrying the new device id.
 */
namespace SeldeZo.Application.Services.Apps.Common.Models
{
    public class RegisterResponse
    {
        public int DeviceId { get; set; }
    }
}
