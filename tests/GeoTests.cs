using System.Linq;
using System.Windows.Forms;
using DRAVEZA;
using GEO;
using MEC;
using Mecanismos;
using Xunit;

namespace Tests
{
    /// <summary>The geometry module, the one New shows.</summary>
    public class GeoTests
    {
        /// <summary>Picks a tool of a module's toolbar, as a click on it does.</summary>
        internal static void Herramienta(Mec g, string boton)
        {
            ToolStripButton b = Ui.Campo<ToolStripButton>(g, boton);
            b.Checked = !b.CheckOnClick;
            b.PerformClick();
            Assert.True(b.Checked);
        }

        [Fact]
        public void Un_cuadrilatero_por_puntos_cadena_y_pares_automaticos_tiene_un_grado_de_libertad()
        {
            string archivo = Ui.Temporal("geo.txt");
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                Geo g = (Geo)p.activo;
                Herramienta(g, "t_geom_puntos");
                foreach (Vec v in new[] { Vec.coord(0, 0, 0), Vec.coord(0, 1, 0), Vec.coord(4, 3, 0), Vec.coord(4, 0, 0) }) {
                    Cpe.punto = new Punto { coord = v };
                    Ui.Llamar(g, "cpe_Aceptar");
                }
                Assert.Equal(4, Mec.puntos.Length);

                Herramienta(g, "t_geom_cadena");
                for (int i = 0; i < 4; i++) {
                    Mec.selec_tipo_ent = Tipo_ent_sel.Punto;
                    Mec.selec_ent = i;
                    Ui.Llamar(g, "dibujo_Mouse_Down", i);
                }
                Assert.Equal(3, Mec.elemes.Length);
                Label gdl = Ui.Campo<Label>(g, "p_prop_gdl");
                // Bars welded at their shared points: a rigid chain free in the plane.
                Assert.Equal("3", gdl.Text);

                Ui.Llamar(g, "t_geom_auto_Click", null, null);
                Assert.Equal("1", gdl.Text);
                Assert.True(Mec.puntos[0].fijo && Mec.puntos[3].fijo);
                Assert.True(Mec.puntos.All(x => x.par == Par.R));

                Ui.Campo<ToolStripButton>(g, "geom_deshacer").PerformClick();
                Assert.Equal(Par.None, Mec.puntos[1].par);
                Ui.Campo<ToolStripButton>(g, "geom_rehacer").PerformClick();
                Assert.Equal(Par.R, Mec.puntos[1].par);

                // A joint chosen again is cleared; fixing and unfixing change the mobility.
                Herramienta(g, "t_geom_par_E");
                Mec.selec_tipo_ent = Tipo_ent_sel.Punto;
                Mec.selec_ent = 1;
                Ui.Llamar(g, "dibujo_Mouse_Down", 1);
                Assert.Equal(Par.None, Mec.puntos[1].par);
                Assert.Equal("0", gdl.Text);
                Ui.Llamar(g, "dibujo_Mouse_Down", 1);
                Assert.Equal(Par.R, Mec.puntos[1].par);
                Assert.Equal("1", gdl.Text);
                Herramienta(g, "t_geom_fijar_par");
                Mec.selec_ent = 3;
                Ui.Llamar(g, "dibujo_Mouse_Down", 3);
                Assert.False(Mec.puntos[3].fijo);
                // An open chain of three bars on one pivot.
                Assert.Equal("3", gdl.Text);
                Ui.Llamar(g, "dibujo_Mouse_Down", 3);
                Assert.Equal("1", gdl.Text);

                // An angle constraint on the crank leaves nothing free, so its value can be edited.
                Herramienta(g, "t_acc_r_fijo");
                Mec.selec_ent = System.Array.FindIndex(MOV.Acc_R_fijo.Pseudobarras, b => b[0] == 0 && b[1] == 1);
                Ui.Llamar(g, "dibujo_Mouse_Down", Mec.selec_ent);
                Assert.Single(MOV.Alg.restricciones_acc);
                Assert.True(Ui.Campo<ToolStripButton>(g, "t_modif_res").Enabled);

                p.guardar(archivo);
                p.nuevo(true);
                Assert.Empty(Mec.puntos);
                p.abrir(archivo);
                Assert.Equal(4, Mec.puntos.Length);
                Assert.Equal(3, Mec.elemes.Length);
                Assert.Equal(Vec.coord(4, 3, 0).y, Mec.puntos[2].coord.y);
                Assert.Equal("1", gdl.Text);
                p.Close();
            });
        }
    }
}
