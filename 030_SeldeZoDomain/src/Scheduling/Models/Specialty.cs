/*
 * Medical specialty with a name and code, soft-deletable.
 */
using System;

namespace SeldeZo.Domain.Scheduling.Models
{
    public class Specialty
    {
        public Guid Pk { get; private set; }
        public string Name { get; private set; }
        public bool IsDeleted { get; private set; }
        public string Code { get; private set; }
        public int Id { get; private set; }

        private Specialty()
        {
        }

        public static Specialty Load(int id, string name)
        {
            // Load sets only Id and Name; Pk stays Guid.Empty, Code null and IsDeleted false.
            return new Specialty
            {
                Id = id,
                Name = name
            };
        }
    }
}
