/*
 * Stores a value of a system property for one record of a mapped table. Instances come from
 * `Create`, which takes the ids from the given property and table map and sets both navigation
 * references. It also starts the value from the property's default.
 */
namespace SeldeZo.Domain.Configuration.SystemProperty.Models
{
    public class TablePropertyValue
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public long TableId { get; set; }
        public int PropertyId { get; set; }
        public string Value { get; set; }
        public int RecordId { get; set; }

        public TableMap TableMap { get; set; }
        public SeldeZo.Domain.Configuration.SystemProperty.Models.SystemProperty SystemProperty { get; set; }


        private TablePropertyValue()
        {
        }


        /// <summary>
        /// Reading `property.Id` and `tableMap.Id` means a null property or table map throws
        /// `NullReferenceException`. `Value` starts as a copy of the property's `DefaultValue` and
        /// can then be changed through its public setter.
        /// </summary>
        public static TablePropertyValue Create(SeldeZo.Domain.Configuration.SystemProperty.Models.SystemProperty property, TableMap tableMap, int recordId)
        {
            return new TablePropertyValue
            {
                PropertyId = property.Id,
                RecordId = recordId,
                SystemProperty = property,
                TableId = tableMap.Id,
                TableMap = tableMap,
                Value = property.DefaultValue
            };
        }
    }
}
