// Stand-in for the commercial Gantt control library (ILOG Gantt for .NET), which can't be had:
// calendars, the data model (activities, resources, reservations) and the bar-style filter.
// Only what the program calls; written from the program's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ILOG.Views.Gantt
{
	public class WorkingTime
	{
		public WorkingTime(TimeSpan startTime, TimeSpan endTime) { StartTime = startTime; EndTime = endTime; }
		public TimeSpan StartTime { get; }
		public TimeSpan EndTime { get; }
	}

	/// <summary>Working times per day; days not set take those of the base calendar (none: the whole day).</summary>
	public class WorkCalendar
	{
		public static WorkCalendar TwentyFourHours { get; } = new WorkCalendar("TwentyFourHours", null);
		readonly WorkCalendar baseCalendar;
		readonly Dictionary<DateTime, WorkingTime[]> days = new Dictionary<DateTime, WorkingTime[]>();

		public WorkCalendar(string name, WorkCalendar baseCalendar) { Name = name; this.baseCalendar = baseCalendar; }
		public string Name { get; }

		public WorkingTime[] GetWorkingTimes(DateTime day)
		{
			if (days.TryGetValue(day.Date, out WorkingTime[] times)) return (WorkingTime[])times.Clone();
			return baseCalendar != null ? baseCalendar.GetWorkingTimes(day) : new[] { new WorkingTime(TimeSpan.Zero, TimeSpan.FromDays(1)) };
		}

		/// <summary>Makes the days from start to end (dates, both included) non-working.</summary>
		public void SetNonWorking(DateTime start, DateTime end)
		{
			for (DateTime d = start.Date; d <= end.Date; d = d.AddDays(1)) days[d] = new WorkingTime[0];
		}

		public void SetWorkingTimes(DateTime start, DateTime end, WorkingTime[] times)
		{
			WorkingTime[] sorted = times.OrderBy(t => t.StartTime).ToArray();
			for (int i = 0; i < sorted.Length; i++)
				if (sorted[i].StartTime < TimeSpan.Zero || sorted[i].EndTime > TimeSpan.FromDays(1) || sorted[i].StartTime >= sorted[i].EndTime
					|| (i > 0 && sorted[i].StartTime < sorted[i - 1].EndTime))
					throw new ArgumentException("The working times are badly specified.");
			for (DateTime d = start.Date; d <= end.Date; d = d.AddDays(1)) days[d] = sorted;
		}
	}

	public class TimeLineChangeEventArgs : EventArgs
	{
		public DateTime FirstVisibleTime { get; set; }
	}
}

namespace ILOG.Views.Gantt.Data
{
	/// <summary>An activity: start/end times plus user properties read and written by name.</summary>
	public class BaseActivity
	{
		readonly Hashtable properties = new Hashtable(StringComparer.OrdinalIgnoreCase);
		internal SimpleGanttModel Model;

		public string ID { get; set; }
		public string Name { get; set; }
		public DateTime StartTime { get; set; }
		public DateTime EndTime { get; set; }
		public TimeSpan Duration { get { return EndTime - StartTime; } }
		public IList Reservations { get; } = new ArrayList();

		public object this[string name]
		{
			get { return properties[name]; }
			set { properties[name] = value; Model?.OnChanged(); }
		}

		/// <summary>Text of a property as the bar-style filters compare it.</summary>
		public string GetPropertyText(string name)
		{
			if (name == "StartTime") return StartTime.ToString("o");
			if (name == "EndTime") return EndTime.ToString("o");
			return Convert.ToString(properties[name], CultureInfo.CurrentCulture) ?? "";
		}
	}

	public class SimpleActivity : BaseActivity { }

	public class BaseResource
	{
		readonly Hashtable properties = new Hashtable(StringComparer.OrdinalIgnoreCase);
		public object this[string name] { get { return properties[name]; } set { properties[name] = value; } }
	}

	public class SimpleResource : BaseResource
	{
		public string ID { get; set; }
		public string Name { get; set; }
	}

	public class SimpleReservation
	{
		public SimpleActivity Activity { get; set; }
		public object Resource { get; set; }
	}

	public class SimpleGanttModel : System.ComponentModel.Component
	{
		readonly List<SimpleActivity> activities = new List<SimpleActivity>();
		public IEnumerable AllActivities { get { return activities; } }
		public IList Resources { get; } = new ArrayList();
		public IList Reservations { get; } = new ArrayList();
		public event EventHandler Changed;

		internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

