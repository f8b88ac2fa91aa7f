/*
 * Maps Adventure EXP totals to ranks 1 to 60 and back using two hand-written tables:
 * AmountRequired gives each rank's Experience entry, and LevelFromEXP inverts its running totals.
 * RemainingEXP subtracts two of those totals, and AmountFromSpendingResin scales an amount down by
 * 100. All of these are static and share no state, so they can be called in any order. Only the
 * constructor and AmountFromCommission need an instance.
 */
using System;

using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Extra;

namespace GenshinAssistant.AppDomain.Models.EXP;

/// <summary>
/// Derives from GIEntity so Adventure EXP carries the same Name and Icon members as other entities.
/// </summary>
internal class AdventureEXP : GIEntity {
    /// <summary>
    /// Fixes the display name and icon value, which are set on the inherited members.
    /// </summary>
    public AdventureEXP() {
        Name = "Adventure EXP";
        Icon = 2131231711;
    }
    /// <summary>
    /// Takes the difference of the two ranks' cumulative totals, so both must be 1 to 60 to hit a
    /// table entry. For example, level 2 and max 4 give 1500 - 375 = 1125. A level above max gives
    /// a negative result.
    /// </summary>
    public static int RemainingEXP(int level, int max) {
        return AmountRequired(max).TotalAcquired -
            AmountRequired(level).TotalAcquired;
    }
    /// <summary>
    /// Each bound equals the TotalAcquired of the next rank in AmountRequired, so an amount
    /// reaching that total moves up one rank. For example, 900 is not below 875 but is below 1500,
    /// giving rank 3. Any negative amount gives 1, and any amount of 1880200 or more gives 60. The
    /// two tables must change together.
    /// </summary>
    public static int LevelFromEXP(int exp) {
        return exp switch {
            < 375 => 1,
            < 875 => 2,
            < 1500 => 3,
            < 2225 => 4,
            < 3075 => 5,
            < 4025 => 6,
            < 5100 => 7,
            < 6300 => 8,
            < 7600 => 9,
            < 9025 => 10,
            < 10550 => 11,
            < 12200 => 12,
            < 13975 => 13,
            < 15850 => 14,
            < 17850 => 15,
            < 20225 => 16,
            < 22725 => 17,
            < 25350 => 18,
            < 28125 => 19,
            < 30950 => 20,
            < 34375 => 21,
            < 38100 => 22,
            < 42100 => 23,
            < 46400 => 24,
            < 50975 => 25,
            < 55850 => 26,
            < 61000 => 27,
            < 66450 => 28,
            < 72175 => 29,
            < 78200 => 30,
            < 84500 => 31,
            < 91100 => 32,
            < 98000 => 33,
            < 105175 => 34,
            < 112650 => 35,
            < 120400 => 36,
            < 128450 => 37,
            < 136775 => 38,
            < 145400 => 39,
            < 155950 => 40,
            < 167475 => 41,
            < 179950 => 42,
            < 193400 => 43,
            < 207800 => 44,
            < 223150 => 45,
            < 239475 => 46,
            < 256750 => 47,
            < 275000 => 48,
            < 294200 => 49,
            < 320600 => 50,
            < 349400 => 51,
            < 380600 => 52,
            < 414200 => 53,
            < 450200 => 54,
            < 682550 => 55,
            < 941500 => 56,
            < 1227250 => 57,
            < 1540075 => 58,
            < 1880200 => 59,
            _ => 60,
        };
    }
    /// <summary>
    /// The second argument is the cumulative total, which is the first argument added to the
    /// previous rank's total. For example, rank 3 is 875 = 375 + 500. Levels outside 1 to 60 fall
    /// through to default.
    /// </summary>
    public static Experience AmountRequired(int level) {
        return level switch {
            1 => new Experience(0, 0),
            2 => new Experience(375, 375),
            3 => new Experience(500, 875),
            4 => new Experience(625, 1500),
            5 => new Experience(725, 2225),
            6 => new Experience(850, 3075),
            7 => new Experience(950, 4025),
            8 => new Experience(1075, 5100),
            9 => new Experience(1200, 6300),
            10 => new Experience(1300, 7600),
            11 => new Experience(1425, 9025),
            12 => new Experience(1525, 10550),
            13 => new Experience(1650, 12200),
            14 => new Experience(1775, 13975),
            15 => new Experience(1875, 15850),
            16 => new Experience(2000, 17850),
            17 => new Experience(2375, 20225),
            18 => new Experience(2500, 22725),
            19 => new Experience(2625, 25350),
            20 => new Experience(2775, 28125),
            21 => new Experience(2825, 30950),
            22 => new Experience(3425, 34375),
            23 => new Experience(3725, 38100),
            24 => new Experience(4000, 42100),
            25 => new Experience(4300, 46400),
            26 => new Experience(4575, 50975),
            27 => new Experience(4875, 55850),
            28 => new Experience(5150, 61000),
            29 => new Experience(5450, 66450),
            30 => new Experience(5725, 72175),
            31 => new Experience(6025, 78200),
            32 => new Experience(6300, 84500),
            33 => new Experience(6600, 91100),
            34 => new Experience(6900, 98000),
            35 => new Experience(7175, 105175),
            36 => new Experience(7475, 112650),
            37 => new Experience(7750, 120400),
            38 => new Experience(8050, 128450),
            39 => new Experience(8325, 136775),
            40 => new Experience(8625, 145400),
            41 => new Experience(10550, 155950),
            42 => new Experience(11525, 167475),
            43 => new Experience(12475, 179950),
            44 => new Experience(13450, 193400),
            45 => new Experience(14400, 207800),
            46 => new Experience(15350, 223150),
            47 => new Experience(16325, 239475),
            48 => new Experience(17275, 256750),
            49 => new Experience(18250, 275000),
            50 => new Experience(19200, 294200),
            51 => new Experience(26400, 320600),
            52 => new Experience(28800, 349400),
            53 => new Experience(31200, 380600),
            54 => new Experience(33600, 414200),
            55 => new Experience(36000, 450200),
            56 => new Experience(232350, 682550),
            57 => new Experience(258950, 941500),
            58 => new Experience(285750, 1227250),
            59 => new Experience(312825, 1540075),
            60 => new Experience(340125, 1880200),
            _ => default
        };
    }
    public int AmountFromCommission(int adventureRank) {
        return 0;
    }
    /// <summary>
    /// DivRem returns the quotient and drops the remainder, so this is integer division by 100
    /// truncated toward zero. For example, 250 gives 2 and 99 gives 0.
    /// </summary>
    public static int AmountFromSpendingResin(int exp) {
        return Math.DivRem(exp, 100, out _);
    }
}
