// Stand-in for the application server's X++ runtime: the set and map conversions, the table buffer
// base with its DataSet conversions, and the date-time conversion of the Helper.
namespace Microsoft.Dynamics.Ax.Xpp
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using StandIn = global::Dynamics.Ax.Application.StandIn;

    /// <summary>An X++ set: a list of values of one base type, each held once.</summary>
    public class Set : List
    {
        public Set(Types itemType) : base(itemType)
        {
        }

        public static new Set DotNetCollectionToXppCollection<T>(IEnumerable<T> collection, Types itemType)
        {
            if (collection == null)
            {
                return null;
            }
            Set set = new Set(itemType);
            set.Items.AddRange(collection.Distinct().Cast<object>());
            return set;
        }
    }

    /// <summary>An X++ map: keys of one base type to values of one base type.</summary>
    public class Map
    {
        public readonly Types KeyType;
        public readonly Types ValueType;
        public readonly Dictionary<object, object> Items = new Dictionary<object, object>();

        public Map(Types keyType, Types valueType)
        {
            KeyType = keyType;
            ValueType = valueType;
        }

        public static Map DotNetCollectionToXppCollection<TKey, TValue>(IDictionary<TKey, TValue> collection, Types keyType, Types valueType)
        {
            if (collection == null)
            {
                return null;
            }
            Map map = new Map(keyType, valueType);
            foreach (KeyValuePair<TKey, TValue> pair in collection)
            {
                map.Items[pair.Key] = pair.Value;
            }
            return map;
        }

        public static Dictionary<TKey, TValue> XppCollectionToDotNetCollection<TKey, TValue>(Map map)
        {
            if (map == null)
            {
                return null;
            }
            Dictionary<TKey, TValue> dictionary = new Dictionary<TKey, TValue>();
            foreach (KeyValuePair<object, object> pair in map.Items)
            {
                dictionary[(TKey)pair.Key] = (TValue)pair.Value;
            }
            return dictionary;
        }
    }

    /// <summary>
    /// A table buffer: its public fields are the table's fields. A DataSet carries one as the one row
    /// of a table named after the buffer's class.
    /// </summary>
    public class Common
    {
        public static Common GetTableFromDataSet(DataSet dataSet)
        {
            if (dataSet == null)
            {
                return null;
            }
            if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
            {
                throw StandIn.Error("The data set holds no row.");
            }
            DataTable table = dataSet.Tables[0];
            Type type = typeof(Common).Assembly.GetType("Dynamics.Ax.Application." + table.TableName);
            if (type == null || !typeof(Common).IsAssignableFrom(type))
            {
                throw StandIn.Error("Table '" + table.TableName + "' does not exist.");
            }
            Common buffer = (Common)Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields())
            {
                if (table.Columns.Contains(field.Name) && !(table.Rows[0][field.Name] is DBNull))
                {
                    field.SetValue(buffer, Convert.ChangeType(table.Rows[0][field.Name], field.FieldType, CultureInfo.InvariantCulture));
                }
            }
            return buffer;
        }

        public static DataSet GetDotNetDataSet(Common buffer)
        {
            if (buffer == null)
            {
                return null;
            }
            FieldInfo[] fields = buffer.GetType().GetFields();
            DataTable table = new DataTable(buffer.GetType().Name);
            foreach (FieldInfo field in fields)
            {
                table.Columns.Add(field.Name, field.FieldType);
            }
            table.Rows.Add(System.Array.ConvertAll(fields, field => field.GetValue(buffer) ?? DBNull.Value));
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet;
        }
    }
}

namespace Microsoft.Dynamics.AX.Framework.Services
{
    public static partial class Helper
    {
        /// <summary>An X++ utcdatetime is a date-time in UTC.</summary>
        public static System.DateTime GetDotNetDateTime(System.DateTime utcDateTime)
        {
            return System.DateTime.SpecifyKind(utcDateTime, System.DateTimeKind.Utc);
        }
    }
}
