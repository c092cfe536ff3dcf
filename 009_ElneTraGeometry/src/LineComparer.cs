/*
 * Compares Revit lines for equality via LineUtils and hashes them by their endpoint text, so they
 * can key hash-based collections.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ElneTra.Geometry;

/// <summary>
/// Line 比较器
/// </summary>
public class LineComparer : IEqualityComparer<Line>
{
    /// <inheritdoc />
    public bool Equals(Line x, Line y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }

    /// <inheritdoc />
    public int GetHashCode(Line obj)
    {
        try
        {
            // Endpoint strings are joined in start-then-end order, so lines whose endpoints print
            // identically share a hash.
            return (CurveUtils.GetEndPoint( obj, 0 ).ToString() + CurveUtils.GetEndPoint( obj, 1 ).ToString()).GetHashCode();
        }
        catch
        {
            // ignored
        }

        // Used if reading an endpoint throws.
        return obj.GetHashCode();
    }
}
