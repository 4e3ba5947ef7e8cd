/*
 * Holds a named definition with a description, a value type and a deletion flag, all exposed
 * read-only through private setters and built only through the private constructor.
 */
using SeldeZo.Domain.Shared.Definition.Models.Enums;

namespace SeldeZo.Domain.Shared.Definition.Models
{
    public class Definition
    {
        public int Id { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public DefinitionValueType DefinitionValueType { get; private set; }

        public bool IsDeleted { get; private set; }

        private Definition() { }
    }
}
