/*
 * Input for creating a gas consumption client; unlike the output DTO, it has no Id, audit fields,
 * PlanValue or MonthSum.
 */
using System;

namespace Zalvotia.Ics.GasConsumption.Infos.Dtos
{
    [Serializable]
    public class CreateGasConsumptionClientDto
    {
		public string Code { get; set; }
		public string Name { get; set; }
		public double CurrentNum { get; set; }
		public string Remark { get; set; }
		public Guid? MessageCenterGroupId { get; set; }
	}
}
