/*
 * An entity with a Type string and a list of formatted descriptions; the constants C1 through C6
 * supply ready-made Type values.
 */
using System.Collections.Generic;

using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.AppDomain.Models.Extra;

internal class Constellation : GIEntity {
    public const string C1 = "C1", C2 = "C2", C3 = "C3",
        C4 = "C4", C5 = "C5", C6 = "C6";
    public string Type { get; init; }
    public List<IFormattedText> Descriptions { get; init; }
}
