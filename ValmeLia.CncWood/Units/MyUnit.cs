using Autodesk.Revit.DB;

namespace ValmeLia.Revit.UnitUtilities
{
    public static class MyUnit
    {
        /// <summary>
        /// The API's internal length unit is the foot, so the inches are the value times 12, rounded
        /// to the given digits.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(double value, Document doc, int digits)
        {
            return Math.Round(value * 12d, digits);
        }
    }
}
