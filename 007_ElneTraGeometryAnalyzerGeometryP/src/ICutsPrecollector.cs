/*
 * Two contracts, one collecting candidate cuts from a parsed element and its faces, the other
 * marking parsed elements.
 */
using ElneTra.GeometryAnalyzer.Models;

namespace ElneTra.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }

    public interface IParsedElement
    {
    }
}
