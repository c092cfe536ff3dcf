/*
 * Two classes without members, naming cut and face information.
 */
namespace ElneTra.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }

    public class FaceInfo
    {
    }
}
