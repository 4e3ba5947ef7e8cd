/*
 * Registers name-matched AutoMapper maps from the ticket system query results (series, series
 * slots, slot types and configuration data) to the M1 configuration contracts.
 */
using AutoMapper;
using SeldeZo.Application.Services.TicketSystem.Query.ListSlotTypes;
using SeldeZo.Application.Services.TicketSystem.Query.ListTicketSeries;
using SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration;

namespace SeldeZo.API.Controllers.M1.V1.TicketSystem.Mappings
{
    public class TicketSystemConfigurationM1Profile : Profile
    {
        public TicketSystemConfigurationM1Profile()
        {
            // Query service models to contract
            CreateMap<TicketSerie, ListTicketSystemSerie>();
            CreateMap<TicketSerieSlot, ListTicketSystemSerieSlot>();
            CreateMap<SlotType, ListSlotTypes>();
            // The source is named in full because the contract namespace imported above has a type
            // with the same simple name.
            CreateMap<SeldeZo.Application.Services.TicketSystem.Query.GetTicketSystemConfiguration.TicketSystemConfigurationData, TicketSystemConfigurationData>();
        }
    }
}
