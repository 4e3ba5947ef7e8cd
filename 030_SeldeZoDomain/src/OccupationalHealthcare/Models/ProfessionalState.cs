/*
 * A professional state with a code, a name and a publicly settable deletion flag.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class ProfessionalState
    {
        public ProfessionalState() { }

        /// <summary>
        ///PK
        /// </summary>
        public Guid Pk { get; private set; }

        /// <summary>
        ///CODE
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        ///NAME
        /// </summary>
        public string Name { get; private set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// Sets only Code and Name; Pk stays unset and IsDeleted starts false.
        /// </summary>
        public static ProfessionalState Create(string code, string name)

        {
            return new ProfessionalState
            {
                Code = code,
                Name = name
            };
        }
    }
}
