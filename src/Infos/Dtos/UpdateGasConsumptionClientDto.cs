/*
 * Input for updating a client; it has the same fields as the create input.
 */
using System;

namespace Zalvotia.Ics.GasConsumption.Infos.Dtos
{
    [Serializable]
    public class UpdateGasConsumptionClientDto
    {
		public string Code { get; set; }
		public string Name { get; set; }
		public double CurrentNum { get; set; }
		public string Remark { get; set; }
		public Guid? MessageCenterGroupId { get; set; }

	}
}
