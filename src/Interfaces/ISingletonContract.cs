/*
 * Gathers the app's shared singleton services behind one interface. A caller holding this contract
 * can reach app state, settings, storage, the database, notifications, trackers, party, map and
 * the other managers without looking each one up separately.
 */
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Interfaces
{
    internal interface ISingletonContract
    {
        App App { get; }
        AppSettings AppSettings { get; }
        BitmapPool BitmapPool { get; }
        DialogManager DialogManager { get; }
        ExceptionManager ExceptionManager { get; }
        FarmingGuide FarmingGuide { get; }
        FileSystem FileSystem { get; }
        GIDatabase Database { get; }
        MapManager MapManager { get; }
        NotificationSystem NotificationSystem { get; }
        PartyManager PartyManager { get; }
        PityTracker PityTracker { get; }
        Prefs PrefManager { get; }
        ReminderManager ReminderManager { get; }
        ResinTracker ResinTracker { get; }
        StyleManager StyleManager { get; }
        TrackerSystem TrackerSystem { get; }
        InventorySystem InventorySystem { get; }
        ServerManager Server { get; }
        TravelerManager TravelerManager { get; }
    }
}
