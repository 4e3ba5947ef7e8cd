/*
 * Provides installation-wide input masks for mobile phone numbers, phone numbers and postal codes
 * as strings.
 */
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Shared.InstallationSetting.Common
{
    public interface IInstallationSettingsService
    {
        Task<string> GetMobilePhoneMaskAsync();

        Task<string> GetPhoneMaskAsync();

        Task<string> GetPostalCodeMaskAsync();
    }
}
