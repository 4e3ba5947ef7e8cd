/*
 * Holds one row's values: Guid key, int id, name and a required Billable flag; Serializable marks
 * it for runtime serialization.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    [Serializable]
    public partial class StdTiposSlotsMarcacoes
    {
        public Guid Pk { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public bool Billable { get; set; }
    }
}
