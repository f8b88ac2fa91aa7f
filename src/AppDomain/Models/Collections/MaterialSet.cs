/*
 * An immutable grouping of materials under a set name, a type label and an enum value that
 * identifies the set. The debugger shows the name and type. GetEnum is virtual and returns the
 * stored value unless a subclass overrides it.
 */
using GenshinAssistant.AppDomain.Models.Abstract;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace GenshinAssistant.AppDomain.Models.Collections; 

[DebuggerDisplay("{NameOfSet} | {TypeOfMaterial}")]
internal class MaterialSet {
    public string NameOfSet { get; }
    public string TypeOfMaterial { get; }
    public Enum Enum { get; }
    public List<Material> Materials { get; }

    public MaterialSet(string nameOfSet, Enum materialEnumeration, string typeOfMaterial, List<Material> materials) {
        Enum = materialEnumeration;
        NameOfSet = nameOfSet;
        TypeOfMaterial = typeOfMaterial;
        Materials = materials;
    }

    public virtual Enum GetEnum() {
        return Enum;
    }
}
