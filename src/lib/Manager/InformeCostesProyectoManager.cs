/*
 * Holds one InformeCostesProyectoDAO and forwards each cost-report step to it: clearing estimated
 * and imputed data, inserting them, and reading the combined result. It returns the DAO's Boolean
 * or DataSet unchanged. This class imposes no order between those steps; any sequencing is up to
 * the caller.
 */
using System;
using System.Data;
using BrinoVio.lib.dao;

namespace BrinoVio.lib.Manager
{
    /// <summary>
    /// Pasa cada paso del informe de costes al InformeCostesProyectoDAO sin cambiarlo
    /// </summary>
    public class InformeCostesProyectoManager
    {
        /// <summary>
        /// Created once in the constructor, so every call made on the same manager goes through
        /// this same DAO instance.
        /// </summary>
        private InformeCostesProyectoDAO informeDAO;

        public InformeCostesProyectoManager()
        {
            informeDAO = new InformeCostesProyectoDAO();
        }

        public Boolean DeleteDatosProyectoEstimados()
        {
            return informeDAO.DeleteDatosProyectoEstimados();
        }

        public Boolean DeleteDatosUsuarioImputados()
        {
            return informeDAO.DeleteDatosUsuarioImputados();
        }

        public Boolean InsertarDatosProyectoEstimados(int id)
        {
            return informeDAO.InsertarDatosProyectoEstimados(id);
        }

        public Boolean InsertarDatosUsuarioImputados()
        {
            return informeDAO.InsertarDatosUsuarioImputados();
        }

        public DataSet getDatosCostesProyecto()
        {
            return informeDAO.getDatosCostesProyecto();
        }
    }
}
