/*
 * Output shape of a gas consumption client. It inherits the Id and full audit fields and adds
 * PlanValue and MonthSum, which the create and update inputs do not accept.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.GasConsumption.Infos.Dtos
{
    [Serializable]
    public class GasConsumptionClientDto:FullAuditedEntityDto<Guid>
    {
		public string Code { get; set; }
		public string Name { get; set; }
		public double CurrentNum { get; set; }
		public string Remark { get; set; }
		public double PlanValue { get; set; }
		public double MonthSum { get; set; }
		public Guid? MessageCenterGroupId { get; set; }
	}
}
