/*
 * Compares Revit lines by their Direction vectors alone, passing both equality and hashing to a
 * ParallelVectorEqualityComparer, so origin and length play no part.
 */
#region

using Autodesk.Revit.DB;
using System.Collections.Generic;

#endregion

namespace ValmeLia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// Public, so calling it again swaps in a fresh comparer instance.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Hashing through the same vector comparer keeps hash codes consistent with Equals.
        /// </summary>
        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
