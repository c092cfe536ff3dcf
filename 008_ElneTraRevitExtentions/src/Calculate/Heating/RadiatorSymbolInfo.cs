/*
 * Pairs a Revit family symbol with a power and a length, and renders all three as one
 * semicolon-separated line.
 */
using Autodesk.Revit.DB;

namespace ElneTra.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo( FamilySymbol symbol,double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // Reads the symbol's Id, so a null symbol throws here.
            return "symbolId="+this.symbol.Id+";Power=" + this.Power + ";Length=" + this.Length;
        }
    }
}
