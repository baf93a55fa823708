// Stand-in for iBATIS.NET (IBatisNet.DataMapper.TypeHandlers): converts values between the
// provider and the model properties, and maps result rows to objects.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace IBatisNet.DataMapper.TypeHandlers
{
    public static class ValueConverter
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private static readonly Dictionary<string, Type> Scalars = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "int", typeof(int) }, { "Int32", typeof(int) }, { "long", typeof(long) }, { "Int64", typeof(long) },
            { "double", typeof(double) }, { "decimal", typeof(decimal) }, { "string", typeof(string) },
            { "DateTime", typeof(DateTime) }, { "object", typeof(object) }
        };

        /// <summary>The type of a scalar resultClass name such as int, DateTime or object; null otherwise.</summary>
        public static Type ScalarType(string name)
        {
            Type type;
            return Scalars.TryGetValue(name, out type) ? type : null;
        }

        public static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(object) || type == typeof(byte[]);
        }

        /// <summary>Null becomes DBNull, dates become sortable text, booleans 1 or 0.</summary>
        public static object ToDb(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>Converts a provider value to the target type; NULL gives the type's default.</summary>
        public static object FromDb(object value, Type target)
        {
            Type type = Nullable.GetUnderlyingType(target) ?? target;
            if (value == null || value is DBNull)
            {
                return type.IsValueType && type == target ? Activator.CreateInstance(type) : null;
            }
            if (type == typeof(object) || type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type == typeof(string))
            {
                return value is DateTime ? ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            string text = value as string;
            if (text != null && text.Trim().Length == 0 && type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }
            if (type == typeof(DateTime) && text != null)
            {
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    public static class ResultMapper
    {
        private static readonly Dictionary<Type, Dictionary<string, PropertyInfo>> Cache = new Dictionary<Type, Dictionary<string, PropertyInfo>>();

        /// <summary>A public property by name, any case; null when there is none.</summary>
        public static PropertyInfo FindProperty(Type type, string name)
        {
            Dictionary<string, PropertyInfo> properties;
            lock (Cache)
            {
                if (!Cache.TryGetValue(type, out properties))
                {
                    properties = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
                    foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (property.GetIndexParameters().Length == 0 && !properties.ContainsKey(property.Name))
                        {
                            properties.Add(property.Name, property);
                        }
                    }
                    Cache.Add(type, properties);
                }
            }
            PropertyInfo found;
            return properties.TryGetValue(name, out found) ? found : null;
        }

        /// <summary>The current row as a scalar (first column) or as an object whose properties take the columns of the same name.</summary>
        public static object Map(IDataRecord record, Type type)
        {
            if (ValueConverter.IsScalar(type))
            {
                return ValueConverter.FromDb(record.GetValue(0), type);
            }
            object result = Activator.CreateInstance(type);
            for (int i = 0; i < record.FieldCount; i++)
            {
                PropertyInfo property = FindProperty(type, record.GetName(i));
                if (property != null && property.CanWrite && !record.IsDBNull(i))
                {
                    try
                    {
                        property.SetValue(result, ValueConverter.FromDb(record.GetValue(i), property.PropertyType), null);
                    }
                    catch (Exception ex)
                    {
                        throw new DataMapperException("Column '" + record.GetName(i) + "' does not fit " + type.Name + "." + property.Name + ": " + ex.Message, ex);
                    }
                }
            }
            return result;
        }
    }
}
