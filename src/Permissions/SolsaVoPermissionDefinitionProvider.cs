/*
 * Registers the SolsaVo permissions with ABP's permission system. It creates one group holding
 * three parent permissions, for pile pipes, orders and order details, and gives each parent
 * Create, Update and Delete children. Permission names come from the SolsaVoPermissions constants.
 * Display text comes from L, which turns a key into a localizable string tied to SolsaVoResource.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Zalvotia.Ics.SolsaVo.Localization;

namespace Zalvotia.Ics.SolsaVo.Permissions
{
    /// <summary>
    /// ABP discovers this provider and calls Define at startup to register the SolsaVo permission
    /// tree.
    /// </summary>
    public class SolsaVoPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Each parent is added to the group first and its returned definition is kept, because
        /// AddChild places Create, Update and Delete under that parent. The names used here must
        /// equal the SolsaVoPermissions constants that callers check.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // AddGroup throws if a group named SolsaVo already exists, so this group name must
            // stay unique across all providers.
            var solsaVoGroup = context.AddGroup(
               SolsaVoPermissions.GroupName,
               L("Permission:SolsaVo")
           );

            //dgz管件信息
            var dgzPilePipeDefine = solsaVoGroup.AddPermission(
                SolsaVoPermissions.DgzPilePipe.Default,
                L("Permission:DgzPilePipe")
            );
            // All three parents reuse the same Permission:Create, Permission:Update and
            // Permission:Delete keys. Their children therefore show identical labels and are told
            // apart only by the parent they sit under.
            dgzPilePipeDefine.AddChild(
                SolsaVoPermissions.DgzPilePipe.Create,
                L("Permission:Create")
            );
            dgzPilePipeDefine.AddChild(
                SolsaVoPermissions.DgzPilePipe.Update,
                L("Permission:Update")
            );
            dgzPilePipeDefine.AddChild(
                SolsaVoPermissions.DgzPilePipe.Delete,
                L("Permission:Delete")
            );

            //订单数据
            var dgzOrderInfoDefine = solsaVoGroup.AddPermission(
                SolsaVoPermissions.DgzOrderInfo.Default,
                L("Permission:DgzOrderInfo")
            );
            dgzOrderInfoDefine.AddChild(
                SolsaVoPermissions.DgzOrderInfo.Create,
                L("Permission:Create")
            );
            dgzOrderInfoDefine.AddChild(
                SolsaVoPermissions.DgzOrderInfo.Update,
                L("Permission:Update")
            );
            dgzOrderInfoDefine.AddChild(
                SolsaVoPermissions.DgzOrderInfo.Delete,
                L("Permission:Delete")
            );

            //订单明细数据
            var dgzOrderDetailDefine = solsaVoGroup.AddPermission(
                SolsaVoPermissions.DgzOrderDetail.Default,
                L("Permission:DgzOrderDetail")
            );
            // Order detail lines follow the same view-then-child pattern.
            dgzOrderDetailDefine.AddChild(
                SolsaVoPermissions.DgzOrderDetail.Create,
                L("Permission:Create")
            );
            dgzOrderDetailDefine.AddChild(
                SolsaVoPermissions.DgzOrderDetail.Update,
                L("Permission:Update")
            );
            dgzOrderDetailDefine.AddChild(
                SolsaVoPermissions.DgzOrderDetail.Delete,
                L("Permission:Delete")
            );
        }
        /// <summary>
        /// Resolves display names against SolsaVoResource; a missing key shows the key text itself.
        /// </summary>
        private static LocalizableString L(string name)
        {
            // Create only builds a descriptor. The text is looked up when it is displayed, so the
            // current UI culture applies at that time.
            return LocalizableString.Create<SolsaVoResource>(name);
        }
    }
}
