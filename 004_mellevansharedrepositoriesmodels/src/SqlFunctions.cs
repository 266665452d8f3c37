/*
 * Declares C# signatures for database scalar functions so that LINQ queries built with LinqToDB
 * can call them. Each method's Sql.Function attribute names the database function, including the
 * schema (Tzdb or dbo), and sets ServerSideOnly=true. The call is therefore only usable inside a
 * query that LinqToDB turns into SQL, where the C# arguments are sent in parameter order.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	public static class SqlFunctions
	{
		/// <summary>
		/// The two trailing bool? flags are passed to the function together with the date and the
		/// two zone names.
		/// </summary>
		[Sql.Function(Name="Tzdb.ConvertZone", ServerSideOnly=true)]
		public static DateTimeOffset? ConvertZone(DateTime? dt, string source_tz, string dest_tz, bool? SkipOnSpringForwardGap, bool? FirstOnFallBackOverlap)
		{
			// Reached only if the method runs in .NET outside a translated query. Throwing makes
			// such a call fail at once instead of returning a value the database never computed.
			throw new InvalidOperationException();
		}

		[Sql.Function(Name="dbo.fn_DateAddByText", ServerSideOnly=true)]
		public static DateTime? FnDateAddByText(string datepart, int? number, DateTime? date)
		{
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Takes no arguments, so the function call has an empty argument list.
		/// </summary>
		[Sql.Function(Name="dbo.fn_diagramobjects", ServerSideOnly=true)]
		public static int? FnDiagramobjects()
		{
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Returns string, where the other Tzdb functions here return dates or ints.
		/// </summary>
		[Sql.Function(Name="Tzdb.GetZoneAbbreviation", ServerSideOnly=true)]
		public static string GetZoneAbbreviation(DateTimeOffset? dto, string tz)
		{
			throw new InvalidOperationException();
		}

		[Sql.Function(Name="Tzdb.GetZoneId", ServerSideOnly=true)]
		public static int? GetZoneId(string tz)
		{
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Takes and returns a single string.
		/// </summary>
		[Sql.Function(Name="dbo.htmlReplace", ServerSideOnly=true)]
		public static string HtmlReplace(string theString)
		{
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Same flag pair as ConvertZone, but with one zone name instead of two.
		/// </summary>
		[Sql.Function(Name="Tzdb.LocalToUtc", ServerSideOnly=true)]
		public static DateTimeOffset? LocalToUtc(DateTime? local, string tz, bool? SkipOnSpringForwardGap, bool? FirstOnFallBackOverlap)
		{
			throw new InvalidOperationException();
		}

		[Sql.Function(Name="dbo.MinutesPastMidnightFromDateTimeOffset", ServerSideOnly=true)]
		public static int? MinutesPastMidnightFromDateTimeOffset(DateTimeOffset? TheDatetime)
		{
			throw new InvalidOperationException();
		}

		/// <summary>
		/// ParseRecRule and ParseRecRuleEndDate share the same four parameters and both return
		/// string, so a query can pass identical arguments to each.
		/// </summary>
		[Sql.Function(Name="dbo.parseRecRule", ServerSideOnly=true)]
		public static string ParseRecRule(string input, string exceptions, DateTime? startdate, DateTime? enddate)
		{
			throw new InvalidOperationException();
		}

		[Sql.Function(Name="dbo.parseRecRule_EndDate", ServerSideOnly=true)]
		public static string ParseRecRuleEndDate(string input, string exceptions, DateTime? startdate, DateTime? enddate)
		{
			throw new InvalidOperationException();
		}

		[Sql.Function(Name="Tzdb.SwitchZone", ServerSideOnly=true)]
		public static DateTimeOffset? SwitchZone(DateTimeOffset? dto, string tz)
		{
			throw new InvalidOperationException();
		}

		[Sql.Function(Name="Tzdb.UtcToLocal", ServerSideOnly=true)]
		public static DateTimeOffset? UtcToLocal(DateTime? utc, string tz)
		{
			throw new InvalidOperationException();
		}

		/// <summary>
		/// workDaysBack is a nullable int count passed straight to the function.
		/// </summary>
		[Sql.Function(Name="Tzdb.WorkDaysBackDate", ServerSideOnly=true)]
		public static DateTime? WorkDaysBackDate(DateTime? StartDate, int? workDaysBack)
		{
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Returns an int? count from the two nullable dates.
		/// </summary>
		[Sql.Function(Name="Tzdb.WorkDaysDiff", ServerSideOnly=true)]
		public static int? WorkDaysDiff(DateTime? StartDate, DateTime? EndDate)
		{
			throw new InvalidOperationException();
		}
	}
}
