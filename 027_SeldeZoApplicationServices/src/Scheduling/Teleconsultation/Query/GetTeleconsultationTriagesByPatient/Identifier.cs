/*
 * Pairs an identifier string with its app user identifier type.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationTriagesByPatient
{
    public class Identifier
    {
        public string Id { get; set; }
        public AppUserIdentifierType IdType { get; set; }
    }
}
