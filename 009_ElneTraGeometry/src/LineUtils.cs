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

    /// <summary>
    /// The vector from the line, taken as unbounded, to the point, square to the line.
    /// </summary>
    public static XYZ GetOffsetTo(Line line, XYZ point)
    {
        XYZ toPoint = point - line.GetEndPoint(0);
        return toPoint - line.Direction * toPoint.DotProduct(line.Direction);
    }
}

public static class CurveUtils
{
    public static XYZ GetEndPoint(Curve curve, int index)
    {
        return curve.GetEndPoint(index);
    }
}
