/*
 * Registers AutoMapper maps that turn the kiosk query and command results from the application
 * layer into the V2 kiosk contract models returned by the kiosk controllers. Every map uses
 * AutoMapper's default member matching, with no member rules of its own.
 */
using AutoMapper;
using SeldeZo.Application.Services.Kiosk.Command.CreateTicket;
using SeldeZo.Application.Services.Kiosk.Query.Obsolete.GetTicketSystemConfiguration;
using SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries;

namespace SeldeZo.API.Controllers.V2.Kiosk.Mappings
{
    public class TicketSystemProfile : Profile
    {
        public TicketSystemProfile()
        {
            CreateMap<TicketSystemConfiguration, SeldeZo.Contracts.V2.Models.Kiosk.TicketSystemConfiguration>();
            CreateMap<TicketSerie, SeldeZo.Contracts.V2.Models.Kiosk.TicketSerie>();
            CreateMap<TicketSerieSlot, SeldeZo.Contracts.V2.Models.Kiosk.TicketSerieSlot>();
            CreateMap<Application.Services.Kiosk.Query.Obsolete.ListTicketSeries.TicketSerieType, SeldeZo.Contracts.V2.Models.Kiosk.TicketSerieType>();
            // TicketLabel comes from the create-ticket command result and becomes the data of the
            // createTicket response.
            CreateMap<TicketLabel, SeldeZo.Contracts.V2.Models.Kiosk.TicketLabel>();
        }
    }
}
