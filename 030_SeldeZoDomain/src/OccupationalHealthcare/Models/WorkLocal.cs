/*
 * A work location with a code and a name.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class WorkLocal
    {
        public WorkLocal() { }

        /// <summary>
        /// Sets only Code and Name; Pk stays unset, and the public constructor allows an empty
        /// instance.
        /// </summary>
        public static WorkLocal Create(string code, string name)

        {
            return new WorkLocal
            {
                Code = code,
                Name = name
            };
        }

        /// <summary>
        ///PK
        /// </summary>
        public Guid Pk { get; private set; }

        /// <summary>
        ///Código
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        ///Nome
        /// </summary>
        public string Name { get; private set; }
    }
}
