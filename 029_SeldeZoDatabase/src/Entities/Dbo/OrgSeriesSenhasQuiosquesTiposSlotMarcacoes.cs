/*
 * Links a series Guid to a slot type Guid under its own Guid key; Serializable marks it for .NET
 * runtime serialization.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    [Serializable]
    public partial class OrgSeriesSenhasQuiosquesTiposSlotMarcacoes
    {
        public Guid Pk { get; set; }

        public Guid PkTicketSerie { get; set; }

        public Guid PkSlotType { get; set; }
    }
}
