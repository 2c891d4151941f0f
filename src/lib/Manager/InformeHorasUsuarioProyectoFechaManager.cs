/*
 * Holds one InformeHorasUsuarioProyectoFechaDAO and forwards the hours-imputed report query to it
 * with no filtering or conversion of its own.
 */
using System;
using System.Data;

namespace BrinoVio.lib.Manager
{
    /// <summary>
    /// Pasa la consulta del informe de horas imputadas al InformeHorasUsuarioProyectoFechaDAO
    /// </summary>
    class InformeHorasUsuarioProyectoFechaManager
    {
        BrinoVio.lib.dao.InformeHorasUsuarioProyectoFechaDAO InfHorasDAO;

        public InformeHorasUsuarioProyectoFechaManager()
        {
            InfHorasDAO = new lib.dao.InformeHorasUsuarioProyectoFechaDAO();
        }

        /// <summary>
        /// Arguments reach the DAO unchanged, so its conventions apply here too: idProyecto 9999
        /// means all projects, and an empty sFechaDesde turns off the date filter.
        /// </summary>
        public DataSet getHorasUsuarioProyectoFecha(int idUsuario, int idProyecto, String sFechaDesde, String sFechaHasta)
        {
            return InfHorasDAO.getHorasUsuarioProyectoFecha(idUsuario, idProyecto, sFechaDesde, sFechaHasta);
        }
    }
}
