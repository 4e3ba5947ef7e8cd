/*
 * Read-only body part record with Guid key, short id, name and deletion flag.
 */
using System;

namespace SeldeZo.Domain.Shared.Models
{
    public class HumanBodyParts
    {
        public Guid Pk { get; private set; }

        public short Id { get; private set; }

        public string Name { get; private set; }

        public bool IsDeleted { get; private set; }
    }
}
