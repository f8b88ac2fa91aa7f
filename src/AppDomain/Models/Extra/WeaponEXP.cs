/*
 * Holds fixed experience tables for weapons of rarity 3, 4 and 5 and answers queries against them.
 * AmountRequired(rarity, level) dispatches to one 90-level table per rarity, and RemainingEXP
 * subtracts two running totals read from that table. The per-phase constants and whole-range
 * totals are differences and endpoints of those same running totals, so a table edit means
 * updating the matching constants. Waste figures are separate literals, paired with the computed
 * amounts in RequiredExperienceItems; that struct and Experience are declared beside CharacterEXP
 * in this namespace.
 */
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Extra
{
    /// <summary>
    /// Mixes instance and static members: the two whole-range total methods need an instance, while
    /// every other query is static. The rarity keys also differ by method: the tables accept 5, 4
    /// and 3, while EXPBasedOnRarity accepts 3, 2 and 1.
    /// </summary>
    class WeaponEXP : GIEntity
    {
        /// <summary>
        /// Name and Icon come from GIEntity; each instance gets the same fixed label and icon
        /// resource.
        /// </summary>
        public WeaponEXP()
        {
            Name = "Weapon EXP";
            Icon = Resource.Mipmap.weapon_exp;
        }

        /// <summary>
        /// Each value is the level 90 running total of the matching rarity table. For example, 5
        /// gives 9064450, the same as AmountRequiredForFiveStar(90).TotalAcquired, and this equals
        /// the sum of that rarity's seven phase values from AmountRequired(phase, rarity). Any
        /// rarity other than 5, 4 or 3 gives 0.
        /// </summary>
        public int TotalAmountRequired(int rarity) =>
            rarity switch
            {
                5 => 9064450,
                4 => 6042650,
                3 => 3988200,
                _ => 0
            };

        /// <summary>
        /// Needed is read through TotalAmountRequired for the same rarity, while Wasted is a
        /// per-rarity literal. An unlisted rarity returns the default struct, with both fields 0,
        /// without calling TotalAmountRequired.
        /// </summary>
        public RequiredExperienceItems TotalAmountRequiredWithWaste(int rarity) =>
            rarity switch
            {
                5 => new RequiredExperienceItems(TotalAmountRequired(rarity), 350),
                4 => new RequiredExperienceItems(TotalAmountRequired(rarity), 550),
                3 => new RequiredExperienceItems(TotalAmountRequired(rarity), 600),
                _ => new RequiredExperienceItems()
            };

        /// <summary>
        /// Fixed constant; the CharacterEXP counterpart returns 5 instead.
        /// </summary>
        public static int PointsPerMora() => 10;
        /// <summary>
        /// Subtracts the running total at level from the one at max, both looked up through
        /// AmountRequired(rarity, level). For example, rarity 4, level 20 and max 40 give 496125 −
        /// 81000 = 415125, which equals phase One for rarity 4. Level equal to max gives 0, because
        /// this class has no RemainingOrTotalEXP variant. A level outside 1..90 reads as total 0,
        /// so the result becomes the full total to max. An unknown rarity makes both lookups
        /// default, giving 0.
        /// </summary>
        public static int RemainingEXP(int rarity, int level, int max) => AmountRequired(rarity, max).TotalAcquired - AmountRequired(rarity, level).TotalAcquired;

        /// <summary>
        /// Switches on rarity first, then on phase. Every constant is the gap between two running
        /// totals of that rarity's table, at levels 1, 20, 40, 50, 60, 70, 80 and 90. For example,
        /// for rarity 5, Zero is 121550 − 0, One is 744350 − 121550 = 622800, and Six is 9064450 −
        /// 5349675 = 3714775. Arguments are (phase, rarity), the reverse of the (rarity, level)
        /// overload, and only the enum type keeps the two apart. An unknown rarity or phase yields
        /// 0.
        /// </summary>
        public static int AmountRequired(Enums.Phase phase, int rarity) =>
            rarity switch
            {
                5 => phase switch
                {
                    Enums.Phase.Zero => 121550,
                    Enums.Phase.One => 622800,
                    Enums.Phase.Two => 628150,
                    Enums.Phase.Three => 927675,
                    Enums.Phase.Four => 1299125,
                    Enums.Phase.Five => 1750375,
                    Enums.Phase.Six => 3714775,
                    _ => 0
                },
                4 => phase switch
                {
                    Enums.Phase.Zero => 81000,
                    Enums.Phase.One => 415125,
                    Enums.Phase.Two => 418725,
                    Enums.Phase.Three => 618400,
                    Enums.Phase.Four => 866050,
                    Enums.Phase.Five => 1166875,
                    Enums.Phase.Six => 2476475,
                    _ => 0
                },
                3 => phase switch
                {
                    Enums.Phase.Zero => 53475,
                    Enums.Phase.One => 274000,
                    Enums.Phase.Two => 276350,
                    Enums.Phase.Three => 408150,
                    Enums.Phase.Four => 571625,
                    Enums.Phase.Five => 770125,
                    Enums.Phase.Six => 1634475,
                    _ => 0
                },
                _ => 0
            };

        /// <summary>
        /// Mirrors AmountRequired(phase, rarity): Needed is taken from it for the same arguments,
        /// and Wasted is a literal chosen by rarity and then phase. For example, rarity 5 with
        /// phase Three gives Needed 927675 and Wasted 125. Several Wasted literals are 0. An
        /// unknown rarity, or an unknown phase under a known rarity, returns the default struct
        /// with both fields 0.
        /// </summary>
        public static RequiredExperienceItems AmountRequiredWithWaste(Enums.Phase phase, int rarity) =>
            rarity switch
            {
                5 => phase switch
                {
                    Enums.Phase.Zero => new RequiredExperienceItems(AmountRequired(phase, rarity), 50),
                    Enums.Phase.One => new RequiredExperienceItems(AmountRequired(phase, rarity), 0),
                    Enums.Phase.Two => new RequiredExperienceItems(AmountRequired(phase, rarity), 50),
                    Enums.Phase.Three => new RequiredExperienceItems(AmountRequired(phase, rarity), 125),
                    Enums.Phase.Four => new RequiredExperienceItems(AmountRequired(phase, rarity), 75),
                    Enums.Phase.Five => new RequiredExperienceItems(AmountRequired(phase, rarity), 25),
                    Enums.Phase.Six => new RequiredExperienceItems(AmountRequired(phase, rarity), 25),
                    _ => new RequiredExperienceItems()
                },
                4 => phase switch
                {
                    Enums.Phase.Zero => new RequiredExperienceItems(AmountRequired(phase, rarity), 0),
                    Enums.Phase.One => new RequiredExperienceItems(AmountRequired(phase, rarity), 75),
                    Enums.Phase.Two => new RequiredExperienceItems(AmountRequired(phase, rarity), 75),
                    Enums.Phase.Three => new RequiredExperienceItems(AmountRequired(phase, rarity), 0),
                    Enums.Phase.Four => new RequiredExperienceItems(AmountRequired(phase, rarity), 150),
                    Enums.Phase.Five => new RequiredExperienceItems(AmountRequired(phase, rarity), 125),
                    Enums.Phase.Six => new RequiredExperienceItems(AmountRequired(phase, rarity), 125),
                    _ => new RequiredExperienceItems()
                },
                3 => phase switch
                {
                    Enums.Phase.Zero => new RequiredExperienceItems(AmountRequired(phase, rarity), 125),
                    Enums.Phase.One => new RequiredExperienceItems(AmountRequired(phase, rarity), 0),
                    Enums.Phase.Two => new RequiredExperienceItems(AmountRequired(phase, rarity), 50),
                    Enums.Phase.Three => new RequiredExperienceItems(AmountRequired(phase, rarity), 50),
                    Enums.Phase.Four => new RequiredExperienceItems(AmountRequired(phase, rarity), 175),
                    Enums.Phase.Five => new RequiredExperienceItems(AmountRequired(phase, rarity), 75),
                    Enums.Phase.Six => new RequiredExperienceItems(AmountRequired(phase, rarity), 125),
                    _ => new RequiredExperienceItems()
                },
                _ => new RequiredExperienceItems()
            };

        /// <summary>
        /// Keys here are item rarities 3, 2 and 1, not the weapon rarities 5, 4 and 3 that the
        /// tables use; any other value gives 0.
        /// </summary>
        public static int EXPBasedOnRarity(int rarity) =>
            rarity switch
            {
                3 => 10000,
                2 => 2000,
                1 => 400,
                _ => 0
            };

        /// <summary>
        /// Dispatches to one of the three per-rarity tables. For example, (3, 20) reaches
        /// AmountRequiredForThreeStar(20) and returns Required 6925 and TotalAcquired 53475. An
        /// unknown rarity returns the default Experience, so both fields read 0 and any difference
        /// of two such lookups is 0.
        /// </summary>
        public static Experience AmountRequired(int rarity, int level) =>
            rarity switch
            {
                5 => AmountRequiredForFiveStar(level),
                4 => AmountRequiredForFourStar(level),
                3 => AmountRequiredForThreeStar(level),
                _ => new Experience()
            };

        /// <summary>
        /// Each TotalAcquired equals the previous row's TotalAcquired plus that row's Required; for
        /// example, level 4 is 1550 + 1350 = 2900. Level 1 starts at 0, and level 90 has Required
        /// 0, closing the table at 9064450, which TotalAmountRequired(5) repeats. Levels outside
        /// 1..90 return the default Experience. Changing one row shifts every later TotalAcquired
        /// and any phase constant whose span covers it.
        /// </summary>
        public static Experience AmountRequiredForFiveStar(int level) =>
            level switch
            {
                1 => new Experience(600, 0),
                2 => new Experience(950, 600),
                3 => new Experience(1350, 1550),
                4 => new Experience(1800, 2900),
                5 => new Experience(2325, 4700),
                6 => new Experience(2925, 7025),
                7 => new Experience(3525, 9950),
                8 => new Experience(4200, 13475),
                9 => new Experience(4950, 17675),
                10 => new Experience(5700, 22625),
                11 => new Experience(6525, 28325),
                12 => new Experience(7400, 34850),
                13 => new Experience(8300, 42250),
                14 => new Experience(9225, 50550),
                15 => new Experience(10200, 59775),
                16 => new Experience(11250, 69975),
                17 => new Experience(12300, 81225),
                18 => new Experience(13425, 93525),
                19 => new Experience(14600, 106950),
                20 => new Experience(15750, 121550),
                21 => new Experience(17850, 137300),
                22 => new Experience(19175, 155150),
                23 => new Experience(20550, 174325),
                24 => new Experience(21975, 194875),
                25 => new Experience(23450, 216850),
                26 => new Experience(24950, 240300),
                27 => new Experience(26475, 265250),
                28 => new Experience(28050, 291725),
                29 => new Experience(29675, 319775),
                30 => new Experience(31350, 349450),
                31 => new Experience(33050, 380800),
                32 => new Experience(34800, 413850),
                33 => new Experience(36575, 448650),
                34 => new Experience(38400, 485225),
                35 => new Experience(40250, 523625),
                36 => new Experience(42150, 563875),
                37 => new Experience(44100, 606025),
                38 => new Experience(46100, 650125),
                39 => new Experience(48125, 696225),
                40 => new Experience(50150, 744350),
                41 => new Experience(54875, 794500),
                42 => new Experience(57125, 849375),
                43 => new Experience(59400, 906500),
                44 => new Experience(61725, 965900),
                45 => new Experience(64100, 1027625),
                46 => new Experience(66500, 1091725),
                47 => new Experience(68925, 1158225),
                48 => new Experience(71400, 1227150),
                49 => new Experience(73950, 1298550),
                50 => new Experience(76500, 1372500),
                51 => new Experience(83075, 1449000),
                52 => new Experience(85850, 1532075),
                53 => new Experience(88650, 1617925),
                54 => new Experience(91550, 1706575),
                55 => new Experience(94425, 1798125),
                56 => new Experience(97400, 1892550),
                57 => new Experience(100350, 1989950),
                58 => new Experience(103400, 2090300),
                59 => new Experience(106475, 2193700),
                60 => new Experience(109575, 2300175),
                61 => new Experience(118350, 2409750),
                62 => new Experience(121700, 2528100),
                63 => new Experience(125100, 2649800),
                64 => new Experience(128550, 2774900),
                65 => new Experience(132050, 2903450),
                66 => new Experience(135575, 3035500),
                67 => new Experience(139125, 3171075),
                68 => new Experience(142725, 3310200),
                69 => new Experience(146375, 3452925),
                70 => new Experience(150075, 3599300),
                71 => new Experience(161525, 3749375),
                72 => new Experience(165500, 3910900),
                73 => new Experience(169500, 4076400),
                74 => new Experience(173550, 4245900),
                75 => new Experience(177650, 4419450),
                76 => new Experience(181800, 4597100),
                77 => new Experience(186000, 4778900),
                78 => new Experience(190250, 4964900),
                79 => new Experience(194525, 5155150),
                80 => new Experience(198875, 5349675),
                81 => new Experience(234725, 5548550),
                82 => new Experience(263825, 5783275),
                83 => new Experience(296400, 6047100),
                84 => new Experience(332975, 6343500),
                85 => new Experience(373950, 6676475),
                86 => new Experience(419925, 7050425),
                87 => new Experience(471375, 7470350),
                88 => new Experience(529050, 7941725),
                89 => new Experience(593675, 8470775),
                90 => new Experience(0, 9064450),
                _ => new Experience()
            };

        /// <summary>
        /// Follows the same running-total rule as the five-star table; for example, level 3 is 400
        /// + 625 = 1025. The level 90 total, 6042650, is repeated in TotalAmountRequired(4). The
        /// rarity 4 phase constants are differences of totals here, such as 914850 − 496125 =
        /// 418725 for phase Two. Levels outside 1..90 return the default Experience.
        /// </summary>
        public static Experience AmountRequiredForFourStar(int level) =>
            level switch
            {
                1 => new Experience(400, 0),
                2 => new Experience(625, 400),
                3 => new Experience(900, 1025),
                4 => new Experience(1200, 1925),
                5 => new Experience(1550, 3125),
                6 => new Experience(1950, 4675),
                7 => new Experience(2350, 6625),
                8 => new Experience(2800, 8975),
                9 => new Experience(3300, 11775),
                10 => new Experience(3800, 15075),
                11 => new Experience(4350, 18875),
                12 => new Experience(4925, 23225),
                13 => new Experience(5525, 28150),
                14 => new Experience(6150, 33675),
                15 => new Experience(6800, 39825),
                16 => new Experience(7500, 46625),
                17 => new Experience(8200, 54125),
                18 => new Experience(8950, 62325),
                19 => new Experience(9725, 71275),
                20 => new Experience(10500, 81000),
                21 => new Experience(11900, 91500),
                22 => new Experience(12775, 103400),
                23 => new Experience(13700, 116175),
                24 => new Experience(14650, 129875),
                25 => new Experience(15625, 144525),
                26 => new Experience(16625, 160150),
                27 => new Experience(17650, 176775),
                28 => new Experience(18700, 194425),
                29 => new Experience(19775, 213125),
                30 => new Experience(20900, 232900),
                31 => new Experience(22025, 253800),
                32 => new Experience(23200, 275825),
                33 => new Experience(24375, 299025),
                34 => new Experience(25600, 323400),
                35 => new Experience(26825, 349000),
                36 => new Experience(28100, 375825),
                37 => new Experience(29400, 403925),
                38 => new Experience(30725, 433325),
                39 => new Experience(32075, 464050),
                40 => new Experience(33425, 496125),
                41 => new Experience(36575, 529550),
                42 => new Experience(38075, 566125),
                43 => new Experience(39600, 604200),
                44 => new Experience(41150, 643800),
                45 => new Experience(42725, 684950),
                46 => new Experience(44325, 727675),
                47 => new Experience(45950, 772000),
                48 => new Experience(47600, 817950),
                49 => new Experience(49300, 865550),
                50 => new Experience(51000, 914850),
                51 => new Experience(55375, 965850),
                52 => new Experience(57225, 1021225),
                53 => new Experience(59100, 1078450),
                54 => new Experience(61025, 1137550),
                55 => new Experience(62950, 1198575),
                56 => new Experience(64925, 1261525),
                57 => new Experience(66900, 1326450),
                58 => new Experience(68925, 1393350),
                59 => new Experience(70975, 1462275),
                60 => new Experience(73050, 1533250),
                61 => new Experience(78900, 1606300),
                62 => new Experience(81125, 1685200),
                63 => new Experience(83400, 1766325),
                64 => new Experience(85700, 1849725),
                65 => new Experience(88025, 1935425),
                66 => new Experience(90375, 2023450),
                67 => new Experience(92750, 2113825),
                68 => new Experience(95150, 2206575),
                69 => new Experience(97575, 2301725),
                70 => new Experience(100050, 2399300),
                71 => new Experience(107675, 2499350),
                72 => new Experience(110325, 2607025),
                73 => new Experience(113000, 2717350),
                74 => new Experience(115700, 2830350),
                75 => new Experience(118425, 2946050),
                76 => new Experience(121200, 3064475),
                77 => new Experience(124000, 3185675),
                78 => new Experience(126825, 3309675),
                79 => new Experience(129675, 3436500),
                80 => new Experience(132575, 3566175),
                81 => new Experience(156475, 3698750),
                82 => new Experience(175875, 3855225),
                83 => new Experience(197600, 4031100),
                84 => new Experience(221975, 4228700),
                85 => new Experience(249300, 4450675),
                86 => new Experience(279950, 4699975),
                87 => new Experience(314250, 4979925),
                88 => new Experience(352700, 5294175),
                89 => new Experience(395775, 5646875),
                90 => new Experience(0, 6042650),
                _ => new Experience()
            };

        /// <summary>
        /// Follows the same running-total rule; for example, level 5 is 1300 + 800 = 2100. The
        /// level 20 total, 53475, equals phase Zero for rarity 3, and the level 90 total, 3988200,
        /// equals TotalAmountRequired(3). Levels outside 1..90 return the default Experience, with
        /// both fields 0.
        /// </summary>
        public static Experience AmountRequiredForThreeStar(int level) =>
            level switch
            {
                1 => new Experience(275, 0),
                2 => new Experience(425, 275),
                3 => new Experience(600, 700),
                4 => new Experience(800, 1300),
                5 => new Experience(1025, 2100),
                6 => new Experience(1275, 3125),
                7 => new Experience(1550, 4400),
                8 => new Experience(1850, 5950),
                9 => new Experience(2175, 7800),
                10 => new Experience(2500, 9975),
                11 => new Experience(2875, 12475),
                12 => new Experience(3250, 15350),
                13 => new Experience(3650, 18600),
                14 => new Experience(4050, 22250),
                15 => new Experience(4500, 26300),
                16 => new Experience(4950, 30800),
                17 => new Experience(5400, 35750),
                18 => new Experience(5900, 41150),
                19 => new Experience(6425, 47050),
                20 => new Experience(6925, 53475),
                21 => new Experience(7850, 60400),
                22 => new Experience(8425, 68250),
                23 => new Experience(9050, 76675),
                24 => new Experience(9675, 85725),
                25 => new Experience(10325, 95400),
                26 => new Experience(10975, 105725),
                27 => new Experience(11650, 116700),
                28 => new Experience(12350, 128350),
                29 => new Experience(13050, 140700),
                30 => new Experience(13800, 153750),
                31 => new Experience(14525, 167550),
                32 => new Experience(15300, 182075),
                33 => new Experience(16100, 197375),
                34 => new Experience(16900, 213475),
                35 => new Experience(17700, 230375),
                36 => new Experience(18550, 248075),
                37 => new Experience(19400, 266625),
                38 => new Experience(20275, 286025),
                39 => new Experience(21175, 306300),
                40 => new Experience(22050, 327475),
                41 => new Experience(24150, 349525),
                42 => new Experience(25125, 373675),
                43 => new Experience(26125, 398800),
                44 => new Experience(27150, 424925),
                45 => new Experience(28200, 452075),
                46 => new Experience(29250, 480275),
                47 => new Experience(30325, 509525),
                48 => new Experience(31425, 539850),
                49 => new Experience(32550, 571275),
                50 => new Experience(33650, 603825),
                51 => new Experience(36550, 637475),
                52 => new Experience(37775, 674025),
                53 => new Experience(39000, 711800),
                54 => new Experience(40275, 750800),
                55 => new Experience(41550, 791075),
                56 => new Experience(42850, 832625),
                57 => new Experience(44150, 875475),
                58 => new Experience(45500, 919625),
                59 => new Experience(46850, 965125),
                60 => new Experience(48225, 1011975),
                61 => new Experience(52075, 1060200),
                62 => new Experience(53550, 1112275),
                63 => new Experience(55050, 1165825),
                64 => new Experience(56550, 1220875),
                65 => new Experience(58100, 1277425),
                66 => new Experience(59650, 1335525),
                67 => new Experience(61225, 1395175),
                68 => new Experience(62800, 1456400),
                69 => new Experience(64400, 1519200),
                70 => new Experience(66025, 1583600),
                71 => new Experience(71075, 1649625),
                72 => new Experience(72825, 1720700),
                73 => new Experience(74575, 1793525),
                74 => new Experience(76350, 1868100),
                75 => new Experience(78150, 1944450),
                76 => new Experience(80000, 2022600),
                77 => new Experience(81850, 2102600),
                78 => new Experience(83700, 2184450),
                79 => new Experience(85575, 2268150),
                80 => new Experience(87500, 2353725),
                81 => new Experience(103275, 2441225),
                82 => new Experience(116075, 2544500),
                83 => new Experience(130425, 2660575),
                84 => new Experience(146500, 2791000),
                85 => new Experience(164550, 2937500),
                86 => new Experience(184775, 3102050),
                87 => new Experience(207400, 3286825),
                88 => new Experience(232775, 3494225),
                89 => new Experience(261200, 3727000),
                90 => new Experience(0, 3988200),
                _ => new Experience()
            };
    }
}
