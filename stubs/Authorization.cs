// Stand-in for ABP's Volo.Abp.Authorization package, which the package registry does not serve:
// permission definitions, and the manager that builds them from every provider that the loaded
// modules register.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
        public override void PostConfigureServices(ServiceConfigurationContext context)
        {
            // Conventional registration has added every provider of the loaded modules by now;
            // each is handed on to the definition manager.
            var providerTypes = context.Services
                .Where(service => !service.IsKeyedService && service.ImplementationType != null)
                .Select(service => service.ImplementationType)
                .Where(type => type.IsSubclassOf(typeof(PermissionDefinitionProvider)))
                .Distinct()
                .ToList();
            foreach (var providerType in providerTypes)
            {
                context.Services.AddTransient(typeof(PermissionDefinitionProvider), providerType);
            }
        }
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public abstract class PermissionDefinitionProvider : ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public interface IPermissionDefinitionManager
    {
        Task<IReadOnlyList<PermissionGroupDefinition>> GetGroupsAsync();
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public List<PermissionDefinition> Permissions { get; } = new List<PermissionDefinition>();

        public PermissionGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public PermissionDefinition AddPermission(string name, LocalizableString displayName)
        {
            var permission = new PermissionDefinition(name, displayName);
            Permissions.Add(permission);
            return permission;
        }
    }

    public class PermissionDefinition
    {
        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public List<PermissionDefinition> Children { get; } = new List<PermissionDefinition>();

        public PermissionDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public PermissionDefinition AddChild(string name, LocalizableString displayName)
        {
            var child = new PermissionDefinition(name, displayName);
            Children.Add(child);
            return child;
        }
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public List<PermissionGroupDefinition> Groups { get; } = new List<PermissionGroupDefinition>();

        /// <summary>
        /// ABP's context throws when a group name is already defined, whereas this stub adds a
        /// second group with the same name.
        /// </summary>
        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            Groups.Add(group);
            return group;
        }
    }

    public class PermissionDefinitionManager : IPermissionDefinitionManager, ISingletonDependency
    {
        private readonly Lazy<IReadOnlyList<PermissionGroupDefinition>> _groups;

        public PermissionDefinitionManager(IEnumerable<PermissionDefinitionProvider> providers)
        {
            _groups = new Lazy<IReadOnlyList<PermissionGroupDefinition>>(() =>
            {
                var context = new PermissionDefinitionContext();
                foreach (var provider in providers)
                {
                    provider.Define(context);
                }

                return context.Groups;
            });
        }

        public Task<IReadOnlyList<PermissionGroupDefinition>> GetGroupsAsync()
        {
            return Task.FromResult(_groups.Value);
        }
    }
}
