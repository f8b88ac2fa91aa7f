/*
 * Holds fixed experience tables for characters and answers queries against them. The per-level
 * table gives, for levels 1 to 90, the points to the next level and the running total reached so
 * far. Phase values and the overall total are constants that equal differences and endpoints of
 * those running totals, so editing one table means updating the others to match. Results come back
 * as plain ints or as the Experience and RequiredExperienceItems structs declared below.
 */
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Extra
{
    class CharacterEXP : GIEntity
    {
        /// <summary>
        /// Name and Icon are inherited from GIEntity and set here, so every instance carries the
        /// same label and icon resource.
        /// </summary>
        public CharacterEXP()
        {
            Name = "Character EXP";
            Icon = Resource.Mipmap.character_exp;
        }

        /// <summary>
        /// Equals AmountRequired(90).TotalAcquired, the last running total of the per-level table;
        /// the seven phase values below also sum to it.
        /// </summary>
        public static int TotalAmountRequired() => 8362650;
        /// <summary>
        /// Needed is read through TotalAmountRequired, while Wasted is a literal rather than being
        /// computed from the tables.
        /// </summary>
        public static RequiredExperienceItems TotalAmountRequiredWithWaste() => new RequiredExperienceItems(TotalAmountRequired(), 4350);
        /// <summary>
        /// Each value is the gap between two running totals of the per-level table, at levels 1,
        /// 20, 40, 50, 60, 70, 80 and 90 in turn. For example, Zero is 120175 − 0, One is 698500 −
        /// 120175 = 578325, and Six is 8362650 − 4939525 = 3423125. Any unlisted phase gives 0.
        /// </summary>
        public static int AmountRequired(Enums.Phase phase) =>
            phase switch
            {
                Enums.Phase.Zero => 120175,
                Enums.Phase.One => 578325,
                Enums.Phase.Two => 579100,
                Enums.Phase.Three => 854125,
                Enums.Phase.Four => 1195925,
                Enums.Phase.Five => 1611875,
                Enums.Phase.Six => 3423125,
                _ => 0
            };

        /// <summary>
        /// Needed comes from AmountRequired(phase) for the same phase, and Wasted is a per-phase
        /// literal. An unlisted phase yields the default struct, with both fields 0.
        /// </summary>
        public static RequiredExperienceItems AmountRequiredWithWaste(Enums.Phase phase) =>
            phase switch
            {
                Enums.Phase.Zero => new RequiredExperienceItems(AmountRequired(phase), 825),
                Enums.Phase.One => new RequiredExperienceItems(AmountRequired(phase), 675),
                Enums.Phase.Two => new RequiredExperienceItems(AmountRequired(phase), 900),
                Enums.Phase.Three => new RequiredExperienceItems(AmountRequired(phase), 875),
                Enums.Phase.Four => new RequiredExperienceItems(AmountRequired(phase), 75),
                Enums.Phase.Five => new RequiredExperienceItems(AmountRequired(phase), 125),
                Enums.Phase.Six => new RequiredExperienceItems(AmountRequired(phase), 875),
                _ => new RequiredExperienceItems()
            };

        /// <summary>
        /// Int arguments bind to the level overload, not the phase one. For example, level 20 and
        /// max 40 give 698500 − 120175 = 578325, which matches phase One. A level outside 1..90
        /// reads as total 0, so the result becomes the full total up to max, and a level above max
        /// gives a negative result.
        /// </summary>
        public static int RemainingEXP(int level, int max) => AmountRequired(max).TotalAcquired - AmountRequired(level).TotalAcquired;
        /// <summary>
        /// When level equals max, RemainingEXP would give 0, so the full total from level 1 to max
        /// is returned instead. For example, (90, 90) gives 8362650.
        /// </summary>
        public static int RemainingOrTotalEXP(int level, int max) => level == max ? AmountRequired(max).TotalAcquired : RemainingEXP(level, max);

        public static int PointsPerMora() => 5;
        /// <summary>
        /// Only rarities 4, 3 and 2 are listed; any other value gives 0.
        /// </summary>
        public static int EXPBasedOnRarity(int rarity) =>
            rarity switch
            {
                4 => 20000,
                3 => 5000,
                2 => 1000,
                _ => 0
            };

        /// <summary>
        /// Each row holds the points needed to go from this level to the next and the running total
        /// already reached. Each total is therefore the previous total plus the previous row's
        /// first value: level 3 is 1000 + 1325 = 2325. Level 90 has nothing further to go. Any
        /// level outside 1..90 returns the default Experience, with both values 0.
        /// </summary>
        public static Experience AmountRequired(int level) =>
            level switch
            {
                1 => new Experience(1000, 0),
                2 => new Experience(1325, 1000),
                3 => new Experience(1700, 2325),
                4 => new Experience(2150, 4025),
                5 => new Experience(2625, 6175),
                6 => new Experience(3150, 8800),
                7 => new Experience(3725, 11950),
                8 => new Experience(4350, 15675),
                9 => new Experience(5000, 20025),
                10 => new Experience(5700, 25025),
                11 => new Experience(6450, 30725),
                12 => new Experience(7225, 37175),
                13 => new Experience(8050, 44400),
                14 => new Experience(8925, 52450),
                15 => new Experience(9825, 61375),
                16 => new Experience(10750, 71200),
                17 => new Experience(11725, 81950),
                18 => new Experience(12725, 93675),
                19 => new Experience(13775, 106400),
                20 => new Experience(14875, 120175),
                21 => new Experience(16800, 135050),
                22 => new Experience(18000, 151850),
                23 => new Experience(19250, 169850),
                24 => new Experience(20550, 189100),
                25 => new Experience(21875, 209650),
                26 => new Experience(23250, 231525),
                27 => new Experience(24650, 254775),
                28 => new Experience(26100, 279425),
                29 => new Experience(27575, 305525),
                30 => new Experience(29100, 333100),
                31 => new Experience(30650, 362200),
                32 => new Experience(32250, 392850),
                33 => new Experience(33875, 425100),
                34 => new Experience(35550, 458975),
                35 => new Experience(37250, 494525),
                36 => new Experience(38975, 531775),
                37 => new Experience(40750, 570750),
                38 => new Experience(42575, 611500),
                39 => new Experience(44425, 654075),
                40 => new Experience(46300, 698500),
                41 => new Experience(50625, 744800),
                42 => new Experience(52700, 795425),
                43 => new Experience(54775, 848125),
                44 => new Experience(56900, 902900),
                45 => new Experience(59075, 959800),
                46 => new Experience(61275, 1018875),
                47 => new Experience(63525, 1080150),
                48 => new Experience(65800, 1143675),
                49 => new Experience(68125, 1209475),
                50 => new Experience(70475, 1277600),
                51 => new Experience(76500, 1348075),
                52 => new Experience(79050, 1424575),
                53 => new Experience(81650, 1503625),
                54 => new Experience(84275, 1585275),
                55 => new Experience(86950, 1669550),
                56 => new Experience(89650, 1756500),
                57 => new Experience(92400, 1846150),
                58 => new Experience(95175, 1938550),
                59 => new Experience(98000, 2033725),
                60 => new Experience(100875, 2131725),
                61 => new Experience(108950, 2232600),
                62 => new Experience(112050, 2341550),
                63 => new Experience(115175, 2453600),
                64 => new Experience(118325, 2568775),
                65 => new Experience(121525, 2687100),
                66 => new Experience(124775, 2808625),
                67 => new Experience(128075, 2933400),
                68 => new Experience(131400, 3061475),
                69 => new Experience(134775, 3192875),
                70 => new Experience(138175, 3327650),
                71 => new Experience(148700, 3465825),
                72 => new Experience(152375, 3614525),
                73 => new Experience(156075, 3766900),
                74 => new Experience(159825, 3922975),
                75 => new Experience(163600, 4082800),
                76 => new Experience(167425, 4246400),
                77 => new Experience(171300, 4413825),
                78 => new Experience(175225, 4585125),
                79 => new Experience(179175, 4760350),
                80 => new Experience(183175, 4939525),
                81 => new Experience(216225, 5122700),
                82 => new Experience(243025, 5338925),
                83 => new Experience(273100, 5581950),
                84 => new Experience(306800, 5855050),
                85 => new Experience(344600, 6161850),
                86 => new Experience(386950, 6506450),
                87 => new Experience(434425, 6893400),
                88 => new Experience(487625, 7327825),
                89 => new Experience(547200, 7815450),
                90 => new Experience(0, 8362650),
                _ => new Experience()
            };
    }

    /// <summary>
    /// Value pair read from the per-level tables; its default (0, 0) doubles as the result for
    /// levels or rarities that are out of range.
    /// </summary>
    public struct Experience
    {
        public int Required { get; init; }
        public int TotalAcquired { get; init; }

        public Experience(int required, int totalAcquired)
        {
            Required = required;
            TotalAcquired = totalAcquired;
        }
    }

    /// <summary>
    /// Pairs a points total with a separate Wasted count; the default (0, 0) is what unlisted
    /// phases or rarities return.
    /// </summary>
    public struct RequiredExperienceItems
    {
        public int Needed { get; init; }
        public int Wasted { get; init; }

        public RequiredExperienceItems(int needed, int wasted)
        {
            Needed = needed;
            Wasted = wasted;
        }
    }

    public struct RequiredEXPMaterials
    {
        public int FourStar { get; init; }
        public int ThreeStar { get; init; }
        public int TwoStar { get; init; }
        public int WastedEXP { get; init; }

        public RequiredEXPMaterials(int fourStar, int threeStar, int twoStar, int wastedEXP)
        {
            FourStar = fourStar;
            ThreeStar = threeStar;
            TwoStar = twoStar;
            WastedEXP = wastedEXP;
        }
    }
}
