using GenshinAssistant.Singletons;
using GenshinAssistant.AppDomain.Enums;
using System;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Interfaces;
using System.Linq;


namespace GenshinAssistant.Models.Trackers
{
    /// <summary>
    /// <para>
    /// Capable of tracking the weapon level, weapon refinement level for five star weapons. Weapon level has 7 ascension phases that corresponds to a range of levels.
    /// The phases are as follows:
    /// </para>
    /// 
    /// <list type="bullet">
    ///     <item>
    ///         <description>Phase 0: Level 1 - 20</description>
    ///     </item>
    ///     <item>
    ///         <description>Phase 1: Level 20 - 40</description>
    ///     </item>
    ///     <item>
    ///         <description>Phase 2: Level 40 - 50</description>
    ///     </item>
    ///     <item>
    ///         <description>Phase 3: Level 50 - 60</description>
    ///     </item>
    ///     <item>
    ///         <description>Phase 4: Level 60 - 70</description>
    ///     </item>
    ///     <item>
    ///         <description>Phase 5: Level 70 - 80</description>
    ///     </item>
    ///     <item>
    ///         <description>Phase 6: Level >= 80</description>
    ///     </item>
    /// </list>
    /// </summary>
    class WeaponTracker : Interfaces.IMaterialTracker
    {
        public int Level { get; set; }
        public int RefinementLevel { get; set; }
        public int AscensionPhase { get; set; }

        public WeaponTracker()
        {
            // Sets level 1, phase 0 and refinement 1 so a new tracker starts at valid minimums
            // instead of zeros.
            ResetTracker();
        }

        public void SetLevel(int level)
        {
            // Stores whatever the validator returns, which need not be the value passed in.
            Level = GIDatabase.Instance.ValidateCharacterOrWeaponLevel(level);
        }

        public void SetAscensionPhase(int phase)
        {
            AscensionPhase = GIDatabase.Instance.ValidateAscensionPhase(phase);
        }

        /// <summary>
        /// Boundary levels are valid in both neighbouring phases. For example, level 20 passes for
        /// phase 0 (before ascending) and for phase 1 (after), and level 80 passes for phases 5 and
        /// 6. Any phase outside 0–6 gives false.
        /// </summary>
        public bool PhaseWithinLevel(int phase, int level)
        {
            return phase switch
            {
                0 => (level >= 1 && level < 21),
                1 => (level >= 20 && level < 41),
                2 => (level >= 40 && level < 51),
                3 => (level >= 50 && level < 61),
                4 => (level >= 60 && level < 71),
                5 => (level >= 70 && level < 81),
                6 => (level >= 80),
                _ => false,
            };
        }

        /// <summary>
        /// Boundary levels map to the lower phase: 20 gives 0, 21 gives 1, 80 gives 5 and 81 gives
        /// 6. Levels below 1 give 0.
        /// </summary>
        public int AscensionPhaseBasedOnLevel(int level)
        {
            if (level < 21)
                return 0;
            else if (level < 41)
                return 1;
            else if (level < 51)
                return 2;
            else if (level < 61)
                return 3;
            else if (level < 71)
                return 4;
            else if (level < 81)
                return 5;
            else
                return 6;
        }

        /// <summary>
        /// Returns the lowest level of the phase, which is the boundary level reached by the
        /// previous ascension. Any phase outside 0–5, including negatives, gives 80.
        /// </summary>
        public int LevelBasedOnAscensionPhase(int phase)
        {
            return phase switch
            {
                0 => 1,
                1 => 20,
                2 => 40,
                3 => 50,
                4 => 60,
                5 => 70,
                _ => 80,
            };
        }

