/*
 * Builds RarityCardView wrappers for characters and materials, with both async and synchronous
 * inflater versions, and forwards view launching for any IRarity. Character cards hide rarity and
 * description, show the display name and get a fixed margin. Material cards only hide the
 * description and keep the rest of the card's defaults.
 */
using System.Threading.Tasks;
using Android.Views;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Views;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Wrappers;

namespace GenshinAssistant.Extensions
{
    internal static class EntityExtensions
    {
        public static async Task<RarityCardView> ToRarityCardViewAsync(this Character character, AsyncInflater inflater, ViewGroup? parent)
        {
            var rarityCardView = await RarityCardView.CreateAsync(inflater, parent, character);
            rarityCardView.SetRarityVisibility(false).SetDescriptionVisibility(false);
            rarityCardView.SetLabel(character.DisplayName);
            rarityCardView.View.SetMargin(new(10, 5, 10, 5));
            return rarityCardView;
        }

        /// <summary>
        /// Synchronous twin of ToRarityCardViewAsync that takes a LayoutInflater; it produces the
        /// same card settings and margin values.
        /// </summary>
        public static RarityCardView ToRarityCardView(this Character character, LayoutInflater inflater, ViewGroup? parent)
        {
            var rarityCardView = RarityCardView.Create(inflater, parent, character);
            rarityCardView.SetRarityVisibility(false).SetDescriptionVisibility(false);
            rarityCardView.SetLabel(character.DisplayName);
            rarityCardView.View.SetMargin(new(10, 5, 10, 5));
            return rarityCardView;
        }

        public static async Task<RarityCardView> ToRarityCardView(this Material material, AsyncInflater inflater, ViewGroup? parent)
        {
            var rarityCardView = await RarityCardView.CreateAsync(inflater, parent, material);
            rarityCardView.SetDescriptionVisibility(false);
            return rarityCardView;
        }

        /// <summary>
        /// A null entity does nothing; otherwise the two-argument LaunchView is called with null as
        /// its second argument.
        /// </summary>
        public static void LaunchView(this IRarity entity, BaseActivity activity) => entity?.LaunchView(activity, null);
    }
}
