using System;
using System.Windows.Forms;

namespace BrinoVio
{
    static class Program
    {
        /// <summary>
        /// Sin argumentos abre el informe de horas por empleado; "proyecto N" modifica el proyecto
        /// N, "costes N" muestra su informe de costes y "estados E DESDE HASTA" el informe de
        /// estados (E 9999: todos; fechas mes/día/año, o dos argumentos vacíos sin fechas).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form ventana;
            if (args.Length == 2 && args[0] == "proyecto")
                ventana = new ModificarProyecto(int.Parse(args[1]));
            else if (args.Length == 2 && args[0] == "costes")
                ventana = new InformeCostes(int.Parse(args[1]));
            else if (args.Length == 4 && args[0] == "estados")
                ventana = new InformeEstadosProyectoFecha(int.Parse(args[1]), args[2], args[3]);
            else
                ventana = new InformeHorasImputadasUsuarioProyFecha();
            Application.Run(ventana);
        }
    }
}
