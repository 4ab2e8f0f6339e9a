using Autodesk.Revit.DB;

namespace ValmeLia.Geometry.Extensions;

public static class LineExtensions {
    /// <summary>
    /// A new line that starts at the point, with the same direction and length.
    /// </summary>
    public static Line MoveTo(this Line line, XYZ point) =>
        Line.CreateBound(point, point + (line.GetEndPoint(1) - line.GetEndPoint(0)));
}
