/*
 * Exercises the kinematics module Mov through the main window, on the thread that Ui.Run provides.
 * Each test either opens a data file or builds a linkage in the Geometry module, then switches to
 * module 1. It chooses tools and picks entities by calling private handlers through Ui.Llamar,
 * sets the step of the Reproductor, and reads the resulting positions from the static Mec.puntos.
 * State is shared through statics (Mec, Seq, Alg, Mov_Nud, Pos_Nud, Cpe), so the order matters. A
 * tool is chosen before a pick, and Mec.selec_tipo_ent and Mec.selec_ent are set before
 * dibujo_Mouse_Down or dibujo_Mouse_Up reads them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEZA;
using MEC;
using MOV;
using Mecanismos;
using Xunit;

namespace Tests
{
    /// <summary>The kinematics module, reached through the main window.</summary>
    public class MovTests
    {
        internal static string Datos(string nombre)
        {
            // Files are looked up in a "datos" folder beside the test assembly, not beside the
            // working directory, so the data files must be copied to the build output.
            return Path.Combine(Path.GetDirectoryName(typeof(MovTests).Assembly.Location), "datos", nombre);
        }

        [Fact]
        public void Un_cuadrilatero_movido_por_su_manivela_cierra_el_lazo_en_cada_paso()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(Datos("fourbar_mov.txt"));
                // Opening a file that already holds a movement leaves module 1, the kinematics
                // module, active.
                Assert.Same(p.modulos[1], p.activo);
                Reproductor rep = Ui.Campo<Reproductor>(p.activo, "reproductor");
                Assert.Equal(120, rep.Max);
                // The four points are read as fixed pivot, crank end, coupler end and rocker
                // pivot. The three bar lengths are taken at the step shown on load.
                Vec o1 = Mec.puntos[0].coord, a = Mec.puntos[1].coord, b = Mec.puntos[2].coord, o2 = Mec.puntos[3].coord;
                double manivela = (a - o1).Radio, acoplador = (b - a).Radio, balancin = (o2 - b).Radio;
                // Every tenth step from 0 through 120 inclusive is checked, 13 positions in all.
                for (int i = 0; i <= rep.Max; i += 10) {
                    rep.Pos = i;
                    a = Mec.puntos[1].coord; b = Mec.puntos[2].coord;
                    Assert.Equal(manivela, (a - o1).Radio, 6);
                    Assert.Equal(acoplador, (b - a).Radio, 6);
                    Assert.Equal(balancin, (o2 - b).Radio, 6);
                    // The crank turns 2*pi/s from pi/2 for one second.
                    double giro = (a - o1).Phi - (Math.PI / 2 + 2 * Math.PI * i / 120);
                    // Comparing the cosine of the difference with 1 accepts angles that differ by
                    // whole turns. At i = 60, for example, the expected angle is 3pi/2, while Phi
                    // may give -pi/2.
                    Assert.Equal(1, Math.Cos(giro), 9);
                }

                // The rocker's pivot moved during the analysis: the linkage closes on it, the
                // crank at its angle.
                Mov m = (Mov)p.activo;
                // The loop left a holding the crank end at step 120, one full turn, which is the
                // crank's start angle, so a.x can serve after going back to step 0.
                rep.Pos = 0;
                GeoTests.Herramienta(m, "t_edit_res");
                // Picking point 3 with the edit tool selects the rocker pivot. The new coordinate
                // is then handed to cpe_Procesar, as the coordinate panel would on commit.
                GeoTests.pinchar(m, Tipo_ent_sel.Punto, 3);
                Cpe.punto.coord = Vec.coord(4.5, 0.5, 0);
                Ui.Llamar(m, "cpe_Procesar", Cpe.punto);
                o2 = Mec.puntos[3].coord;
                Assert.Equal(0, (o2 - Vec.coord(4.5, 0.5, 0)).Radio, 9);
                // An unchanged crank x means the crank kept its angle while the coupler and rocker
                // closed the loop on the moved pivot.
                Assert.Equal(a.x, Mec.puntos[1].coord.x, 6);
                Assert.Equal(acoplador, (Mec.puntos[2].coord - Mec.puntos[1].coord).Radio, 6);
                Assert.Equal(balancin, (o2 - Mec.puntos[2].coord).Radio, 6);
                p.Close();
            });
        }

        [Fact]
        public void Consultar_tras_una_herramienta_de_accionamiento_muestra_su_grafico_y_al_reves()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(Datos("fourbar_mov.txt"));
                Mov m = (Mov)p.activo;
                // The information tool shows the graph in place of the actuator law panel, and
                // choosing the modify tool again brings the law panel back.
                GeoTests.Herramienta(m, "t_acc_modifi");
                GeoTests.Herramienta(m, "t_info");
                Assert.True(Ui.Campo<Graf>(m, "grafico").Visible);
                GeoTests.Herramienta(m, "t_acc_modifi");
                Assert.True(Ui.Campo<Control_fun>(m, "control_acc").Visible);
                p.Close();
            });
        }

        [Fact]
        public void Movimiento_controlado_por_la_ley_del_accionamiento_en_Control_fun()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(Datos("fourbar_geo.txt"));
                // Showing module 1 on a geometry-only file starts in controlled mode, which the
                // next line checks.
                p.mostrar(1);
                Mov m = (Mov)p.activo;
                Assert.True(Ui.Campo<RadioButton>(m, "r_mov_contr").Checked);
                double inicial = (Mec.puntos[1].coord - Mec.puntos[0].coord).Phi;
                GeoTests.Herramienta(m, "t_acc_r_fijo");
                // Acc_R_fijo.Pseudobarras holds point pairs. The index of the pair (0, 1), the
                // crank, is the selection that dibujo_Mouse_Down reads.
                Mec.selec_ent = Array.FindIndex(Acc_R_fijo.Pseudobarras, barra => barra[0] == 0 && barra[1] == 1);
                // Picking the crank opens its law in Control_fun, a constant speed from the start
                // value, and computes the motion at once.
                Ui.Llamar(m, "dibujo_Mouse_Down", Mec.selec_ent);
                Acc acc = Seq.movimientos[0].accionamientos.Single();
                Reproductor rep = Ui.Campo<Reproductor>(m, "reproductor");
                Assert.Equal(120, rep.Max);
                Graf pos = Ui.Campo<Graf>(Ui.Campo<Control_fun>(m, "control_acc"), "graf_pos");
                // A chart of 121 points is one per step, 0 through 120.
                Assert.Equal(121, Ui.Campo<System.Windows.Forms.DataVisualization.Charting.Chart>(pos, "grafico").Series[0].Points.Count);
                rep.Pos = rep.Max;
                // At the last step the crank has turned by the drive's default increment Inc_def
                // from its starting angle, checked modulo whole turns.
                Assert.Equal(1, Math.Cos((Mec.puntos[1].coord - Mec.puntos[0].coord).Phi - inicial - acc.Inc_def), 6);

                // Other laws: start and end values with zero end speeds, blocked, and a sine.
                Control_fun control = Ui.Campo<Control_fun>(m, "control_acc");
                Ui.Campo<RadioButton>(control, "tipo_valores_ini_fin").Checked = true;
                Ui.Campo<CheckBox>(control, "r_val_vel").Checked = true;
                Ui.Campo<NumBox>(control, "n_v0").Val = Ui.Campo<NumBox>(control, "n_v1").Val = 0;
                // Start and end positions plus two end speeds of zero are four conditions, so the
                // law built is a cubic polynomial.
                Ui.Llamar(control, "configurar_Click", null, null);
                Fun ley = Seq.movimientos[0].accionamientos[0].fun_pos;
                Assert.Equal(3, ((Pol)ley).Grado);
                // The law's derivative is zero at both ends of the movement time, and its values
                // at 0 and at Tiempo match the typed start and end.
                Assert.Equal(0, ley.Derivada.valor(0), 9);
                Assert.Equal(0, ley.Derivada.valor(control.Tiempo), 9);
                Assert.Equal(Ui.Campo<NumBox>(control, "n_s1").Val, ley.valor(control.Tiempo), 9);
                Assert.Equal(Ui.Campo<NumBox>(control, "n_s0").Val, ley.valor(0), 9);
                Ui.Campo<RadioButton>(control, "tipo_bloqueado").Checked = true;
                Ui.Llamar(control, "configurar_Click", null, null);
                rep.Pos = rep.Max;
                // A blocked law leaves the crank at its starting angle at the final step.
                Assert.Equal(1, Math.Cos((Mec.puntos[1].coord - Mec.puntos[0].coord).Phi - inicial), 6);
                Ui.Campo<RadioButton>(control, "tipo_sinusoidal").Checked = true;
                Ui.Llamar(control, "configurar_Click", null, null);
                Assert.IsType<Sin>(Seq.movimientos[0].accionamientos[0].fun_pos);

                // The crank left standing still: a drive picked in a new movement still turns it
                // a whole turn.
                Ui.Campo<RadioButton>(control, "tipo_bloqueado").Checked = true;
                Ui.Llamar(control, "configurar_Click", null, null);
                // A new movement starts after the blocked one. Picking the crank again must still
                // offer an increment of a whole turn, not the zero of the blocked law.
                Ui.Llamar(m, "t_nuevo_mov_Click", null, null);
                GeoTests.Herramienta(m, "t_acc_r_fijo");
                Mec.selec_ent = Array.FindIndex(Acc_R_fijo.Pseudobarras, barra => barra[0] == 0 && barra[1] == 1);
                Ui.Llamar(m, "dibujo_Mouse_Down", Mec.selec_ent);
                Assert.Equal(2 * Math.PI, Ui.Campo<NumBox>(control, "n_s_incr").Val, 9);
                p.Close();
            });
        }

        [Fact]
        public void Movimiento_automatico_con_un_accionamiento_de_giro_y_sus_resultados()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(Datos("fourbar_geo.txt"));
                p.mostrar(1);
                Mov m = (Mov)p.activo;
                RadioButton auto = Ui.Campo<RadioButton>(m, "r_mov_auto");
                Assert.True(auto.Visible);
                auto.Checked = true;
                // Setting Checked does not raise Click, so the click handler that switches to
                // automatic mode is called directly.
                Ui.Llamar(m, "r_auto_Click", null, null);
                GeoTests.Herramienta(m, "t_acc_r_fijo");
                // The crank is the bar from point 0 to point 1.
                Mec.selec_ent = Array.FindIndex(Acc_R_fijo.Pseudobarras, barra => barra[0] == 0 && barra[1] == 1);
                Ui.Llamar(m, "dibujo_Mouse_Down", Mec.selec_ent);
                // The Return handler of the automatic-mode box runs the computation. It is called
                // with no sender.
                Ui.Llamar(m, "n_auto_Return", (NumBox)null);
                Reproductor rep = Ui.Campo<Reproductor>(m, "reproductor");
                // The step count is passed as the assertion message, so a failure shows how few
                // steps were computed.
                Assert.True(rep.Max > 10, rep.Max.ToString());
                // The solver options show the iterations and errors of each step.
                GeoTests.Herramienta(m, "t_opciones");
                Assert.True(Ui.Campo<Control>(m, "panel_opciones_alg").Visible);
                // The iteration graph has one point per computed step, Max + 1 counting step 0.
                Assert.Equal(rep.Max + 1, Ui.Campo<System.Windows.Forms.DataVisualization.Charting.Chart>(Ui.Campo<Graf>(m, "graf_ite"), "grafico").Series[0].Points.Count);
                Vec o1 = Mec.puntos[0].coord, a = Mec.puntos[1].coord, b = Mec.puntos[2].coord, o2 = Mec.puntos[3].coord;
                double acoplador = (b - a).Radio, balancin = (o2 - b).Radio;
                rep.Pos = rep.Max / 2;
                // Halfway through, the crank end must have moved away from its step-0 x.
                Assert.NotEqual(a.x, Mec.puntos[1].coord.x);
                Assert.Equal(acoplador, (Mec.puntos[2].coord - Mec.puntos[1].coord).Radio, 6);
                Assert.Equal(balancin, (o2 - Mec.puntos[2].coord).Radio, 6);

                // Editing the crank's constraint value moves the starting position: the coupler
                // and rocker keep their lengths.
                GeoTests.Herramienta(m, "t_edit_res");
                Mec.selec_tipo_ent = Tipo_ent_sel.Otro;
                // This index is the one just past the mechanism's own constraints. The test uses
                // it to select the crank's drive.
                Mec.selec_ent = Alg.restricciones_mec.Length;
                Ui.Llamar(m, "dibujo_Mouse_Down", Mec.selec_ent);
                NumBox valor = Ui.Campo<NumBox>(m, "n_res");
                double angulo = (Mec.puntos[1].coord - o1).Phi;
                // The value is read in degrees through Grados and written back 10 lower. The
                // Return handler then re-solves the starting position.
                valor.Text = (valor.Grados - 10).ToString();
                Ui.Llamar(valor, "numbox_KeyDown", valor, new KeyEventArgs(Keys.Return));
                // The edit panel's color_ok background signals that the new value was solved.
                Assert.Equal(MEC.Mec.color_ok, Ui.Campo<Control>(m, "panel_edit_res").BackColor);
                // The crank ends 10 / Ang.RaG below its previous angle, checked modulo whole
                // turns.
                Assert.Equal(1, Math.Cos((Mec.puntos[1].coord - o1).Phi - angulo + 10 / Ang.RaG), 6);
                Assert.Equal(acoplador, (Mec.puntos[2].coord - Mec.puntos[1].coord).Radio, 6);
                Assert.Equal(balancin, (o2 - Mec.puntos[2].coord).Radio, 6);

                // Every result the panels offer paints without a fault (safe mode would swallow
                // it into the status message).
                foreach (System.Reflection.FieldInfo f in typeof(Mov).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                    if ((f.Name.StartsWith("p_punt_") || f.Name.StartsWith("p_elem_") || f.Name.StartsWith("p_campo_")) && f.GetValue(m) is CheckBox)
                        ((CheckBox)f.GetValue(m)).Checked = true;
                // Adding a node and an element to the selections lets the results drawn only for
                // selected entities be painted too.
                Mov_Nud.seleccionados.Add(2);
                Mov_Ele.seleccionados.Add(1);
                Escena escena = Ui.Campo<Escena>(m, "dibujo");
                Ui.Pinta_sin_fallo(escena);
                p.Close();
            });
        }

        [Fact]
        public void Movimientos_en_secuencia_grafico_de_informacion_relativo_y_borrar_accionamiento()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(Datos("fourbar_mov.txt"));
                Mov m = (Mov)p.activo;
                Reproductor rep = Ui.Campo<Reproductor>(m, "reproductor");
                Assert.Equal(120, rep.Max);
                // A second movement starts where the first ends and adds its own steps.
                Ui.Llamar(m, "t_nuevo_mov_Click", null, null);
                Assert.Equal(2, Seq.movimientos.Length);
                // The second movement's first step is the first movement's last step, 120, and
                // picking a drive for it adds another 120, giving 240.
                Assert.Equal(120, Seq.movimientos[1].paso_ini);
                GeoTests.Herramienta(m, "t_acc_r_fijo");
                Mec.selec_ent = Array.FindIndex(Acc_R_fijo.Pseudobarras, barra => barra[0] == 0 && barra[1] == 1);
                Ui.Llamar(m, "dibujo_Mouse_Down", Mec.selec_ent);
                Assert.Equal(240, rep.Max);

                // The information graph of a point's x coordinate over the steps.
                GeoTests.Herramienta(m, "t_info");
                // Index 0 in both lists selects a point and its x coordinate, and point 1 is then
                // picked.
                Ui.Campo<ComboBox>(m, "p_info_entidad").SelectedIndex = 0;
                Ui.Campo<ComboBox>(m, "p_info_parametro").SelectedIndex = 0;
                Mec.selec_tipo_ent = Tipo_ent_sel.Punto;
                Mec.selec_ent = 1;
                Ui.Llamar(m, "dibujo_Mouse_Down", 1);
                Graf grafico = Ui.Campo<Graf>(m, "grafico");
                // The graph spans both movements: 240 steps plus step 0.
                Assert.Equal(241, Ui.Campo<System.Windows.Forms.DataVisualization.Charting.Chart>(grafico, "grafico").Series[0].Points.Count);

                // Motion relative to the coupler, then back to absolute.
                GeoTests.Herramienta(m, "t_relativo");
                Mec.selec_ent = 1;
                Ui.Llamar(m, "dibujo_Mouse_Down", 1);
                // Picking element 1 with the relative tool makes it the reference for the motion.
                // Picking it again resets the reference to -1, absolute motion.
                Assert.Equal(1, Pos_Nud.elref);
                Ui.Llamar(m, "dibujo_Mouse_Down", 1);
                Assert.Equal(-1, Pos_Nud.elref);

                // Deleting the actuator of the last movement.
                GeoTests.Herramienta(m, "t_acc_borrar");
                Mec.selec_ent = 0;
                // The delete tool acts on mouse up and removes the actuator at index 0 of the last
                // movement only.
                Ui.Llamar(m, "dibujo_Mouse_Up");
                Assert.Empty(Seq.movimientos[1].accionamientos);

                // Opening a file after a sequence of two movements starts from its first.
                p.Close();
                p = PrincipalTests.Abrir();
                p.abrir(Datos("fourbar_mov.txt"));
                // The second movement was never saved, so reopening the file shows only the file's
                // 120 steps.
                Assert.Equal(120, Ui.Campo<Reproductor>(p.activo, "reproductor").Max);
                p.Close();
            });
        }

        [Fact]
        public void El_grafico_del_CIR_del_acoplador_deja_un_hueco_donde_se_traslada()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(Datos("fourbar_mov.txt"));
                Mov m = (Mov)p.activo;
                GeoTests.Herramienta(m, "t_info");
                Ui.Campo<ComboBox>(m, "p_info_entidad").SelectedIndex = 1;
                // Entity kind 1 is elements and parameter 3 is the one whose graph the test
                // expects to be empty while the coupler translates.
                Ui.Campo<ComboBox>(m, "p_info_parametro").SelectedIndex = 3;
                // At step 0 the crank and the rocker stand upright: the coupler translates.
                GeoTests.pinchar(m, Tipo_ent_sel.Eleme, 1);
                var puntos = Ui.Campo<System.Windows.Forms.DataVisualization.Charting.Chart>(Ui.Campo<Graf>(m, "grafico"), "grafico").Series[0].Points;
                Assert.Equal(121, puntos.Count);
                // Step 0 gives an empty point in the chart instead of a plotted value, and by step
                // 10 values are plotted again.
                Assert.True(puntos[0].IsEmpty);
                Assert.False(puntos[10].IsEmpty);
                p.Close();
            });
        }

        [Fact]
        public void Un_punto_del_acoplador_llevado_a_la_circunferencia_de_inflexion_o_de_Bresse()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                // Synthesis writes its four-bar, with coupler point 4, into the model.
                p.mostrar(3);
                p.mostrar(1);
                Mov m = (Mov)p.activo;
                GeoTests.Herramienta(m, "t_acc_r_fijo");
                // In that linkage the crank is the bar from point 0 to point 2.
                Mec.selec_ent = Array.FindIndex(Acc_R_fijo.Pseudobarras, barra => barra[0] == 0 && barra[1] == 2);
                Ui.Llamar(m, "dibujo_Mouse_Down", Mec.selec_ent);
                Assert.True(Ui.Campo<Reproductor>(m, "reproductor").Max > 0);
                GeoTests.Herramienta(m, "t_modif");
                foreach (string circ in new[] { "p_forzar_inflex", "p_forzar_bresse" }) {
                    Mec.selec_tipo_ent = Tipo_ent_sel.Punto;
                    Mec.selec_ent = 4;
                    // Point 4 is picked again on each pass, because the modify tool reads the
                    // selection before each checkbox click.
                    Ui.Llamar(m, "dibujo_Mouse_Down", 4);
                    CheckBox forzar = Ui.Campo<CheckBox>(m, circ);
                    forzar.Checked = true;
                    Ui.Llamar(m, "p_forzar_circunf_Click", forzar, null);
                    // Mov_Nud.nudos is indexed by node, then by step. Mov.paso is the step
                    // currently shown.
                    Pos_Nud n = Mov_Nud.nudos[4][Mov.paso];
                    // On the inflection circle the path has no normal acceleration; on Bresse's,
                    // no tangential one.
                    double seno = (n.vel / n.ace).Radio / n.vel.Radio / n.ace.Radio, coseno = n.vel * n.ace / n.vel.Radio / n.ace.Radio;
                    Assert.Equal(0, circ == "p_forzar_inflex" ? seno : coseno, 6);
                }
                p.Close();
            });
        }

        [Fact]
        public void Analisis_de_una_posicion_con_accionamientos_de_coordenada_giro_flotante_y_embolo()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(Datos("fourbar_geo.txt"));
                // The coupler made a piston in Geometry.
                GeoTests.Herramienta(p.activo, "t_geom_embolos");
                Mec.selec_tipo_ent = Tipo_ent_sel.Eleme;
                Mec.selec_ent = 1;
                Ui.Llamar(p.activo, "dibujo_Mouse_Down", 1);
                Assert.True(Mec.elemes[1].embolo);
                p.mostrar(1);
                Mov m = (Mov)p.activo;
                // PerformClick raises Click, so this switches to position analysis without calling
                // the handler by hand.
                Ui.Campo<RadioButton>(m, "r_mov_posi").PerformClick();
                Assert.True(Ui.Campo<RadioButton>(m, "r_mov_posi").Checked);

                GeoTests.Herramienta(m, "t_acc_coor_x");
                Mec.selec_tipo_ent = Tipo_ent_sel.Punto;
                Mec.selec_ent = 1;
                Ui.Llamar(m, "dibujo_Mouse_Down", 1);
                Acc x = Seq.movimientos[0].accionamientos.Single();
                Assert.IsType<Acc_Direcc>(x);
                // Its speed typed in the actuator panel becomes its law.
                NumBox vel = Ui.Campo<NumBox>(m, "n_acc_vel");
                vel.Text = "2";
                Ui.Llamar(vel, "numbox_KeyDown", vel, new KeyEventArgs(Keys.Return));
                // The typed speed 2 becomes the law, whose derivative at 0 is therefore 2.
                Assert.Equal(2, x.fun_pos.Derivada.valor(0), 9);

                GeoTests.Herramienta(m, "t_acc_embolo");
                Mec.selec_tipo_ent = Tipo_ent_sel.Eleme;
                Mec.selec_ent = 1;
                Ui.Llamar(m, "dibujo_Mouse_Down", 1);
                GeoTests.Herramienta(m, "t_acc_r_flot");
                Mec.selec_tipo_ent = Tipo_ent_sel.Otro;
                // The floating-rotation tool takes two picks on mouse up. Both use index 0 here,
                // once for the reference bar and once for the actuated bar.
                Mec.selec_ent = 0;
                // Reference bar, then actuated bar.
                Ui.Llamar(m, "dibujo_Mouse_Up");
                Ui.Llamar(m, "dibujo_Mouse_Up");
                // Actuators are kept in the order they were added: coordinate, piston, floating
                // rotation.
                Assert.Equal(new[] { "Acc_Direcc", "Acc_Embolo", "Acc_R_flot" }, Seq.movimientos[0].accionamientos.Select(a => a.GetType().Name).ToArray());
                p.Close();
            });
        }

        /// <summary>
        /// A slider-crank built in Geometry: crank O-A, guide G1-G2 fixed, slider B (point 4) on
        /// the guide at (3, 0), coupler A-B.
        /// </summary>
        static void biela_manivela(GEO.Geo g, Vec a)
        {
            // Points 0 and 1 are the crank O-A. Points 2 and 3, at (-1, 0) and (6, 0), are the
            // guide ends.
            GeoTests.puntos(g, new Punto { coord = Vec.coord(0, 0, 0) }, new Punto { coord = a }, new Punto { coord = Vec.coord(-1, 0, 0) }, new Punto { coord = Vec.coord(6, 0, 0) });
            GeoTests.Herramienta(g, "t_geom_elementos");
            // The guide is picked as 2, 3 and 3 again, the same repeated last pick the disk test
            // uses at the end of each element.
            foreach (int i in new[] { 2, 3, 3 }) GeoTests.pinchar(g, Tipo_ent_sel.Punto, i);
            // Point 4, with Pto1 and Pto2 set to the guide ends, lies on the guide at (3, 0).
            GeoTests.puntos(g, new Punto { coord = Vec.coord(3, 0, 0), Pto1 = 2, Pto2 = 3 });
            GeoTests.Herramienta(g, "t_geom_cadena");
            // The chain 0, 1, 4 joins the crank and the coupler. The automatic step then completes
            // the joints, which the slider test checks as Par.PR at point 4.
            foreach (int i in new[] { 0, 1, 4 }) GeoTests.pinchar(g, Tipo_ent_sel.Punto, i);
            Ui.Llamar(g, "t_geom_auto_Click", null, null);
        }

        [Fact]
        public void Biela_manivela_movida_por_su_deslizadera()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                GEO.Geo g = (GEO.Geo)p.activo;
                biela_manivela(g, Vec.coord(0, 1, 0));
                Assert.Equal(Par.PR, Mec.puntos[4].par);
                Assert.Equal("1", Ui.Campo<Label>(g, "p_prop_gdl").Text);

                p.mostrar(1);
                Mov m = (Mov)p.activo;
                GeoTests.Herramienta(m, "t_acc_desliz");
                Mec.selec_tipo_ent = Tipo_ent_sel.Punto;
                Mec.selec_ent = 4;
                Ui.Llamar(m, "dibujo_Mouse_Down", 4);
                // A stroke the linkage can follow: the slider comes 0.5 closer to the crank.
                Control_fun control = Ui.Campo<Control_fun>(m, "control_acc");
                Ui.Campo<RadioButton>(control, "tipo_valores_ini_fin").Checked = true;
                // From (3, 0) the slider ends at (2.5, 0). With the crank end at (0, 1) the
                // coupler is sqrt(10) long, which the unit crank can still reach at x = 2.5.
                Ui.Campo<NumBox>(control, "n_s1").Val = Ui.Campo<NumBox>(control, "n_s0").Val - 0.5;
                Ui.Llamar(control, "configurar_Click", null, null);
                Reproductor rep = Ui.Campo<Reproductor>(m, "reproductor");
                // The player's step count follows the law's step count in Control_fun.
                Assert.Equal(control.Pasos, rep.Max);
                Assert.False(Ui.Campo<Control>(m, "mensaje_error").Visible);
                double biela = (Mec.puntos[4].coord - Mec.puntos[1].coord).Radio;
                rep.Pos = rep.Max;
                // The slider stays on the guide, 0.5 nearer, and the coupler keeps its length.
                Assert.Equal(0, Mec.puntos[4].coord.y, 6);
                Assert.Equal(2.5, Mec.puntos[4].coord.x, 6);
                Assert.Equal(biela, (Mec.puntos[4].coord - Mec.puntos[1].coord).Radio, 6);
                Assert.Equal(1, (Mec.puntos[1].coord - Mec.puntos[0].coord).Radio, 6);
                p.Close();
            });
        }

        [Fact]
        public void Dos_discos_que_ruedan_giran_en_razon_inversa_a_sus_radios()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                GEO.Geo g = (GEO.Geo)p.activo;
                // The bars 0-1 and 2-3 give the disks radii 1 and 2, and the centres 3 apart make
                // them touch at (1, 0).
                GeoTests.puntos(g, new Punto { coord = Vec.coord(0, 0, 0) }, new Punto { coord = Vec.coord(1, 0, 0) }, new Punto { coord = Vec.coord(3, 0, 0) }, new Punto { coord = Vec.coord(3, 2, 0) });
                Action<string, Tipo_ent_sel, int> pinchar = (herramienta, tipo, id) => {
                    if (herramienta != null) GeoTests.Herramienta(g, herramienta);
                    GeoTests.pinchar(g, tipo, id);
                };
                // Disk 0 of radius 1 about the origin touches disk 1 of radius 2 about (3, 0).
                pinchar("t_geom_elementos", Tipo_ent_sel.Punto, 0);
                pinchar(null, Tipo_ent_sel.Punto, 1);
                pinchar(null, Tipo_ent_sel.Punto, 1);
                pinchar(null, Tipo_ent_sel.Punto, 2);
                pinchar(null, Tipo_ent_sel.Punto, 3);
                pinchar(null, Tipo_ent_sel.Punto, 3);
                pinchar("t_geom_discos", Tipo_ent_sel.Eleme, 0);
                pinchar(null, Tipo_ent_sel.Eleme, 1);
                // Both centres are made revolute and fixed by hand before the rolling contact is
                // added, leaving one degree of freedom.
                Mec.puntos[0].par = Mec.puntos[2].par = Par.R;
                Mec.puntos[0].fijo = Mec.puntos[2].fijo = true;
                pinchar("t_geom_rod_disco_disco", Tipo_ent_sel.Eleme, 0);
                pinchar(null, Tipo_ent_sel.Eleme, 1);
                Assert.Single(Mec.rodads);
                Assert.Equal("1", Ui.Campo<Label>(g, "p_prop_gdl").Text);

                p.mostrar(1);
                Mov m = (Mov)p.activo;
                GeoTests.Herramienta(m, "t_acc_r_fijo");
                Mec.selec_tipo_ent = Tipo_ent_sel.Otro;
                Mec.selec_ent = Array.FindIndex(Acc_R_fijo.Pseudobarras, barra => barra[0] == 0 && barra[1] == 1);
                Ui.Llamar(m, "dibujo_Mouse_Down", Mec.selec_ent);
                Reproductor rep = Ui.Campo<Reproductor>(m, "reproductor");
                Assert.Equal(120, rep.Max);
                // Step 30 of 120 is a quarter turn of the driven bar, which starts along x, so a =
                // pi/2.
                rep.Pos = 30;
                double a = (Mec.puntos[1].coord - Mec.puntos[0].coord).Phi, b = (Mec.puntos[3].coord - Mec.puntos[2].coord).Phi;
                // A quarter turn of disk 0 turns disk 1 back an eighth.
                Assert.Equal(1, Math.Cos(a - Math.PI / 2), 6);
                // Disk 1 starts at pi/2, point 3 being above its centre. With radii 1 and 2 it
                // turns back by half of pi/2, to pi/4.
                Assert.Equal(1, Math.Cos(b - (Math.PI / 2 - Math.PI / 4)), 6);

                // As with the four-bar, every CheckBox named p_rod_ is turned on so the rolling
                // results are painted too.
                foreach (System.Reflection.FieldInfo f in typeof(Mov).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                    if (f.Name.StartsWith("p_rod_") && f.GetValue(m) is CheckBox)
                        ((CheckBox)f.GetValue(m)).Checked = true;
                Escena escena = Ui.Campo<Escena>(m, "dibujo");
                Ui.Pinta_sin_fallo(escena);
                p.Close();
            });
        }

        [Fact]
        public void Biela_manivela_movida_por_el_giro_de_la_biela_en_la_deslizadera()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                // The crank off the perpendicular to the guide, where the coupler's angle is extreme
                // and cannot drive.
                biela_manivela((GEO.Geo)p.activo, Vec.coord(0.6, 0.8, 0));
                p.mostrar(1);
                Mov m = (Mov)p.activo;
                GeoTests.Herramienta(m, "t_acc_r_desl");
                // The only bar this tool offers runs from slider 4 to crank end 1.
                Assert.Equal(new[] { 4, 1 }, Acc_R_desl.Pseudobarras.Single());
                GeoTests.pinchar(m, Tipo_ent_sel.Otro, 0);
                Control_fun control = Ui.Campo<Control_fun>(m, "control_acc");
                Ui.Campo<RadioButton>(control, "tipo_valores_ini_fin").Checked = true;
                // The law ends 0.1 rad past the coupler's starting angle.
                double final = Ui.Campo<NumBox>(control, "n_s0").Val + 0.1;
                Ui.Campo<NumBox>(control, "n_s1").Val = final;
                Ui.Llamar(control, "configurar_Click", null, null);
                Assert.False(Ui.Campo<Control>(m, "mensaje_error").Visible);
                Reproductor rep = Ui.Campo<Reproductor>(m, "reproductor");
                double biela = (Mec.puntos[4].coord - Mec.puntos[1].coord).Radio;
                rep.Pos = rep.Max;
                // The coupler makes the final angle with the guide, its length and the crank's kept.
                Assert.Equal(final, (Mec.puntos[1].coord - Mec.puntos[4].coord).Phi, 6);
                Assert.Equal(0, Mec.puntos[4].coord.y, 6);
                Assert.Equal(biela, (Mec.puntos[4].coord - Mec.puntos[1].coord).Radio, 6);
                Assert.Equal(1, (Mec.puntos[1].coord - Mec.puntos[0].coord).Radio, 6);
                p.Close();
            });
        }

        /// <summary>
        /// In space, a bar on a cylindrical joint of the fixed vertical guide: its rotation about
        /// the guide and the height of its end drive it.
        /// </summary>
        [Fact]
        public void Barra_en_un_cilindro_girada_y_elevada()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(Datos("cilindro_geo.txt"));
                p.mostrar(1);
                Mov m = (Mov)p.activo;
                Control_fun control = Ui.Campo<Control_fun>(m, "control_acc");
                // Each law runs from its start value to start plus the increment, over a time of
                // 1.
                Action<double> ley = incremento => {
                    Ui.Campo<RadioButton>(control, "tipo_valores_ini_fin").Checked = true;
                    Ui.Campo<NumBox>(control, "n_s1").Val = Ui.Campo<NumBox>(control, "n_s0").Val + incremento;
                    // The movement's time is the last law's: both last a second.
                    Ui.Campo<NumBox>(control, "n_tiempo").Val = 1;
                    Ui.Llamar(control, "configurar_Click", null, null);
                };
                GeoTests.Herramienta(m, "t_acc_cilind");
                // The only bar offered is the one from point 3 to point 4.
                Assert.Equal(new[] { 3, 4 }, Acc_Cilind.Pseudobarras.Single());
                GeoTests.pinchar(m, Tipo_ent_sel.Otro, 0);
                GeoTests.Herramienta(m, "t_acc_coor_z");
                GeoTests.pinchar(m, Tipo_ent_sel.Punto, 4);
                // The height of point 4 rises by 1. The cylinder drive is then selected again and
                // turned by pi/2.
                ley(1);
                GeoTests.Herramienta(m, "t_acc_modifi");
                GeoTests.pinchar(m, Tipo_ent_sel.Otro, 0);
                ley(Math.PI / 2);
                Assert.False(Ui.Campo<Control>(m, "mensaje_error").Visible);
                Reproductor rep = Ui.Campo<Reproductor>(m, "reproductor");
                rep.Pos = rep.Max;
                // After both laws, point 4 is at (0, 2, 3) and point 3 is at (0, 0, 3), on the
                // vertical guide.
                Assert.Equal(0, (Mec.puntos[4].coord - Vec.coord(0, 2, 3)).Radio, 6);
                Assert.Equal(0, (Mec.puntos[3].coord - Vec.coord(0, 0, 3)).Radio, 6);

                // Position analysis: the bar turned to -0.3 from its reference shows that value,
                // with its side, when it is picked again.
                Ui.Campo<RadioButton>(m, "r_mov_posi").PerformClick();
                GeoTests.Herramienta(m, "t_acc_cilind");
                GeoTests.pinchar(m, Tipo_ent_sel.Otro, 0);
                GeoTests.Herramienta(m, "t_acc_coor_z");
                GeoTests.pinchar(m, Tipo_ent_sel.Punto, 4);
                GeoTests.Herramienta(m, "t_edit_res");
                NumBox giro = Ui.Campo<NumBox>(m, "n_res");
                GeoTests.pinchar(m, Tipo_ent_sel.Otro, Alg.restricciones_mec.Length);
                // AnimarValor sets the drive to -0.3 and solves at once. The end of the bar, 2
                // from the guide, goes to (2cos 0.3, -2sin 0.3, 2).
                giro.AnimarValor = -0.3;
                Assert.Equal(0, (Mec.puntos[4].coord - Vec.coord(2 * Math.Cos(0.3), -2 * Math.Sin(0.3), 2)).Radio, 6);
                GeoTests.pinchar(m, Tipo_ent_sel.Otro, Alg.restricciones_mec.Length);
                // Picking the drive again reads -0.3 back with its sign, not 0.3 or a value
                // shifted by a turn.
                Assert.Equal(-0.3, giro.Val, 6);
                p.Close();
            });
        }
    }
}
