/*
 * Starts an ABP application whose own module only pulls in the contracts module, then prints the
 * permission tree that the loaded providers define. Each group is printed first, then its
 * permissions indented two spaces per nesting level, each with its localized display name. After a
 * blank line it lists the names that SolsaVoPermissions.GetAll returns.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;
using Zalvotia.Ics.SolsaVo.Permissions;

namespace Zalvotia.Ics.SolsaVo.Example
{
    /// <summary>
    /// The host's part: an application module that loads the contracts module.
    /// </summary>
    [DependsOn(typeof(SolsaVoApplicationContractsModule))]
    public class SolsaVoExampleModule : AbpModule
    {
    }

    public static class Program
    {
        public static async Task Main()
        {
            using var application = await AbpApplicationFactory.CreateAsync<SolsaVoExampleModule>();
            // ServiceProvider is used only after this call, which builds the provider and runs the
            // modules' initialization.
            await application.InitializeAsync();

            // Display names are LocalizableStrings that become text only when printed, through
            // this factory.
            var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
            // The definition manager runs each registered provider's Define on the first request,
            // then returns the same groups on later calls.
            var groups = await application.ServiceProvider
                .GetRequiredService<IPermissionDefinitionManager>()
                .GetGroupsAsync();

            // Prints one permission, then recurses into each child with two more spaces, so the
            // depth of the tree sets the depth of the indent. For example, a child of a top-level
            // permission gets four spaces.
            void Print(PermissionDefinition permission, string indent)
            {
                Console.WriteLine($"{indent}{permission.Name}: {permission.DisplayName.Localize(localizerFactory)}");
                foreach (var child in permission.Children)
                {
                    Print(child, indent + "  ");
                }
            }

            foreach (var group in groups)
            {
                // Group lines have no indent, so permissions start at two spaces.
                Console.WriteLine($"{group.Name}: {group.DisplayName.Localize(localizerFactory)}");
                foreach (var permission in group.Permissions)
                {
                    Print(permission, "  ");
                }
            }

            Console.WriteLine();
            foreach (var name in SolsaVoPermissions.GetAll())
            {
                Console.WriteLine(name);
            }
        }
    }
}
