/*
 * The form model for a new scope; its name is required and its resources set starts empty rather
 * than null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DalneLio.Dashboard.ViewModels
{
    public class CreateScopeViewModel
    {
        [Required(ErrorMessage = "Scope name is required.")]
        public virtual string Name { get; set; }

        public virtual HashSet<string> Resources { get; set; } = new HashSet<string>();
    }
}
