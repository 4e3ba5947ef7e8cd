/*
 * Holds a prescription key, a long SQL_username and two row numbers, RowInternal and Row.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class PrescriptionToExtend
    {
        public Guid Pk_prescricao { get; set; }
        public long SQL_username { get; set; }
        public int RowInternal { get; set; }
        public int Row { get; set; }
    }
}
