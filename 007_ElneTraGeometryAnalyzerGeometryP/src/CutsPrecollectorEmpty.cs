/*
 * Satisfies the cut precollector interface without any analysis, handing back whatever list Cuts
 * holds, which is empty by default.
 */
using ElneTra.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ElneTra.GeometryAnalyzer.Models;

namespace ElneTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new();
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Both arguments are ignored, and callers get the Cuts list itself rather than a copy.
            return Cuts;
        }
    }
}
