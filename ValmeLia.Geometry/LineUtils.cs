using System;
using Autodesk.Revit.DB;

namespace ValmeLia.Geometry;

public static class LineUtils {
    /// <summary>
    /// Equal when both end points match in the same order within the host's tolerance, so a
    /// reversed line is not equal; two nulls are equal.
    /// </summary>
    public static Boolean AreLinesEqual(Line? x, Line? y) {
        if (x is null || y is null) return x is null && y is null;
        return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
            && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
    }
}

public static class CurveUtils {
    public static XYZ GetEndPoint(Curve curve, Int32 index) => curve.GetEndPoint(index);
}
