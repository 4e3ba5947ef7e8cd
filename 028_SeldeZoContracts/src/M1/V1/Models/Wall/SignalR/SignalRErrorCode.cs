/*
 * Holds the single failure reason for SignalR operations on the wall, with its message.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.SignalR
{
    public enum SignalRErrorCode
    {
        [Description("Unknown error")] 
        unknown_error
    }
}
