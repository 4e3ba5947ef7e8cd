/*
 * Read-only health problem: int id, Guid key, name, code and deletion flag, with only a private
 * constructor.
 */
using System;

namespace SeldeZo.Domain.Shared.Models
{
    public class HealthProblem
    {
        public int Id { get; private set; }

        public Guid Pk { get; private set; }

        public string Name { get; private set; }

        public string Code { get; private set; }

        public bool IsDeleted { get; private set; }

        private HealthProblem() { }
    }
}
