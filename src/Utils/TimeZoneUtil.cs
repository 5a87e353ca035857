/*
 * Uses reflection to shift an object's dates between UTC and a given time zone in place. Only
 * public, readable and writable DateTime or nullable DateTime properties are changed, fromUtc
 * picks the direction, and the same object is returned.
 */
namespace BMS.Utils
{
    using System;
    using System.Reflection;

    public static class TimeZoneUtil
    {
        public static object ConvertObjectDates(object obj, TimeZoneInfo timeZone, bool fromUtc)
        {
            foreach (var property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var type = property.PropertyType;
                // The pattern match skips nullable properties that hold null, so they stay null.
                // For example, 12:00 on 1 January converted from UTC with Chicago time becomes
                // 06:00.
                if (property.CanRead && property.CanWrite && (type == typeof(DateTime) || type == typeof(DateTime?))
                    && property.GetValue(obj) is DateTime value)
                    property.SetValue(obj, fromUtc ? TimeZoneInfo.ConvertTimeFromUtc(value, timeZone) : TimeZoneInfo.ConvertTimeToUtc(value, timeZone));
            }
            return obj;
        }
    }
}
