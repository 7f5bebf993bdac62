/*
 * Output shape of a consumption record, built on CloseInfoDto from the alarm-close module. It adds
 * the client, the readings, the plan and month totals, and an alarm flag.
 */
using Zalvotia.Ics.AlarmClose.Infos.Dtos;
using Zalvotia.Ics.GasConsumption.Infos.Dtos;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.GasConsumption.Records.Dtos
{
    [Serializable]
    public class GasConsumptionRecordDto: CloseInfoDto<Guid>
    {
		public Guid ClientId { get; set; }
		public GasConsumptionClientDto Client { get; set; }
		public DateTime CreationTime { get; set; }
		public DateTime RecordTime { get; set; }
		public double Num { get; set; }
		public double LastNum { get; set; }
		public double Value { get; set; }
		public double PlanValue { get; set; }
		public double MonthSum { get; set; }
		/// <summary>
		/// IsAlarm appears only on this output DTO; neither the create input nor the update input
		/// carries it.
		/// </summary>
		public bool IsAlarm { get; set; }
	}
}
