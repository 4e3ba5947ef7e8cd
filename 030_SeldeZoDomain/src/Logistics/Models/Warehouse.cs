using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Logistics.Models
{
    /// <summary>
    /// All members are freely settable, and nothing ties Id and Pk together.
    /// </summary>
    public class Warehouse
    {
        /// <summary>
        /// Pk
        /// </summary>
        public Guid Pk { get; set; }
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }
    }
}
