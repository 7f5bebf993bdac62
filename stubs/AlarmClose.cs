// Stand-in for the alarm-close application contracts, another module of the same product that is
// not in this repository: its module and the base DTO of closable alarm records.
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AlarmClose
{
    public class AlarmCloseApplicationContractsModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.AlarmClose.Infos.Dtos
{
    [Serializable]
    public class CloseInfoDto<TKey> : EntityDto<TKey>
    {
        public bool IsClose { get; set; }
        public DateTime? CloseTime { get; set; }
        public string CloseRemark { get; set; }
    }
}
