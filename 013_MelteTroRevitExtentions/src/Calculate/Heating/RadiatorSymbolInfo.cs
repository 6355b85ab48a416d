/*
 * Pairs a Revit family type with a power and a length value set by the constructor, and writes all
 * three as one semicolon-separated text line.
 */
using Autodesk.Revit.DB;

namespace MelteTro.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        // мощность
        public double Power;
        // длина
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power,
                double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // The constructor accepts a null symbol, but reading symbol.Id here would then throw.
            return "symbolId=" + symbol.Id + ";" +
                    "Power=" + Power + ";" +
                    "Length=" + Length;
        }
    }
}
