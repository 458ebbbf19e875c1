/*
 * Builds the time-zone entries for three Canadian alias ids and registers each one in a shared
 * lookup dictionary and an ordered list. Each method first assembles the zone's history as a list
 * of TzDatabase.TzZone periods, oldest first. It then pairs that list with the TzDatabase.TzRule
 * entries those periods refer to by rule name, and wraps both in a TzZoneInfo. The dictionary and
 * list are passed in by the caller, and every method writes to both. The only state the methods
 * share is those two collections, so they can run in any order, but each id should be initialised
 * once.
 */
using System;
using System.Collections.Generic;

namespace PublicDomain
{
    [Serializable]
    public partial class TzTimeZone : System.TimeZone
    {
        #pragma warning disable 1591

        /// <summary>
        /// Builds the TzZoneInfo for the id Canada/Eastern, using the period data recorded under
        /// America/Toronto. It stores the result in zones under that id and appends it to zoneList.
        /// A second call with the same dictionary replaces the dictionary entry, but it adds a
        /// duplicate to the list.
        /// </summary>
        private static void InitializeZonesCanadaEastern_335(TzTimeZone.TzZoneInfo zone, System.Collections.Generic.Dictionary<string, TzTimeZone.TzZoneInfo> zones, System.Collections.Generic.List<TzTimeZone.TzZoneInfo> zoneList)
        {
            // The incoming zone reference is replaced before it is read, so whatever the caller
            // passes has no effect on the result.
            TzTimeZone.TzZoneInfo zoneInfo = zone;
            System.Collections.Generic.Dictionary<string, TzTimeZone.TzZoneInfo> dictionary = zones;
            System.Collections.Generic.List<TzTimeZone.TzZoneInfo> list = zoneList;
            // The id is the key that callers will use to look the zone up. The Toronto periods
            // below keep their own America/Toronto name, so the object is reachable under this
            // alias.
            string id = "Canada/Eastern";
            // Each entry follows the tz zone-line columns: the UTC offset in ticks, then the rule
            // set name ("-" means standard time only), the abbreviation pattern, and the date and
            // time the period ends. A TimeSpan tick is 100 ns, so -190520000000 ticks is -19052 s,
            // or local mean time at -5:17:32. -180000000000 ticks is -5:00. The last period ends
            // at int.MaxValue, December 31, which keeps it open-ended. The entries must stay in
            // chronological order, because each one ends where the next begins.
            System.Collections.Generic.List<TzDatabase.TzZone> zones2 = new System.Collections.Generic.List<TzDatabase.TzZone>
            {
                new TzDatabase.TzZone("America/Toronto", new TimeSpan(-190520000000L), "-", "LMT", 1895, 0, -1, default(DayOfWeek?), new TimeSpan(0L), null, null),
                new TzDatabase.TzZone("America/Toronto", new TimeSpan(-180000000000L), "Canada", "E%sT", 1919, 0, -1, default(DayOfWeek?), new TimeSpan(0L), null, null),
                new TzDatabase.TzZone("America/Toronto", new TimeSpan(-180000000000L), "Toronto", "E%sT", 1942, Month.February, 9, default(DayOfWeek?), new TimeSpan(72000000000L), "s", null),
                new TzDatabase.TzZone("America/Toronto", new TimeSpan(-180000000000L), "Canada", "E%sT", 1946, Month.February, 9, default(DayOfWeek?), new TimeSpan(72000000000L), "s", null),
                new TzDatabase.TzZone("America/Toronto", new TimeSpan(-180000000000L), "Toronto", "E%sT", 1974, Month.February, 9, default(DayOfWeek?), new TimeSpan(72000000000L), "s", null),
                new TzDatabase.TzZone("America/Toronto", new TimeSpan(-180000000000L), "Canada", "E%sT", int.MaxValue, Month.December, 31, default(DayOfWeek?), new TimeSpan(0L), null, null)
            };
            // The rule list mixes the Canada and Toronto sets, and each period uses only the set
            // it names. In a rule, the first two numbers are the first and last year it applies.
            // Next come the month, the day (or a weekday with a day bound), the local time of the
            // change, an optional time-kind suffix, the saving to add, and the letter that
            // replaces %s in E%sT. Example: the 2007-onward Canada rule takes March, day 8 with
            // Sunday, at 72000000000 ticks (2:00). It adds 36000000000 ticks (1 h) with letter D,
            // so the clock moves from -5:00 EST to -4:00 EDT.
            zoneInfo = new TzTimeZone.TzZoneInfo(id, zones2, new System.Collections.Generic.List<TzDatabase.TzRule>
            {
                new TzDatabase.TzRule("Canada", 1918, 1918, Month.April, 14, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Canada", 1918, 1918, Month.October, 31, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1919, 1919, Month.March, 30, default(DayOfWeek?), new TimeSpan(846000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1919, 1919, Month.October, 26, default(DayOfWeek?), new TimeSpan(0L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1920, 1920, Month.May, 2, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1920, 1920, Month.September, 26, default(DayOfWeek?), new TimeSpan(0L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1921, 1921, Month.May, 15, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1921, 1921, Month.September, 15, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1922, 1923, Month.May, 8, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1922, 1926, Month.September, 15, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1924, 1927, Month.May, 1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1927, 1932, Month.September, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1928, 1931, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1932, 1932, Month.May, 1, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1933, 1940, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1933, 1933, Month.October, 1, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1934, 1939, Month.September, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Canada", 1942, 1942, Month.February, 9, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "W", "War"),
                new TzDatabase.TzRule("Canada", 1945, 1945, Month.August, 14, default(DayOfWeek?), new TimeSpan(828000000000L), "u", new TimeSpan(36000000000L), "P", "Peace"),
                new TzDatabase.TzRule("Toronto", 1945, 1946, Month.September, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Canada", 1945, 1945, Month.September, 30, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1946, 1946, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1947, 1949, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(0L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1947, 1948, Month.September, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(0L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1949, 1949, Month.November, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(0L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1950, 1973, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Toronto", 1950, 1950, Month.November, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1951, 1956, Month.September, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Toronto", 1957, 1973, Month.October, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Canada", 1974, 1986, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Canada", 1974, 2006, Month.October, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Canada", 1987, 2006, Month.April, 1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Canada", 2007, int.MaxValue, Month.March, 8, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Canada", 2007, int.MaxValue, Month.November, 1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null)
            });
            // The key repeats the id string above, so a lookup by the zone's own id finds the same
            // object as the list entry.
            dictionary["Canada/Eastern"] = zoneInfo;
            // The list keeps call order, so its order depends on the order in which the
            // initialisers are called.
            list.Add(zoneInfo);
        }

