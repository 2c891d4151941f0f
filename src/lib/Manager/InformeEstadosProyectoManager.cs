/*
 * Passes each report step unchanged to a single InformeEstadosProyectoDAO and returns its boolean
 * or DataSet as is, adding no checks or logic of its own.
 */
using System;
using System.Data;

namespace BrinoVio.lib.Manager
{
    class InformeEstadosProyectoManager
    {
        /// <summary>
        /// Created once in the constructor and shared by every method, so all report steps of one
        /// manager go through the same DAO instance.
        /// </summary>
        BrinoVio.lib.dao.InformeEstadosProyectoDAO InfEstadoProyDAO;
        public InformeEstadosProyectoManager()
        {
            InfEstadoProyDAO = new lib.dao.InformeEstadosProyectoDAO();
        }

        public Boolean DeleteTablaPrevia()
        {
            return InfEstadoProyDAO.DeleteTablaPrevia();
        }

        public Boolean DeleteTablaA()
        {
            return InfEstadoProyDAO.DeleteTablaA();
        }

        public Boolean DeleteTablaInformeProyEstadoLanzar()
        {
            return InfEstadoProyDAO.DeleteTablaInformeProyEstadoLanzar();
        }


        public bool InsertarPrevia(int idEstado)
        {
            return InfEstadoProyDAO.InsertarPrevia(idEstado);
        }
        public bool InsertarA(int idEstado)
        {
            return InfEstadoProyDAO.InsertarA(idEstado);
        }

        /// <summary>
        /// Fills the report table, passing both date strings as given without parsing or
        /// validating them.
        /// </summary>
        public bool InsertarInformeProyEstadoLanzar(String sFechaDesde, String sFechaHasta)
        {
            return InfEstadoProyDAO.InsertarInformeProyEstadoLanzar(sFechaDesde, sFechaHasta);
        }

        public DataSet getInformeProyEstadoLanzar()
        {
            return InfEstadoProyDAO.getInformeProyEstadoLanzar();
        }
    }
}
