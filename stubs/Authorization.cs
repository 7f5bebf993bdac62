// Stand-in for Volo.Abp.Authorization, which is not served here: permission definition providers,
// which conventional registration picks up from every loaded module's assembly, and a manager that
// runs each provider's Define once and holds the groups, permissions and children they define.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization
{
    [DependsOn(typeof(AbpLocalizationModule))]
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public interface IPermissionDefinitionProvider
    {
        void Define(IPermissionDefinitionContext context);
    }

    public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
    {
        private readonly List<PermissionGroupDefinition> _groups = new List<PermissionGroupDefinition>();

        public PermissionDefinitionManager(IEnumerable<IPermissionDefinitionProvider> providers)
        {
            foreach (var provider in providers)
            {
                provider.Define(this);
            }
        }

        public IReadOnlyList<PermissionGroupDefinition> Groups => _groups;

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            // Adding a group name that already exists just appends a second group in this stub;
            // ABP's permission definition context throws instead.
            var group = new PermissionGroupDefinition(name, displayName);
            _groups.Add(group);
            return group;
        }
    }

    /// <summary>
    /// A group holds its permissions the way a permission holds its children.
    /// </summary>
    public class PermissionGroupDefinition : PermissionDefinition
    {
        public PermissionGroupDefinition(string name, LocalizableString displayName) : base(name, displayName)
        {
        }

        public IReadOnlyList<PermissionDefinition> Permissions => Children;

        public PermissionDefinition AddPermission(string name, LocalizableString displayName)
        {
            return AddChild(name, displayName);
        }
    }

    public class PermissionDefinition
    {
        private readonly List<PermissionDefinition> _children = new List<PermissionDefinition>();

        public PermissionDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public IReadOnlyList<PermissionDefinition> Children => _children;

        public PermissionDefinition AddChild(string name, LocalizableString displayName)
        {
            var child = new PermissionDefinition(name, displayName);
            _children.Add(child);
            return child;
        }
    }
}
