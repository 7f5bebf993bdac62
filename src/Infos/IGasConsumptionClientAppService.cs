using Zalvotia.Ics.GasConsumption.Infos.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.GasConsumption.Infos
{
    /// <summary>
    /// Standard ABP CRUD service for clients, keyed by Guid.
    /// </summary>
    public interface IGasConsumptionClientAppService :
        ICrudAppService< //Defines CRUD methods
            GasConsumptionClientDto,
            Guid,
            GasConsumptionClientGetListInput, //Used for paging/sorting
            CreateGasConsumptionClientDto,//Used to create
            UpdateGasConsumptionClientDto> //Used to update

    {
        /// <summary>
        /// Returns clients without paging, unlike GetListAsync.
        /// </summary>
        Task<ListResultDto<GasConsumptionClientDto>> GetAllListAsync();
    }
}
