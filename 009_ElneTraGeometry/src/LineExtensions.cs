using Autodesk.Revit.DB;

namespace ElneTra.Geometry.Extensions;

public static class LineExtensions
{
    /// <summary>
    /// The line moved parallel to itself so that it passes through the point; length and direction
    /// stay.
    /// </summary>
    public static Line MoveTo(this Line line, XYZ point)
    {
        XYZ offset = LineUtils.GetOffsetTo(line, point);
        return Line.CreateBound(line.GetEndPoint(0) + offset, line.GetEndPoint(1) + offset);
    }
}
