/*
 * Holds an absence reason's key, code and name; Create fills only code and name and leaves Pk
 * unassigned.
 */
using System;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class AbsentReason
    {
        public AbsentReason() {}

        public Guid Pk { get; private set; }
        public string Code { get; private set; }
        public string Name { get; private set; }

        public static AbsentReason Create(string code, string name)
        {
            return new AbsentReason()
            {
                Code = code,
                Name = name
            };
        }
    }
}
