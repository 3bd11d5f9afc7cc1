/*
 * Drives the coordinate panel Cpe through the main window. The test opens a new spatial module and
 * listens to Cpe.Procesar. It types into the panel's NumBox fields and checks both the shared
 * static Cpe.punto and what the panel shows. Two View menu entries are each clicked twice:
 * "Spherical coordinates" changes how the three position boxes are read, and "Grid" hides and
 * shows the exact orientation panel.
 */
using System;
using System.Windows.Forms;
using DRAVEZA;
using MEC;
using Mecanismos;
using Xunit;

namespace Tests
{
    /// <summary>The coordinate panel of the shown module.</summary>
    public class CpeTests
    {
        /// <summary>
        /// Setting Text alone changes nothing in the model. The private key handler, called with
        /// Return, commits the value the way a user's Enter does.
        /// </summary>
        static void escribir(NumBox n, double valor)
        {
            n.Text = valor.ToString();
            Ui.Llamar(n, "numbox_KeyDown", n, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void Paneles_de_coordenadas_orientacion_y_rejilla()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                PrincipalTests.Menu(p, "File", "New spatial").PerformClick();
                Cpe cpe = Ui.Campo<Cpe>(p.activo, "cpe");
                Punto procesado = null;
                cpe.Procesar += pto => procesado = pto;
                // Cpe.punto is static and shared, so it is set before the panels are filled from
                // it.
                Cpe.punto = new Punto { coord = Vec.coord(3, 4, 0), orient = new Ang(0, 0, 0) };

                cpe.ver_panel_posicion(true);
                NumBox x = Ui.Campo<NumBox>(cpe, "n_posic_coord_x"), y = Ui.Campo<NumBox>(cpe, "n_posic_coord_y"), z = Ui.Campo<NumBox>(cpe, "n_posic_coord_z");
                Assert.True(cpe.panel_posicion.Visible);
                Assert.Equal(3, x.Val);
                escribir(z, 2);
                // Procesar hands over the same static point object, not a copy, so a reference
                // check is enough.
                Assert.Same(Cpe.punto, procesado);
                Assert.Equal(2, Cpe.punto.coord.z);

                // Spherical: radius, azimuth and elevation; a radius of zero is refused.
                PrincipalTests.Menu(p, "View", "Spherical coordinates").PerformClick();
                Cpe.punto.coord = Vec.coord(3, 4, 0);
                // The panel is refilled from (3, 4, 0) in spherical form: radius 5, azimuth
                // atan2(4, 3) and elevation 0.
                cpe.llenar_panel_posicion();
                Assert.Equal(5, x.Val, 9);
                Assert.Equal(Math.Atan2(4, 3), y.Val, 9);
                Assert.Equal(0, z.Val, 9);
                // Typing a radius of 0 is refused, and the box falls back to the radius 5.
                escribir(x, 0);
                Assert.Equal(5, x.Val, 9);
                // A radius of 10 keeps the direction (3, 4) / 5, so the point becomes (6, 8).
                escribir(x, 10);
                Assert.Equal(6, Cpe.punto.coord.x, 9);
                Assert.Equal(8, Cpe.punto.coord.y, 9);
                PrincipalTests.Menu(p, "View", "Spherical coordinates").PerformClick();

                cpe.ver_panel_orientacion(true, true, true);
                Assert.True(cpe.panel_orientacion.Visible);
                escribir(Ui.Campo<NumBox>(cpe, "n_orient_phi"), 90);
                // The value is typed in degrees and stored in radians: 90 becomes pi/2.
                Assert.Equal(Math.PI / 2, Cpe.punto.orient.phi, 9);

                Control exacta = Ui.Campo<Control>(cpe, "p_orient_exact");
                // With the grid on, the exact orientation panel is hidden. The second click turns
                // the grid off and the panel shows again.
                PrincipalTests.Menu(p, "View", "Grid").PerformClick();
                Assert.False(exacta.Visible);
                PrincipalTests.Menu(p, "View", "Grid").PerformClick();
                Assert.True(exacta.Visible);
                p.Close();
            });
        }
    }
}
