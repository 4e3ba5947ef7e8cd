/*
 * Holds one row's values: a Guid key, a name and an int table number.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    using System;

    public partial class StdCamposObrigatorios
    {
        public Guid Pk { get; set; }
        public string Nome { get; set; }
        public int Pk_tabela { get; set; }
    }
}
