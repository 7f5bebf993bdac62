/*
 * Paging and sorting request for listing clients, extended with Code, Name and a free-text Filter
 * field.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.GasConsumption.Infos.Dtos
{
    [Serializable]
    public class GasConsumptionClientGetListInput: PagedAndSortedResultRequestDto
    {
		public string Code { get; set; }
		public string Name { get; set; }
		public string Filter { get; set; }
	}
}
