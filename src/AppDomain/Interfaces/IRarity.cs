/*
 * Gives rated items a shared rarity display: implementers supply Rarity, Name, Icon and a view
 * launcher, and default methods derive star text and a frame drawable from Rarity.
 */
using GenshinAssistant.AppDomain.Models;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Views.Activities.Abstract;
using System;
using System.Text;

namespace GenshinAssistant.AppDomain.Interfaces
{
    interface IRarity
    {
        public string RarityToStars()
        {
            var builder = new StringBuilder();
            // One star per rarity point: Rarity 3 gives three stars, while zero or less gives an
            // empty string.
            for (int i = 0; i < Rarity; i++)
            {
                builder.Append("⭐");
            }

            return builder.ToString();
        }

        public int RarityBackground()
        {
            // Only rarities 2 to 5 have their own frame; any other value gets the blue one.
            return Rarity switch
            {
                5 => Resource.Drawable.elements_frame_brightyellow,
                4 => Resource.Drawable.elements_frame_brightpurple,
                3 => Resource.Drawable.elements_frame_brightgreen,
                2 => Resource.Drawable.elements_frame_brightcyan,
                _ => Resource.Drawable.elements_frame_brightblue
            };
        }

        public string RarityPlusStar() => Rarity > 0 ? $"{Rarity}⭐" : string.Empty;

        /// <summary>
        /// Yields null if this is not a Character, as do the other As methods for their types.
        /// </summary>
        public Character AsCharacter()
        {
            return this as Character;
        }

        public Weapon AsWeapon()
        {
            return this as Weapon;
        }

        public ArtifactSet AsArtifact()
        {
            return this as ArtifactSet;
        }

        int Rarity { get; }
        string Name { get; }
        int Icon { get; }
        void LaunchView(BaseActivity activity, Action callback);
    }
}
