/*
 * Holds the user's recycler layout and style choices, loaded from storage once at construction.
 * The setters and getters map the party and database recycler types onto separate fields. The
 * setters ignore other recycler types, and the getters give those types a vertical layout and the
 * standard style. Changes stay in memory until SaveChanges stores them.
 */
using GenshinAssistant.Enums;
using GenshinAssistant.Persistance;

namespace GenshinAssistant.Singletons
{
    internal class StyleManager : Singleton<StyleManager>
    {
        public Styles Styles { get; }

        public StyleManager() : base()
        {
            // When storage returns null, for example when no file has been saved yet, the choices
            // fall back to default values.
            Styles = DataStorage.GetFile<Styles>(Filename.Styles) ?? new Styles();
        }

        public void SetRecyclerLayout(TypeOfRecycler recycler, RecyclerLayout layout)
        {
            switch (recycler)
            {
                case TypeOfRecycler.Party:
                    Styles.RecyclerPartyLayout = layout;
                    break;

                case TypeOfRecycler.Database:
                    Styles.RecyclerDatabaseLayout = layout;
                    break;
            }
        }

        public void SetRecyclerStyle(TypeOfRecycler recycler, RecyclerStyle style)
        {
            switch (recycler)
            {
                case TypeOfRecycler.Party:
                    Styles.RecyclerPartyStyle = style;
                    break;

                case TypeOfRecycler.Database:
                    Styles.RecyclerDatabaseStyle = style;
                    break;
            }
        }

        public RecyclerLayout GetRecyclerLayout(TypeOfRecycler recycler)
        {
            return recycler switch
            {
                TypeOfRecycler.Party => Styles.RecyclerPartyLayout,
                TypeOfRecycler.Database => Styles.RecyclerDatabaseLayout,
                _ => RecyclerLayout.Vertical,
            };
        }

        public RecyclerStyle GetRecyclerStyle(TypeOfRecycler recycler)
        {
            return recycler switch
            {
                TypeOfRecycler.Party => Styles.RecyclerPartyStyle,
                TypeOfRecycler.Database => Styles.RecyclerDatabaseStyle,
                _ => RecyclerStyle.Standard,
            };
        }

        public void SaveChanges() => Styles.Store();
    }
}