        /// <summary>
        /// True when the material is consumed by the next ascension from the current phase. At
        /// phase 6 nothing is needed, so every branch gives false there.
        /// </summary>
        public bool RequiresMaterialForAscension(Material material)
        {
            var materialType = material.GetEnum();
            // These are type patterns on the runtime type of the value GetEnum returns. A null
            // matches none of them and falls through to false.
            if (materialType is TypeOfWeaponAscensionMaterial)
            {
                // Each rarity covers a band of phases. For example, rarity 3 is needed while
                // ascending from phase 1 or 2, and rarity 5 only from phase 5.
                return material.Rarity switch
                {
                    2 => AscensionPhase == 0,
                    3 => AscensionPhase >= 1 && AscensionPhase <= 2,
                    4 => AscensionPhase >= 3 && AscensionPhase <= 4,
                    5 => AscensionPhase == 5,
                    _ => false
                };
            }

            if(materialType is TypeOfEliteEnemyMaterial)
            {
                // Elite enemy materials pair up two phases per rarity: rarity 2 for phases 0–1, 3
                // for 2–3 and 4 for 4–5.
                return material.Rarity switch
                {
                    2 => AscensionPhase >= 0 && AscensionPhase <= 1,
                    3 => AscensionPhase >= 2 && AscensionPhase <= 3,
                    4 => AscensionPhase >= 4 && AscensionPhase <= 5,
                    _ => false,
                };
            }

            if (materialType is TypeOfCommonEnemyMaterial)
            {
                return material.Rarity switch
                {
                    1 => AscensionPhase >= 0 && AscensionPhase <= 1,
                    2 => AscensionPhase >= 2 && AscensionPhase <= 3,
                    3 => AscensionPhase >= 4 && AscensionPhase <= 5,
                    _ => false,
                };
            }
            // Any other material type is never used for weapon ascension.
            return false;
        }

        public void ResetTracker()
        {
            Level = 1;
            AscensionPhase = 0;
            RefinementLevel = 1;
        }
    }

    /// <summary>
    /// <para>
    /// Capable of tracking the full life of any character in the app in order for the user to:
    /// </para>
    /// 
    /// <list type="bullet">
    /// <item>
    /// <description>Adjust the current level of the character (1 - 90)</description>
    /// </item>
    /// <item>
    /// <description>Adjust the friendship level (1 - 10) - (Optional)</description>
    /// </item>
    /// <item>
    /// <description>Adjust the constellation level (0 - 6) - On par with the <see cref="Weapon"/> refinement counterpart.</description>
    /// </item>
    /// <item>
    /// <description>Adjust the ascension phase (0 - 6) - On par with the <see cref="Weapon"/> ascension counterpart.</description>
    /// </item>
    /// <item>
    /// <description>Adjust the Normal Attack Level <see cref="Talent"/> (1 - 10)</description>
    /// </item>
    /// <item>
    /// <description>Adjust the Elemental Skill Level <see cref="Talent"/> (1 - 13)</description>
    /// </item>
    /// <item>
    /// <description>Adjust the Elemental Burst <see cref="Talent"/> (1 - 13)</description>
    /// </item>
    /// <item>
    /// <description>Adjust the Passively activated <see cref="Passive"/> (1 - 4) - (Optional)</description>
    /// </item>
    /// </list>
    /// 
    /// <para>
    /// Character level is simulated by level ranges similar to <see cref="WeaponTracker"/> as well as the <see cref="TravelerTracker"/>.
    /// The phases are as follows:
    /// </para>
    /// 
    /// <list type="bullet">
    /// <item>
    /// <description>Phase 0: Level 1 - 20</description>
    /// </item>
    /// <item>
    /// <description>Phase 1: Level 20 - 40</description>
    /// </item>
    /// <item>
    /// <description>Phase 2: Level 40 - 50</description>
    /// </item>
    /// <item>
    /// <description>Phase 3: Level 50 - 60</description>
    /// </item>
    /// <item>
    /// <description>Phase 4: Level 60 - 70</description>
    /// </item>
    /// <item>
    /// <description>Phase 5: Level 70 - 80</description>
    /// </item>
    /// <item>
    /// <description>Phase 6: Level >= 80</description>
    /// </item>
    /// </list>
    /// </summary>
    class CharacterTracker : Interfaces.IMaterialTracker
    {
        public int Level { get; set; }
        public int Friendship { get; set; }
        public int AscensionPhase { get; set; }
        public int Constellation { get; set; }
        public int NormalAttackLevel { get; set; }
        public int ElementalSkillLevel { get; set; }
        public int ElementalBurstLevel { get; set; }

