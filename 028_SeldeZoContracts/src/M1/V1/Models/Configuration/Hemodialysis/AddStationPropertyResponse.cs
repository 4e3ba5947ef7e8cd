using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Response when successfully adding a Hemodialysis <b>Station Propery</b>.
    /// </summary>
    public class AddStationPropertyResponse : SuccessResponse<StationPropertyIdentifier>
    {
        /// <inheritdoc />
        public AddStationPropertyResponse(StationPropertyIdentifier model, string message = null) : base(model, message)
        {
        }
    }
}