        /// <summary>
        /// Builds and registers Canada/East-Saskatchewan from the America/Regina periods. Only the
        /// second period uses the Regina rules, and the zone ends on fixed standard time.
        /// </summary>
        private static void InitializeZonesCanadaEastSaskatchewan_336(TzTimeZone.TzZoneInfo zone, System.Collections.Generic.Dictionary<string, TzTimeZone.TzZoneInfo> zones, System.Collections.Generic.List<TzTimeZone.TzZoneInfo> zoneList)
        {
            TzTimeZone.TzZoneInfo zoneInfo = zone;
            System.Collections.Generic.Dictionary<string, TzTimeZone.TzZoneInfo> dictionary = zones;
            System.Collections.Generic.List<TzTimeZone.TzZoneInfo> list = zoneList;
            string id = "Canada/East-Saskatchewan";
            // -251160000000 ticks is -25116 s (-6:58:36 LMT), -252000000000 ticks is -7:00, and
            // -216000000000 ticks is -6:00.
            System.Collections.Generic.List<TzDatabase.TzZone> zones2 = new System.Collections.Generic.List<TzDatabase.TzZone>
            {
                new TzDatabase.TzZone("America/Regina", new TimeSpan(-251160000000L), "-", "LMT", 1905, Month.September, -1, default(DayOfWeek?), new TimeSpan(0L), null, null),
                new TzDatabase.TzZone("America/Regina", new TimeSpan(-252000000000L), "Regina", "M%sT", 1960, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, null),
                new TzDatabase.TzZone("America/Regina", new TimeSpan(-216000000000L), "-", "CST", int.MaxValue, Month.December, 31, default(DayOfWeek?), new TimeSpan(0L), null, null)
            };
            // All rules belong to the Regina set and none runs past 1959, so they only matter
            // before the 1960 switch to fixed CST.
            zoneInfo = new TzTimeZone.TzZoneInfo(id, zones2, new System.Collections.Generic.List<TzDatabase.TzRule>
            {
                new TzDatabase.TzRule("Regina", 1918, 1918, Month.April, 14, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Regina", 1918, 1918, Month.October, 31, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Regina", 1930, 1934, Month.May, 1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(0L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Regina", 1930, 1934, Month.October, 1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(0L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Regina", 1937, 1941, Month.April, 8, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(0L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Regina", 1937, 1937, Month.October, 8, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(0L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Regina", 1938, 1938, Month.October, 1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(0L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Regina", 1939, 1941, Month.October, 8, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(0L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Regina", 1942, 1942, Month.February, 9, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "W", "War"),
                new TzDatabase.TzRule("Regina", 1945, 1945, Month.August, 14, default(DayOfWeek?), new TimeSpan(828000000000L), "u", new TimeSpan(36000000000L), "P", "Peace"),
                new TzDatabase.TzRule("Regina", 1945, 1945, Month.September, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Regina", 1946, 1946, Month.April, 8, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Regina", 1946, 1946, Month.October, 8, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Regina", 1947, 1957, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Regina", 1947, 1957, Month.September, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Regina", 1959, 1959, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Regina", 1959, 1959, Month.October, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null)
            });
            // The key must match the id set above, or a lookup by id will not find this object.
            dictionary["Canada/East-Saskatchewan"] = zoneInfo;
            // Appended after the dictionary write, so the list and the dictionary hold the same
            // instance.
            list.Add(zoneInfo);
        }

        /// <summary>
        /// Builds and registers Canada/Mountain from the America/Edmonton periods. The history
        /// switches from the Edm rule set to the Canada set partway through.
        /// </summary>
        private static void InitializeZonesCanadaMountain_337(TzTimeZone.TzZoneInfo zone, System.Collections.Generic.Dictionary<string, TzTimeZone.TzZoneInfo> zones, System.Collections.Generic.List<TzTimeZone.TzZoneInfo> zoneList)
        {
            TzTimeZone.TzZoneInfo zoneInfo = zone;
            System.Collections.Generic.Dictionary<string, TzTimeZone.TzZoneInfo> dictionary = zones;
            System.Collections.Generic.List<TzTimeZone.TzZoneInfo> list = zoneList;
            string id = "Canada/Mountain";
            // -272320000000 ticks is -27232 s, which is -7:33:52 LMT. Both later periods sit at
            // -7:00 and differ only in which rule set supplies the saving.
            System.Collections.Generic.List<TzDatabase.TzZone> zones2 = new System.Collections.Generic.List<TzDatabase.TzZone>
            {
                new TzDatabase.TzZone("America/Edmonton", new TimeSpan(-272320000000L), "-", "LMT", 1906, Month.September, -1, default(DayOfWeek?), new TimeSpan(0L), null, null),
                new TzDatabase.TzZone("America/Edmonton", new TimeSpan(-252000000000L), "Edm", "M%sT", 1987, Month.September, -1, default(DayOfWeek?), new TimeSpan(0L), null, null),
                new TzDatabase.TzZone("America/Edmonton", new TimeSpan(-252000000000L), "Canada", "M%sT", int.MaxValue, Month.December, 31, default(DayOfWeek?), new TimeSpan(0L), null, null)
            };
            // The Edm and Canada sets have near-identical entries for some years, for example War,
            // Peace and 1974-1986. This causes no double count, because each period reads only the
            // set it names. The Canada entries are the same as in the Eastern zone, apart from the
            // base offset.
            zoneInfo = new TzTimeZone.TzZoneInfo(id, zones2, new System.Collections.Generic.List<TzDatabase.TzRule>
            {
                new TzDatabase.TzRule("Edm", 1918, 1919, Month.April, 8, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Canada", 1918, 1918, Month.April, 14, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Canada", 1918, 1918, Month.October, 31, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Edm", 1918, 1918, Month.October, 31, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Edm", 1919, 1919, Month.May, 27, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Edm", 1920, 1923, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Edm", 1920, 1920, Month.October, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Edm", 1921, 1923, Month.September, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Edm", 1942, 1942, Month.February, 9, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "W", "War"),
                new TzDatabase.TzRule("Canada", 1942, 1942, Month.February, 9, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "W", "War"),
                new TzDatabase.TzRule("Edm", 1945, 1945, Month.August, 14, default(DayOfWeek?), new TimeSpan(828000000000L), "u", new TimeSpan(36000000000L), "P", "Peace"),
                new TzDatabase.TzRule("Canada", 1945, 1945, Month.August, 14, default(DayOfWeek?), new TimeSpan(828000000000L), "u", new TimeSpan(36000000000L), "P", "Peace"),
                new TzDatabase.TzRule("Edm", 1945, 1945, Month.September, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Canada", 1945, 1945, Month.September, 30, default(DayOfWeek?), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Edm", 1947, 1947, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Edm", 1947, 1947, Month.September, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Edm", 1967, 1967, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Edm", 1967, 1967, Month.October, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Edm", 1969, 1969, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Edm", 1969, 1969, Month.October, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Edm", 1972, 1986, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Edm", 1972, 2006, Month.October, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Canada", 1974, 1986, Month.April, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Canada", 1974, 2006, Month.October, -1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null),
                new TzDatabase.TzRule("Canada", 1987, 2006, Month.April, 1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Canada", 2007, int.MaxValue, Month.March, 8, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(36000000000L), "D", null),
                new TzDatabase.TzRule("Canada", 2007, int.MaxValue, Month.November, 1, new DayOfWeek?(DayOfWeek.Sunday), new TimeSpan(72000000000L), null, new TimeSpan(0L), "S", null)
            });
            // Registered under its own id, like the other zones.
            dictionary["Canada/Mountain"] = zoneInfo;
            // Each call adds one entry to the list, so calling it twice would leave two copies in
            // zoneList.
            list.Add(zoneInfo);
        }

        #pragma warning restore 1591
    }
}
