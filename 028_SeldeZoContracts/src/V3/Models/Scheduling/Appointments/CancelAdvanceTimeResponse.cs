using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The  success response for the Cancel Advance Time method. So, it returns
	///     Cancel Advance time.
	/// </summary>
	public class CancelAdvanceTimeResponse : SuccessResponse<int?>
	{
		/// <summary>
		///     The CancelAdvanceTimeResponse Constructor.
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public CancelAdvanceTimeResponse(int? model, string message) : base(model, message)
		{
		}

		/// <summary>
		///     The hours in advance a cancellation needs; null when there is no such limit.
		/// </summary>
		[JsonProperty(Required = Required.AllowNull)]
		public new int? Model { get => base.Model; set => base.Model = value; }
	}
}
