/*
 * Holds the single failure reason for listing ticket series, with its message.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem
{
    public enum ListTicketSeriesErrorCode
    {
        [Description("Something unexpected occurred")] unknown_error
    }
}
