using Autodesk.Revit.DB;

namespace ElneTra.Geometry;

public static class LineUtils
{
    /// <summary>
    /// Both end points equal in order, within the host's tolerance.
    /// </summary>
    public static bool AreLinesEqual(Line x, Line y)
    {
        return x.GetEndPoint(0).IsAlmostEqualTo(y.GetEndPoint(0)) && x.GetEndPoint(1).IsAlmostEqualTo(y.GetEndPoint(1));
    }
}

public static class CurveUtils
{
    public static XYZ GetEndPoint(Curve curve, int index)
    {
        return curve.GetEndPoint(index);
    }
}
