/*
 * Response model exposing only the id of the registered device.
 */
namespace SeldeZo.Application.Services.Apps.Command.Register
{
	public class Device
	{
		public int Id { get; set; }
	}
}
