using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEZA;
using MEC;
using Mecanismos;
using WSP;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The workspace module on a five-bar: point 2 (4, 3) is the platform, carried by two RRR legs
    /// from the pivots (0, 0) and (8, 0), 3 and 4 long. It reaches the points between 1 and 7 from
    /// both pivots.
    /// </summary>
    public class WspTests
    {
        /// <summary>Opens a model, shows the workspace module and picks the platform in it.</summary>
        static Wsp plataforma(Principal p, string archivo = "fivebar_geo.txt", Tipo_ent_sel tipo = Tipo_ent_sel.Punto, int id = 2)
        {
            p.abrir(MovTests.Datos(archivo));
            p.mostrar(4);
            Wsp w = (Wsp)p.activo;
            GeoTests.Herramienta(w, "t_plataforma");
            Mec.selec_tipo_ent = tipo;
            Mec.selec_ent = id;
            Ui.Llamar(w, "dibujo_Mouse_Up");
            return w;
        }

        static void calcular(Wsp w, int incremento, params string[] filas)
        {
            Ui.Campo<ComboBox>(w, "p_incremento").SelectedIndex = incremento;
            ComboBox[] var = Ui.Campo<ComboBox[]>(w, "p_var");
            TextBox[,] rango = Ui.Campo<TextBox[,]>(w, "p_rango");
            for (int i = 0; i < 3; i++) {
                string[] f = (i < filas.Length ? filas[i] : "Null 0 1 1").Split(' ');
                var[i].SelectedItem = f[0];
                for (int j = 0; j < 3; j++) rango[i, j].Text = f[j + 1];
            }
            Ui.Campo<NumericUpDown>(w, "p_refinado").Value = 10;
            Ui.Campo<ToolStripButton>(w, "t_calcular").PerformClick();
        }

        static bool alcanzable(double x, double y)
        {
            double d1 = Math.Sqrt(x * x + y * y), d2 = Math.Sqrt((x - 8) * (x - 8) + y * y);
            return d1 >= 1 && d1 <= 7 && d2 >= 1 && d2 <= 7;
        }

        [Fact]
        public void Los_bordes_del_espacio_de_trabajo_estan_en_los_limites_de_las_patas()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                Wsp w = plataforma(p);
                Assert.Equal(new[] { "RRR", "RRR" }, Workspace.plat.cadenas.Select(c => c.GetType().Name));
                Assert.Equal(4, Workspace.plat.num_config_plat);
                // At the pose the distal bars give det Jx = (4, 0) x (-1.12, 3.84); each leg's bars
                // are square, so Jq = 1.
                Assert.Contains("det Jx = 15.36", Ui.Campo<Label>(w, "p_indicadores").Text);
                Assert.Contains("Jq = 1\n", Ui.Campo<Label>(w, "p_indicadores").Text);

                // The legs' actuators as auxiliary axes: their angles at the pivots, a turn drawn
                // as long as the model's axes.
                ComboBox[] ejes = Ui.Campo<ComboBox[]>(w, "p_aux");
                Assert.DoesNotContain("A3", ejes[0].Items.Cast<string>());
                ejes[0].SelectedItem = "A1";
                ejes[1].SelectedItem = "A2";
                Vec a = Workspace.pws_actual.draveza_aux(Workspace.plat.Config_actual);
                Assert.Equal(Cpe.long_ejes / 4, a.x, 5);
                Assert.Equal(Math.Atan2(-0.84, -2.88) * Cpe.long_ejes / (2 * Math.PI), a.y, 5);
                ejes[0].SelectedItem = "X";
                ejes[1].SelectedItem = "Y";

                calcular(w, 1, "X -8 16 0.5", "Y -8 8 0.5");
                int alcanzables = 0;
                for (double x = -8; x <= 16; x += 0.5)
                    for (double y = -8; y <= 8; y += 0.5)
                        if (alcanzable(x, y)) alcanzables++;
                Workspace rejilla = (Workspace)Workspace.workspaces[0];
                Assert.Equal(Incrmento.Todo, rejilla.tipo_incremento);
                Assert.Equal(alcanzables, Ui.Campo<Array>(rejilla, "puntos").Length);
                Assert.StartsWith("1. X Y (", (string)Ui.Campo<CheckedListBox>(w, "p_lista").Items[0]);
                // The boundary found by bisection lies on the circles of the legs' reach.
                int borde = 0;
                foreach (cuad_seg s in Workspace.cur_nat)
                    if (s.color[0] == System.Drawing.Color.Green)
                        foreach (Vec v in s.coord) {
                            borde++;
                            double d1 = v.Radio, d2 = (v - Vec.coord(8, 0, 0)).Radio;
                            Assert.True(new[] { d1 - 7, d1 - 1, d2 - 7, d2 - 1 }.Min(d => Math.Abs(d)) < 1e-2);
                        }
                Assert.True(borde > 100);
                Assert.NotEmpty(Workspace.sup_nat);

                // The flood fill from the pose reaches the same connected region.
                calcular(w, 0, "X -8 16 0.5", "Y -8 8 0.5");
                Assert.Equal(Incrmento.Onda, ((Workspace)Workspace.workspaces[1]).tipo_incremento);
                Assert.Equal(alcanzables, Ui.Campo<Array>(Workspace.workspaces[1], "puntos").Length);
                // A hidden workspace is not drawn; a deleted one leaves the list.
                CheckedListBox lista = Ui.Campo<CheckedListBox>(w, "p_lista");
                lista.SetItemChecked(0, false);
                lista.SetItemChecked(1, false);
                Assert.Empty(Workspace.sup_nat);
                lista.SelectedIndex = 1;
                Ui.Campo<ToolStripButton>(w, "t_borrar").PerformClick();
                Assert.Single(Workspace.workspaces);
                lista.SetItemChecked(0, true);
                Assert.NotEmpty(Workspace.sup_nat);

                // Neither assembly mode shown: nothing is drawn.
                foreach (CheckBox c in Ui.Campo<CheckBox[]>(w, "p_ensam")) c.Checked = false;
                Assert.Empty(Workspace.sup_nat);
                foreach (CheckBox c in Ui.Campo<CheckBox[]>(w, "p_ensam")) c.Checked = true;

                // A flood fill must start inside its ranges; a grid out of reach is empty.
                calcular(w, 0, "X 10 16 0.5", "Y -8 8 0.5");
                Assert.Single(Workspace.workspaces);
                Assert.StartsWith("No workspace", Ui.Campo<Escena>(w, "dibujo").Mensaje);
                calcular(w, 1, "X 20 24 1", "Y 20 24 1");
                Assert.EndsWith("(empty)", (string)lista.Items[1]);

                // Kinematics draws the boundary over the model.
                p.mostrar(1);
                Assert.NotEmpty(Workspace.cur_nat);
                Ui.Pinta_sin_fallo(Ui.Campo<Escena>(p.activo, "dibujo"));
                p.Close();
            });
        }

        [Fact]
        public void Modos_de_trabajo_seccion_camino_y_tres_variables()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                Wsp w = plataforma(p);
                calcular(w, 1, "X -8 16 0.5", "Y -8 8 0.5");

                // The next working mode moves the second leg's knee to its other branch.
                Vec rodilla = Mec.puntos[3].coord;
                Ui.Campo<ToolStripButton>(w, "t_modo").PerformClick();
                Assert.True((Mec.puntos[3].coord - rodilla).Radio > 1);
                Assert.Equal(3, (Mec.puntos[3].coord - Mec.puntos[4].coord).Radio, 9);
                Assert.Equal(4, (Mec.puntos[3].coord - Mec.puntos[2].coord).Radio, 9);

                // The vertical line through (6, 2) of the auxiliary space meets the workspace there.
                TextBox[] punto = Ui.Campo<TextBox[]>(w, "p_punto");
                punto[0].Text = "6";
                punto[1].Text = "2";
                Ui.Campo<ToolStripButton>(w, "t_corte").PerformClick();
                Assert.NotEmpty(Workspace.pws_recta_vcal);
                foreach (Pws s in Workspace.pws_recta_vcal)
                    Assert.True((s.pos.coord - Vec.coord(6, 2, 0)).Radio < 1e-6);

                // A path from the pose out of reach: the indicator is known until it leaves.
                punto[0].Text = "4";
                punto[1].Text = "-8";
                Ui.Campo<ToolStripButton>(w, "t_camino").PerformClick();
                var valores = Workspace.Camino_valores.Cast<Punto_graf>().ToList();
                Assert.Equal(50, valores.Count);
                Assert.False(double.IsNaN(valores[0].Y));
                Assert.True(double.IsNaN(valores[49].Y));
                foreach (string c in new[] { "p_malla", "p_color_sing_inv", "p_color_sing_dir", "p_indicador" })
                    Ui.Campo<ComboBox>(w, c).SelectedIndex = Ui.Campo<ComboBox>(w, c).Items.Count - 1;
                GeoTests.Herramienta(w, "t_acciona");
                Ui.Pinta_sin_fallo(Ui.Campo<Escena>(w, "dibujo"));
                Ui.Pinta_sin_fallo(Ui.Campo<Escena>(w, "aux"));

                // With the orientation as a third variable the auxiliary space holds surfaces.
                Ui.Campo<ComboBox[]>(w, "p_aux")[2].SelectedItem = "j";
                calcular(w, 1, "X -8 16 1", "Y -8 8 1", "j -180 180 45");
                Assert.Equal(2, Workspace.workspaces.Count);
                Assert.True(Ui.Campo<CheckedListBox>(w, "p_lista").GetItemChecked(1));
                Assert.NotEmpty(Workspace.sup_aux);
                Assert.False(Ui.Campo<Escena>(w, "aux").Bidimensional);
                Ui.Pinta_sin_fallo(Ui.Campo<Escena>(w, "aux"));
                p.Close();
            });
        }

        [Fact]
        public void Un_cuerpo_sobre_tres_patas_y_su_seccion_con_un_accionamiento_constante()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                Wsp w = plataforma(p, "3rrr_geo.txt", Tipo_ent_sel.Eleme, 0);
                Assert.Equal(3, Workspace.plat.cadenas.Length);
                Assert.Equal(8, Workspace.plat.num_config_plat);
                Assert.Equal(new[] { "A1", "A2", "A3" }, Workspace.plat.cadenas.Select(c => c.accionamiento.Etiqueta));

                // The leg at the platform point, driven at its pivot (0, 0) at 70 degrees: the
                // point stays 3 from the knee, sqrt(10) from the pivot.
                calcular(w, 2, "X 70 0 0.5", "X 0 0 30");
                Workspace s = (Workspace)Workspace.workspaces.Cast<object>().Single();
                Assert.StartsWith("1. A1", (string)Ui.Campo<CheckedListBox>(w, "p_lista").Items[0]);
                Vec rodilla = Math.Sqrt(10) * Vec.coord(Math.Cos(70 * Math.PI / 180), Math.Sin(70 * Math.PI / 180), 0);
                Array puntos = Ui.Campo<Array>(s, "puntos");
                Assert.NotEmpty(puntos);
                foreach (Pws q in puntos) Assert.Equal(3, (q.pos.coord - rodilla).Radio, 6);
                Assert.NotEmpty(Workspace.sup_nat);
                Ui.Pinta_sin_fallo(Ui.Campo<Escena>(w, "dibujo"));
                p.Close();
            });
        }

        /// <summary>
        /// The five-bar's platform with its second leg a piston from a slider on a fixed guide
        /// (points 3 and 4); the labels are on, and the slider, point 5, has no element of its
        /// number.
        /// </summary>
        [Fact]
        public void Una_pata_de_piston_sobre_una_corredera_se_dibuja_con_su_etiqueta()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                Wsp w = plataforma(p, "ppr_geo.txt");
                Assert.Equal(new[] { "RRR", "PPR" }, Workspace.plat.cadenas.Select(c => c.GetType().Name));
                GeoTests.Herramienta(w, "t_acciona");
                Ui.Pinta_sin_fallo(Ui.Campo<Escena>(w, "dibujo"));
                p.Close();
            });
        }

        /// <summary>
        /// A point on three pistons from (0, 0, 0), (4, 0, 0) and (0, 4, 0): det Jx = 16 z, so the
        /// direct singularities lie in the plane of the pivots.
        /// </summary>
        [Fact]
        public void Un_punto_sobre_tres_pistones_es_singular_en_el_plano_de_sus_apoyos()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                Wsp w = plataforma(p, "3ece_geo.txt", Tipo_ent_sel.Punto, 0);
                Assert.Equal(new[] { "ECE", "ECE", "ECE" }, Workspace.plat.cadenas.Select(c => c.GetType().Name));
                Assert.Contains("det Jx = 32", Ui.Campo<Label>(w, "p_indicadores").Text);

                Ui.Campo<ComboBox[]>(w, "p_aux")[2].SelectedItem = "Z";
                calcular(w, 1, "X -1 3 1", "Y -1 3 1", "Z -1.5 2 0.5");
                int singulares = 0;
                foreach (object q in Ui.Campo<Array>(Workspace.workspaces[0], "puntos"))
                    foreach (Pws s in Ui.Campo<Pws[]>(q, "sing_dir_pws"))
                        if (s != null) {
                            singulares++;
                            Assert.Equal(0, s.pos.coord.z, 9);
                        }
                Assert.True(singulares > 0);
                Assert.NotEmpty(Workspace.sup_aux);
                Ui.Pinta_sin_fallo(Ui.Campo<Escena>(w, "aux"));
                p.Close();
            });
        }
    }
}
