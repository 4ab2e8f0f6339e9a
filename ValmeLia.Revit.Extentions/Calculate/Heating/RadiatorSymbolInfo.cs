/*
 * Holds a Revit family symbol together with a power and a length value, and renders all three as
 * one semicolon-separated text line.
 */
using Autodesk.Revit.DB;
using System;

namespace ValmeLia.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public Double Power;
        public Double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, Double Power, Double Length) {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Numbers are formatted in the current culture; a null symbol throws a
            // NullReferenceException here.
            return "symbolId="+symbol.Id.ToString()+";Power="+ Power.ToString() + ";Length=" + Length.ToString();
        }

    }
}
