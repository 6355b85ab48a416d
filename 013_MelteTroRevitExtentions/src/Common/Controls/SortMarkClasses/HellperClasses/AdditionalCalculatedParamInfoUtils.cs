/*
 * Builds three placeholder parameter entries, each tagged with a fixed GUID string and a caption
 * looked up through TranslationUtilities, and lets callers recognise them again by comparing a uid
 * against the same strings. The Construct methods and the Is checks share these three static
 * values, so a built entry matches its check only while they stay unchanged.
 */
using Autodesk.Revit.DB;
using MelteTro.Revit.Extentions.Utilities;
using MelteTro.BimCore.Enums;
using MelteTro.BimCore.Models.Parameters;

namespace MelteTro.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo()
            => new ParamInfo(ByConfigParamGuid, TranslationUtilities
                .GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));

        public static ParamInfo ConstructCreateSharedParamParamInfo()
            => new ParamInfo(CreateSharedParamGuid, TranslationUtilities
                .GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));

        /// <summary>
        /// Only this entry also sets a source, storage type and read-only flag; the other two pass
        /// just uid and caption to the constructor.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
            => new ParamInfo
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.System,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true,
            };

        /// <summary>
        /// String == is ordinal and case-sensitive, so a lowercase or brace-wrapped form of the
        /// same GUID returns false, as does a null uid.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
    }
}
