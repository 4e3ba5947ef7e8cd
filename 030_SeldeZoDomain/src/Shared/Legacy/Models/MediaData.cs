/*
 * A media item's raw content bytes together with its Guid key.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class MediaData
    {
        public Guid Pk { get; set; }
        public byte[] Media { get; set; }
    }
}
