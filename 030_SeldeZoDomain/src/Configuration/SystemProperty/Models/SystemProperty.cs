using SeldeZo.Domain.Configuration.SystemProperty.Models.Enums;
namespace SeldeZo.Domain.Configuration.SystemProperty.Models
{
    /// <summary>
    /// The private setters and private constructor mean instances can only be created by
    /// materialization, for example by an ORM. TableScope stays publicly settable.
    /// </summary>
    public class SystemProperty
    {
        /// <summary>
        /// PK
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Deleted
        /// </summary>
        public bool IsDeleted { get; private set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// PropertyValueType
        /// </summary>
        public PropertyValueType PropertyValueType { get; private set; }

        /// <summary>
        /// TableScopeId
        /// </summary>
        public long TableScopeId { get; private set; }

        /// <summary>
        /// DefaultValue
        /// </summary>
        public string DefaultValue { get; private set; }

        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        /// TableScope
        /// </summary>
        public TableMap TableScope { get; set; }

        /// <summary>
        /// This constructor exists for materialization; no code shown here creates a SystemProperty
        /// directly.
        /// </summary>
        private SystemProperty()
        {
            
        }
    }
}
