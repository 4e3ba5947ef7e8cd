/*
 * Overrides client secret checking. Applications flagged by IsLegacy are checked here against the
 * stored hash, and all others go to OpenIddict's own check. The flag is read from the
 * application's JSON properties. It counts only when it is JSON true or a string that
 * bool.TryParse reads as true.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using OpenIddict.Abstractions;
using OpenIddict.Core;
using OpenIddict.EntityFrameworkCore.Models;

namespace DalneLio.Custom
{
    /// <summary>
    /// Application manager over the int-keyed entities. Clients carried over from the previous
    /// identity server keep the property "IsLegacy" and a secret stored in that server's form
    /// (Base64 of the SHA-256 of the secret) until their secret is changed, which stores it in
    /// OpenIddict's form and drops the property.
    /// </summary>
    public class CustomApplicationManager : OpenIddictApplicationManager<OpenIddictEntityFrameworkCoreApplication<int>>
    {
        /// <summary>
        /// The key looked up in the application's JSON properties.
        /// </summary>
        public const string IsLegacyProperty = "IsLegacy";

        public CustomApplicationManager(
            IOpenIddictApplicationCache<OpenIddictEntityFrameworkCoreApplication<int>> cache,
            ILogger<OpenIddictApplicationManager<OpenIddictEntityFrameworkCoreApplication<int>>> logger,
            IOptionsMonitor<OpenIddictCoreOptions> options,
            IOpenIddictApplicationStore<OpenIddictEntityFrameworkCoreApplication<int>> store)
            : base(cache, logger, options, store)
        {
        }

        public override async ValueTask<bool> ValidateClientSecretAsync(
            OpenIddictEntityFrameworkCoreApplication<int> application, string secret, CancellationToken cancellationToken = default)
        {
            // Non-legacy applications keep OpenIddict's standard validation unchanged.
            if (!await IsLegacyAsync(application, cancellationToken))
            {
                return await base.ValidateClientSecretAsync(application, secret, cancellationToken);
            }

            // An empty secret, or a public client, never validates, so a public client cannot sign
            // in with a secret.
            if (string.IsNullOrEmpty(secret) || await HasClientTypeAsync(application, OpenIddictConstants.ClientTypes.Public, cancellationToken))
            {
                return false;
            }

            // The stored value is read from the store as saved, without OpenIddict's own
            // verification. A missing value fails.
            var comparand = await Store.GetClientSecretAsync(application, cancellationToken);
            if (string.IsNullOrEmpty(comparand))
            {
                return false;
            }

            // The SHA-256 of the secret's UTF-8 bytes is 32 bytes, which Base64 turns into a
            // 44-character string.
            var hash = Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(secret)));

            // FixedTimeEquals takes the same time whatever the content of equal-length inputs, and
            // returns false when the lengths differ.
            return CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(hash), Encoding.UTF8.GetBytes(comparand));
        }

        private async ValueTask<bool> IsLegacyAsync(OpenIddictEntityFrameworkCoreApplication<int> application, CancellationToken cancellationToken)
        {
            var properties = await GetPropertiesAsync(application, cancellationToken);
            if (!properties.TryGetValue(IsLegacyProperty, out var isLegacy))
            {
                return false;
            }

            // JSON true, "true" and "True" count as set. JSON false, "yes", 1 or any other value
            // do not.
            return isLegacy.ValueKind == JsonValueKind.True ||
                   (isLegacy.ValueKind == JsonValueKind.String && bool.TryParse(isLegacy.GetString(), out var value) && value);
        }
    }
}
