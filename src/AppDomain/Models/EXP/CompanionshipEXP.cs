/*
 * Uses the same lookup scheme as adventure rank, but only for levels 1 to 10, and lays out its
 * rows differently.
 */
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Extra;

namespace GenshinAssistant.AppDomain.Models.EXP;

internal class CompanionshipEXP : GIEntity {
    public CompanionshipEXP() {
        Name = "Companionship EXP";
        Icon = 2131231749;
    }
    public static int RemainingEXP(int level, int max) {
        return AmountRequired(max).TotalAcquired -
            AmountRequired(level).TotalAcquired;
    }
    /// <summary>
    /// Here the first number is what a level needs to reach the next one, so level 10 has 0, and
    /// the second is the total held on arrival: level 3 is 1000 + 1550 = 2550. Any other level
    /// returns the default.
    /// </summary>
    public static Experience AmountRequired(int level) {
        return level switch {
            1 => new Experience(1000, 0),
            2 => new Experience(1550, 1000),
            3 => new Experience(2050, 2550),
            4 => new Experience(2600, 4600),
            5 => new Experience(3175, 7200),
            6 => new Experience(3750, 10375),
            7 => new Experience(4350, 14125),
            8 => new Experience(4975, 18475),
            9 => new Experience(5650, 23450),
            10 => new Experience(0, 29100),
            _ => default
        };
    }
}
