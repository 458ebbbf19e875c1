// Stands in for the rest of PublicDomain.TzTimeZone (PublicDomain library, not served) that the vendored
// TzTimeZone+Generated.cs needs: the types its zone tables are built from, keeping their values. No time-zone logic.
using System;
using System.Collections.Generic;

namespace PublicDomain
{
	/// <summary>
	/// Record types that keep the zone-table values given them, and a time zone that reads only the
	/// last zone entry.
	/// </summary>
	public enum Month
	{
		January = 1, February, March, April, May, June, July, August, September, October, November, December
	}

	public class TzDatabase
	{
		[Serializable]
		public class TzZone
		{
			public readonly string ZoneName;
			public readonly TimeSpan UtcOffset;
			public readonly string RuleName;
			public readonly string Format;
			public readonly int UntilYear;
			public readonly Month UntilMonth;
			public readonly int UntilDay;
			public readonly DayOfWeek? UntilDayOfWeek;
			public readonly TimeSpan UntilTime;
			public readonly string UntilTimeModifier;
			public readonly string Comment;

			public TzZone(string zoneName, TimeSpan utcOffset, string ruleName, string format, int untilYear, Month untilMonth,
				int untilDay, DayOfWeek? untilDayOfWeek, TimeSpan untilTime, string untilTimeModifier, string comment)
			{
				ZoneName = zoneName;
				UtcOffset = utcOffset;
				RuleName = ruleName;
				Format = format;
				UntilYear = untilYear;
				UntilMonth = untilMonth;
				UntilDay = untilDay;
				UntilDayOfWeek = untilDayOfWeek;
				UntilTime = untilTime;
				UntilTimeModifier = untilTimeModifier;
				Comment = comment;
			}
		}

		[Serializable]
		public class TzRule
		{
			public readonly string RuleName;
			public readonly int FromYear;
			public readonly int ToYear;
			public readonly Month StartMonth;
			public readonly int StartDay;
			public readonly DayOfWeek? StartDayOfWeek;
			public readonly TimeSpan AtTime;
			public readonly string AtTimeModifier;
			public readonly TimeSpan SaveTime;
			public readonly string Modifier;
			public readonly string Comment;

			public TzRule(string ruleName, int fromYear, int toYear, Month startMonth, int startDay, DayOfWeek? startDayOfWeek,
				TimeSpan atTime, string atTimeModifier, TimeSpan saveTime, string modifier, string comment)
			{
				RuleName = ruleName;
				FromYear = fromYear;
				ToYear = toYear;
				StartMonth = startMonth;
				StartDay = startDay;
				StartDayOfWeek = startDayOfWeek;
				AtTime = atTime;
				AtTimeModifier = atTimeModifier;
				SaveTime = saveTime;
				Modifier = modifier;
				Comment = comment;
			}
		}
	}

	public partial class TzTimeZone
	{
		[Serializable]
		public class TzZoneInfo
		{
			public readonly string ZoneName;
			public readonly List<TzDatabase.TzZone> Zones;
			public readonly List<TzDatabase.TzRule> Rules;

			public TzZoneInfo(string zoneName, List<TzDatabase.TzZone> zones, List<TzDatabase.TzRule> rules)
			{
				ZoneName = zoneName;
				Zones = zones;
				Rules = rules;
			}
		}

		private readonly TzZoneInfo zoneinfo;

		public TzTimeZone(TzZoneInfo zoneinfo)
		{
			this.zoneinfo = zoneinfo;
		}

		public override string StandardName
		{
			get { return zoneinfo.ZoneName; }
		}

		public override string DaylightName
		{
			get { return zoneinfo.ZoneName; }
		}

		public override TimeSpan GetUtcOffset(DateTime time)
		{
			// Ignores the time: gives the last zone entry's offset, or zero with none, unlike the
			// real class, which gives the offset in force then.
			return zoneinfo.Zones.Count == 0 ? TimeSpan.Zero : zoneinfo.Zones[zoneinfo.Zones.Count - 1].UtcOffset;
		}

		public override System.Globalization.DaylightTime GetDaylightChanges(int year)
		{
			// A fixed empty change for every year, so no daylight saving is reported.
			return new System.Globalization.DaylightTime(DateTime.MinValue, DateTime.MinValue, TimeSpan.Zero);
		}
	}
}
