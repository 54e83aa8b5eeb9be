/*
 * WPF one-way value converter that turns an enum value into a string array of every member name of
 * its type, for binding item lists. A nested static cache holds the reflected values for each enum
 * type, so each type is scanned only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Reflection;

namespace Selvalia.GeMA.Tools.Generic
{
    public class EnumValuesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;

            // Only the value's type is used, not the value itself. A value that is not an enum
            // makes GetValues throw ArgumentException.
            var objectValues = EnumValueCache.GetValues(value.GetType());
            var returnValues = new List<string>();
            foreach (var item in objectValues)
                returnValues.Add(item.ToString());
            return returnValues.ToArray();

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back is not supported, so the converter fits one-way bindings only.
            throw new NotImplementedException();
        }

        internal static class EnumValueCache
        {
            private static readonly IDictionary<Type, object[]> Cache = new Dictionary<Type, object[]>();

            public static object[] GetValues(Type type)
            {
                if (!type.IsEnum)
                    throw new ArgumentException("Type '" + type.Name + "' is not an enum");

                object[] values;
                if (!Cache.TryGetValue(type, out values))
                {

                    // An enum's members are its literal public fields. GetValue(null) reads each
                    // one as a boxed enum value, in declaration order.
                    values = type
                        .GetFields()
                        .Where(f => f.IsLiteral)
                        .Select(f => f.GetValue(null))
                        .ToArray();

                    Cache[type] = values;
                }
                return values;
            }
        }
    }
}
