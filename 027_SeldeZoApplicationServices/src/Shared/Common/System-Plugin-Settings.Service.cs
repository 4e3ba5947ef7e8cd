/*
 * Loads the per-organization key/value settings of a system plugin from the database using Dapper
 * multi-mapping. Both methods join plugin key values to organizations and have Dapper split each
 * row at the Name column into an organization part and a setting part. They then fold the rows
 * into a dictionary keyed by organization id, so each organization appears once with all its
 * settings. One method returns every organization that has settings for the plugin; the other
 * returns a single requested organization.
 */
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Common.Models.SystemPlugins;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace SeldeZo.Application.Services.Shared.Common
{
    /// <summary>
    /// The connection string comes from QueryBase through the injected options. Each method opens
    /// and disposes its own connection, so calls share no connection state.
    /// </summary>
    public class SystemPluginSettingsService : QueryBase, ISystemPluginSettingsService
    {
        public SystemPluginSettingsService(IOptions<ConnectionStrings> connectionStrings)
            : base(connectionStrings)
        {
            
        }

        /// <summary>
        /// Obtém as definições dos plugins todas as organizações.
        /// </summary>
        /// <param name="systemPlugin"></param>
        /// <returns>Uma lista com as definições dos plugins por organizações.</returns>
        public async Task<List<SystemPluginOrganization>> GetSystemPluginAllOrganizations(SystemPlugin systemPlugin)
        {
            // Cria um dictionary temporário para guardar os plugins por organização
            var lookup = new Dictionary<int, SystemPluginOrganization>();

            await using var connection = new SqlConnection(GarvaTecConnectionString);
            
            (await connection.QueryAsync<SystemPluginOrganization, SystemPluginSetting, SystemPluginOrganization >(@"SELECT Plugin = vpkv.PkPlugin, OrganizationId = voo.M1SysClKey
            , Name = vpkv.KeyName
            , Value = vpkv.Value
            FROM dbo.ViewPluginKeyValues vpkv
            INNER JOIN dbo.ViewORG_ORGANIZACOES voo ON voo.Pk = vpkv.PkOrganizacao
            WHERE PkPlugin = @systemPlugin",
                (pluginOrganization, systemPluginSetting) =>
                {
                    // A row arrives for each setting, so the same organization repeats. The first
                    // object mapped for an OrganizationId is kept, and later duplicates only
                    // contribute their setting to it.
                    if (!lookup.TryGetValue(pluginOrganization.OrganizationId, out var systemPluginOrganization))
                    {
                        lookup.Add(pluginOrganization.OrganizationId, systemPluginOrganization = pluginOrganization);
                    }

                    // Rows (5, A), (5, B), (7, C) end as two entries: organization 5 with settings
                    // A and B, and organization 7 with setting C.
                    systemPluginOrganization.Settings.Add(systemPluginSetting);

                    return systemPluginOrganization;
                }, new { systemPlugin = (int) systemPlugin }, splitOn: "Name")).ToList();

            // The result is read from the dictionary rather than from the mapped sequence, which
            // holds one element per row and would list organization 5 twice in that example. When
            // there are no rows, the result is an empty list.
            return lookup.Values.ToList();
        }
        
        /// <summary>
        /// Obtém as definições do plugin pela organização.
        /// </summary>
        /// <param name="systemPlugin"></param>
        /// <param name="organizationId"></param>
        /// <returns>As definições do plugin passado.</returns>
        public async Task<SystemPluginOrganization> GetSystemPluginByOrganization(SystemPlugin systemPlugin, int organizationId)
        {
            // Cria um dictionary temporário para guardar os plugins por organização
            var lookup = new Dictionary<int, SystemPluginOrganization>();

            await using var connection = new SqlConnection(GarvaTecConnectionString);

            var systemPluginOrganization = (await connection.QueryAsync<SystemPluginOrganization, SystemPluginSetting, SystemPluginOrganization>(@"SELECT OrganizationId = voo.M1SysClKey
            , Name = vpkv.KeyName
            , Value = vpkv.Value
            FROM dbo.ViewPluginKeyValues vpkv
            INNER JOIN dbo.ViewORG_ORGANIZACOES voo ON voo.Pk = vpkv.PkOrganizacao
            WHERE PkPlugin = @systemPlugin
            AND voo.M1SysClKey = @organizationId", (pluginOrganization, systemPluginSetting) =>
            {
                if (!lookup.TryGetValue(pluginOrganization.OrganizationId, out var systemPluginOrganization))
                {
                    lookup.Add(pluginOrganization.OrganizationId, systemPluginOrganization = pluginOrganization);
                }

                systemPluginOrganization.Settings.Add(systemPluginSetting);

                return systemPluginOrganization;
            }, new { systemPlugin = (int)systemPlugin, organizationId = organizationId }, splitOn: "Name")).FirstOrDefault();

            return systemPluginOrganization;
        }
    }
}
