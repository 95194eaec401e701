/*
 * Builds the array of waypoint icon names by reading an ILanguage's Icon properties in index
 * order, so the name at position n belongs to icon n. The public overload turns a TypeLanguage
 * value into a language object. The internal overload reads the names from any ILanguage instance.
 */
using System;

namespace VallaRix.FU.FlightPlan
{
	/// <summary>
	/// The names of the 119 waypoint icons, in the order of their index (PlanItem.Icon).
	/// </summary>
	public class IconsListNames
	{
		/// <summary>
		/// English is the only member, so every value of this type leads to the same names.
		/// </summary>
		public enum TypeLanguage
		{
			English
		}

		/// <summary>
		/// The type argument is never read: each call builds a new English instance and returns its
		/// names.
		/// </summary>
		public static string[] GetNames(TypeLanguage type)
		{
			return GetNames(new English());
		}

		/// <summary>
		/// The icon names in the given language.
		/// </summary>
		internal static string[] GetNames(ILanguage lang)
		{
			// The position of each entry is its meaning. Inserting, dropping or reordering one
			// name moves every later name onto the wrong icon. The 119 entries match the 119
			// images frmDBFix puts in its icon list.
			return new string[] {
				lang.Icon000, lang.Icon001, lang.Icon002, lang.Icon003, lang.Icon004, lang.Icon005,
				lang.Icon006, lang.Icon007, lang.Icon008, lang.Icon009, lang.Icon010, lang.Icon011,
				lang.Icon012, lang.Icon013, lang.Icon014, lang.Icon015, lang.Icon016, lang.Icon017,
				lang.Icon018, lang.Icon019, lang.Icon020, lang.Icon021, lang.Icon022, lang.Icon023,
				lang.Icon024, lang.Icon025, lang.Icon026, lang.Icon027, lang.Icon028, lang.Icon029,
				lang.Icon030, lang.Icon031, lang.Icon032, lang.Icon033, lang.Icon034, lang.Icon035,
				lang.Icon036, lang.Icon037, lang.Icon038, lang.Icon039, lang.Icon040, lang.Icon041,
				lang.Icon042, lang.Icon043, lang.Icon044, lang.Icon045, lang.Icon046, lang.Icon047,
				lang.Icon048, lang.Icon049, lang.Icon050, lang.Icon051, lang.Icon052, lang.Icon053,
				lang.Icon054, lang.Icon055, lang.Icon056, lang.Icon057, lang.Icon058, lang.Icon059,
				lang.Icon060, lang.Icon061, lang.Icon062, lang.Icon063, lang.Icon064, lang.Icon065,
				lang.Icon066, lang.Icon067, lang.Icon068, lang.Icon069, lang.Icon070, lang.Icon071,
				lang.Icon072, lang.Icon073, lang.Icon074, lang.Icon075, lang.Icon076, lang.Icon077,
				lang.Icon078, lang.Icon079, lang.Icon080, lang.Icon081, lang.Icon082, lang.Icon083,
				lang.Icon084, lang.Icon085, lang.Icon086, lang.Icon087, lang.Icon088, lang.Icon089,
				lang.Icon090, lang.Icon091, lang.Icon092, lang.Icon093, lang.Icon094, lang.Icon095,
				lang.Icon096, lang.Icon097, lang.Icon098, lang.Icon099, lang.Icon100, lang.Icon101,
				lang.Icon102, lang.Icon103, lang.Icon104, lang.Icon105, lang.Icon106, lang.Icon107,
				lang.Icon108, lang.Icon109, lang.Icon110, lang.Icon111, lang.Icon112, lang.Icon113,
				lang.Icon114, lang.Icon115, lang.Icon116, lang.Icon117, lang.Icon118 };
		}
	}
}
