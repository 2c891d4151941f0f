/*
 * Wraps one GastoDAO and forwards every expense operation to it with the arguments untouched, so
 * results and failures come straight from the DAO.
 */
using System;
using System.Data;

namespace BrinoVio.lib.Manager
{
    public class GastosManager
    {
        private BrinoVio.lib.dao.GastoDAO gastosDAO;

        public GastosManager()
        {
            gastosDAO = new BrinoVio.lib.dao.GastoDAO();
        }

        /// <summary>
        /// Takes no argument, unlike deleteGastosProyecto below, which narrows the deletion by
        /// project id.
        /// </summary>
        public Boolean deleteGastos()
        {
            return gastosDAO.deleteGastos();
        }

        public Boolean deleteGastosProyecto(int idProyecto)
        {
            return gastosDAO.deleteGastosProyecto(idProyecto);
        }

        public DataSet getGastos()
        {
            return gastosDAO.getGastos();        
        }

        /// <summary>
        /// The field name, numeric flag and search value reach the DAO unchecked, so any quoting or
        /// type handling depends on the DAO.
        /// </summary>
        public DataSet findGastos(String campo, bool numerico, String valor)
        {
            return gastosDAO.findGastos(campo, numerico, valor);
        }

        public Boolean setGasto(BrinoVio.lib.vo.GastoVO gastoVO)
        {
            return gastosDAO.setGasto(gastoVO);
        }

        /// <summary>
        /// The id is a String here, while deleteGastosProyecto takes an int.
        /// </summary>
        public Boolean deleteGasto(String id)
        {
            return gastosDAO.deleteGasto(id);
        }        

        public Boolean updateGasto(String id, BrinoVio.lib.vo.GastoVO gastoVO)
        {
            return gastosDAO.updateGasto(id, gastoVO);
        }
    }
}
