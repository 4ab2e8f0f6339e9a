using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace ValmeLia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors pointing the same or the opposite way are equal, whatever their lengths.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            XYZ unit1 = vector1.Normalize();
            XYZ unit2 = vector2.Normalize();
            return unit1.IsAlmostEqualTo(unit2) || unit1.IsAlmostEqualTo(unit2 * -1);
        }

        public int GetHashCode(XYZ vector)
        {
            // Both senses of a direction are turned to the one whose first non-zero coordinate is
            // positive, and rounded, so that equal vectors hash alike.
            XYZ unit = vector.Normalize();
            double first = Math.Round(unit.X, 6) != 0 ? unit.X : Math.Round(unit.Y, 6) != 0 ? unit.Y : unit.Z;
            if (first < 0)
            {
                unit = unit * -1;
            }
            return (Round(unit.X), Round(unit.Y), Round(unit.Z)).GetHashCode();
        }

        // Adding zero turns -0 into 0, which hashes differently on this framework.
        private static double Round(double value) => Math.Round(value, 6) + 0d;
    }
}