        /// <summary>
        /// Create a character tracker from a <see cref="Character"/>.
        /// If the character is a <see cref="Traveler"/> a <see cref="TravelerTracker"/> is made instead of a <see cref="CharacterTracker"/>.
        /// </summary>
        public static CharacterTracker From(Character character)
        {
            // Only the runtime type of the character is used here. No progress values are copied
            // from it.
            CharacterTracker tracker;
            if (character is Traveler)
                tracker = new TravelerTracker();
            else
                tracker = new CharacterTracker();

            // The class has no constructor of its own, so without this reset every field would
            // start at 0, including level and talents. ResetTracker is virtual, so a
            // TravelerTracker gets its own defaults.
            tracker.ResetTracker();
            return tracker;
        }

        public int GetLevel()
        {
            return Level;
        }

        public void SetLevel(int level)
        {
            // As with every setter below, the stored value is the validator's result, not
            // necessarily the argument.
            Level = GIDatabase.Instance.ValidateCharacterOrWeaponLevel(level);
        }

        public virtual int GetConstellation()
        {
            return Constellation;
        }
        
        public virtual void SetConstellation(int constellation)
        {
            Constellation = GIDatabase.Instance.ValidateConstellationLevel(constellation);
        }

        public int GetFriendship()
        {
            return Friendship;
        }

        public void SetFriendship(int level)
        {
            Friendship = GIDatabase.Instance.ValidateFriendshipLevel(level);
        }

        public int GetAscensionPhase()
        {
            return AscensionPhase;
        }

        public void SetAscensionPhase(int phase)
        {
            AscensionPhase = GIDatabase.Instance.ValidateAscensionPhase(phase);
        }

        public virtual int GetNormalAttackLevel()
        {
            return NormalAttackLevel;
        }

        public virtual void SetNormalAttackLevel(int level)
        {
            NormalAttackLevel = GIDatabase.Instance.ValidateTalentPhase(level);
        }

        public virtual int GetElementalSkillLevel()
        {
            return ElementalSkillLevel;
        }

        public virtual void SetElementalSkillLevel(int level)
        {
            ElementalSkillLevel = GIDatabase.Instance.ValidateTalentPhase(level);
        }

        public virtual int GetElementalBurstLevel()
        {
            return ElementalBurstLevel;
        }

        public virtual void SetElementalBurstLevel(int level)
        {
            ElementalBurstLevel = GIDatabase.Instance.ValidateTalentPhase(level);
        }

        /// <summary>
        /// Constellation &gt; 2 is the same as Constellation &gt;= 3.
        /// </summary>
        public virtual bool ConstellationIsAtLeast3()
        {
            return Constellation > 2;
        }

        public virtual bool ConstellationIsAtLeast5()
        {
            return Constellation > 4;
        }


        public bool PhaseWithinLevel(int phase, int level)
        {
            return phase switch
            {
                0 => (level >= 1 && level < 21),
                1 => (level >= 20 && level < 41),
                2 => (level >= 40 && level < 51),
                3 => (level >= 50 && level < 61),
                4 => (level >= 60 && level < 71),
                5 => (level >= 70 && level < 81),
                6 => (level >= 80),
                _ => false,
            };
        }

        public int AscensionPhaseBasedOnLevel(int level)
        {
            if (level < 21)
                return 0;
            else if (level < 41)
                return 1;
            else if (level < 51)
                return 2;
            else if (level < 61)
                return 3;
            else if (level < 71)
                return 4;
            else if (level < 81)
                return 5;
            else
                return 6;
        }

