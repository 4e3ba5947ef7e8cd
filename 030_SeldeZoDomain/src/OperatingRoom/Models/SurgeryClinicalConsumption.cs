/*
 * Clinical product consumed in a surgery, with product id, code, name and a decimal quantity, all
 * freely settable.
 */
using System;

namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class SurgeryClinicalConsumption
    {
        public Guid Pk { get; set; }
        public string Name { get; set; }
        public int ProductId { get; set; }
        public decimal Quantity { get; set; }
        public string Code { get; set; }
    }
}
