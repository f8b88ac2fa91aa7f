using System;
using Android.Content.Res;
using GenshinAssistant.Singletons;
using System.Diagnostics;

namespace GenshinAssistant.AppDomain.Models.Abstract;

/// <summary>
/// <see langword="abstract class"/> <br/>
/// Is the base class for all major Genshin entities. (Like <see cref="Character"/>, <see cref="Weapon"/>, <see cref="Artifact"/>, <see cref="Material"/>, etc.)
/// </summary>
[DebuggerDisplay("{Name}")]
internal abstract class GIEntity : IEquatable<GIEntity>
{
    /// <summary>The entity's name.</summary>
    public virtual string Name { get; init; }
    /// <summary>The entity's icon.</summary>
    public virtual int Icon { get; init; }
    /// <summary>Is this <see cref="GIEntity"/> disabled?</summary>
    public bool IsDisabled { get; init; }
    /// <summary>Is this <see cref="GIEntity"/> new?</summary>
    public bool New { get; init; }

    /// <summary>An <see langword="object"/> holding all of the application's resources.</summary>
    public Resources Resources => App.GetResources();
    /// <summary>The <see cref="Singletons.GIDatabase"/> instance.</summary>
    public GIDatabase Database => GIDatabase.Instance;

    /// <summary>Gets the appropriate name of this <see cref="GIEntity"/>. (Adds an 's' to the end of the type's name.)</summary>
    public string GetTypeNamePlural() => GetType().Name + "s";
    /// <summary>Gets the type as <typeparamref name="T"/>.</summary>
    /// <typeparam name="T">The type to get this <see cref="GIEntity"/> as.</typeparam>
    public T As<T>() where T : GIEntity => (T)this;

    /// <summary>The same as <see cref="Name"/>.</summary>
    public override string ToString() => Name;
    /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
    /// <param name="obj">The object to compare to this instance.</param>
    /// <returns><see langword="true"/> if <paramref name="obj"/> is equal to this instance; <see langword="false"/> otherwise.</returns>
    public override bool Equals(object? obj)
    {
        // Equality depends on Name alone. Two entities of different subclasses with the same Name
        // are equal, and GetHashCode uses only Name to stay consistent.
        if (obj is null) return false;
        // Objects that are not GIEntity fall back to the default object comparison.
        return obj is GIEntity entity ? entity.Name == Name : base.Equals(obj);
    }
    /// <summary>Indicates whether the current object is equal to <see cref="Name"/>.</summary>
    /// <param name="other">An <see cref="GIEntity"/> object to compare to this object.</param>
    /// <returns><see langword="true"/> if the current object is equal to <paramref name="other"/> parameter; <see langword="false"/> otherwise.</returns>
    public bool Equals(GIEntity? other) => other is not null && Name == other.Name;
    /// <summary>Serves as the default hash function.</summary>
    /// <returns>A hash code for the current object.</returns>
    public override int GetHashCode() => HashCode.Combine(Name);
    /// <summary>
    /// <br/>→ <i>public string ToEntityCardString()</i>
    /// <br/><br/>
    /// A special method.
    /// </summary>
    /// <returns>
    /// This method causes some entities to have a different descrpition depending on where they are displayed. <br/>
    /// For exmaple, this is used in many locations throughout this app, where entity names are found, though without this fix they 
    /// would be cramped into appearing within a tiny <see cref="Android.Widget.TextView"/>... and many of their names are too long for that.
    /// </returns>
    public string ToEntityCardString()
    {
        // Only these exact names get hyphenated, line-broken forms to fit narrow card text; every
        // other name is returned unchanged.
        switch (Name)
        {
            case "Thundersoother": return "Thunder-\nsoother";
            case "Sharpshooter's Oath": return "Sharp-\nshooter's\nOath";
            default:
                return Name;
        }
    }
    /// <summary>
    /// Checks left for null first so null == null is true and Equals is never called on a null
    /// reference.
    /// </summary>
    public static bool operator ==(GIEntity left, GIEntity right)
    {
        if (left is null)
        {
            return right is null;
        }
        return left.Equals(right);
    }

    public static bool operator !=(GIEntity left, GIEntity right)
    {
        return !(left == right);
    }
}
