/*
 * Builds and initializes an ABP application rooted at the GasConsumption contracts module, then
 * prints each permission group as an indented tree of names and localized display names. It
 * follows the tree with the flat list that GasConsumptionPermissions.GetAll() returns, so the two
 * can be compared by eye.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Zalvotia.Ics.GasConsumption.Permissions;

namespace Zalvotia.Ics.GasConsumption.Example
{
    /// <summary>
    /// Starts an ABP application on the module, then prints the permission tree and GetAll().
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using var application = AbpApplicationFactory.Create<GasConsumptionApplicationContractsModule>();
            application.Initialize();
            var factory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

            void Print(PermissionDefinition permission, string indent)
            {
                Console.WriteLine($"{indent}{permission.Name}: {permission.DisplayName.Localize(factory)}");
                foreach (var child in permission.Children)
                {
                    // Each level adds two spaces. Groups start with no indent, so a group's
                    // permissions print at two spaces and their children at four.
                    Print(child, indent + "  ");
                }
            }

            foreach (var group in application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups)
            {
                Print(group, "");
            }

            Console.WriteLine();
            Console.WriteLine("GetAll(): " + string.Join(", ", GasConsumptionPermissions.GetAll()));
        }
    }
}
