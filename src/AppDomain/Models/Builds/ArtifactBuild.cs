/*
 * Holds the three artifact set choices that make up one artifact option of a build.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Models.Builds
{
    internal class ArtifactBuild
    {
        public TypeOfArtifact ArtifactPrimarySets { get; init; }
        public TypeOfArtifact ArtifactSecondarySets { get; init; }
        public TypeOfArtifact ArtifactCombinations { get; init; }
    }
}
