using System.Windows.Forms;
using Xunit;

namespace BrinoVio.Tests
{
    public class ArranqueTests
    {
        [Fact]
        public void ModificarProyectoSinNombreAvisaYNoGuarda()
        {
            BaseDatos.Vaciar();
            int estado = BaseDatos.Estado("En curso");
            int cliente = BaseDatos.Cliente("Talleres Norte", "B1");
            int usuario = BaseDatos.Usuario("Ana", "García", "1Z", 20);
            int proyecto = BaseDatos.Proyecto("Web", estado, usuario, cliente);
            ModificarProyecto ventana = Pantallas.Abrir(new ModificarProyecto(proyecto));
            Pantallas.Control<TextBox>(ventana, "txtProyecto").Text = "";
            Pantallas.Responder(() => Pantallas.Pulsar(ventana, "button2"), Pantallas.Mensaje("Falta algún dato del Proyecto"));
            Assert.Equal("Web", BaseDatos.Valor("SELECT nombre FROM Proyectos"));
        }
    }
}
