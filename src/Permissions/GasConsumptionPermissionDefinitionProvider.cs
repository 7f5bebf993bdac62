/*
 * Registers the GasConsumption permission group with ABP, with one parent permission each for
 * clients, plans, records and alarm records and child permissions under each parent. Permission
 * names come from the GasConsumptionPermissions constants, and display text comes from
 * localization keys wrapped by L, so the constants, the keys and the resource entries must stay in
 * step.
 */
using Zalvotia.Ics.GasConsumption.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.GasConsumption.Permissions
{
    public class GasConsumptionPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            var myGroup = context.AddGroup(GasConsumptionPermissions.GroupName, L("Permission:GasConsumption"));

            // Every parent reuses the generic Permission:Create, Permission:Update and
            // Permission:Delete keys for its children, so one translation of each serves all
            // sections.
            var gasConsumptionClientPermission = myGroup.AddPermission(GasConsumptionPermissions.GasConsumptionClient.Default, L("Permission:GasConsumptionClient"));
            gasConsumptionClientPermission.AddChild(GasConsumptionPermissions.GasConsumptionClient.Create, L("Permission:Create"));
            gasConsumptionClientPermission.AddChild(GasConsumptionPermissions.GasConsumptionClient.Update, L("Permission:Update"));
            gasConsumptionClientPermission.AddChild(GasConsumptionPermissions.GasConsumptionClient.Delete, L("Permission:Delete"));

            var gasConsumptionPlanPermission = myGroup.AddPermission(GasConsumptionPermissions.GasConsumptionPlan.Default, L("Permission:GasConsumptionPlan"));
            gasConsumptionPlanPermission.AddChild(GasConsumptionPermissions.GasConsumptionPlan.Create, L("Permission:Create"));
            gasConsumptionPlanPermission.AddChild(GasConsumptionPermissions.GasConsumptionPlan.Update, L("Permission:Update"));
            gasConsumptionPlanPermission.AddChild(GasConsumptionPermissions.GasConsumptionPlan.Delete, L("Permission:Delete"));
            
            var gasConsumptionRecordPermission = myGroup.AddPermission(GasConsumptionPermissions.GasConsumptionRecord.Default, L("Permission:GasConsumptionRecord"));
            gasConsumptionRecordPermission.AddChild(GasConsumptionPermissions.GasConsumptionRecord.Create, L("Permission:Create"));
            gasConsumptionRecordPermission.AddChild(GasConsumptionPermissions.GasConsumptionRecord.Update, L("Permission:Update"));
            gasConsumptionRecordPermission.AddChild(GasConsumptionPermissions.GasConsumptionRecord.Delete, L("Permission:Delete"));

            // Alarm records get only a Close child, with no Create, Update or Delete, matching the
            // constants nested in GasConsumptionPermissions.GasConsumptionAlarmRecord.
            var gasConsumptionAlarmRecordPermission = myGroup.AddPermission(GasConsumptionPermissions.GasConsumptionAlarmRecord.Default, L("Permission:GasConsumptionAlarmRecord"));
           
            gasConsumptionAlarmRecordPermission.AddChild(GasConsumptionPermissions.GasConsumptionAlarmRecord.Close, L("Permission:Close"));

        }

        /// <summary>
        /// Wraps a key as a LocalizableString bound to GasConsumptionResource; the text is resolved
        /// later, when it is displayed, not when the permission is defined.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<GasConsumptionResource>(name);
        }
    }
}
