/*
 * Shows a bottom sheet listing the enemies of one enemy group as cards, each opening that enemy's
 * own view. CreateInstance stores only the group's concrete type name and its Group key in the
 * arguments. OnCreate uses those two strings to find the group again in Database, so the dialog
 * can be rebuilt from its arguments alone. OnCreateView hides the content and spinner, and
 * OnViewCreated builds the cards before showing the content.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Views;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Exceptions;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Views.Wrappers;

namespace GenshinAssistant.Views.Dialogs.Database
{
    internal class EnemyGroupDialog : BaseSourceHeaderBottomSheet
    {
        /// <summary>
        /// The type entry holds GetType().Name, so OnCreate only accepts groups whose concrete
        /// class name is exactly EliteEnemyGroup or CommonEnemyGroup; any other name throws when
        /// the dialog is created.
        /// </summary>
        public static EnemyGroupDialog CreateInstance(IEnemyGroup enemyGroup)
        {
            var dialog = new EnemyGroupDialog();

            var bundle = new Bundle();
            bundle.PutInt("Layout", Resource.Layout.dialog_database_enemy_group);
            bundle.PutInt("Icon", enemyGroup.Icon);
            bundle.PutString("Title", enemyGroup.Name);
            bundle.PutString("Subtitle", "Enemy Group");
            bundle.PutString("Type Of Enemy Group", enemyGroup.GetType().Name);
            bundle.PutString("Enemy Group", enemyGroup.Group);

            dialog.Arguments = bundle;

            return dialog;
        }

        private IEnemyGroup _enemyGroup;
        private ViewGroup _containerEnemies;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var group = Arguments.GetString("Enemy Group");
            var typeOfGroup = Arguments.GetString("Type Of Enemy Group");

            // The first entry whose Group equals the stored key is used, so duplicate keys resolve
            // to the earliest one, and a key that matches nothing makes FirstOrDefault return
            // null.
            _enemyGroup = typeOfGroup switch
            {
                "EliteEnemyGroup" => (IEnemyGroup)Database.GetEliteEnemyGroup().FirstOrDefault(x => x.Group == group),
                "CommonEnemyGroup" => Database.GetCommonEnemyGroup().FirstOrDefault(x => x.Group == group),
                _ => throw new UnknownEntityException<IEnemyGroup>(group ?? "Unknown"),
            };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            this.SetContentView(view, Resource.Id.container);

            this.HideContentContainer(false);
            this.ShowProgressSpinner(false);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _containerEnemies = view.FindViewById<ViewGroup>(Resource.Id.container_entities);

            SetEnemies(view);

            RegisterEvents();

            this.ShowContentContainer(true);
            this.HideProgressSpinner(false);
        }

        private void SetEnemies(View view)
        {
            foreach (var enemy in _enemyGroup.GetEnemyGroup())
            {
                // A card click hides this sheet before launching the enemy view, and passes
                // this.Show to LaunchView as a callback.
                var card = EntityCardView.Create(LayoutInflater, _containerEnemies, enemy, (entity) =>
                {
                    this.Hide();
                    entity.As<Enemy>().LaunchView(Activity, this.Show);
                });

                card.SetDescription(enemy.Name);

                _containerEnemies.AddView(card);
            }
        }

        private void RegisterEvents()
        {
        }

        private void UnregisterEvents()
        {
        }

        /// <summary>
        /// Handlers are detached before the base class tears the view down.
        /// </summary>
        public override void OnDestroyView()
        {
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
