// Stand-in for the host's API (Autodesk Revit, namespace Autodesk.Revit.DB), which is not rebuilt here:
// only the geometry members that the parts call, computed from their input.
using System.Globalization;

namespace Autodesk.Revit.DB;

public class XYZ(double x, double y, double z)
{
    private const double Tolerance = 1e-9;

    public double X { get; } = x;
    public double Y { get; } = y;
    public double Z { get; } = z;

    public static XYZ Zero => new(0, 0, 0);

    public static XYZ operator +(XYZ a, XYZ b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static XYZ operator -(XYZ a, XYZ b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static XYZ operator *(XYZ a, double k) => new(a.X * k, a.Y * k, a.Z * k);

    public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

    public double GetLength() => Math.Sqrt(DotProduct(this));

    public XYZ Normalize() => this * (1 / GetLength());

    public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() < Tolerance;

    public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z);
}

public abstract class Curve
{
    public abstract XYZ GetEndPoint(int index);
}

public class Line : Curve
{
    private readonly XYZ[] _ends;

    private Line(XYZ start, XYZ end) => _ends = [start, end];

    /// <summary>
    /// Any two points are accepted here, while Revit rejects a line shorter than its short curve
    /// tolerance.
    /// </summary>
    public static Line CreateBound(XYZ start, XYZ end) => new(start, end);

    public XYZ Direction => (_ends[1] - _ends[0]).Normalize();

    public override XYZ GetEndPoint(int index) => _ends[index];
}
