using System.Data;
using BrinoVio.lib.dao;

namespace BrinoVio.lib.Manager
{
    /// <summary>
    /// Pasa la lista de estados del EstadosDAO sin cambiarla
    /// </summary>
    class EstadosManager
    {
        private EstadosDAO estadosDAO;

        public EstadosManager()
        {
            estadosDAO = new EstadosDAO();
        }

        public DataSet getEstadosCombo()
        {
            return estadosDAO.getEstadosCombo();
        }
    }
}
