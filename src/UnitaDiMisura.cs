/*
 * Keeps a static table of named unit pairs, each mapped to two numeric factors and two .NET
 * numeric format strings. The static constructor fills the table before any member is first used.
 * Callers set UnitaCorrente and then call OttieniFormatiNumerici to copy that unit's formats into
 * FnG and FnP.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorraZo
{
    public static class UnitaDiMisura
    {
        public static Dictionary<string, object[]> SetUM = new Dictionary<string, object[]>();
        public static string FnG, FnP;
        public static string UnitaCorrente;
        public const string UnitaStandard = "l/h - kPa";

        static UnitaDiMisura()
        { 
            CreaSetUnitaDiMisura();
        }

        private static void CreaSetUnitaDiMisura()
        {
            // Element 0 is read by OttieniKg, 1 by OttieniKp, 2 becomes FnG and 3 becomes FnP.
            // UnitaStandard has both factors 1. A duplicate key here would make Add throw inside
            // the type initializer.
            SetUM.Add(UnitaStandard, new object[] { 1d, 1d, "N0", "N1" });
            SetUM.Add("l/min - kPa", new object[] { 0.0167d, 1d, "N2", "N1" });
            SetUM.Add("l/s - kPa", new object[] { 0.000278d, 1d, "N2", "N1" });
            SetUM.Add("l/h - mm.c.a.", new object[] { 1d, 102d, "N0", "N0" });
            SetUM.Add("m³/h - kPa", new object[] { 0.001d, 1d, "N2", "N1" });
            SetUM.Add("m³/h - m.c.a.", new object[] { 0.001d, 0.102d, "N2", "N2" });
            SetUM.Add("Imp. gpm - psi", new object[] { 0.00366d, 0.145d, "N1", "N1" });
            SetUM.Add("U.S. gpm - psi", new object[] { 0.0044d, 0.145d, "N1", "N1" });
        }

        public static void OttieniFormatiNumerici()
        {
            // UnitaCorrente must already hold a key of SetUM: null throws ArgumentNullException
            // and an unknown name throws KeyNotFoundException.
            object[] vUM = SetUM[UnitaCorrente];
            FnG = (string) vUM[2];
            FnP = (string) vUM[3];
        }

        public static double OttieniKg(string u)
        {
            object[] vUM = SetUM[u];
            return Convert.ToDouble(vUM[0]);
        }

        public static double OttieniKp(string u)
        {
            object[] vUM = SetUM[u];
            return Convert.ToDouble(vUM[1]);
        }

        public static string GetNumberFormatPerExcel(string f)
        {
            // Maps N1 and N2 to one and two decimals with thousands grouping; any other input,
            // including N0 or null, gets the whole-number format.
            switch (f)
            {
                case "N1":
                    return "#,##0.0";
                case "N2":
                    return "#,##0.00";
                default:
                    return "#,##0";
            }
        }
    }
}