        public int LevelBasedOnAscensionPhase(int phase)
        {
            return phase switch
            {
                0 => 1,
                1 => 20,
                2 => 40,
                3 => 50,
                4 => 60,
                5 => 70,
                _ => 80,
            };
        }

        /// <summary>
        /// True when the character's constellation 3 or 5 affects this talent and the tracker has
        /// reached that constellation. For example, if constellation 3 names "Elemental Skill", an
        /// ElementalSkill returns true from constellation 3 upward.
        /// </summary>
        public bool HasConstellationAffect(Character character, Talent talent)
        {
            //Affect at level 3 constellation
            switch (character.TalentAffectedByConstellation3)
            {
                // Matching is on exact literal text. Any other value, including null, reaches the
                // default branch and has no effect.
                case "Elemental Skill":
                    if (talent is ElementalSkill && ConstellationIsAtLeast3())
                        return true;
                    break;
                case "Elemental Burst":
                    if (talent is ElementalBurst && ConstellationIsAtLeast3())
                        return true;
                    break;
                default: break;
            }

            //Affect at level 5 constellation
            switch (character.TalentAffectedByConstellation5)
            {
                // Checked after the constellation 3 switch. A talent named by both still returns
                // true as soon as either condition holds.
                case "Elemental Skill":
                    if (talent is ElementalSkill && ConstellationIsAtLeast5())
                        return true;
                    break;
                case "Elemental Burst":
                    if (talent is ElementalBurst && ConstellationIsAtLeast5())
                        return true;
                    break;
                default: break;
            }


            return false;
        }

        /// <summary>
        /// Same rule as the weapon version: the material is needed for the next ascension from the
        /// current phase, and phase 6 needs nothing.
        /// </summary>
        public bool RequiresMaterialForAscension(Material material)
        {
            var materialType = material.GetEnum();
            if (materialType is TypeOfCharacterAscensionMaterial)
            {
                return material.Rarity switch
                {
                    2 => AscensionPhase == 0,
                    3 => AscensionPhase >= 1 && AscensionPhase <= 2,
                    4 => AscensionPhase >= 3 && AscensionPhase <= 4,
                    5 => AscensionPhase == 5,
                    _ => false
                };
            }

            // Normal boss materials are used for ascensions from phases 1 to 5 but not from phase
            // 0.
            if (materialType is TypeOfNormalBossMaterial)
                return AscensionPhase >= 1 && AscensionPhase <= 5;
            
            // Local specialities are used for every ascension, so any phase except 6 requires
            // them.
            if (materialType is TypeOfLocalSpeciality)
                return AscensionPhase != 6;

            if (materialType is TypeOfCommonEnemyMaterial)
            {
                return material.Rarity switch
                {
                    1 => AscensionPhase >= 0 && AscensionPhase <= 1,
                    2 => AscensionPhase >= 2 && AscensionPhase <= 3,
                    3 => AscensionPhase >= 4 && AscensionPhase <= 5,
                    _ => false,
                };
            }

            return false;
        }


