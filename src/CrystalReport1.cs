/*
 * Report class that Crystal generated from the cost report layout (CrystalReport1.rpt). The .rpt
 * layouts are missing art: the stand-in viewer shows the bound table plainly.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace BrinoVio
{
    public class CrystalReport1 : ReportClass
    {
    }
}
