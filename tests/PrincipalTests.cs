/*
 * Drives the main window through its menus and its abrir, guardar, nuevo and mostrar calls. It
 * then checks the static flags in Mec and Cpe, the Escena inside the active module, and the text
 * written to disk. Abrir is the common start: it places a Principal at the screen's top-left,
 * shows it and waits before anything reads it. Menu finds a menu entry by its top-level text and
 * its drop-down text. Each test does its window work inside Ui.Run and closes the window at the
 * end, and the file comparisons come after that block.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEZA;
using MEC;
using Mecanismos;
using Xunit;

namespace Tests
{
    /// <summary>The main window, as Main starts it.</summary>
    public class PrincipalTests
    {
        /// <summary>
        /// StaTests also start every window from here.
        /// </summary>
        internal static Principal Abrir()
        {
            // Windows opened one after another cascade; a capture must stay on the screen.
            Principal p = new Principal { StartPosition = FormStartPosition.Manual, Location = System.Drawing.Point.Empty };
            p.Show();
            Ui.Esperar(300);
            return p;
        }

        /// <summary>
        /// Both levels match on visible Text, so a renamed entry makes First throw
        /// InvalidOperationException. The top-level Cast expects every main-menu item to be a
        /// ToolStripMenuItem, while OfType skips separators in the drop-down.
        /// </summary>
        internal static ToolStripMenuItem Menu(Principal p, string menu, string opcion)
        {
            ToolStripMenuItem m = p.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(i => i.Text == menu);
            return m.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == opcion);
        }

        [Fact]
        public void Nuevo_plano_y_espacial_guardar_abrir_y_cambiar_de_modulo()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "principal.txt");
            Ui.Run(() => {
                Principal p = Abrir();
                // The Escena is captured before New spatial, so the later asserts prove the same
                // instance switches to three dimensions.
                Escena escena = Ui.Campo<Escena>(p.activo, "dibujo");
                Assert.True(Mec.plano);
                Assert.True(escena.Bidimensional);

                Menu(p, "File", "New spatial").PerformClick();
                Assert.False(Mec.plano);
                Assert.False(escena.Bidimensional);
                Assert.Same(p.modulos[0], p.activo);

                // The file is a fixed name in the temp folder; the other tests take their paths
                // from Ui.Temporal.
                p.guardar(archivo);
                Assert.Equal(0, Mec.modulo_activo);
                p.abrir(archivo);
                // After reopening, the active module is the one at the index Mec.modulo_activo
                // holds.
                Assert.Same(p.modulos[Mec.modulo_activo], p.activo);
                // Each module shown by index in turn must become visible.
                for (int i = 0; i < p.modulos.Length; i++) {
                    p.mostrar(i);
                    Assert.True(p.activo.Visible);
                }
                p.Close();
            });
        }

        [Fact]
        public void Un_archivo_abierto_y_guardado_se_lee_igual()
        {
            string uno = Ui.Temporal("uno.txt"), dos = Ui.Temporal("dos.txt");
            Ui.Run(() => {
                Principal p = Abrir();
                p.abrir(MovTests.Datos("fourbar_mov.txt"));
                p.guardar(uno);
                p.nuevo(false);
                p.abrir(uno);
                p.guardar(dos);
                p.Close();
            });
            // The lines are read only after the window work, when both saves are complete.
            string[] a = File.ReadAllLines(uno), b = File.ReadAllLines(dos);
            // Geometry, kinematics, statics and synthesis sections, in that order.
            Assert.Contains("Modulo activo: 1: nuevo orden", a[0]);
            // The two saves being equal shows that a save, reset and reopen round-trip leaves the
            // text unchanged.
            Assert.Equal(a, b);
        }

        [Fact]
        public void Abrir_con_una_herramienta_activa_deja_el_modelo_como_el_archivo()
        {
            string uno = Ui.Temporal("uno.txt"), dos = Ui.Temporal("dos.txt");
            Ui.Run(() => {
                Principal p = Abrir();
                p.abrir(MovTests.Datos("fourbar_geo.txt"));
                p.guardar(uno);
                // The point tool stays selected while the same file is reopened over the model,
                // then the mouse handler runs on it.
                GeoTests.Herramienta(p.activo, "t_geom_puntos");
                p.abrir(MovTests.Datos("fourbar_geo.txt"));
                // The mouse moves over the opened model.
                Ui.Llamar(p.activo, "dibujo_Mouse_Move", false);
                p.guardar(dos);
                p.Close();
            });
            Assert.Equal(File.ReadAllLines(uno), File.ReadAllLines(dos));
        }

        [Fact]
        public void La_escena_de_cinematica_cabe_en_la_ventana()
        {
            Ui.Run(() => {
                Principal p = Abrir();
                p.abrir(MovTests.Datos("fourbar_mov.txt"));
                Ui.Esperar(100);
                Escena escena = Ui.Campo<Escena>(p.activo, "dibujo");
                // The scene's client area goes to screen coordinates and back into the window's
                // client coordinates, so both rectangles are compared in one frame.
                Rectangle r = p.RectangleToClient(escena.RectangleToScreen(escena.ClientRectangle));
                Assert.True(p.ClientRectangle.Contains(r), r + " " + p.ClientRectangle);
                p.Close();
            });
        }

        [Fact]
        public void Rejilla_coordenadas_esfericas_y_ajustar()
        {
            Ui.Run(() => {
                Principal p = Abrir();
                Escena escena = Ui.Campo<Escena>(p.activo, "dibujo");
                // Grid and Spherical coordinates toggle on each click. The second clicks put the
                // static Cpe flags back, so later tests do not see them changed.
                Menu(p, "View", "Grid").PerformClick();
                Assert.True(Cpe.rejilla);
                Menu(p, "View", "Spherical coordinates").PerformClick();
                Assert.True(Cpe.coord_esf);
                Menu(p, "View", "Spherical coordinates").PerformClick();
                Assert.False(Cpe.coord_esf);
                escena.zoom = 5;
                Menu(p, "View", "Fit").PerformClick();
                // Fit replaces the forced zoom of 5 with Factor_zoom times size, equal to six
                // decimal places.
                Assert.Equal(escena.Factor_zoom * escena.size, escena.zoom, 6);
                Menu(p, "View", "Grid").PerformClick();
                Assert.False(Cpe.rejilla);
                p.Close();
            });
        }
    }
}