        /// <summary>
        /// True when at least one of the three talents still needs this material for its next
        /// level. Targets are read from Prefs on every call.
        /// </summary>
        public virtual bool RequiresMaterialForTalent(Character character, Material material)
        {
            bool TalentBooks(int level, int target)
            {
                // A talent at its target needs nothing more. Otherwise the rarity picks the level
                // band: rarity 2 at level 1, rarity 3 at 2–5 and rarity 4 at 6–9. Level 10 needs
                // none.
                if (level == target) return false;
                return material.Rarity switch
                {
                    2 => level == 1,
                    3 => level >= 2 && level <= 5,
                    4 => level >= 6 && level <= 9,
                    _ => false,
                };
            }

            bool WeeklyBossMaterials(int level, int target)
            {
                if (level == target) return false;
                // Weekly boss materials are only needed for upgrades from levels 6 to 9.
                return level >= 6 && level <= 9;
            }

            bool CommonEnemyMaterials(int level, int target)
            {
                if (level == target) return false;
                // Same bands as the talent books, shifted down one rarity: 1, 2 and 3.
                return material.Rarity switch
                {
                    1 => level == 1,
                    2 => level >= 2 && level <= 5,
                    3 => level >= 6 && level <= 9,
                    _ => false,
                };
            }

            bool EventMaterials(int level, int target)
            {
                if (level == target) return false;
                // Event materials are only needed for the upgrade from level 9.
                return level == 9;
            }

            int targetNormalAttackLvl = GetTargetLevel(character, ProgressTracker.NormalAttack);
            int targetElemSkillLvl = GetTargetLevel(character, ProgressTracker.ElementalSkill);
            int targetElemBurstLvl = GetTargetLevel(character, ProgressTracker.ElementalBurst);

            // The results are OR-ed, so a material counts as needed if any one talent needs it.
            // Any other material type gives false.
            return material.GetEnum() switch
            {
                TypeOfTalentBookMaterial => TalentBooks(NormalAttackLevel, targetNormalAttackLvl) ||
                                            TalentBooks(ElementalSkillLevel, targetElemSkillLvl) ||
                                            TalentBooks(ElementalBurstLevel, targetElemBurstLvl),

                TypeOfWeeklyBossMaterial => WeeklyBossMaterials(NormalAttackLevel, targetNormalAttackLvl) ||
                                            WeeklyBossMaterials(ElementalSkillLevel, targetElemSkillLvl) ||
                                            WeeklyBossMaterials(ElementalBurstLevel, targetElemBurstLvl),

                TypeOfCommonEnemyMaterial => CommonEnemyMaterials(NormalAttackLevel, targetNormalAttackLvl) ||
                                             CommonEnemyMaterials(ElementalSkillLevel, targetElemSkillLvl) ||
                                             CommonEnemyMaterials(ElementalBurstLevel, targetElemBurstLvl),

                TypeOfEventMaterial => EventMaterials(NormalAttackLevel, targetNormalAttackLvl) ||
                                       EventMaterials(ElementalSkillLevel, targetElemSkillLvl) ||
                                       EventMaterials(ElementalBurstLevel, targetElemBurstLvl),

                _ => false
            };
        }

        /// <summary>
        /// Resets the tracker to it's original state; all progression values are set to their default values.
        /// </summary>
        public virtual void ResetTracker()
        {
            // Friendship and talents start at 1, while constellation and ascension start at 0,
            // matching the lower ends of their ranges.
            Level = 1;
            Friendship = 1;
            Constellation = 0;
            AscensionPhase = 0;
            NormalAttackLevel = 1;
            ElementalSkillLevel = 1;
            ElementalBurstLevel = 1;
        }

