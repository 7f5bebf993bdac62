/*
 * Input for updating a record; it has every field of the create input except ClientId, so an
 * update never carries the record's client.
 */
using System;

namespace Zalvotia.Ics.GasConsumption.Records.Dtos
{
    [Serializable]
    public class UpdateGasConsumptionRecordDto
    {
        public DateTime RecordTime { get; set; }
        public double Num { get; set; }
        public double LastNum { get; set; }
        public double Value { get; set; }
        public double PlanValue { get; set; }
        public double MonthSum { get; set; }
    }
}
