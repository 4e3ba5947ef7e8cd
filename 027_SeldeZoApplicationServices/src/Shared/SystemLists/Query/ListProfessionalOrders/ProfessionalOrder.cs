/*
 * Row shape for one professional order: a Guid identifier and a display name.
 */
using System;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListProfessionalOrders
{
    public class ProfessionalOrder
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
