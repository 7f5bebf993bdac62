/*
 * Input for creating a consumption plan: the owning client, a PlantTime and a Value.
 */
using System;

namespace Zalvotia.Ics.GasConsumption.Records.Dtos
{
    [Serializable]
    public class CreateGasConsumptionPlanDto
    {
        public Guid ClientId { get; set; }
        public DateTime PlantTime { get; set; }
        public double Value { get; set; }
    }
}
