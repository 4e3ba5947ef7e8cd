/*
 * Registers the AutoMapper maps that turn kiosk ticket system results from the application layer
 * into the V3 contract models returned by TicketSystemsController. These are the ticket labels,
 * configurations, series, slots and series types.
 */
using AutoMapper;
using SeldeZo.Application.Services.Kiosk.Query.Obsolete.GetTicketSystemConfiguration;
using SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries;
using SerieType = SeldeZo.Contracts.V3.Models.Kiosk.TicketSerieType;
using SeldeZo.Application.Services.Kiosk.Command.CreateTicket;

namespace SeldeZo.API.Controllers.V3.Kiosk.Mappings
{
    public class TicketSystemProfile : Profile
    {
        public TicketSystemProfile()
        {
            CreateMap<TicketSystemConfiguration, global::SeldeZo.Contracts.V3.Models.Kiosk.TicketSystemConfiguration>();
            CreateMap<TicketSerie, global::SeldeZo.Contracts.V3.Models.Kiosk.TicketSerie>();
            CreateMap<TicketSerieSlot, global::SeldeZo.Contracts.V3.Models.Kiosk.TicketSerieSlot>();
            // Both namespaces define TicketSerieType, so the application type is written out in
            // full and the SerieType alias stands for the contract enum.
            CreateMap<SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries.TicketSerieType, SerieType>();
            CreateMap<TicketLabel, global::SeldeZo.Contracts.V3.Models.Kiosk.TicketLabel>();
        }
    }
}
