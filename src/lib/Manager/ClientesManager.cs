using System.Data;
using BrinoVio.lib.dao;

namespace BrinoVio.lib.Manager
{
    /// <summary>
    /// Pasa la lista de clientes del ClientesDAO sin cambiarla
    /// </summary>
    public class ClientesManager
    {
        private ClientesDAO clientesDAO;

        public ClientesManager()
        {
            clientesDAO = new ClientesDAO();
        }

        public DataSet getClientesCombo()
        {
            return clientesDAO.getClientesCombo();
        }
    }
}
