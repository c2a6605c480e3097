using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using Calnoza.Utils.IO;
using QuateLio;

namespace Calnoza.WinForms
{
	/// <summary>
	/// The languages the program ships its texts in, and the one the user chose.
	/// </summary>
	public static class LocalizationMgr
	{
		/// <summary>
		/// Preference key of the chosen culture's name, e.g. "en" or "de-DE".
		/// </summary>
		public static readonly string PREF_CULTURE = "Localization/Culture";

		private static string[] _Cultures;

		/// <summary>
		/// Names of the cultures the program has texts for: the neutral language of its own
		/// resources, then each culture with a satellite resource assembly beside the program.
		/// </summary>
		public static string[] ListOfCultures
		{
			get
			{
				if (_Cultures == null)
				{
					Assembly assembly = typeof(LocalizationMgr).Assembly;
					List<string> cultures = new List<string>();
					cultures.Add(assembly.GetCustomAttribute<NeutralResourcesLanguageAttribute>().CultureName);
					string folder = Path.GetDirectoryName(assembly.Location);
					string satellite = assembly.GetName().Name + ".resources.dll";
					foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.AllCultures))
					{
						if (culture.Name != "" && !cultures.Contains(culture.Name) && File.Exists(Path.Combine(folder, culture.Name, satellite)))
							cultures.Add(culture.Name);
					}
					_Cultures = cultures.ToArray();
				}
				return _Cultures;
			}
		}

		/// <summary>
		/// The languages of ListOfCultures, by index, each in its own language.
		/// </summary>
		public static string[] ListOfLanguages
		{
			get
			{
				string[] cultures = ListOfCultures;
				string[] languages = new string[cultures.Length];
				for (int i = 0; i < cultures.Length; i++)
					languages[i] = CultureInfo.GetCultureInfo(cultures[i]).NativeName;
				return languages;
			}
		}

		/// <summary>
		/// The chosen culture; the neutral language until one is chosen. Setting it stores it,
		/// applies it to the texts of this thread and of threads started later, and posts
		/// NotificationCultureChanged (the program sets it to itself at start to apply it).
		/// </summary>
		public static string CurrentCultureName
		{
			get
			{
				return PreferenceMgr.UserData.asString(PREF_CULTURE, ListOfCultures[0]);
			}
			set
			{
				PreferenceMgr.UserData.SetValue(PREF_CULTURE, value);
				CultureInfo culture = CultureInfo.GetCultureInfo(value);
				Thread.CurrentThread.CurrentUICulture = culture;
				CultureInfo.DefaultThreadCurrentUICulture = culture;
				NotificationMgr.PostNotification(new NotificationCultureChanged());
			}
		}
	}
}
