/*
 * Clinical procedure record with code, name, optional KValue and automatic-authorization flag; the
 * private constructor leaves creation to code with private access.
 */
using System;

namespace SeldeZo.Domain.Scheduling.Models
{
    public class ClinicalProcedure
    {
        public Guid Pk { get; private set; }
        public int Id { get; private set; }
        public string Code { get; private set; }
        public string Name { get; private set; }
        public decimal? KValue { get; private set; }
        public bool? AutomaticAuthorization { get; private set; }

        private ClinicalProcedure()
        {
        }
    }
}
