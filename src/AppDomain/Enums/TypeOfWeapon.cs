/*
 * Each weapon type's value is its vector drawable resource id, so casting a member to int gives
 * its icon's id. Unknown is zero.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum TypeOfWeapon
    {
        Unknown = 0,
        Bow = Resource.Drawable.Vector_Bow,
        Catalyst = Resource.Drawable.Vector_Catalyst,
        Claymore = Resource.Drawable.Vector_Claymore,
        Polearm = Resource.Drawable.Vector_Polearm,
        Sword = Resource.Drawable.Vector_Sword,
    }
}
