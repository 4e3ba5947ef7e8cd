/*
 * Read-only record of a stored message template: key, name, title, contents, code and a flag
 * marking SMS templates. Its only constructor is private and every setter is private, so outside
 * code can neither create nor change an instance directly.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    public class MessageTemplate
    {
        // for EFCore
        private MessageTemplate() { }

        public int Pk { get; private set; }
        public string Name { get; private set; }
        public string Title { get; private set; }
        public string Contents { get; private set; }
        public bool IsSMSTemplate { get; private set; }
        public string Code { get; private set; }
    }
}
