namespace Zalvotia.Ics.GasConsumption.Localization
{
    /// <summary>
    /// Marks the GasConsumption localization resource; its texts are in Localization/GasConsumption.
    /// </summary>
    public class GasConsumptionResource
    {

    }
}