		/// <summary>Adds the activity (once) and books it on the resource.</summary>
		public SimpleReservation AddReservation(SimpleActivity activity, SimpleResource resource)
		{
			if (activity.Model != this) { activity.Model = this; activities.Add(activity); }
			SimpleReservation reservation = new SimpleReservation { Activity = activity, Resource = resource };
			activity.Reservations.Add(reservation);
			Reservations.Add(reservation);
			OnChanged();
			return reservation;
		}

		public void RemoveActivity(SimpleActivity activity)
		{
			foreach (SimpleReservation reservation in activity.Reservations) Reservations.Remove(reservation);
			activity.Reservations.Clear();
			activities.Remove(activity);
			activity.Model = null;
			OnChanged();
		}

		public void Clear()
		{
			foreach (SimpleActivity activity in activities) activity.Model = null;
			activities.Clear();
			Reservations.Clear();
			Resources.Clear();
			OnChanged();
		}
	}
}

namespace ILOG.Views.Gantt.Windows.Forms
{
	/// <summary>Evaluates bar-style filters: comparisons (== != &gt; &lt; &gt;= &lt;=) of property names,
	/// LEN(p), TRIM(p), "text", 'text' and numbers, joined by &amp;&amp;, || and parentheses.</summary>
	public static class StyleFilter
	{
		public static bool Evaluate(string filter, Func<string, string> property)
		{
			if (string.IsNullOrWhiteSpace(filter)) return true;
			List<string> tokens;
			if (!parsed.TryGetValue(filter, out tokens)) parsed[filter] = tokens = Tokenize(filter);
			int pos = 0;
			bool result = ParseOr(tokens, ref pos, property);
			if (pos != tokens.Count) throw new FormatException("Unexpected '" + tokens[pos] + "' in filter " + filter);
			return result;
		}

		static readonly string[] Operators = { "&&", "||", "==", "!=", ">=", "<=" };
		static readonly Dictionary<string, List<string>> parsed = new Dictionary<string, List<string>>();

		static List<string> Tokenize(string s)
		{
			List<string> tokens = new List<string>();
			for (int i = 0; i < s.Length;)
			{
				char c = s[i];
				if (char.IsWhiteSpace(c)) { i++; continue; }
				int start = i;
				if (c == '"' || c == '\'') { i = s.IndexOf(c, i + 1); if (i < 0) throw new FormatException("Unclosed text in filter " + s); i++; }
				else if (char.IsLetterOrDigit(c) || c == '_' || c == '.') { while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.')) i++; }
				else if (i + 1 < s.Length && Array.IndexOf(Operators, s.Substring(i, 2)) >= 0) i += 2;
				else i++;
				tokens.Add(s.Substring(start, i - start));
			}
			return tokens;
		}

		static bool ParseOr(List<string> t, ref int pos, Func<string, string> p)
		{
			bool value = ParseAnd(t, ref pos, p);
			while (pos < t.Count && t[pos] == "||") { pos++; value |= ParseAnd(t, ref pos, p); }
			return value;
		}

		static bool ParseAnd(List<string> t, ref int pos, Func<string, string> p)
		{
			bool value = ParseComparison(t, ref pos, p);
			while (pos < t.Count && t[pos] == "&&") { pos++; value &= ParseComparison(t, ref pos, p); }
			return value;
		}

		static bool ParseComparison(List<string> t, ref int pos, Func<string, string> p)
		{
			if (t[pos] == "(")
			{
				pos++;
				bool inner = ParseOr(t, ref pos, p);
				pos++; // ")"
				return inner;
			}
			string left = ParseValue(t, ref pos, p), op = t[pos++], right = ParseValue(t, ref pos, p);
			int cmp;
			if (double.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out double l) && double.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out double r))
				cmp = l.CompareTo(r);
			else
				cmp = string.CompareOrdinal(left, right);
			switch (op)
			{
				case "==": return cmp == 0;
				case "!=": return cmp != 0;
				case ">": return cmp > 0;
				case "<": return cmp < 0;
				case ">=": return cmp >= 0;
				case "<=": return cmp <= 0;
			}
			throw new FormatException("Unknown operator " + op);
		}

		static string ParseValue(List<string> t, ref int pos, Func<string, string> p)
		{
			string token = t[pos++];
			if (token[0] == '"' || token[0] == '\'') return token.Substring(1, token.Length - 2);
			if (char.IsDigit(token[0])) return token;
			if (pos < t.Count && t[pos] == "(")
			{
				string argument = p(t[pos + 1]);
				pos += 3;
				switch (token.ToUpperInvariant())
				{
					case "LEN": return argument.Length.ToString(CultureInfo.InvariantCulture);
					case "TRIM": return argument.Trim();
				}
				throw new FormatException("Unknown function " + token);
			}
			return p(token);
		}
	}
}
