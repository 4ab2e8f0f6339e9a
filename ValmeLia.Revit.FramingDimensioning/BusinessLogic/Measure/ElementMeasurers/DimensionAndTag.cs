/*
 * Holds a Revit dimension and an independent tag together so they can be returned or stored as one
 * value.
 */
using Autodesk.Revit.DB;

namespace ValmeLia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers {
    public class DimensionAndTag {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
        /// <summary>
        /// Stores both arguments as given, without null checks or checks that they are related.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag) {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
