/*
 * Coordinates progress tracking. It exposes the tracker and calculator collections taken from
 * FileSystem, keeps target values per character, per weapon copy and for adventure rank in Prefs,
 * and passes change events on to registered listeners. Level, constellation and refinement edits
 * go through the Set methods here, which update the tracker first and then tell every registered
 * ITrackerUpdatedListener. Saving the collections is a separate step through SaveTrackerChanges
 * and SaveCalculatorChanges. A one-second timer, started and stopped by callers, stops activity
 * trackers whose time has run out, and a server change re-creates notifications for running daily
 * and weekly activities.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Persistance;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Timer = System.Timers.Timer;

namespace GenshinAssistant.Singletons
{
    class TrackerSystem : Singleton<TrackerSystem>, ServerManager.IServerChangedCallback
    {
        /// <summary>
        /// Listeners for tracker edits. They are kept in registration order, and
        /// RegisterTrackerUpdatedListener keeps duplicates out; each Set method calls all of them
        /// in that order.
        /// </summary>
        private readonly List<ITrackerUpdatedListener> _trackerUpdatedCallbacks;
        /// <summary>
        /// Single-slot listeners: each Register call replaces the previous one, and an empty slot
        /// makes the matching Invoke method do nothing.
        /// </summary>
        private IAdventureRankChangedListener? _adventureRankCallback;
        private IWorldLevelChangedListener? _worldLevelCallback;
        private ITrustRankChangedListener? _trustRankCallback;

        /// <summary>
        /// Notified after SetTrackerLevel, SetCharacterTrackerConstellation or
        /// SetWeaponTrackerRefinement has already written the new value to the tracker.
        /// </summary>
        public interface ITrackerUpdatedListener
        {
            /// <summary>
            /// Shared by characters and weapons; the entity argument is the Character or Weapon
            /// passed to whichever SetTrackerLevel overload was called.
            /// </summary>
            void OnLevelChanged(GenshinAssistant.AppDomain.Models.Abstract.GIEntity entity, int level);
            void OnConstellationChanged(Character character, int constellation);
            void OnRefinementChanged(Weapon weapon, int refinement);
        }

        public interface IAdventureRankChangedListener
        {
            void OnAdventureRankChanged(int previous, int current);
        }

        public interface IWorldLevelChangedListener
        {
            void OnWorldLevelChanged(int previous, int current);
        }

        public interface ITrustRankChangedListener
        {
            void OnTrustRankChanged(int previous, int current);
        }

        /// <summary>
        /// Collection used by the regular tracker feature; Calculator holds its own character and
        /// weapon trackers, reached through the feature-routing getters.
        /// </summary>
        public TrackerCollection Trackers { get; }
        public Calculator Calculator { get; }

        private Timer Timer { get; }

        public TrackerSystem() : base()
        {
            _trackerUpdatedCallbacks = new List<ITrackerUpdatedListener>();
            Trackers = FileSystem.Instance.Trackers;
            Calculator = FileSystem.Instance.Calculator;

            // A System.Timers.Timer with a 1000 ms interval repeats until stopped and raises
            // Elapsed on a thread-pool thread rather than the caller's thread. It is not started
            // here, so validation runs only after StartActivityTrackerTimer.
            Timer = new Timer(TimeSpan.FromSeconds(1).TotalMilliseconds);
            Timer.Elapsed += ActivityTrackerTimer_OnElapsed;
            // From here on ServerManager_OnServerChanged is called on server changes; nameof
            // yields the string "TrackerSystem".
            ServerManager.Instance.RegisterServerChangedCallback(nameof(TrackerSystem), this);
        }

        public GameTracker GetGameTracker()
        {
            return Trackers.GameTracker;
        }

        public CharacterTracker GetCharacterTracker(Character character)
        {
            return Trackers.GetCharacterTracker(character);
        }

        public WeaponTracker GetWeaponTracker(Weapon weapon, int index = 0)
        {
            return Trackers.GetWeaponTracker(weapon, index);
        }

        /// <summary>
        /// Routes by feature name: only the exact string "Calculator" (the value of
        /// nameof(Calculator)) selects the calculator's tracker. Any other value, including null,
        /// falls back to the main collection.
        /// </summary>
        public CharacterTracker GetCharacterTracker(Character character, string feature)
        {
            return feature == nameof(Calculator)
                ? Calculator.GetCharacterTracker(character)
                : GetCharacterTracker(character);
        }

        /// <summary>
        /// Same routing as the character overload; index is passed through unchanged to whichever
        /// collection is chosen.
        /// </summary>
        public WeaponTracker GetWeaponTracker(Weapon weapon, int index, string feature)
        {
            return feature == nameof(Calculator)
                ? Calculator.GetWeaponTracker(weapon, index)
                : GetWeaponTracker(weapon, index);
        }

        /// <summary>
        /// The tracker is updated before listeners run, so a listener that reads the tracker sees
        /// the new level. The value is not range-checked here.
        /// </summary>
        public void SetTrackerLevel(Character character, CharacterTracker tracker, int level)
        {
            tracker.SetLevel(level);
            _trackerUpdatedCallbacks.ForEach(x => x.OnLevelChanged(character, level));
        }

        public void SetTrackerLevel(Weapon weapon, WeaponTracker tracker, int level)
        {
            tracker.SetLevel(level);
            _trackerUpdatedCallbacks.ForEach(x => x.OnLevelChanged(weapon, level));
        }

        /// <summary>
        /// Same order as SetTrackerLevel: the tracker is written first, then every listener gets
        /// OnConstellationChanged.
        /// </summary>
        public void SetCharacterTrackerConstellation(Character character, CharacterTracker tracker, int constellation)
        {
            tracker.SetConstellation(constellation);
            _trackerUpdatedCallbacks.ForEach(x => x.OnConstellationChanged(character, constellation));
        }

        public void SetWeaponTrackerRefinement(Weapon weapon, WeaponTracker tracker, int refinement)
        {
            // Refinement is a plain property assignment, while level and constellation go through
            // tracker methods.
            tracker.RefinementLevel = refinement;
            _trackerUpdatedCallbacks.ForEach(x => x.OnRefinementChanged(weapon, refinement));
        }

        /// <summary>
        /// Reads a per-character target from Prefs. The key is the character's unique identifier
        /// plus a suffix, e.g. identifier "abc" with Level gives "abc Target Level". When nothing
        /// is stored, the maximum constant for that progress kind is returned. Kinds without an
        /// arm, such as Refinement or AdventureRank, return 0.
        /// </summary>
        public int GetTargetLevel(Character character, Enums.ProgressTracker progress)
        {
            return progress switch
            {
                Enums.ProgressTracker.Level => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Target Level", GIDatabase.CHARACTER_LEVEL_MAX),
                Enums.ProgressTracker.Friendship => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Target Friendship", GIDatabase.FRIENDSHIP_LEVEL_MAX),
                Enums.ProgressTracker.Ascension => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Target Ascension", GIDatabase.ASCENSION_LEVEL_MAX),
                Enums.ProgressTracker.Constellation => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Target Constellation", GIDatabase.CHARACTER_CONSTELLATION_MAX),
                Enums.ProgressTracker.NormalAttack => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Target Normal Attack", GIDatabase.TALENT_LEVEL_MAX),
                Enums.ProgressTracker.ElementalSkill => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Target Elemental Skill", GIDatabase.TALENT_LEVEL_MAX),
                Enums.ProgressTracker.ElementalBurst => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Target Elemental Burst", GIDatabase.TALENT_LEVEL_MAX),
                _ => 0,
            };
        }

        /// <summary>
        /// Writes the key read by the matching GetTargetLevel arm. Progress kinds without a case
        /// are ignored, so nothing is stored for them.
        /// </summary>
        public void SetTargetLevel(Character character, Enums.ProgressTracker progress, int target)
        {
            switch (progress)
            {
                case Enums.ProgressTracker.Level:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Target Level", target);
                    break;
                case Enums.ProgressTracker.Friendship:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Target Friendship", target);
                    break;
                case Enums.ProgressTracker.Ascension:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Target Ascension", target);
                    break;
                case Enums.ProgressTracker.Constellation:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Target Constellation", target);
                    break;
                case Enums.ProgressTracker.NormalAttack:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Target Normal Attack", target);
                    break;
                case Enums.ProgressTracker.ElementalSkill:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Target Elemental Skill", target);
                    break;
                case Enums.ProgressTracker.ElementalBurst:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Target Elemental Burst", target);
                    break;
            }
        }

        /// <summary>
        /// Weapon targets are keyed by weapon name and index, e.g. index 1 with Level gives
        /// "&lt;name&gt;-1 Target Level", so each copy keeps its own targets. Level falls back to
        /// 90, and Ascension and Refinement to their maxima. Every other kind returns 0.
        /// </summary>
        public int GetTargetLevel(Weapon weapon, int index, Enums.ProgressTracker progress)
        {
            return progress switch
            {
                Enums.ProgressTracker.Level => Prefs.Instance.GetInt(weapon.Name + "-" + index + " Target Level", 90),
                Enums.ProgressTracker.Ascension => Prefs.Instance.GetInt(weapon.Name + "-" + index + " Target Ascension", GIDatabase.ASCENSION_LEVEL_MAX),
                Enums.ProgressTracker.Refinement => Prefs.Instance.GetInt(weapon.Name + "-" + index + " Target Refinement", GIDatabase.REFINEMENT_LEVEL_MAX),
                _ => 0,
            };
        }

        /// <summary>
        /// Mirrors the weapon GetTargetLevel keys; kinds other than Level, Ascension and Refinement
        /// store nothing.
        /// </summary>
        public void SetTargetLevel(Weapon weapon, int index, Enums.ProgressTracker progress, int target)
        {
            switch (progress)
            {
                case Enums.ProgressTracker.Level:
                    Prefs.Instance.StoreInt(weapon.Name + "-" + index + " Target Level", target);
                    break;
                case Enums.ProgressTracker.Ascension:
                    Prefs.Instance.StoreInt(weapon.Name + "-" + index + " Target Ascension", target);
                    break;
                case Enums.ProgressTracker.Refinement:
                    Prefs.Instance.StoreInt(weapon.Name + "-" + index + " Target Refinement", target);
                    break;
            }
        }

        /// <summary>
        /// Same scheme as GetTargetLevel, but the keys carry " Calculator ", e.g. "abc Calculator
        /// Target Level", so calculator targets stay independent of tracker targets for the same
        /// character.
        /// </summary>
        public int GetTargetLevelForCalculator(Character character, Enums.ProgressTracker progress)
        {
            return progress switch
            {
                Enums.ProgressTracker.Level => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Calculator Target Level", GIDatabase.CHARACTER_LEVEL_MAX),
                Enums.ProgressTracker.Friendship => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Calculator Target Friendship", GIDatabase.FRIENDSHIP_LEVEL_MAX),
                Enums.ProgressTracker.Ascension => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Calculator Target Ascension", GIDatabase.ASCENSION_LEVEL_MAX),
                Enums.ProgressTracker.Constellation => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Calculator Target Constellation", GIDatabase.CHARACTER_CONSTELLATION_MAX),
                Enums.ProgressTracker.NormalAttack => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Calculator Target Normal Attack", GIDatabase.TALENT_LEVEL_MAX),
                Enums.ProgressTracker.ElementalSkill => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Calculator Target Elemental Skill", GIDatabase.TALENT_LEVEL_MAX),
                Enums.ProgressTracker.ElementalBurst => Prefs.Instance.GetInt(character.GetUniqueIdentifier() + " Calculator Target Elemental Burst", GIDatabase.TALENT_LEVEL_MAX),
                _ => 0,
            };
        }

        /// <summary>
        /// Writes the keys read by the character GetTargetLevelForCalculator; unsupported kinds are
        /// ignored.
        /// </summary>
        public void SetTargetLevelForCalculator(Character character, Enums.ProgressTracker progress, int target)
        {
            switch (progress)
            {
                case Enums.ProgressTracker.Level:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Calculator Target Level", target);
                    break;
                case Enums.ProgressTracker.Friendship:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Calculator Target Friendship", target);
                    break;
                case Enums.ProgressTracker.Ascension:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Calculator Target Ascension", target);
                    break;
                case Enums.ProgressTracker.Constellation:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Calculator Target Constellation", target);
                    break;
                case Enums.ProgressTracker.NormalAttack:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Calculator Target Normal Attack", target);
                    break;
                case Enums.ProgressTracker.ElementalSkill:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Calculator Target Elemental Skill", target);
                    break;
                case Enums.ProgressTracker.ElementalBurst:
                    Prefs.Instance.StoreInt(character.GetUniqueIdentifier() + " Calculator Target Elemental Burst", target);
                    break;
            }
        }

        /// <summary>
        /// Calculator counterpart of the weapon target keys, using the same name-index prefix and
        /// the same defaults.
        /// </summary>
        public int GetTargetLevelForCalculator(Weapon weapon, int index, Enums.ProgressTracker progress)
        {
            return progress switch
            {
                Enums.ProgressTracker.Level => Prefs.Instance.GetInt(weapon.Name + "-" + index + " Calculator Target Level", 90),
                Enums.ProgressTracker.Ascension => Prefs.Instance.GetInt(weapon.Name + "-" + index + " Calculator Target Ascension", GIDatabase.ASCENSION_LEVEL_MAX),
                Enums.ProgressTracker.Refinement => Prefs.Instance.GetInt(weapon.Name + "-" + index + " Calculator Target Refinement", GIDatabase.REFINEMENT_LEVEL_MAX),
                _ => 0,
            };
        }

        public void SetTargetLevelForCalculator(Weapon weapon, int index, Enums.ProgressTracker progress, int target)
        {
            switch (progress)
            {
                case Enums.ProgressTracker.Level:
                    Prefs.Instance.StoreInt(weapon.Name + "-" + index + " Calculator Target Level", target);
                    break;
                case Enums.ProgressTracker.Ascension:
                    Prefs.Instance.StoreInt(weapon.Name + "-" + index + " Calculator Target Ascension", target);
                    break;
                case Enums.ProgressTracker.Refinement:
                    Prefs.Instance.StoreInt(weapon.Name + "-" + index + " Calculator Target Refinement", target);
                    break;
            }
        }

        /// <summary>
        /// The adventure rank target has one fixed key with no character or weapon prefix, so a
        /// single value is shared by all. Any other progress kind returns 0.
        /// </summary>
        public int GetTargetLevelForCalculator(Enums.ProgressTracker progress)
        {
            return progress == Enums.ProgressTracker.AdventureRank
                ? Prefs.Instance.GetInt("Calculator Target Adventure Rank", GIDatabase.ADVENTURE_RANK_MAX)
                : 0;
        }

        /// <summary>
        /// Other progress kinds are ignored and nothing is stored.
        /// </summary>
        public void SetTargetLevelForCalculator(Enums.ProgressTracker progress, int target)
        {
            if (progress == Enums.ProgressTracker.AdventureRank)
            {
                Prefs.Instance.StoreInt("Calculator Target Adventure Rank", target);
            }
        }

        /// <summary>
        /// Writes the same maxima the getters fall back to, so each target reads as if it had never
        /// been set. Only tracker targets for this character are reset; calculator keys and weapon
        /// targets stay as they are.
        /// </summary>
        public void ResetAllTargetLevels(Character character)
        {
            SetTargetLevel(character, Enums.ProgressTracker.Level, GIDatabase.CHARACTER_LEVEL_MAX);
            SetTargetLevel(character, Enums.ProgressTracker.Friendship, GIDatabase.FRIENDSHIP_LEVEL_MAX);
            SetTargetLevel(character, Enums.ProgressTracker.Ascension, GIDatabase.ASCENSION_LEVEL_MAX);
            SetTargetLevel(character, Enums.ProgressTracker.Constellation, GIDatabase.CHARACTER_CONSTELLATION_MAX);
            SetTargetLevel(character, Enums.ProgressTracker.NormalAttack, GIDatabase.TALENT_LEVEL_MAX);
            SetTargetLevel(character, Enums.ProgressTracker.ElementalSkill, GIDatabase.TALENT_LEVEL_MAX);
            SetTargetLevel(character, Enums.ProgressTracker.ElementalBurst, GIDatabase.TALENT_LEVEL_MAX);
        }

        public ActivityTracker GetActivityTracker(AppDomain.Models.Activities.GameActivity activity)
        {
            return Trackers.GetActivityTracker(activity);
        }

        /// <summary>
        /// Runs on a thread-pool thread about once per second while the timer is running.
        /// </summary>
        private void ActivityTrackerTimer_OnElapsed(object sender, System.Timers.ElapsedEventArgs args)
        {
            ValidateTrackers();
        }

        public void StartActivityTrackerTimer()
        {
            // Validation begins about one second after this call, not immediately.
            Timer.Start();
        }

        public void StopActivityTrackerTimer()
        {
            // The timer can be started again later with StartActivityTrackerTimer.
            Timer.Stop();
        }

        /// <summary>
        /// Stops each activity tracker that is still tracking but has zero or negative remaining
        /// time; trackers that are not tracking are left alone. It can be called directly as well
        /// as from the timer.
        /// </summary>
        public void ValidateTrackers()
        {
            foreach (var tracker in Trackers.ActivityTrackers)
            {
                var value = tracker.Value;

                if (value.IsTracking() && value.GetRemainingTimeUnix() <= 0)
                {
                    value.StopTracking();
                }
            }

            // The managed thread id in the log shows whether the call came from the timer thread
            // or the caller's thread.
            System.Console.WriteLine($"Validated Trackers on Thread: {Thread.CurrentThread.ManagedThreadId}");
        }

        /// <summary>
        /// Forwards previous and current unchanged to the single registered listener, if any.
        /// </summary>
        public void InvokeAdventureRankChanged(int previous, int current)
        {
            _adventureRankCallback?.OnAdventureRankChanged(previous, current);
        }

        public void InvokeOnWorldLevelChanged(int previous, int current)
        {
            _worldLevelCallback?.OnWorldLevelChanged(previous, current);
        }

        public void InvokeTrustRankChanged(int previous, int current)
        {
            _trustRankCallback?.OnTrustRankChanged(previous, current);
        }

        /// <summary>
        /// Duplicates are ignored, so a listener registered twice is still called once per change;
        /// Contains compares with the listener's Equals.
        /// </summary>
        public void RegisterTrackerUpdatedListener(ITrackerUpdatedListener callback)
        {
            if (_trackerUpdatedCallbacks.Contains(callback)) return;
            _trackerUpdatedCallbacks.Add(callback);
        }

        /// <summary>
        /// Removing a listener that was never registered does nothing.
        /// </summary>
        public void UnregisterTrackerUpdatedListener(ITrackerUpdatedListener callback)
        {
            if (_trackerUpdatedCallbacks.Contains(callback))
            {
                _trackerUpdatedCallbacks.Remove(callback);
            }
        }

        /// <summary>
        /// Only the most recent listener is kept; an earlier one stops receiving calls.
        /// </summary>
        public void RegisterOnAdventureRankChangedListener(IAdventureRankChangedListener callback)
        {
            _adventureRankCallback = callback;
        }

        public void RegisterOnWorldLevelChangedListener(IWorldLevelChangedListener callback)
        {
            _worldLevelCallback = callback;
        }

        public void RegisterTrustRankChangedListener(ITrustRankChangedListener callback)
        {
            _trustRankCallback = callback;
        }

        /// <summary>
        /// Saves the main collection through its Store method; the calculator collection is saved
        /// separately by SaveCalculatorChanges.
        /// </summary>
        public void SaveTrackerChanges()
        {
            Trackers.Store();
        }

        public void SaveCalculatorChanges()
        {
            Calculator.Store();
        }

        /// <summary>
        /// For each tracking activity whose reset is daily or weekly, finds the activity whose
        /// Identifier equals the tracker's key, then calls PreventNotification and
        /// CreateNotification for it. Trackers with other reset types, or whose activity is not
        /// found, are left untouched.
        /// </summary>
        public void ServerManager_OnServerChanged(Server server)
        {
            foreach (var tracker in Trackers.ActivityTrackers.Where(x => x.Value.IsTracking()))
            {
                // Type pattern: matches when Reset is a DailyReset or WeeklyReset instance,
                // including subclasses; null never matches.
                if (tracker.Value.Reset is DailyReset or WeeklyReset)
                {
                    // FirstOrDefault returns null when no activity carries this identifier, and
                    // the next check skips that case.
                    var activity = GIDatabase.Instance.GetActivities().FirstOrDefault(x => x.Identifier == tracker.Key);

                    if (activity != null)
                    {
                        NotificationSystem.Instance.PreventNotification(activity);
                        NotificationSystem.Instance.CreateNotification(tracker.Value, activity);
                    }
                }
            }
        }
    }
}