        /// <returns>
        /// Returns the target level of a selected character.
        /// <para>
        /// The target levels of the character is stored in the app's background's <see cref="Prefs"/> this allows the user to configure it per character.
        /// Note the following when setting the target level.
        /// </para>
        /// <list type="table|bullet">
        /// <listheader>
        /// <term>Progress Tracker Types</term>
        /// <description>Target Decimated Range</description>
        /// </listheader>
        /// <item>
        /// <term> <see cref="ProgressTracker.Level"/>                 </term>
        /// <description> 1 - 90  (exlc. 0)   </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.Friendship"/>            </term>
        /// <description> 1 - 10              </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.Ascension"/>             </term>
        /// <description> 0 - 6   (incl. 0)   </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.Constellation"/>         </term>
        /// <description> 0 - 6               </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.NormalAttack"/>          </term>
        /// <description> 1 - 10              </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.ElementalSkill"/>        </term>
        /// <description> 1 - 10              </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.ElementalBurst"/>        </term>               
        /// <description> 1 - 10              </description>               
        /// </item>  
        /// </list>
        /// </returns>
        public static int GetTargetLevel(Character character, ProgressTracker progress)
        {
            // Each key is the character name plus a fixed suffix. These keys must stay identical
            // to the ones in SetTargetLevel, and characters with the same Name share targets. An
            // unset key falls back to the matching maximum from GIDatabase. An unknown progress
            // type gives 0.
            return progress switch
            {
                ProgressTracker.Level        => Prefs.Instance.GetInt(character.Name + " Target Level", GIDatabase.CHARACTER_LEVEL_MAX),
                ProgressTracker.Friendship   => Prefs.Instance.GetInt(character.Name + " Target Friendship", GIDatabase.FRIENDSHIP_LEVEL_MAX),
                ProgressTracker.Ascension    => Prefs.Instance.GetInt(character.Name + " Target Ascension", GIDatabase.ASCENSION_LEVEL_MAX),
                ProgressTracker.Constellation=> Prefs.Instance.GetInt(character.Name + " Target Constellation", GIDatabase.CHARACTER_CONSTELLATION_MAX),
                ProgressTracker.NormalAttack => Prefs.Instance.GetInt(character.Name + " Target Normal Attack", GIDatabase.TALENT_LEVEL_MAX),
                ProgressTracker.ElementalSkill => Prefs.Instance.GetInt(character.Name + " Target Elemental Skill", GIDatabase.TALENT_LEVEL_MAX),
                ProgressTracker.ElementalBurst => Prefs.Instance.GetInt(character.Name + " Target Elemental Burst", GIDatabase.TALENT_LEVEL_MAX),
                _ => 0
            };
        }

        /// <summary>
        /// Stores the target level of a selected character as an <see cref="ProgressTracker "/> to the app's background's <see cref="Prefs"/>.
        /// <para>
        /// The target levels of the character is stored in the app's background's <see cref="Prefs"/> this allows the user to configure it per character.
        /// Note the following when setting the target level.
        /// </para>
        /// <list type="table|bullet">
        /// <listheader>
        /// <term>Progress Tracker Types</term>
        /// <description>Target Decimated Range</description>
        /// </listheader>
        /// <item>
        /// <term> <see cref="ProgressTracker.Level"/>                 </term>
        /// <description> 1 - 90  (exlc. 0)   </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.Friendship"/>            </term>
        /// <description> 1 - 10              </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.Ascension"/>             </term>
        /// <description> 0 - 6   (incl. 0)   </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.Constellation"/>         </term>
        /// <description> 0 - 6               </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.NormalAttack"/>          </term>
        /// <description> 1 - 10              </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.ElementalSkill"/>        </term>
        /// <description> 1 - 10              </description>
        /// </item>
        /// <item>
        /// <term> <see cref="ProgressTracker.ElementalBurst"/>        </term>               
        /// <description> 1 - 10              </description>               
        /// </item>  
        /// </list>
        /// </summary>
        public static void SetTargetLevel(Character character, ProgressTracker progress, int target)
        {
            // The target is stored as given, with no range check here, so callers must keep it
            // inside the ranges listed above. An unknown progress type stores nothing.
            switch (progress)
            {
                case ProgressTracker.Level: 
                    Prefs.Instance.StoreInt(character.Name + " Target Level", target); break;
                case ProgressTracker.Friendship:
                    Prefs.Instance.StoreInt(character.Name + " Target Friendship", target); break;
                case ProgressTracker.Ascension:
                    Prefs.Instance.StoreInt(character.Name + " Target Ascension", target); break;
                case ProgressTracker.Constellation:
                    Prefs.Instance.StoreInt(character.Name + " Target Constellation", target); break;
                case ProgressTracker.NormalAttack:
                    Prefs.Instance.StoreInt(character.Name + " Target Normal Attack", target); break;
                case ProgressTracker.ElementalSkill:
                    Prefs.Instance.StoreInt(character.Name + " Target Elemental Skill", target); break;
                case ProgressTracker.ElementalBurst:
                    Prefs.Instance.StoreInt(character.Name + " Target Elemental Burst", target); break;
                default: break;
            }

        }
    }
}
