// Stand-in for the host's API: the plain geometry types that this project calls, not the host's kernel.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        private const double Tolerance = 1e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero => new XYZ(0, 0, 0);

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

        public XYZ Normalize()
        {
            double length = Math.Sqrt(DotProduct(this));
            return length < Tolerance ? Zero : this * (1 / length);
        }

        public bool IsAlmostEqualTo(XYZ other)
        {
            XYZ difference = this - other;
            return difference.DotProduct(difference) < Tolerance * Tolerance;
        }

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public abstract class Curve
    {
        private readonly XYZ[] _points;
        private readonly Reference[] _references = { new Reference(), new Reference() };

        protected Curve(XYZ start, XYZ end)
        {
            _points = new[] { start, end };
        }

        public XYZ GetEndPoint(int index) => _points[index];

        public Reference GetEndPointReference(int index) => _references[index];
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();

        /// <summary>
        /// Accepts any two points, even equal ones, where Revit's CreateBound throws for a line
        /// shorter than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
    }

    /// <summary>
    /// Holds only a translation, where Revit's Transform also has basis vectors that OfPoint
    /// applies; both creators here give pure translations, as Revit's do.
    /// </summary>
    public class Transform
    {
        private readonly XYZ _origin;

        private Transform(XYZ origin)
        {
            _origin = origin;
        }

        public static Transform Identity => new Transform(XYZ.Zero);

        public static Transform CreateTranslation(XYZ vector) => new Transform(vector);

        public XYZ OfPoint(XYZ point) => point + _origin;
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal;
            Origin = origin;
        }

        public XYZ Normal { get; }
        public XYZ Origin { get; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
    }
}
