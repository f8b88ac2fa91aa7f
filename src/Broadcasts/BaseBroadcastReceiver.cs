/*
 * Base class for the app's broadcast receivers. It gives subclasses one property per shared
 * service, so OnReceive code can write ReminderManager or ResinTracker instead of going through
 * Singleton<T> directly. Each property has an expression body, so it reads Instance again on every
 * access instead of caching the object. Whatever Singleton<T> returns at that moment is what the
 * caller gets.
 */
using Android.Content;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Broadcasts
{
    /// <summary>
    /// Abstract: it supplies no OnReceive, so each concrete receiver has to write its own.
    /// </summary>
    internal abstract class BaseBroadcastReceiver : BroadcastReceiver, ISingletonContract
    {
        /// <summary>
        /// App comes from its own static Instance, unlike the other accessors, which go through
        /// Singleton&lt;T&gt;.
        /// </summary>
        public App App => App.Instance;
        public AppSettings AppSettings => Singleton<AppSettings>.Instance;
        public BitmapPool BitmapPool => Singleton<BitmapPool>.Instance;
        public DialogManager DialogManager => Singleton<DialogManager>.Instance;
        public ExceptionManager ExceptionManager => Singleton<ExceptionManager>.Instance;
        public FarmingGuide FarmingGuide => Singleton<FarmingGuide>.Instance;
        public FileSystem FileSystem => Singleton<FileSystem>.Instance;
        public GIDatabase Database => Singleton<GIDatabase>.Instance;
        public MapManager MapManager => Singleton<MapManager>.Instance;
        public NotificationSystem NotificationSystem => Singleton<NotificationSystem>.Instance;
        public PartyManager PartyManager => Singleton<PartyManager>.Instance;
        public PityTracker PityTracker => Singleton<PityTracker>.Instance;
        public Prefs PrefManager => Singleton<Prefs>.Instance;
        public ReminderManager ReminderManager => Singleton<ReminderManager>.Instance;
        public ResinTracker ResinTracker => Singleton<ResinTracker>.Instance;
        public StyleManager StyleManager => Singleton<StyleManager>.Instance;
        public TrackerSystem TrackerSystem => Singleton<TrackerSystem>.Instance;
        public InventorySystem InventorySystem => Singleton<InventorySystem>.Instance;
        public ServerManager Server => Singleton<ServerManager>.Instance;
        public TravelerManager TravelerManager => Singleton<TravelerManager>.Instance;
    }
}
