/*
 * Both methods send the object and facility time zone to TimeZoneUtil.ConvertObjectDates,
 * differing only in the flag passed.
 */
namespace BMS.Facade
{
    using BMS.Utils;

    internal class DateTimeConverter<T>
        where T : class
    {
        internal static T ConvertDateFromUTC(T obj)
        {
            // A result that is not a T comes back as null.
            return TimeZoneUtil.ConvertObjectDates(obj, FacadeUtil.GetFacilityTimeZoneInfo(), true) as T;
        }

        internal static T ConvertDateToUTC(T obj)
        {            
            return TimeZoneUtil.ConvertObjectDates(obj, FacadeUtil.GetFacilityTimeZoneInfo(), false) as T;
        }       
    }    
}
