namespace GarvaTec.LegacyServices.DTOs
{
    /// <summary>
    /// A message of a legacy service reply, copied out of the service's own message type.
    /// </summary>
    public class Message
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
