/*
 * Holds a motive with its category, name, code, optional resource id and optional communication
 * step. Create is the only public way to build one, and all setters are private.
 */
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class Motive
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public MotiveCategory Category { get; private set; }
        public string Name { get; private set; }
        public string Code { get; private set; }
        public int? ResourceId { get; private set; }
        public Resource Resource { get; private set; }
        public CommunicationStep? CommunicationStep { get; private set; }
        
        private Motive()
        {
        }

        public static Motive Create(MotiveCategory category, string name, string code, int? resourceId, CommunicationStep? communicationStep)
        {
            // Create sets neither Id, IsDeleted nor Resource, so a new object holds 0, false and
            // null for them, and Resource does not follow ResourceId.
            return new Motive
            {
                Category = category,
                Name = name,
                Code = code,
                ResourceId = resourceId,
                CommunicationStep = communicationStep
            };
        }
    }
}
