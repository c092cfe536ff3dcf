/*
 * Builds ParamInfo entries for three pseudo-parameters, each keyed by a fixed GUID string and
 * given translated caption text with an English fallback, and lets extension methods recognize
 * those keys in a parameter uid.
 */
using ElneTra.Revit.Extentions.Utilities;
using ElneTra.BimCore.Models.Parameters;
using ElneTra.BimCore.Enums;
using Autodesk.Revit.DB;

namespace ElneTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
	public static class AdditionalCalculatedParamInfoUtils
	{
		public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
		public static ParamInfo ConstructByConfigurationParamInfo()
		{
			// IsByConfigParam matches this same Uid, so an entry built here can be recognized
			// later.
			return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
		}

		public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
		public static ParamInfo ConstructCreateSharedParamParamInfo()
		{
			return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
		}

		public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
		/// <summary>
		/// Also sets instance source, integer storage and read-only, describing a computed
		/// per-instance number.
		/// </summary>
		public static ParamInfo ConstructSortMarkNumberParameterData()
		{
			return new ParamInfo()
			{
				Uid = CalculatedSortMarkParamGuid,
				Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
				Source = ParameterSource.Instance,
				ParamStorageType = StorageType.Integer,
				IsReadOnly = true
			};
		}

		/// <summary>
		/// The == comparison is ordinal and case-sensitive, so a lowercase GUID or a null uid
		/// returns false; the two checks below behave the same way.
		/// </summary>
		public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

		public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;

		public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
	}
}
