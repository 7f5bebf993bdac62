/*
 * Input for updating a plan; it carries no ClientId, only PlantTime and Value.
 */
using System;

namespace Zalvotia.Ics.GasConsumption.Records.Dtos
{
    [Serializable]
    public class UpdateGasConsumptionPlanDto
    {
        public DateTime PlantTime { get; set; }
        public double Value { get; set; }
    }
}
