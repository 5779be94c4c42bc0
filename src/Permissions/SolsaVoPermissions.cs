/*
 * Holds the permission name strings as constants, with one nested class per record type. Each
 * nested class has a Default name plus Create, Update and Delete names built on it. GetAll
 * collects all of them by reflection.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.SolsaVo.Permissions
{
    public class SolsaVoPermissions
    {
        public const string GroupName = "SolsaVo";

        /// <summary>
        /// Gathers every public constant in this class and its nested classes. That gives thirteen
        /// strings, and one of them is GroupName itself, "SolsaVo", which names the group rather
        /// than a permission.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(SolsaVoPermissions));
        }

        public class DgzPilePipe
        {
            /// <summary>
            /// Names are built by concatenation, for example "SolsaVo.DgzPilePipe.Update"; renaming
            /// GroupName changes every stored permission grant name.
            /// </summary>
            public const string Default = GroupName + ".DgzPilePipe";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class DgzOrderInfo
        {
            /// <summary>
            /// This follows the same pattern as the other nested classes, giving names such as
            /// "SolsaVo.DgzOrderInfo.Delete".
            /// </summary>
            public const string Default = GroupName + ".DgzOrderInfo";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class DgzOrderDetail
        {
            public const string Default = GroupName + ".DgzOrderDetail";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
    }
}
