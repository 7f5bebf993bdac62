/*
 * Registers GasConsumptionResource with English as its default culture and loads its texts from
 * JSON files embedded under Localization/GasConsumption. The DependsOn attribute makes the
 * localization module load before this one.
 */
using Zalvotia.Ics.GasConsumption.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.GasConsumption
{
    /// <summary>
    /// Registers the GasConsumption localization resource with its embedded English texts.
    /// </summary>
    [DependsOn(typeof(AbpLocalizationModule))]
    public class GasConsumptionDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<GasConsumptionResource>("en")
                    .AddVirtualJson("/Localization/GasConsumption");
            });
        }
    }
}
