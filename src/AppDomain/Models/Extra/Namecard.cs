/*
 * An entity that carries only a namecard type string, set at initialization.
 */
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Extra;

internal class Namecard : GIEntity {
    public string TypeOfNamecard { get; init; }
}
