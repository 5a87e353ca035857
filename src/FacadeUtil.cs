/*
 * Looks up the facility's time zone on every call from the FACILITY_TIME_ZONE environment
 * variable, with no caching.
 */
namespace BMS.Facade
{
    using System;

    internal static class FacadeUtil
    {
        internal static TimeZoneInfo GetFacilityTimeZoneInfo()
        {
            // FindSystemTimeZoneById throws if the variable is unset or names a zone the system
            // does not know.
            return TimeZoneInfo.FindSystemTimeZoneById(Environment.GetEnvironmentVariable("FACILITY_TIME_ZONE"));
        }
    }
}
