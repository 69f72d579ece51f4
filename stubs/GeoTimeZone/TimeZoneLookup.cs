// Plain stand-in of the GeoTimeZone library: its real lookup needs a world time-zone data set, so
// this one gives the nominal zone of the longitude (one hour every 15 degrees), e.g. Etc/GMT-1 at 15° E.
using System;

namespace GeoTimeZone
{
    public class TimeZoneResult
    {
        public string Result { get; set; }
    }

    public static class TimeZoneLookup
    {
        public static TimeZoneResult GetTimeZone(double latitude, double longitude)
        {
            int hours = (int)Math.Round(longitude / 15.0);
            // The Etc zones count the other way round: Etc/GMT-1 is one hour ahead of UTC.
            return new TimeZoneResult { Result = hours == 0 ? "Etc/GMT" : "Etc/GMT" + (-hours).ToString("+0;-0") };
        }
    }
}
