/*
 * The form model for a new client. DataAnnotations validation rejects a missing client id, secret
 * or display name, and the profile maps the model to CreateClient.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DalneLio.Dashboard.ViewModels
{
    /// <summary>
    /// Client model for creating a new client.
    /// </summary>
    public class CreateClientViewModel
    {
        [Required(ErrorMessage = "Client id is required.")]
        public virtual string ClientId { get; set; }

        [Required(ErrorMessage = "Secret is required.")]
        public virtual string Secret { get; set; }

        [Required(ErrorMessage = "Display name is required.")]
        public virtual string DisplayName { get; set; }

        /// <summary>
        /// These start as empty sets, so a form with nothing selected maps to empty sets rather
        /// than null.
        /// </summary>
        public virtual HashSet<string> GrantTypes { get; set; } = new HashSet<string>();

        public virtual HashSet<string> Scopes { get; set; } = new HashSet<string>();
    }
}
