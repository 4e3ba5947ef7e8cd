/*
 * Reads property values attached to records of a given table, resolving the Property and Table
 * enum values to rows by their numeric values. The single-value lookup returns either the stored
 * value or a new unsaved one built from the resolved property and table map. The per-record lookup
 * returns every stored value for the record with its system property loaded.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Configuration.SystemProperty.Models;
using SeldeZo.Domain.Configuration.SystemProperty.Models.Enums;
using SeldeZo.Domain.Configuration.SystemProperty.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Configuration.SystemProperty
{
    public class TablePropertyValuesRepository : RepositoryBase, ITablePropertyValuesRepository
    {
        public TablePropertyValuesRepository(GarvaTecContext dbContext) : base(dbContext)
        {

        }
        public async Task<TablePropertyValue> GetByPropertyAndRecordAsync(Property property, Table table, int recordId)
        {
            // The enum's numeric value is used directly as the SystemProperties key, so a member
            // with value 7 looks up the row whose Id is 7.
            var propertyId = (int)property;
            var propertyDb = await dbContext.SystemProperties.FirstOrDefaultAsync(x => x.Id == propertyId);
            // Null means the property or table is unknown, which is distinct from a known pair
            // that simply has no value yet.
            if (propertyDb == null)
            {
                return null;
            }
            var tableId = (long)table;
            var tableMapDb = await dbContext.TableMaps.FirstOrDefaultAsync(x => x.Id == tableId);
            if (tableMapDb == null)
            {
                return null;
            }
            var tablePropertyValueDb = await dbContext.TablePropertyValues.FirstOrDefaultAsync(x => x.PropertyId == propertyId 
                                                                                                   && x.RecordId == recordId
                                                                                                   && x.TableId == tableId);
            if (tablePropertyValueDb == null)
            {
                // Built in memory and not added to the context here, so it is persisted only if
                // the caller adds it.
                return TablePropertyValue.Create(propertyDb, tableMapDb, recordId);
            }
            return tablePropertyValueDb;
        }

        public async Task<List<TablePropertyValue>> GetByRecordAsync(Table table, int recordId)
        {
            var result = new List<TablePropertyValue>();
            var tableId = (long)table;
            var tableMapDb = await dbContext.TableMaps.FirstOrDefaultAsync(x => x.Id == tableId);
            if (tableMapDb == null)
            {
                return result;
            }
            // Include loads each value's SystemProperty in the same query; an empty list is
            // returned when the table map is missing or no rows match.
            var tablePropertyValueDb = await dbContext.TablePropertyValues.Include(x => x.SystemProperty)
                                                                          .Where(x => x.RecordId == recordId && x.TableId == tableId).ToListAsync();
            if (tablePropertyValueDb == null || tablePropertyValueDb.Count == 0)
            {
                return result;
            }
            
            foreach (var item in tablePropertyValueDb)
            {
                result.Add(item);
            }
            return result;
        }

    }
}
