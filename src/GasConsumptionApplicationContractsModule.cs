/*
 * Declares the ABP module for the gas consumption application contracts. It depends on the shared
 * domain, DDD contracts, authorization and alarm-close contracts modules.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.GasConsumption
{
    [DependsOn(
        typeof(GasConsumptionDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    [DependsOn(typeof(Zalvotia.Ics.AlarmClose.AlarmCloseApplicationContractsModule))]
    public class GasConsumptionApplicationContractsModule : AbpModule
    {

    }
}
