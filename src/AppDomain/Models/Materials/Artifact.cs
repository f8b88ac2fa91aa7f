/*
 * Represents an artifact as an inventory material whose displayed type is whatever Type string it
 * was created with. It maps full slot names to short labels and opens a material dialog when
 * viewed.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Database;
using System;
using System.Text;

namespace GenshinAssistant.AppDomain.Models.Materials
{
    internal class Artifact : Material
    {
        public TypeOfArtifact TypeOfArtifact { get; init; }
        public string Type { get; init; }

        public override int InventoryPosition => 0;
        public override string PurposeOfMaterial { get; }
        public override string TypeOfMaterial => Type;

        /// <summary>
        /// The purpose text is read from the app's string resources once, at construction, and is
        /// get-only after that.
        /// </summary>
        public Artifact()
        {
            PurposeOfMaterial = Resources.GetString(Resource.String.Material_Purpose_ArtifactsMaterial);
        }

        public override Enum GetEnum() => TypeOfArtifact;
        public override string GetItemType() => TypeOfMaterial;

        /// <summary>
        /// Maps the five full slot names to one-word labels, e.g. "Sands of Eon" becomes "Sands";
        /// any other Type comes back unchanged.
        /// </summary>
        public string GetTypeOfArtifact()
            => Type switch
            {
                "Flower of Life" => "Flower",
                "Plume of Death" => "Plume",
                "Sands of Eon" => "Sands",
                "Goblet of Eonothem" => "Goblet",
                "Circlet of Logos" => "Circlet",
                _ => Type,
            };

        /// <summary>
        /// The exit handler is declared first and assigned afterwards so that the lambda can refer
        /// to itself and unsubscribe. It detaches, dismisses the dialog and then runs the optional
        /// callback, so each Exit raise after showing triggers it at most once.
        /// </summary>
        public override void LaunchView(BaseActivity activity, Action callback)
        {
            var dialog = MaterialDialog.CreateInstance(this);
            Action onExit = null;
            onExit = () =>
            {
                dialog.Exit -= onExit;
                dialog.DismissAllowingStateLoss();
                callback?.Invoke();
            };
            dialog.Exit += onExit;

            dialog.Show(activity);
        }
    }
}
