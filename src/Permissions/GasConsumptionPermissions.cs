/*
 * Defines the permission name strings for the GasConsumption group as constants, nested in one
 * class per feature, each built by prefixing GroupName. The definition provider registers these
 * same names, and GetAll collects them by reflection, so a constant added here is returned by
 * GetAll without further changes.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.GasConsumption.Permissions
{
    public class GasConsumptionPermissions
    {
        public const string GroupName = "GasConsumption";



        /// <summary>
        /// Parent names follow GroupName.Feature and children follow GroupName.Feature.Action, for
        /// example GasConsumption.GasConsumptionClient.Update.
        /// </summary>
        public class GasConsumptionClient
        {
            public const string Default = GroupName + ".GasConsumptionClient";
            public const string Update = GroupName + ".GasConsumptionClient.Update";
            public const string Create = GroupName + ".GasConsumptionClient.Create";
            public const string Delete = GroupName + ".GasConsumptionClient.Delete";
        }

        public class GasConsumptionPlan
        {
            public const string Default = GroupName + ".GasConsumptionPlan";
            public const string Update = GroupName + ".GasConsumptionPlan.Update";
            public const string Create = GroupName + ".GasConsumptionPlan.Create";
            public const string Delete = GroupName + ".GasConsumptionPlan.Delete";
        }

        public class GasConsumptionRecord
        {
            public const string Default = GroupName + ".GasConsumptionRecord";
            public const string Update = GroupName + ".GasConsumptionRecord.Update";
            public const string Create = GroupName + ".GasConsumptionRecord.Create";
            public const string Delete = GroupName + ".GasConsumptionRecord.Delete";
        }

        public class GasConsumptionAlarmRecord
        {
            public const string Default = GroupName + ".GasConsumptionAlarmRecord";
            public const string Close = GroupName + ".GasConsumptionAlarmRecord.Close";
        }
        /// <summary>
        /// Returns the values of all public constants in this class and its nested classes, so
        /// GroupName itself is returned alongside the permission names.
        /// </summary>
        public static string[] GetAll() => ReflectionHelper.GetPublicConstantsRecursively(typeof(GasConsumptionPermissions));
    }
}
