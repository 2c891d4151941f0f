/*
 * Report class that Crystal generated from the project-state report layout (CrystalReport4.rpt). The .rpt
 * layouts are missing art: the stand-in viewer shows the bound table plainly.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace BrinoVio
{
    public class CrystalReport4 : ReportClass
    {
    }
}
