/*
 * Report class that Crystal generated from the hours report layout (CrystalReport5.rpt). The .rpt
 * layouts are missing art: the stand-in viewer shows the bound table plainly.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace BrinoVio
{
    public class CrystalReport5 : ReportClass
    {
    }
}
