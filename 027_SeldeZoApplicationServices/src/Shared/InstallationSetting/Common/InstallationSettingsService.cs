/*
 * Reads mask strings from the installation settings table for postal codes, landlines and mobile
 * phones. Every method runs the same lookup by SettingId on its own connection and differs only in
 * the key.
 */
using System.Data.SqlClient;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Shared.InstallationSetting.Common
{
    public class InstallationSettingsService : IInstallationSettingsService
    {
        private readonly ConnectionStrings connectionStrings;
        public InstallationSettingsService(IOptions<ConnectionStrings> connectionStrings)
        {
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
        }

        public async Task<string> GetPostalCodeMaskAsync()
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // QueryFirstAsync throws when no row matches, so a missing setting surfaces as an
            // exception rather than null. When several rows match, the first one returned is used.
            return await connection.QueryFirstAsync<string>(
                "select Value from M1SYSTEM.InstallationSettingValue where SettingId = @settingId",
                new { settingId = "PostalCodeMask" });
        }

        public async Task<string> GetPhoneMaskAsync()
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Looked up under the key TelephoneMask.
            return await connection.QueryFirstAsync<string>(
                "select Value from M1SYSTEM.InstallationSettingValue where SettingId = @settingId",
                new { settingId = "TelephoneMask" });
        }

        public async Task<string> GetMobilePhoneMaskAsync()
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // Looked up under the key CellPhoneMask, with the same no-row behaviour as the postal
            // code lookup.
            return await connection.QueryFirstAsync<string>(
                "select Value from M1SYSTEM.InstallationSettingValue where SettingId = @settingId",
                new { settingId = "CellPhoneMask" });
        }
    }
}
