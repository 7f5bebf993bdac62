/*
 * Input for creating a consumption record for a client. Num, LastNum, Value, PlanValue and
 * MonthSum are taken as the caller supplies them, and nothing here derives one from another.
 */
using System;

namespace Zalvotia.Ics.GasConsumption.Records.Dtos
{
    [Serializable]
    public class CreateGasConsumptionRecordDto
    {
        public Guid ClientId { get; set; }
        public DateTime RecordTime { get; set; }
        public double Num { get; set; }
        public double LastNum { get; set; }
        public double Value { get; set; }
        public double PlanValue { get; set; }
        public double MonthSum { get; set; }
    }
}
