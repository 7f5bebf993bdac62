/*
 * Starts the GasConsumption contracts application in each test and checks three things. The first
 * is that the module graph includes the expected dependencies. The second is that the single
 * permission group and its tree match a fixed expectation with English display names. The third is
 * that GasConsumptionPermissions.GetAll() names the group plus every permission and child. Each
 * test builds its own application and disposes it at the end of the method.
 */
using System.Globalization;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.AlarmClose;
using Zalvotia.Ics.GasConsumption.Permissions;

namespace Zalvotia.Ics.GasConsumption.Tests
{
    public class GasConsumptionApplicationContractsModuleTests
    {
        [Fact]
        public void Application_starts_with_every_module_it_depends_on()
        {
            using var application = AbpApplicationFactory.Create<GasConsumptionApplicationContractsModule>();
            application.Initialize();

            var modules = application.ServiceProvider.GetRequiredService<IModuleContainer>().Modules.Select(m => m.Type).ToHashSet();
            // Assert.Subset is used, so modules loaded beyond the six listed do not fail the test.
            Assert.Subset(modules, new[]
            {
                typeof(GasConsumptionApplicationContractsModule),
                typeof(GasConsumptionDomainSharedModule),
                typeof(AbpDddApplicationContractsModule),
                typeof(AbpAuthorizationModule),
                typeof(AbpLocalizationModule),
                typeof(AlarmCloseApplicationContractsModule)
            }.ToHashSet());
        }

        [Fact]
        public void Permission_tree_is_the_one_the_provider_defines_with_English_names()
        {
            // A culture with no texts of its own falls back to the resource's default, English.
            CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
            using var application = AbpApplicationFactory.Create<GasConsumptionApplicationContractsModule>();
            application.Initialize();
            var factory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
            // Renders a permission and, recursively, its children as name=text(child,child); a
            // leaf ends in empty parentheses.
            string Describe(PermissionDefinition p) =>
                p.Name + "=" + p.DisplayName.Localize(factory) + "(" + string.Join(",", p.Children.Select(Describe)) + ")";

            var group = Assert.Single(application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups);

            Assert.Equal("GasConsumption=Gas consumption", group.Name + "=" + group.DisplayName.Localize(factory));
            // For example, Crud("GasConsumptionPlan", "Monthly plans") gives
            // GasConsumption.GasConsumptionPlan=Monthly plans followed by Create, Update and
            // Delete children, each with empty parentheses.
            string Crud(string name, string text) => $"GasConsumption.{name}={text}(GasConsumption.{name}.Create=Create(),GasConsumption.{name}.Update=Update(),GasConsumption.{name}.Delete=Delete())";
            // Assert.Equal compares the sequences element by element, so the provider must add the
            // four permissions in exactly this order.
            Assert.Equal(new[]
            {
                Crud("GasConsumptionClient", "Clients"),
                Crud("GasConsumptionPlan", "Monthly plans"),
                Crud("GasConsumptionRecord", "Consumption records"),
                "GasConsumption.GasConsumptionAlarmRecord=Alarm records(GasConsumption.GasConsumptionAlarmRecord.Close=Close())"
            }, group.Permissions.Select(Describe));
        }

        [Fact]
        public void GetAll_holds_the_group_name_and_every_defined_permission()
        {
            using var application = AbpApplicationFactory.Create<GasConsumptionApplicationContractsModule>();
            application.Initialize();
            var group = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups.Single();
            // Each permission comes before its own children, and the group name is appended last.
            // Both sides are sorted before comparing, so only the names and how often each appears
            // must match, not their order.
            var defined = group.Permissions.SelectMany(p => p.Children.Prepend(p)).Select(p => p.Name).Append(group.Name);

            Assert.Equal(defined.OrderBy(n => n), GasConsumptionPermissions.GetAll().OrderBy(n => n));
        }
    }
}
