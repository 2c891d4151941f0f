/*
 * Creates its own TareasDAO and forwards task searches and the imputation check for a task to it.
 * Arguments and the returned DataSet are passed through unchanged.
 */
using System;
using System.Data;
using BrinoVio.lib.dao;

namespace BrinoVio.lib.Manager
{
    /// <summary>
    /// Pasa cada operación de tareas al TareasDAO sin cambiarla
    /// </summary>
    public class TareasManager
    {
        private TareasDAO tareasDAO;

        public TareasManager()
        {
            tareasDAO = new TareasDAO();
        }

        public DataSet findTareas(String campo, bool numerico, String valor)
        {
            return tareasDAO.findTareas(campo, numerico, valor);
        }

        public DataSet iTareaTieneImputaciones(int idTarea)
        {
            return tareasDAO.iTareaTieneImputaciones(idTarea);
        }
    }
}
