/*
 * A user task's long number paired with its Guid key.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class UserTaskResult
    {
        public long Number { get; set; }

        public Guid Pk { get; set; }
    }
}
