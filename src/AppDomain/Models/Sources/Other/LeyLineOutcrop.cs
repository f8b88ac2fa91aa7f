/*
 * Describes a ley line outcrop whose rewards depend on which blossom its Name matches. The
 * constructor presets the location, currency and enhancement flags. GetMaterialSets then builds
 * one set from the database's character enhancement materials for the revelation blossom, or one
 * Mora currency set for the wealth blossom. LaunchView shows the usual source dialog and calls
 * back when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Database;

namespace GenshinAssistant.AppDomain.Models.Sources.Other
{
    internal class LeyLineOutcrop : GIEntity, IRewardSource
    {
        /// <summary>
        /// These are the two names GetMaterialSets recognises, and Name must equal one of them
        /// exactly to yield any set.
        /// </summary>
        public const string
            BLOSSOM_OF_WEALTH = "Blossom of Wealth",
            BLOSSOM_OF_REVELATION = "Blossom of Revelation";

        public Location Location { get; }
        public string Description { get; init; }

        public TypeOfCharacterEnhancementMaterial CharacterEnhancementMaterialsRewarded { get; init; }
        public TypeOfCurrency TypeOfCurrencyRewarded { get; init; }

        /// <summary>
        /// Object initialisers run after this constructor, so init properties such as
        /// TypeOfCurrencyRewarded and CharacterEnhancementMaterialsRewarded can still be
        /// overridden. The get-only Location stays Teyvat.
        /// </summary>
        public LeyLineOutcrop()
        {
            Location = Location.Teyvat;
            TypeOfCurrencyRewarded = TypeOfCurrency.Mora;
            CharacterEnhancementMaterialsRewarded = TypeOfCharacterEnhancementMaterial.Heros | TypeOfCharacterEnhancementMaterial.Adventurers | TypeOfCharacterEnhancementMaterial.Wanderers;
        }

        public List<MaterialSet> GetMaterialSets()
        {
            var list = new List<MaterialSet>();
            // Any other Name, including null, falls through both checks and returns an empty list.
            if (Name == BLOSSOM_OF_REVELATION)
            {
                list.Add(new MaterialSet("Character EXP", CharacterEnhancementMaterialsRewarded,
                    "Character Enhancement Materal", Database.GetCharacterEnhancementMaterials().ToList<Material>()));
            }
            else if (Name == BLOSSOM_OF_WEALTH)
            {
                list.Add(new MaterialSet("Currency", TypeOfCurrencyRewarded, "Common Currency", new List<Material> { new Mora() }));
            }
            return list;
        }
        public string GetTitle() => "Ley Line Outcrop";

        public string GetSubtitle() => "?";

        public void LaunchView(BaseActivity activity, Action callback)
        {
            SourceDialog dialog = SourceDialog.CreateInstance(this);
            dialog.Exit += Exit;
            dialog.Show(activity);

            void Exit()
            {
                dialog.Exit -= Exit;
                dialog.DismissAllowingStateLoss();
                callback?.Invoke();
            }
        }
    }
}
