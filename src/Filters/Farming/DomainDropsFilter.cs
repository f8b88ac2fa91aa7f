/*
 * Holds six on/off options for the domain drops view; Store writes the whole object through
 * DataStorage under the DomainDropsOptions file name.
 */
using GenshinAssistant.Interfaces;
using GenshinAssistant.Persistance;
using Newtonsoft.Json;

namespace GenshinAssistant.Filters.Farming;

internal class DomainDropsFilter : IStorable
{
    public bool NoFilter { get; set; }
    public bool InventoryFilter { get; set; }
    public bool PartyFilter { get; set; }
    public bool TalentDomains { get; set; }
    public bool WeaponDomains { get; set; }
    public bool ShowTraveler { get; set; }

    public void Store()
    {
        DataStorage.StoreFile(this, Filename.DomainDropsOptions);
    }
}
