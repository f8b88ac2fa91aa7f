/*
 * Holds one character build as a named set of choices: weapon options, artifact set options, main
 * stats with icons, sub stats, talent priority, the last update time and the version it suits.
 */
using GenshinAssistant.Models.Collections;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Builds
{
    internal class CharacterBuild
    {
        public string TypeOfBuild { get; init; }
        public List<WeaponBuild> WeaponBuilds { get; init; }
        public List<ArtifactBuild> ArtifactBuilds { get; init; }
        public List<TextIcon> ArtifactMainStats { get; init; }
        public List<string> ArtifactSubStats { get; init; }
        public List<string> PriorityOfTalents { get; init; }
        public DateTime Updated { get; init; }
        public string CompatibleWithVersion { get; init; }
    }
}
