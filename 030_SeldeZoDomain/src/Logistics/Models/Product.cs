using System;

namespace SeldeZo.Domain.Logistics.Models
{
    /// <summary>
    /// Stock product (STK_PRODUTOS), principal of product batches and surgery consumptions.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Pk
        /// </summary>
        public Guid Pk { get; private set; }
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; private set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; private set; }

        public bool IsDeleted { get; private set; }

        private Product() { }
    }
}
