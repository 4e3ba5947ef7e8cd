/*
 * Contract for reading the property values attached to one record of a table. The record is
 * identified through the Table and Property enums aliased below.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Domain.Configuration.SystemProperty.Models;
using Table = SeldeZo.Domain.Configuration.SystemProperty.Models.Enums.Table;
using Property = SeldeZo.Domain.Configuration.SystemProperty.Models.Enums.Property;

namespace SeldeZo.Domain.Configuration.SystemProperty.Repositories
{
    public interface ITablePropertyValuesRepository
    {
        /// <summary>
        /// Returns the single value of one property on one record; GetByRecordAsync returns that
        /// record's values as a list.
        /// </summary>
        Task<TablePropertyValue> GetByPropertyAndRecordAsync(Property property, Table table, int recordId);
        Task<List<TablePropertyValue>> GetByRecordAsync(Table table, int recordId);
    }
}
