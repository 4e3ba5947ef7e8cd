/*
 * Reads configured definitions. It offers a generic typed value by definition id with optional
 * context info, the whole definition, and typed shortcuts such as the check-in advance time,
 * pairing code use and numeric limits.
 */
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Definition.Models;

namespace SeldeZo.Application.Services.Shared.Definitions.Common
{
    public interface IDefinitionsService
    {
        Task<int> GetAdvanceTimePatientCanCheckIn();

        Task<T> GetDefinitionValue<T>(int definitionId, DefinitionContextInfo definitionContextInfo = null);

        Task<Definition> GetDefinition(int definitionId);

        Task<bool> GetUsePairingCode();

        Task<int> GetActivationCodeMaxNumber();

        Task<int> GetMaxCancellationPhoneAppointments();
    }
}
