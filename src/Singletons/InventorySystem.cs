/*
 * Holds the user's owned characters and weapons and their material amounts in memory, on top of a
 * persisted Inventory record taken from FileSystem. Inventory stores owned characters and weapons
 * as names. The constructor resolves those names through GIDatabase into entity lists and drops
 * names the database does not know, while Materials lists every development material. Edits to the
 * entity lists stay in memory until SaveCharacters or SaveWeapons writes the names back and calls
 * Store. Material amounts and associations go straight into Inventory's dictionaries and persist
 * on the next Store.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Persistance;

namespace GenshinAssistant.Singletons;

internal class InventorySystem : Singleton<InventorySystem>
{
    public List<Character> Characters { get; }
    public List<Weapon> Weapons { get; }
    public List<Material> Materials { get; }

    public Inventory Inventory { get; }

    public event Action InventoryChanged;
    public event Action CharactersChanged;
    public event Action WeaponsChanged;
    public event Action MaterialsChanged;

    public InventorySystem()
    {
        Inventory = FileSystem.Instance.Inventory;
        Characters = new List<Character>();
        Weapons = new List<Weapon>();
        Materials = new List<Material>();

        LoadCharacters();
        LoadWeapons();
        LoadMaterials();
    }

    /// <summary>
    /// Returns the persisted name list itself, not the in-memory Characters. Adds and removes made
    /// since the last SaveCharacters are not reflected here.
    /// </summary>
    public List<string> GetCharacters()
    {
        return Inventory.Characters;
    }

    public List<string> GetWeapons()
    {
        return Inventory.Weapons;
    }

    /// <summary>
    /// Amounts are keyed by material name. A null material, or one with no entry, yields 0.
    /// </summary>
    public int GetAmount(Material material)
    {
        int amount = 0;

        if (material == null)
        {
            return amount;
        }

        if (Inventory.ItemAmounts.ContainsKey(material.Name))
        {
            return Inventory.ItemAmounts[material.Name];
        }

        return amount;
    }

    public void SetAmount(Material material, int amount)
    {
        // Negative amounts clamp to 0, so -5 stores 0. Only MaterialsChanged is raised, not
        // InventoryChanged.
        if (amount < 0)
        {
            amount = 0;
        }

        if (Inventory.ItemAmounts.ContainsKey(material.Name))
        {
            Inventory.ItemAmounts[material.Name] = amount;
        }
        else
        {
            Inventory.ItemAmounts.Add(material.Name, amount);
        }

        MaterialsChanged?.Invoke();
    }

    /// <summary>
    /// Subtraction clamps at 0: 3 owned minus 5 leaves 0. A material with no entry gets an entry of
    /// 0, whatever amount is passed.
    /// </summary>
    public void RemoveAmount(Material material, int amount)
    {
        if (Inventory.ItemAmounts.ContainsKey(material.Name))
        {
            var remaining = Inventory.ItemAmounts[material.Name] - amount;
            
            if (remaining < 0)
            {
                remaining = 0;
            }

            Inventory.ItemAmounts[material.Name] = remaining;
        }
        else
        {
            Inventory.ItemAmounts.Add(material.Name, 0);
        }

        MaterialsChanged?.Invoke();
    }

    /// <summary>
    /// Decides against the last saved names in Inventory.Characters, while RemoveCharacter and
    /// AddCharacter change the in-memory list.
    /// </summary>
    public void ToggleCharacter(Character character)
    {
        if (Inventory.Characters.Contains(character.Name))
        {
            RemoveCharacter(character);
        }
        else
        {
            AddCharacter(character);
        }
    }

    public void ToggleWeapon(Weapon weapon)
    {
        if (Inventory.Weapons.Contains(weapon.Name))
        {
            RemoveWeapon(weapon);
        }
        else
        {
            AddWeapon(weapon);
        }
    }

    public void AddCharacter(Character character)
    {
        if (Characters.Contains(character))
        {
            return;
        }

        Characters.Add(character);

        // Re-sorted after each add, so the list stays ordered by display name.
        Characters.Sort((x, y) => string.Compare(x.DisplayName, y.DisplayName));
    }

    public void AddWeapon(Weapon weapon)
    {
        if (Weapons.Contains(weapon))
        {
            return;
        }

        Weapons.Add(weapon);

        // OrderBy is lazy, so the snapshot is taken before Clear; sorting Weapons itself after
        // clearing it would yield nothing. The order is inventory position, then name, then
        // rarity.
        var temp = new List<Weapon>(Weapons);
        Weapons.Clear();

        Weapons.AddRange(temp.OrderBy(x => x.InventoryPosition())
            .ThenBy(x => x.Name)
            .ThenBy(x => x.Rarity));
    }

    public void RemoveCharacter(Character character)
    {
        if (Characters.Contains(character))
        {
            Characters.Remove(character);
        }
    }

    public void RemoveWeapon(Weapon weapon)
    {
        if (Weapons.Contains(weapon))
        {
            Weapons.Remove(weapon);
        }
    }

    private void LoadCharacters()
    {
        // Names with no database match are skipped, so Characters can be shorter than
        // Inventory.Characters.
        Characters.Clear();

        for (var i = 0; i < Inventory.Characters.Count; i++)
        {
            var character = Inventory.Characters[i];

            if (GIDatabase.Instance.TryGetCharacter(character, out var ch))
            {
                Characters.Add(ch);
            }
        }
    }

    private void LoadWeapons()
    {
        Weapons.Clear();

        for (var i = 0; i < Inventory.Weapons.Count; i++)
        {
            var weapon = Inventory.Weapons[i];

            if (GIDatabase.Instance.TryGetWeapon(weapon, out var w))
            {
                Weapons.Add(w);
            }
        }
    }

    private void LoadMaterials()
    {
        Materials.Clear();
        // Every development material from the database, owned or not. Counts are kept separately
        // in ItemAmounts.
        Materials.AddRange(GIDatabase.Instance.GetDevelopmentMaterials());
    }

    public Association GetAssociations(Character character)
    {
        // Creates and stores an empty Association on first request, keyed by character name. Later
        // calls for the same name return that same instance, which is persisted on the next Store.
        Association GetOrCreateAssociations(Character ch)
        {
            if (!Inventory.Associations.TryGetValue(ch.Name, out var value))
            {
                value = new Association();
                Inventory.Associations.Add(ch.Name, value);
            }

            return value;
        }

        return GetOrCreateAssociations(character);
    }

    public bool HasCharacter(Character character)
    {
        // Any Traveler in the list counts as a match, whichever Traveler instance is passed in.
        if (character is Traveler)
        {
            return Characters.Any(x => x is Traveler);
        }
        
        return Characters.Any(x => x == character);
    }

    public bool HasWeapon(Weapon weapon)
    {
        return Weapons.Any(x => x == weapon);
    }

    /// <summary>
    /// Checks the saved name list, which can differ from Characters until SaveCharacters runs.
    /// </summary>
    public bool HasCharacters()
    {
        return Inventory.Characters.Count > 0;
    }

    public bool HasWeapons()
    {
        return Inventory.Weapons.Count > 0;
    }

    /// <summary>
    /// Rebuilds the in-memory list from names through AddCharacter, so duplicates are skipped and
    /// the result ends up sorted. Nothing is saved and no event is raised.
    /// </summary>
    public void UpdateCharacters(string[] characters)
    {
        Characters.Clear();

        for (var i = 0; i < characters.Length; i++)
        {
            var character = characters[i];

            if (GIDatabase.Instance.TryGetCharacter(character, out var ch))
            {
                AddCharacter(ch);
            }
        }
    }

    public void UpdateWeapons(string[] weapons)
    {
        Weapons.Clear();

        for (var i = 0; i < weapons.Length; i++)
        {
            var weapon = weapons[i];

            if (GIDatabase.Instance.TryGetWeapon(weapon, out var w))
            {
                AddWeapon(w);
            }
        }
    }

    /// <summary>
    /// Overwrites the saved names with the current in-memory order, then persists the whole
    /// Inventory, including amounts and associations.
    /// </summary>
    public void SaveCharacters()
    {
        Inventory.Characters.Clear();

        for (var i = 0; i < Characters.Count; i++)
        {
            var character = Characters[i];
            Inventory.Characters.Add(character.Name);
        }

        Inventory.Store();
    }

    public void SaveWeapons() 
    {
        Inventory.Weapons.Clear();

        for (var i = 0; i < Weapons.Count; i++)
        {
            var weapon = Weapons[i];
            Inventory.Weapons.Add(weapon.Name);
        }

        Inventory.Store();
    }

    public void SaveChanges()
    {
        Inventory.Store();
    }

    /// <summary>
    /// InventoryChanged fires before the category-specific event.
    /// </summary>
    public void InvokeCharactersChanged()
    {
        InventoryChanged?.Invoke();
        CharactersChanged?.Invoke();
    }

    public void InvokeWeaponsChanged()
    {
        InventoryChanged?.Invoke();
        WeaponsChanged?.Invoke();
    }

    public void InvokeMaterialsChanged()
    {
        InventoryChanged?.Invoke();
        MaterialsChanged?.Invoke();
    }
}
