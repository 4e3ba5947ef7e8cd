/*
 * A named professional category. Create sets only Name and leaves Pk unset. The public constructor
 * lets callers build one without a name.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class ProfessionalCategory
    {
        public ProfessionalCategory() { }

        /// <summary>
        ///PK
        /// </summary>
        public Guid Pk { get; private set; }

        /// <summary>
        ///Nome
        /// </summary>
        public string Name { get; private set; }

        public static ProfessionalCategory Create(string name)

        {
            return new ProfessionalCategory
            {
                Name = name,
            };
        }
    }
}
