using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace OP.Util
{
    public static class EnumUtils
    {
        public static string descriptionValueOf(this Enum value)
        {
            // A value that is not a single named member, such as an undefined number or a flags
            // combination, finds no field and gives its plain text.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString())?.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes?.Length > 0 ? attributes[0].Description : value.ToString();
        }

        public static string ToDescription(this Enum value)
        {
            return descriptionValueOf(value);
        }

        public static object enumValueOf(Type enumerationType, string description)
        {
            object returnValue = null;
            // Exact, case-sensitive match. If several members share a description the last one
            // wins, and no match returns null.
            foreach (string nameInEnumtype in Enum.GetNames(enumerationType))
            {
                if (descriptionValueOf((System.Enum)Enum.Parse(enumerationType, nameInEnumtype)) == description)
                    returnValue = Enum.Parse(enumerationType, nameInEnumtype);
            }
            return returnValue;
        }

        /// <summary>
        /// Retrieves the descriptions of the constants in a specified enumeration.
        /// </summary>
        /// <typeparam name="T"> An enum type.</typeparam>
        public static List<string> GetDescriptions<T>()
        {
            List<string> list = new List<string>();

            // Return empty list if this is not an enum
            if (!typeof(T).IsEnum)
                return list;

            // Get all values of this enum
            var values = Enum.GetValues(typeof(T)).Cast<T>().ToList();

            // Return list of descriptions
            foreach (var v in values)
            {
                // Order follows Enum.GetValues, which sorts by underlying value rather than
                // declaration order.
                list.Add(ToDescription(v as Enum));
            }

            return list;
        }
    }
}
