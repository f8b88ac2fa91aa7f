/*
 * Records which weapon and artifact sets are linked, storing the weapon by name and the sets by
 * TypeOfArtifact, and resolves them into entities through a GIDatabase on demand. Equality
 * compares content and ignores set order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Singletons;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.AppDomain.Models.Extra;

internal class Association {
    public string Weapon { get; set; }
    public List<TypeOfArtifact> ArtifactSets { get; set; }
    public bool IsAssociated => Weapon.IsNotEmpty() || ArtifactSets.Count > 0;
    public Association() {
        ArtifactSets = new List<TypeOfArtifact>();
    }
    public bool TryGetWeapon(GIDatabase database, out Weapon weapon) {
        return database.TryGetWeapon(Weapon, out weapon);
    }
    /// <summary>
    /// Types the database cannot resolve are skipped silently, so true means at least one set was
    /// found, not all of them.
    /// </summary>
    public bool TryGetArtifacts(GIDatabase database,
        out List<ArtifactSet> artifacts) {
        artifacts = new List<ArtifactSet>();
        foreach (TypeOfArtifact typeOfArtifact in ArtifactSets) {
            if (database.TryGetArtifact(typeOfArtifact, out ArtifactSet artifact)) {
                artifacts.Add(artifact);
            }
        }
        return artifacts.Count > 0;
    }
    public void SetWeapon(Weapon weapon) {
        Weapon = weapon?.Name;
    }
    /// <summary>
    /// An index past the end appends instead of placing at that index, and a null artifact there is
    /// ignored. A non-null artifact at an existing index overwrites it, while a null one removes
    /// the first entry equal to that slot's value.
    /// </summary>
    public void SetArtifact(ArtifactSet artifact, int index) {
        if (ArtifactSets.Count < index + 1) {
            if (artifact != null) ArtifactSets.Add(artifact.TypeOfArtifact);
            return;
        }
        if (artifact != null) {
            ArtifactSets[index] = artifact.TypeOfArtifact;
            return;
        }
        ArtifactSets.Remove(ArtifactSets[index]);
    }
    public void SetArtifacts(List<ArtifactSet> artifacts) {
        ArtifactSets.Clear();
        ArtifactSets.AddRange(artifacts.Select(x => x.TypeOfArtifact));
    }
    public void ClearAssociations() {
        Weapon = null;
        ArtifactSets.Clear();
    }
    /// <summary>
    /// Lists match when their counts agree and every entry here appears in the other, so [A, B]
    /// equals [B, A].
    /// </summary>
    public override bool Equals(object other) {
        if (other is not Association association) return false;
        return Weapon == association.Weapon &&
            ArtifactSets.Count == association.ArtifactSets.Count && ArtifactSets.All(x => 
                association.ArtifactSets.Contains(x));
    }
    public override int GetHashCode() {
        return HashCode.Combine(Weapon, ArtifactSets);
    }
    /// <summary>
    /// Tests the left side for null first, so Equals is never called on a null reference.
    /// </summary>
    public static bool operator== (Association left, Association right) {
        if (left is null) {
            return right is null;
        }
        return left.Equals(right);
    }
    public static bool operator!= (Association left, Association right) {
        return !(left == right);
    }
}
