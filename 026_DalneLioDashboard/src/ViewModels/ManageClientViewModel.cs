/*
 * The edit form model for an existing client; it is filled from ClientDetail and mapped to
 * UpdateClient, where Secret becomes NewSecret.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DalneLio.Dashboard.ViewModels
{
    /// <summary>
    /// Client model for updating an existing client.
    /// </summary>
    public class ManageClientViewModel
    {
        public virtual string OriginalClientId { get; set; }

        [Required(ErrorMessage = "Client id is required.")]
        public virtual string ClientId { get; set; }

        /// <summary>
        /// Unlike on create, Secret is not required. ClientDetail has no secret, so this stays null
        /// when the form is filled from it.
        /// </summary>
        public virtual string Secret { get; set; }

        [Required(ErrorMessage = "Display name is required.")]
        public virtual string DisplayName { get; set; }

        public virtual HashSet<string> GrantTypes { get; set; } = new HashSet<string>();

        public virtual HashSet<string> Scopes { get; set; } = new HashSet<string>();
    }
}
