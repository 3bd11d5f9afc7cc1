/*
 * Tests the statics and dynamics module Sta through the main window: loads and unknowns, diagrams
 * and colour maps, direct, inverse and mixed dynamics, saving and reopening, and geometry edits
 * made in statics. Most tests open the sample four-bar through estatica, which shows module 2. The
 * direct-dynamics tests go through dinamica_directa and velocidad_inicial, which pick the r_din
 * option and give element 0 a start speed of 2. Results are read from static fields such as
 * Sta.cargas and Mec.puntos after each click or Return. A Carga taken before an edit is expected
 * to show the new value afterwards, except after a switch to dynamics, where the unknown is looked
 * up again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEZA;
using GEO;
using MEC;
using Mecanismos;
using STA;
using Xunit;

namespace Tests
{
    /// <summary>The statics module, reached through the main window.</summary>
    public class StaTests
    {
        [Fact]
        public void El_momento_motor_incognita_equilibra_el_trabajo_de_la_fuerza()
        {
            Ui.Run(() => {
                Principal p;
                Sta s = estatica(out p);
                // Clicking r_sta selects plain statics before the loads are read.
                Ui.Campo<RadioButton>(s, "r_sta").PerformClick();
                Carga[] cargas = Sta.cargas;
                // Entering statics gives the driven crank an unknown moment.
                Carga motor = cargas.Single(c => c.incog);
                Assert.True(motor.Es_moment);
                // The crank O1A and the rocker O2B stand upright: the coupler AB translates, and B
                // moves as fast as A, so a horizontal force Fx at B needs a moment of Fx times the
                // crank's length 1.
                new Fuerza(2, Vec.coord(3, 0, 0), false, false).add(ref cargas);
                // add takes the local array by ref, so the grown array must be stored back in
                // Sta.cargas before crear_modelo can see the force.
                Sta.cargas = cargas;
                Ui.Llamar(s, "crear_modelo", false);
                // A force of 3 on a crank of length 1 gives 3 × 1 = 3 for the z component in size.
                // Abs accepts either sense.
                Assert.Equal(3, Math.Abs(motor.V.z), 6);

                // The axial-force map and every display option paint without a fault.
                Ui.Campo<RadioButton>(s, "map_n").PerformClick();
                // Reflection over Sta's private instance fields checks every CheckBox whose name
                // starts with ver_, so each such option is covered without listing it.
                foreach (System.Reflection.FieldInfo f in typeof(Sta).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                    if (f.Name.StartsWith("ver_") && f.GetValue(s) is CheckBox)
                        ((CheckBox)f.GetValue(s)).Checked = true;
                Escena escena = Ui.Campo<Escena>(s, "dibujo");
                Ui.Pinta_sin_fallo(escena);
                p.Close();
            });
        }


        /// <summary>The sample four-bar, opened and shown in Statics.</summary>
        static Sta estatica(out Principal p)
        {
            p = PrincipalTests.Abrir();
            p.abrir(MovTests.Datos("fourbar_mov.txt"));
            // Module index 2 is the statics panel, hence the cast of activo to Sta.
            p.mostrar(2);
            return (Sta)p.activo;
        }

        /// <summary>A click at the tool's place on its toolbar reaches that tool.</summary>
        static void en_su_sitio(Mec m, string boton)
        {
            // Two checks run. The item's bounds must fit inside its owner's client rectangle, and
            // GetItemAt at the centre of those bounds must return this same item. An item pushed
            // out of view or covered by another fails.
            ToolStripItem b = Ui.Campo<ToolStripItem>(m, boton);
            System.Drawing.Rectangle r = b.Bounds;
            Assert.True(b.Owner.ClientRectangle.Contains(r), r.ToString());
            // Integer halves, e.g. a width of 23 probes 11 pixels in from the left edge.
            Assert.Same(b, b.Owner.GetItemAt(r.X + r.Width / 2, r.Y + r.Height / 2));
        }

        /// <summary>Gives the coupler a mass of 2 through the mass panel.</summary>
        static void masa_acoplador(Sta s)
        {
            GeoTests.Herramienta(s, "t_modif");
            GeoTests.pinchar(s, Tipo_ent_sel.Eleme, 1);
            NumBox masa = Ui.Campo<NumBox>(s, "n_masa_eleme");
            masa.Text = "2";
            // Setting Text alone changes nothing until numbox_KeyDown sees Return, the same commit
            // path NumBoxTests exercises.
            Ui.Llamar(masa, "numbox_KeyDown", masa, new KeyEventArgs(Keys.Return));
            Assert.Equal(2, Mec.elemes[1].m);
        }

        [Fact]
        public void Cargas_de_cada_tipo_incognita_inversion_borrado_y_guardar_abrir()
        {
            string archivo = Ui.Temporal("cargas.txt");
            Ui.Run(() => {
                Principal p;
                Sta s = estatica(out p);
                Ui.Campo<RadioButton>(s, "r_sta").PerformClick();
                // The unknown is taken before any load is added, so its later values are the ones
                // solved with all the new loads.
                Carga motor = Sta.cargas.Single(c => c.incog);
                // The force and the moment take one pick each, at point 2. The distributed load
                // takes points 1 and 2, and the spring takes points 1 and 3.
                GeoTests.Herramienta(s, "t_fuerza");
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 2);
                GeoTests.Herramienta(s, "t_moment");
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 2);
                GeoTests.Herramienta(s, "t_distri");
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 1);
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 2);
                GeoTests.Herramienta(s, "t_muelle");
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 1);
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 3);
                // The unknown moment the module starts with stays first, and each new load is
                // appended in the order it was made.
                Assert.Equal(new[] { "Moment", "Fuerza", "Moment", "Distri", "Muelle" }, Sta.cargas.Select(c => c.GetType().Name).ToArray());
                // With one unknown for the one degree of freedom the statics is solved.
                Assert.False(Ui.Campo<Label>(s, "label_info").Visible);
                Assert.NotEqual(1, motor.V.z);

                // Marking a second load unknown asks for one fewer; reversing flips its sense.
                GeoTests.Herramienta(s, "t_incog");
                // Tipo_ent_sel.Otro with index 1 picks Sta.cargas[1], the force.
                GeoTests.pinchar(s, Tipo_ent_sel.Otro, 1);
                Assert.True(Sta.cargas[1].incog);
                Assert.Contains("Set -1", Ui.Campo<Label>(s, "label_info").Text);
                // A second pick on the same load with t_incog turns incog back off.
                GeoTests.pinchar(s, Tipo_ent_sel.Otro, 1);
                Assert.False(Sta.cargas[1].incog);
                GeoTests.Herramienta(s, "t_entrante");
                // The sense is recorded before the flip, so the check after reopening can compare
                // against it.
                bool entrante = Sta.cargas[1].entrante;
                GeoTests.pinchar(s, Tipo_ent_sel.Otro, 1);
                Assert.NotEqual(entrante, Sta.cargas[1].entrante);
                GeoTests.Herramienta(s, "t_borrar");
                // Deleting index 2, the added moment, leaves four loads and keeps the force at
                // index 1.
                GeoTests.pinchar(s, Tipo_ent_sel.Otro, 2);
                Assert.Equal(4, Sta.cargas.Length);
                // Visiting Kinematics and coming back keeps the loads.
                p.mostrar(1);
                // Sta.cargas is read again after returning from module 1.
                p.mostrar(2);
                Assert.Equal(4, Sta.cargas.Length);

                p.guardar(archivo);
                // After nuevo(true) and reopening, the list has lost the deleted moment, and the
                // force keeps its reversed sense: entrante equals the negation of the recorded
                // value.
                p.nuevo(true);
                p.abrir(archivo);
                Assert.Equal(new[] { "Moment", "Fuerza", "Distri", "Muelle" }, Sta.cargas.Select(c => c.GetType().Name).ToArray());
                Assert.Equal(entrante, !Sta.cargas[1].entrante);
                p.Close();
            });
        }

        [Fact]
        public void Dinamica_directa_con_una_velocidad_inicial_en_la_manivela()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                Sta s = dinamica_directa(p);
                Reproductor rep = Ui.Campo<Reproductor>(s, "reproductor");
                // More than 10 steps shows the simulation ran beyond its start.
                Assert.True(rep.Max > 10, rep.Max.ToString());
                // Points 0 and 3 are the pivots and 1 and 2 the pins between them. The three
                // distances taken at step 0 must be the same to four decimals at the last step.
                Vec o1 = Mec.puntos[0].coord, o2 = Mec.puntos[3].coord;
                double manivela = (Mec.puntos[1].coord - o1).Radio, acoplador = (Mec.puntos[2].coord - Mec.puntos[1].coord).Radio, balancin = (Mec.puntos[2].coord - o2).Radio;
                Vec a0 = Mec.puntos[1].coord;
                // Jumping the player to its last step puts the linkage in that step's pose.
                rep.Pos = rep.Max;
                // A changed x shows the crank pin has moved.
                Assert.NotEqual(a0.x, Mec.puntos[1].coord.x);
                Assert.Equal(manivela, (Mec.puntos[1].coord - o1).Radio, 4);
                Assert.Equal(acoplador, (Mec.puntos[2].coord - Mec.puntos[1].coord).Radio, 4);
                Assert.Equal(balancin, (Mec.puntos[2].coord - o2).Radio, 4);
                // The iterations and errors of each step are plotted.
                Assert.True(Ui.Campo<System.Windows.Forms.DataVisualization.Charting.Chart>(Ui.Campo<Graf>(s, "graf_ite"), "grafico").Series[0].Points.Count > 10);
                Assert.True(Ui.Campo<System.Windows.Forms.DataVisualization.Charting.Chart>(Ui.Campo<Graf>(s, "graf_err"), "grafico").Series[0].Points.Count > 10);
                p.Close();
            });
        }

        /// <summary>
        /// The sample four-bar in direct dynamics, its crank started at 2 rad/s through the
        /// initial-velocity tool at its place on the toolbar.
        /// </summary>
        static Sta dinamica_directa(Principal p)
        {
            p.abrir(MovTests.Datos("fourbar_geo.txt"));
            // The t_acc_borrar button must be reachable on the toolbar of the module active after
            // opening.
            en_su_sitio(p.activo, "t_acc_borrar");
            return velocidad_inicial(p);
        }

        /// <summary>Direct dynamics shown, the crank started at 2 rad/s.</summary>
        static Sta velocidad_inicial(Principal p)
        {
            p.mostrar(2);
            Sta s = (Sta)p.activo;
            RadioButton din = Ui.Campo<RadioButton>(s, "r_din");
            // The label of r_din names the dynamics mode on offer: Direct dynamics here, Inverse
            // or Mixed dynamics in other tests.
            Assert.Equal("Direct dynamics", din.Text);
            din.Checked = true;
            en_su_sitio(s, "t_acc_r_fijo");
            GeoTests.Herramienta(s, "t_acc_r_fijo");
            // Element 0 is picked with the initial-velocity tool, which shows n_vel_ini for it.
            GeoTests.pinchar(s, Tipo_ent_sel.Eleme, 0);
            NumBox vel = Ui.Campo<NumBox>(s, "n_vel_ini");
            vel.Text = "2";
            Ui.Llamar(vel, "numbox_KeyDown", vel, new KeyEventArgs(Keys.Return));
            return s;
        }

        [Fact]
        public void Abrir_un_archivo_de_dinamica_desde_dinamica_en_un_paso_posterior()
        {
            string archivo = Ui.Temporal("dinamica.txt");
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                Reproductor rep = Ui.Campo<Reproductor>(dinamica_directa(p), "reproductor");
                // Step 20 is set before saving, so reopening has to restore that step rather than
                // the first.
                rep.Pos = 20;
                Vec a20 = Mec.puntos[1].coord;
                p.guardar(archivo);
                // The file is reopened while the dynamics view is active, the case the test's name
                // describes.
                p.abrir(archivo);
                // The file opens at the step it was saved at, the linkage with it.
                rep = Ui.Campo<Reproductor>(p.activo, "reproductor");
                Assert.Equal(20, rep.Pos);
                // A distance of zero to six decimals shows the crank pin is back at its step-20
                // place.
                Assert.Equal(0, (Mec.puntos[1].coord - a20).Radio, 6);
                p.Close();
            });
        }

        [Fact]
        public void Dinamica_directa_tras_borrar_en_cinematica_el_accionamiento_con_que_se_abrio_la_estatica()
        {
            Ui.Run(() => {
                Principal p;
                // Statics is first opened with the file's drive. That drive, on element 0, is then
                // deleted in Kinematics before direct dynamics is set up.
                estatica(out p);
                p.mostrar(1);
                GeoTests.Herramienta(p.activo, "t_acc_borrar");
                GeoTests.pinchar(p.activo, Tipo_ent_sel.Eleme, 0);
                Sta s = velocidad_inicial(p);
                masa_acoplador(s);
                Reproductor rep = Ui.Campo<Reproductor>(s, "reproductor");
                rep.Pos = 50;
                // Moving the statics player to 50 must leave MOV.Mov.paso at 50 too.
                Assert.Equal(50, MOV.Mov.paso);
                p.Close();
            });
        }

        [Fact]
        public void Las_cargas_de_la_estatica_siguen_tras_mover_el_reproductor_de_la_cinematica()
        {
            Ui.Run(() => {
                Principal p;
                Sta s = estatica(out p);
                Ui.Campo<RadioButton>(s, "r_sta").PerformClick();
                GeoTests.Herramienta(s, "t_fuerza");
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 2);
                // The Kinematics player moves to step 30 while statics is hidden. Coming back must
                // keep the statics option and both loads.
                p.mostrar(1);
                Ui.Campo<Reproductor>(p.activo, "reproductor").Pos = 30;
                p.mostrar(2);
                Assert.True(Ui.Campo<RadioButton>(s, "r_sta").Checked);
                Assert.Equal(new[] { "Moment", "Fuerza" }, Sta.cargas.Select(c => c.GetType().Name).ToArray());
                // A nonzero z on the first load, the unknown moment, shows it has a solved value
                // at the new pose.
                Assert.NotEqual(0, Sta.cargas[0].V.z, 6);
                p.Close();
            });
        }

        [Fact]
        public void Un_archivo_de_dinamica_con_cinematica_calculada_abre_con_su_simulacion()
        {
            // leido is a sample file saved at step 20 of 200.
            string leido = MovTests.Datos("fourbar_dynamics_step20.txt"), archivo = Ui.Temporal("dinamica.txt");
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(leido);
                Reproductor rep = Ui.Campo<Reproductor>(p.activo, "reproductor");
                Assert.Equal(20, rep.Pos);
                Assert.Equal(200, rep.Max);
                // The crank pin where the file's Geometry has it, saved at step 20.
                Assert.Equal(0, (Mec.puntos[1].coord - Vec.coord(-0.578100427499939, 0.815965621655954, 0)).Radio, 9);
                p.guardar(archivo);
                p.Close();
            });
            // Only lines starting with Pasos or Posición are compared, so the step count and the
            // saved position must survive a save unchanged while the other lines may differ.
            Func<string, string[]> pasos = f => System.IO.File.ReadAllLines(f).Where(l => l.StartsWith("Pasos") || l.StartsWith("Posición")).ToArray();
            Assert.Equal(pasos(leido), pasos(archivo));
        }

        [Fact]
        public void Diagramas_de_una_barra_cargada_y_mapas_de_colores()
        {
            Ui.Run(() => {
                Principal p;
                Sta s = estatica(out p);
                Ui.Campo<RadioButton>(s, "r_sta").PerformClick();
                // A distributed load between points 1 and 2 puts a load on the coupler, so its
                // diagrams are not all zero.
                GeoTests.Herramienta(s, "t_distri");
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 1);
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 2);
                // The N, V and M diagrams of the loaded coupler: pinned at both ends, it carries
                // no moment there, and some in between.
                GeoTests.Herramienta(s, "t_diagramas");
                GeoTests.Herramienta(s, "t_solido");
                // Picking element 1 with t_solido selected gives the diagram charts the coupler's
                // values.
                GeoTests.pinchar(s, Tipo_ent_sel.Eleme, 1);
                var m = Ui.Campo<System.Windows.Forms.DataVisualization.Charting.Chart>(Ui.Campo<Graf>(s, "graf_m"), "grafico").Series[0].Points;
                Assert.True(m.Count > 2);
                // The first and last points of the M series are the end values, zero to six
                // decimals. A largest size above 1e-3 shows the curve is not flat.
                Assert.Equal(0, m[0].YValues[0], 6);
                Assert.Equal(0, m[m.Count - 1].YValues[0], 6);
                Assert.True(m.Max(d => Math.Abs(d.YValues[0])) > 1e-3);
                Assert.True(Ui.Campo<System.Windows.Forms.DataVisualization.Charting.Chart>(Ui.Campo<Graf>(s, "graf_v"), "grafico").Series[0].Points.Count > 2);

                Escena escena = Ui.Campo<Escena>(s, "dibujo");
                // Each colour map is selected in turn and the scene painted with it.
                foreach (string mapa in new[] { "map_n", "map_v", "map_m" }) {
                    Ui.Campo<RadioButton>(s, mapa).PerformClick();
                    Ui.Pinta_sin_fallo(escena);
                }
                p.Close();
            });
        }

        [Fact]
        public void La_gravedad_no_pide_momento_donde_los_centros_de_masa_se_mueven_en_horizontal()
        {
            Ui.Run(() => {
                Principal p;
                Sta s = estatica(out p);
                Ui.Campo<RadioButton>(s, "r_sta").PerformClick();
                Carga motor = Sta.cargas.Single(c => c.incog);
                masa_acoplador(s);
                NumBox g = Ui.Campo<NumBox>(s, "n_g");
                // The dot is swapped for the current culture's decimal separator, so NumBox reads
                // 9.81 the same under any locale.
                g.Text = "9.81".Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                Ui.Llamar(g, "numbox_KeyDown", g, new KeyEventArgs(Keys.Return));
                // Upright crank and rocker: every centre of mass moves horizontally.
                Assert.Equal(0, motor.V.z, 6);
                // At step 30 the value must exceed 0.1 in size.
                Ui.Campo<Reproductor>(s, "reproductor").Pos = 30;
                Assert.True(Math.Abs(motor.V.z) > 0.1, motor.V.z.ToString());
                // In dynamics, a point mass of 1 on the crank pin, turning at constant speed, asks
                // its weight's lever moment more.
                Ui.Campo<RadioButton>(s, "r_din").PerformClick();
                // After the switch to dynamics, the unknown is looked up again in Sta.cargas
                // instead of reusing the earlier reference.
                motor = Sta.cargas.Single(c => c.incog);
                // antes is the value before the point mass is added. brazo is the crank pin's x
                // offset from point 0, the lever of the added weight.
                double antes = motor.V.z, brazo = Mec.puntos[1].coord.x - Mec.puntos[0].coord.x;
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 1);
                NumBox masa = Ui.Campo<NumBox>(s, "n_masa_punto");
                masa.Text = "1";
                Ui.Llamar(masa, "numbox_KeyDown", masa, new KeyEventArgs(Keys.Return));
                // For example, a lever of 0.5 with g = 9.81 and a mass of 1 must change the value
                // by 9.81 × 0.5 = 4.905.
                Assert.Equal(9.81 * Math.Abs(brazo), Math.Abs(motor.V.z - antes), 6);
                p.Close();
            });
        }

        [Fact]
        public void Un_cable_parabolico_entre_dos_nudos_fijos_dibuja_su_tension()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                Geo geo = (Geo)p.activo;
                // Two fixed points at (0,0,0) and (4,1,0) give a horizontal span of 4, the factor
                // in the check below.
                GeoTests.puntos(geo, new Punto { coord = Vec.coord(0, 0, 0), fijo = true }, new Punto { coord = Vec.coord(4, 1, 0), fijo = true });
                p.mostrar(2);
                Sta s = (Sta)p.activo;
                GeoTests.Herramienta(s, "t_cablep");
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 0);
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 1);
                // Single also asserts that the cable is the only load.
                Cablep cable = (Cablep)Sta.cargas.Single();
                // The end tensions balance the cable's weight, W times the span.
                Assert.Equal(-cable.W * 4, cable.T1.V.y + cable.T2.V.y, 6);
                Ui.Campo<RadioButton>(s, "map_n").PerformClick();
                Ui.Campo<CheckBox>(s, "ver_valores_esfuerzos").Checked = true;
                Escena escena = Ui.Campo<Escena>(s, "dibujo");
                Ui.Pinta_sin_fallo(escena);
                p.Close();
            });
        }

        [Fact]
        public void Dinamica_inversa_el_momento_motor_da_la_potencia_de_las_inercias()
        {
            Ui.Run(() => {
                Principal p;
                Sta s = estatica(out p);
                RadioButton din = Ui.Campo<RadioButton>(s, "r_din");
                // Opening with the file's drive makes r_din offer inverse dynamics here.
                Assert.Equal("Inverse dynamics", din.Text);
                din.PerformClick();
                Carga motor = Sta.cargas.Single(c => c.incog);
                masa_acoplador(s);
                // The coupler translates at (-2 pi, 0) with its centre of mass accelerating at
                // -2 pi^2 / 3 along x, so M * 2 pi = m * (-2 pi) * (-2 pi^2 / 3).
                Assert.Equal(2 * 2 * Math.PI * Math.PI / 3, Math.Abs(motor.V.z), 4);
                // The coupler's own inertia is m L^2 / 12 until one is given; a radius of
                // gyration follows from it.
                Assert.Equal(Mec.elemes[1].m * (Mec.puntos[2].coord - Mec.puntos[1].coord).Radio * (Mec.puntos[2].coord - Mec.puntos[1].coord).Radio / 12, Ui.Campo<NumBox>(s, "n_inercia").Val, 9);
                // r_g_custom lets n_inercia be typed. A value of 5 with the mass of 2 must give a
                // radius of gyration of √(5/2) ≈ 1.581.
                Ui.Campo<RadioButton>(s, "r_g_custom").PerformClick();
                NumBox inercia = Ui.Campo<NumBox>(s, "n_inercia");
                inercia.Text = "5";
                Ui.Llamar(inercia, "numbox_KeyDown", inercia, new KeyEventArgs(Keys.Return));
                Assert.Equal(Math.Sqrt(5 / 2.0), Ui.Campo<NumBox>(s, "n_radio_giro").Val, 9);
                // Its centre of mass moved onto the crank pin A, which moves on a circle at constant
                // speed: its inertia force does no work, and the crank needs no moment.
                Ui.Campo<Vector>(s, "cg").V = new Vec();
                // cg_Changed is called right after V is set, before the value is read.
                Ui.Llamar(s, "cg_Changed");
                Assert.Equal(0, motor.V.z, 6);
                p.Close();
            });
        }

        [Fact]
        public void Estructura_redundante_avisada_nudo_en_barra_origen_y_solido_libre()
        {
            Ui.Run(() => {
                Principal p;
                Sta s = estatica(out p);
                // The sample four-bar raises no hyperstatic warning.
                Assert.False(Ui.Campo<Label>(s, "aviso_hiperstatico").Visible);
                // The free-body diagram of the coupler.
                GeoTests.Herramienta(s, "t_aux");
                GeoTests.Herramienta(s, "t_solido");
                GeoTests.pinchar(s, Tipo_ent_sel.Eleme, 1);
                // The coupler's index 1 must land in the private solidos list.
                Assert.Contains(1, Ui.Campo<System.Collections.ArrayList>(s, "solidos").Cast<int>());
                Escena aux = Ui.Campo<Escena>(s, "dibujo_aux");
                Ui.Pinta_sin_fallo(aux);
                // The origin moves to a point.
                GeoTests.Herramienta(s, "t_origen");
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 3);
                // Point 3 now sits at the origin, less than 1e-9 away from it.
                Assert.True(Mec.puntos[3].coord.Radio < 1e-9);
                // A node added on the coupler.
                GeoTests.Herramienta(s, "t_nudo");
                // The node pick is reproduced by filling Cpe.punto with the coupler's midpoint,
                // its end indices 1 and 2 in Pto1 and Pto2, and then calling the mouse-up handler.
                Cpe.punto = new Punto { coord = (Mec.puntos[1].coord + Mec.puntos[2].coord) / 2, Pto1 = 1, Pto2 = 2 };
                Ui.Llamar(s, "dibujo_Mouse_Up");
                // The node adds a fifth point, and that point must not be Libre.
                Assert.Equal(5, Mec.puntos.Length);
                Assert.False(Mec.puntos[4].Libre);
                p.Close();

                // A bar pinned at both ends is hyperstatic: statics warns.
                p = PrincipalTests.Abrir();
                Geo g = (Geo)p.activo;
                // The two points lie 2 apart. t_geom_cadena joins them, and t_geom_auto_Click is
                // then called directly.
                GeoTests.puntos(g, new Punto { coord = Vec.coord(0, 0, 0) }, new Punto { coord = Vec.coord(2, 0, 0) });
                GeoTests.Herramienta(g, "t_geom_cadena");
                foreach (int i in new[] { 0, 1 }) GeoTests.pinchar(g, Tipo_ent_sel.Punto, i);
                Ui.Llamar(g, "t_geom_auto_Click", null, null);
                p.mostrar(2);
                Assert.True(Ui.Campo<Label>(p.activo, "aviso_hiperstatico").Visible);
                p.Close();

                // A two-bar truss: a bar's length and a support edited in statics move its apex.
                p = PrincipalTests.Abrir();
                g = (Geo)p.activo;
                // Points at (0,0,0) and (4,0,0) with the apex at (2,2,0) give two bars of √8 ≈
                // 2.828 each.
                GeoTests.puntos(g, new Punto { coord = Vec.coord(0, 0, 0) }, new Punto { coord = Vec.coord(4, 0, 0) }, new Punto { coord = Vec.coord(2, 2, 0) });
                GeoTests.Herramienta(g, "t_geom_cadena");
                foreach (int i in new[] { 0, 2, 1 }) GeoTests.pinchar(g, Tipo_ent_sel.Punto, i);
                Ui.Llamar(g, "t_geom_auto_Click", null, null);
                p.mostrar(2);
                s = (Sta)p.activo;
                Action barras = () => {
                    // barras sorts the two lengths, so it passes whichever bar took the new value:
                    // one must stay √8 and the other be 3.
                    double[] l = new[] { Mec.puntos[2].coord.Radio, (Mec.puntos[2].coord - Mec.puntos[1].coord).Radio }.OrderBy(x => x).ToArray();
                    Assert.Equal(Math.Sqrt(8), l[0], 6);
                    Assert.Equal(3, l[1], 6);
                };
                GeoTests.Herramienta(s, "t_modif_res");
                // Picking entry 0 with t_modif_res shows √8 in n_res before it is set to 3.
                GeoTests.pinchar(s, Tipo_ent_sel.Otro, 0);
                NumBox valor = Ui.Campo<NumBox>(s, "n_res");
                Assert.Equal(Math.Sqrt(8), valor.Val, 9);
                valor.Text = "3";
                Ui.Llamar(valor, "numbox_KeyDown", valor, new KeyEventArgs(Keys.Return));
                barras();
                GeoTests.pinchar(s, Tipo_ent_sel.Punto, 1);
                // Point 1 moves to x = 4.5 through cpe_Procesar. The apex must follow so that both
                // lengths still hold.
                Cpe.punto.coord = Vec.coord(4.5, 0, 0);
                Ui.Llamar(s, "cpe_Procesar", Cpe.punto);
                Assert.Equal(4.5, Mec.puntos[1].coord.x, 9);
                barras();
                p.Close();
            });
        }

        /// <summary>
        /// The five-bar's crank driven in Kinematics, at constant speed; the other leg starts with
        /// a speed and moves under the dynamics, the crank's moment unknown.
        /// </summary>
        [Fact]
        public void Dinamica_mixta_la_manivela_sigue_su_ley_y_el_resto_se_mueve_libre()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(MovTests.Datos("fivebar_geo.txt"));
                p.mostrar(1);
                MOV.Mov m = (MOV.Mov)p.activo;
                GeoTests.Herramienta(m, "t_acc_r_fijo");
                // FindIndex finds the pseudo-bar joining points 0 and 1. Its index becomes
                // Mec.selec_ent and is passed to the mouse-down handler.
                Mec.selec_ent = Array.FindIndex(MOV.Acc_R_fijo.Pseudobarras, barra => barra[0] == 0 && barra[1] == 1);
                Ui.Llamar(m, "dibujo_Mouse_Down", Mec.selec_ent);
                p.mostrar(2);
                Sta s = (Sta)p.activo;
                // With that drive on the five-bar, statics offers mixed dynamics and asks for one
                // initial velocity.
                Assert.Equal("Mixed dynamics", Ui.Campo<RadioButton>(s, "r_din").Text);
                Assert.Equal("Set 1 initial velocity condition(s)", Ui.Campo<Label>(s, "label_info").Text);
                GeoTests.Herramienta(s, "t_acc_r_fijo");
                // Element 3 gets a start speed of 1, after which label_info must hide.
                GeoTests.pinchar(s, Tipo_ent_sel.Eleme, 3);
                NumBox vel = Ui.Campo<NumBox>(s, "n_vel_ini");
                vel.Text = "1";
                Ui.Llamar(vel, "numbox_KeyDown", vel, new KeyEventArgs(Keys.Return));
                Assert.False(Ui.Campo<Label>(s, "label_info").Visible);
                Reproductor rep = Ui.Campo<Reproductor>(s, "reproductor");
                Assert.True(rep.Max > 10, rep.Max.ToString());
                rep.Pos = 1;
                // paso is the crank's turn in one step from π/2, so step k must sit at π/2 +
                // k·paso. For example, with paso = 0.05, step 10 is at about 1.571 + 0.5 = 2.071.
                double paso = (Mec.puntos[1].coord - Mec.puntos[0].coord).Phi - Math.PI / 2;
                for (int k = 0; k <= rep.Max; k++) {
                    rep.Pos = k;
                    Assert.Equal(Math.PI / 2 + k * paso, (Mec.puntos[1].coord - Mec.puntos[0].coord).Phi, 6);
                    // The distances between points 1–2, 2–3 and 3–4 must stay 4, 4 and 3 at every
                    // step.
                    Assert.Equal(4, (Mec.puntos[2].coord - Mec.puntos[1].coord).Radio, 4);
                    Assert.Equal(4, (Mec.puntos[3].coord - Mec.puntos[2].coord).Radio, 4);
                    Assert.Equal(3, (Mec.puntos[4].coord - Mec.puntos[3].coord).Radio, 4);
                }
                // The crank's unknown must not be zero after the last step.
                Assert.NotEqual(0, Sta.cargas.Single(c => c.incog).V.z);
                p.Close();
            });
        }
    }
}
