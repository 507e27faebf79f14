/*
 * Maps enum values to the text of their Description attributes and back, falling back to the
 * member name when a value has no attribute. descriptionValueOf does the reflection lookup, and
 * ToDescription, enumValueOf and GetDescriptions all build on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace OP.Util
{
    public static class EnumUtils
    {
        public static string descriptionValueOf(Enum value)
        {
            // A combined flags value such as "A, B", or an undefined number, has no matching
            // field, so its ToString text is returned unchanged.
            var field = value.GetType().GetField(value.ToString());
            if (field == null)
                return value.ToString();
            DescriptionAttribute[] da = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (da.Length == 0)                            
                return value.ToString();
            
            return da[0].Description;
        }

        public static string ToDescription(this Enum value)
        {
            return descriptionValueOf(value);
        }

        public static object enumValueOf(Type enumerationType, string description)
        {
            object result = null;
            string[] names = System.Enum.GetNames(enumerationType);
            foreach (string name in names) 
            {
                // Compares every member's description with case-sensitive Equals and keeps the
                // last match, or returns null if none matches; e.g. ">=" on
                // OperatorDelegate.Operator yields GreaterOrEqual.
                if (descriptionValueOf(System.Enum.Parse(enumerationType, name) as Enum).Equals(description))
                    result = System.Enum.Parse(enumerationType, name);                
            }

            return result;
        }

        public static List<string> GetDescriptions<T>()
        {
            List<string> descriptions = new List<string>();
            if (!typeof(T).IsEnum)
                return descriptions;

            var genericObj = Enum.GetValues(typeof(T)).Cast<T>().ToList();
            foreach (var item in genericObj)
                descriptions.Add((item as Enum).ToDescription());

            return descriptions;
        }

    }
}
