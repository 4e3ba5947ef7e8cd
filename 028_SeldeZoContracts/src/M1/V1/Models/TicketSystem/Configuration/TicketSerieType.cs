/*
 * Lists ticket series kinds, each with display text. common is 0, exclusive is 1 and all is 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public enum TicketSerieType
    {
        [Description("Common series")] common,
        [Description("Exclusive series")] exclusive,
        [Description("All series")] all
    }
}
