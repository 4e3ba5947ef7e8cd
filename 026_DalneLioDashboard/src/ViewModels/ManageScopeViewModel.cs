/*
 * The edit form model for a scope; OriginalScope is filled from the loaded scope's Name, so the
 * name itself can be edited.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DalneLio.Dashboard.ViewModels
{
    public class ManageScopeViewModel
    {
        public virtual string OriginalScope { get; set; }

        [Required(ErrorMessage = "Scope name is required.")]
        public virtual string Name { get; set; }

        public virtual HashSet<string> Resources { get; set; } = new HashSet<string>();
    }
}
