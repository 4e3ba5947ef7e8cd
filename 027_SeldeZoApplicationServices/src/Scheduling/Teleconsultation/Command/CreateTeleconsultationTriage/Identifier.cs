/*
 * Patient id and id type; private setters stop outside code from assigning them directly.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationTriage
{
    public class Identifier
    {
        public string Id { get; private set; }
        public AppUserIdentifierType IdType { get; private set; }
    }
}
