using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace GarvaTec.LegacyServices.Helpers
{
    /// <summary>
    /// Turns a list of objects into a DataTable for the legacy calls that take one: a column per public
    /// readable property (nullable types become their underlying type, null becomes DBNull) and a row per item.
    /// </summary>
    public static class DataTableConverter
    {
        public static DataTable ToDataTable<T>(IEnumerable<T> items, string tableName)
        {
            var table = new DataTable(tableName);
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(property => property.CanRead && property.GetIndexParameters().Length == 0)
                .ToArray();
            foreach (PropertyInfo property in properties)
            {
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (T item in items)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in properties)
                {
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
