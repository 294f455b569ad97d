// Stand-ins for ABP's permission definitions and localizable strings (Volo.Abp.Authorization
// and Volo.Abp.Localization), which no registry serves. A provider is a transient dependency,
// so ABP's conventions register it as IPermissionDefinitionProvider.
using System;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Localization
{
    public interface ILocalizableString
    {
    }

    public class LocalizableString : ILocalizableString
    {
        public Type ResourceType { get; }
        public string Name { get; }

        public LocalizableString(Type resourceType, string name)
        {
            ResourceType = resourceType;
            Name = name;
        }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString(typeof(TResource), name);
        }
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
        /// <summary>
        /// Only AddGroup is declared here, while ABP's context also offers lookups such as
        /// GetGroupOrNull.
        /// </summary>
        PermissionGroupDefinition AddGroup(string name, ILocalizableString displayName);
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; }
        public ILocalizableString DisplayName { get; }

        public PermissionGroupDefinition(string name, ILocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

        public PermissionGroupDefinition AddGroup(string name, ILocalizableString displayName)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            // A duplicate name makes Dictionary.Add throw ArgumentException in this stub, where
            // ABP's context throws an AbpException.
            Groups.Add(name, group);
            return group;
        }
    }
}
