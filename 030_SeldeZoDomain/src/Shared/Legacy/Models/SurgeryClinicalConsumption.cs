/*
 * A product quantity consumed for a patient, taken from a warehouse, with an optional batch and a
 * consigned-product flag; quantity is decimal, so fractions are allowed.
 */
using System;
using SeldeZo.Domain.Logistics.Models;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class SurgeryClinicalConsumption
    {
        public Guid Pk { get; set; }

        public Guid PkPatient { get; set; }

        public decimal Quantity { get; set; }

        public Product Product { get; set; }

        public Warehouse Warehouse { get; set; }

        public Guid? PkBatch { get; set; }

        public bool NonResidentConsignedProduct { get; set; }
    }
}
