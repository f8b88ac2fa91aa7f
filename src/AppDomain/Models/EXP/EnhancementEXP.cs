/*
 * Base for experience items whose name and icon come from subclass constructors.
 */
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.EXP;

internal abstract class EnhancementEXP : GIEntity {
    public EnhancementEXP(string name, int icon) {
        Name = name;
        Icon = icon;
    }
}
