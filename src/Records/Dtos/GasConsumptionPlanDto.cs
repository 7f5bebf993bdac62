/*
 * Output shape of a consumption plan. It inherits the Id and audit fields and adds ClientId, an
 * embedded Client DTO, PlantTime and Value.
 */
using Zalvotia.Ics.GasConsumption.Infos.Dtos;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.GasConsumption.Records.Dtos
{
    [Serializable]
    public class GasConsumptionPlanDto:FullAuditedEntityDto<Guid>
    {
        public Guid ClientId { get; set; }
        public GasConsumptionClientDto Client { get; set; }
        public DateTime PlantTime { get; set; }
        public double Value { get; set; }
    }
}
