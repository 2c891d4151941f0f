using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrinoVio.Tests
{
    /// <summary>
    /// Maneja las ventanas del programa como un usuario: las muestra, rellena sus controles,
    /// pulsa sus botones y contesta a las ventanas modales y mensajes que abren.
    /// </summary>
    static class Pantallas
    {
        /// <summary>Muestra la ventana como lo hace el programa, con lo que corren sus Load.</summary>
        public static T Abrir<T>(T ventana) where T : Form
        {
            ventana.Show();
            Application.DoEvents();
            return ventana;
        }

        public static T Control<T>(Control ventana, string nombre) where T : Control
        {
            return (T)ventana.Controls.Find(nombre, true)[0];
        }

        /// <summary>Pulsa el botón o el botón de la barra de herramientas que tiene ese nombre.</summary>
        public static void Pulsar(Form ventana, string nombre)
        {
            FieldInfo campo = ventana.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance);
            object boton = campo.GetValue(ventana);
            if (boton is ToolStripButton)
                ((ToolStripButton)boton).PerformClick();
            else
                ((Button)boton).PerformClick();
        }

        /// <summary>
        /// Ejecuta la acción y contesta, en orden, a cada ventana que se abra mientras dura: cada
        /// respuesta recibe la ventana nueva. Falla si se abren más o menos ventanas.
        /// </summary>
        public static void Responder(Action accion, params Action<Form>[] respuestas)
        {
            Queue<Action<Form>> pendientes = new Queue<Action<Form>>(respuestas);
            HashSet<Form> vistas = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                vistas.Add(f);
            string sobrante = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (vistas.Contains(f) || !f.Visible)
                        continue;
                    vistas.Add(f);
                    if (pendientes.Count > 0)
                        pendientes.Dequeue()(f);
                    else
                    {
                        sobrante = f.Text + " " + Mensaje(f);
                        f.Close();
                    }
                    break;
                }
            };
            timer.Start();
            try
            {
                accion();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Null(sobrante);
            Assert.Empty(pendientes);
        }

        /// <summary>Contesta a un mensaje que debe decir el texto dado.</summary>
        public static Action<Form> Mensaje(string texto, DialogResult respuesta = DialogResult.OK)
        {
            return f =>
            {
                Assert.Equal(texto, Mensaje(f));
                f.DialogResult = respuesta;
            };
        }

        static string Mensaje(Form mensaje)
        {
            FieldInfo campo = mensaje.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return campo == null ? null : (string)campo.GetValue(mensaje);
        }
    }
}
