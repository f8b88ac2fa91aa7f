/*
 * Lists one kind of game entity, chosen by the "Type Of Entity" extra, and routes taps on list
 * items by their runtime type. CreateAdapter builds the typed adapter from Database, narrowing
 * characters and weapons to the name arrays passed in the intent. The options menu keeps the
 * inventory toggle only for characters and weapons and hides select-all in every case. Characters
 * and weapons open an options dialog, artifact sets, materials, domains and enemies open their own
 * view, and a namecard is sent back to the calling activity as a result.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Views.Activities.Abstract;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class EntityDatabaseActivity : BaseEntityListActivity
    {
        protected override bool OnCreatedOptionsMenu(IMenu menu)
        {
            var filterItem = menu.FindItem(Resource.Id.toggleInventory);
            var type = Intent.GetStringExtra("Type Of Entity");

            // Any other type, including a missing extra, hides the inventory toggle.
            if (type != "Character" && type != "Weapon") filterItem.SetVisible(false);

            menu.FindItem(Resource.Id.menu_selectall).SetVisible(false);

            return base.OnCreatedOptionsMenu(menu);
        }

        protected override void Adapter_OnItemClick(int adapterPosition)
        {
            // The adapter is assumed to exist by now; a null item at this position makes the tap
            // do nothing.
            GIEntity? entity = _adapter!.GetItem(adapterPosition);

            if (entity == default) return;

            // Checks run in order and the first matching type wins; an entity of none of these
            // types is ignored.
            if (entity is Character character) Character_OnClick(character);
            else if (entity is Weapon weapon) Weapon_OnClick(weapon); 
            else if (entity is ArtifactSet artifact) Artifact_OnClick(artifact);
            else if (entity is Material material) Material_OnClick(material);
            else if (entity is Domain domain) Domain_OnClick(domain);
            else if (entity is Enemy enemy) Enemy_OnClick(enemy);
            else if (entity is Namecard namecard) Namecard_OnClick(namecard);
        }

        void Character_OnClick(Character character)
        {
            character.LaunchOptionsDialog(this);
        }

        void Weapon_OnClick(Weapon weapon)
        {
            weapon.LaunchOptionsDialog(this);
        }

        void Artifact_OnClick(ArtifactSet artifact)
        {
            artifact.LaunchView(this, null);
        }

        void Material_OnClick(Material material)
        {
            material.LaunchView(this, null);
        }

        void Domain_OnClick(Domain domain)
        {
            domain.LaunchView(this, null);
        }

        void Enemy_OnClick(Enemy enemy)
        {
            enemy.LaunchView(this, null);
        }

        void Namecard_OnClick(Namecard namecard)
        {
            // Unlike the other handlers this one ends the activity: the namecard name goes back
            // under "Namecard" with Result.Ok, for whichever activity started this one for a
            // result.
            var intent = new Android.Content.Intent();
            intent.PutExtra("Namecard", namecard.Name);

            SetResult(Result.Ok, intent);
            Finish();
        }

        protected override IRecyclerEntityAdapter? CreateAdapter()
        {
            // The same extra read in OnCreatedOptionsMenu decides which database query feeds the
            // list.
            var type = Intent.GetStringExtra("Type Of Entity");

            switch (type)
            {
                case "Character":
                    // Characters and weapons take a name array from the intent that is handed to
                    // the database query, while the other types load their full lists.
                    var characters = Intent.GetStringArrayExtra("Characters");
                    return new Adapters.Recyclers.RecyclerDatabaseAdapter<Character>(Database.GetCharacters(characters), GetRecyclerLayout());
                case "Weapon":
                    var weapons = Intent.GetStringArrayExtra("Weapons");
                    return new Adapters.Recyclers.RecyclerDatabaseAdapter<Weapon>(Database.GetWeapons(weapons, false), GetRecyclerLayout());
                case "Artifact":
                    return new Adapters.Recyclers.RecyclerDatabaseAdapter<ArtifactSet>(Database.GetArtifactSets(), GetRecyclerLayout());
                case "Material":
                    return new Adapters.Recyclers.RecyclerDatabaseAdapter<Material>(Database.GetMaterials(), GetRecyclerLayout());
                case "Domain":
                    return new Adapters.Recyclers.RecyclerDatabaseAdapter<Domain>(Database.GetDomains(), GetRecyclerLayout());
                case "Enemy":
                    return new Adapters.Recyclers.RecyclerDatabaseAdapter<Enemy>(Database.GetEnemies(), GetRecyclerLayout());
                // An unknown or missing type returns null, so no adapter is created for it here.
                default:
                    return null;
            }
        }
    }
}
