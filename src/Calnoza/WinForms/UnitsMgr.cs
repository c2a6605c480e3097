using System;
using Calnoza.Utils.IO;
using QuateLio;

namespace Calnoza.WinForms
{
	/// <summary>
	/// Units the user sees. Values are kept in metres and radians; they are shown in metres or
	/// feet, and in degrees. The choices are kept in the preference node Utilities.PREF_NODENAME,
	/// where the units settings page reads them back.
	/// </summary>
	public static class UnitsMgr
	{
		/// <summary>
		/// Preference keys. Reading one of them runs the static constructor, so the defaults are
		/// in place before any page reads the node.
		/// </summary>
		public static readonly string PREF_UNITS = "MetricUnits";
		public static readonly string PREF_DRILLANGLE = "DrillZeroDown";
		public static readonly string PREF_CURRENCYSYMBOL = "CurrencySymbol";
		public static readonly string PREF_IMPERIAL_FEET_INCHES = "ImperialFeetAndInches";

		private const double METRES_PER_FOOT = 0.3048;

		/// <summary>
		/// True where the program has drill angles, so the units page offers the zero-down choice.
		/// </summary>
		public static bool ShowDrillAngle = true;

		static UnitsMgr()
		{
			// Metric, zero angle pointing down (the vertical hole), as the calculations take it.
			Node.SetDefault(PREF_UNITS, true);
			Node.SetDefault(PREF_DRILLANGLE, true);
			Node.SetDefault(PREF_CURRENCYSYMBOL, "$");
			Node.SetDefault(PREF_IMPERIAL_FEET_INCHES, false);
		}

		private static IPreferenceNode Node
		{
			get { return PreferenceMgr.UserData.NavigatePath(Utilities.PREF_NODENAME); }
		}

		/// <summary>
		/// True when lengths are shown in metres, false for feet.
		/// </summary>
		public static bool IsMetric
		{
			get { return Node.asBool(PREF_UNITS); }
		}

		/// <summary>
		/// Converts an internal value (metres, radians) to the shown unit (m or ft, degrees).
		/// </summary>
		public static double Convert(double value, UnitType type)
		{
			if (type == UnitType.Angle)
				return value * 180.0 / Math.PI;
			return IsMetric ? value : value / METRES_PER_FOOT;
		}

		/// <summary>
		/// Converts a shown value (m or ft, degrees) back to the internal unit; the inverse of
		/// Convert.
		/// </summary>
		public static double ConvertExternal(double value, UnitType type)
		{
			if (type == UnitType.Angle)
				return value * Math.PI / 180.0;
			return IsMetric ? value : value * METRES_PER_FOOT;
		}

		/// <summary>
		/// The shown unit's symbol: "m" or "ft" for lengths, "°" for angles.
		/// </summary>
		public static string UnitStr(UnitType type)
		{
			if (type == UnitType.Angle)
				return "°";
			return IsMetric ? "m" : "ft";
		}

		/// <summary>
		/// Shows lengths in metres (true) or feet (false).
		/// </summary>
		public static void SetUnits(bool metric)
		{
			Node.SetValue(PREF_UNITS, metric);
		}

		/// <summary>
		/// True when a drill angle of zero points straight down.
		/// </summary>
		public static void SetDrillZeroDown(bool zeroDown)
		{
			Node.SetValue(PREF_DRILLANGLE, zeroDown);
		}

		public static void SetCurrencySymbol(string symbol)
		{
			Node.SetValue(PREF_CURRENCYSYMBOL, symbol);
		}

		/// <summary>
		/// True when imperial lengths are to be written as feet and inches.
		/// </summary>
		public static void SetImperialFeetAndInches(bool feetAndInches)
		{
			Node.SetValue(PREF_IMPERIAL_FEET_INCHES, feetAndInches);
		}
	}
}
