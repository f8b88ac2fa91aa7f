/*
 * Wraps a list of TitleContent story entries that is set only at initialization.
 */
using System.Collections.Generic;

using GenshinAssistant.Models.Collections;

namespace GenshinAssistant.AppDomain.Models.Extra;

internal class CharacterStory {
    public List<TitleContent> Stories { get; init; }
}
