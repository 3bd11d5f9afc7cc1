/*
 * Synthesizes and animates a four-bar linkage whose points O1, O2, A1, A2 and P live in
 * puntos[0..4]. tres_puntos, cuatro_puntos and cinco_puntos share one pattern: called with true,
 * they place the pivots and pins from the selected precision points; called with false, they only
 * draw the construction. calcular_movimiento classifies the linkage by its four lengths, steps the
 * driving link and intersects circles to fill tray_a1 and tray_a2. It then calls
 * calcular_trayectoria, which carries P (and other points) along with the coupler. The velocity
 * drawing reads the pose at reproductor.Pos, so the trajectories must be built first.
 */
using System;
using System.Windows.Forms;
using DRAVEZA;
using MEC;

namespace SYN
{
    public partial class Syn : Mec
    {
        // Específico de esta clase
        // Determina si se puede cambiar beta sin más. Si el mecanismo ha girado entonces habría que 
        // reinicializar las posiciones o se cambia de solución.
        private void n_beta_Return(NumBox sender)
        {
            // In modes 0 and 3 the linkage stays put and P is moved round A1 at the same distance
            // D; since Beta is the angle of A1P minus Lambda, this makes Beta equal sender.Val,
            // and only the coupler curve needs recomputing.
            if (p_modo.SelectedIndex == 0 || p_modo.SelectedIndex == 3)
            {
                P = A1 + Vec.coord_polP(D, sender.Val + Lambda);
                calcular_trayectoria();
                return;
            }
            // Here P stays fixed and A1 and A2 move together, keeping the coupler vector u_AOA, so
            // that the angle at A1 between coupler and A1P becomes the new beta.
            if (p_modo.SelectedIndex == 2 && p_submodo.SelectedIndex == 0)
            {
                Vec u_AOA = A2 - A1;
                // Law of cosines in triangle A1 A2 P gives the new distance from P to A2; e.g. L =
                // 3, D = 4, beta = pi/2 gives newL = sqrt(9 + 16) = 5.
                double newL = Math.Sqrt(L * L + D * D - 2 * L * D * Math.Cos(sender.Val));
                // A2 = A1 + u lies at newL from P exactly when A1 lies at newL from P - u; the old
                // A1 and the old centres choose the same side of the centre line as before.
                A1 = interseccion_cincunferencias(P, D, P - u_AOA, newL, P, P - A2 + A1, A1);
                A2 = A1 + u_AOA;
            }
            recalcular();
        }

        /// <summary>
        /// The player is taken back to pose 0 first, because calcular_movimiento starts the new
        /// trajectory from the current A1 and A2.
        /// </summary>
        private void n_incr_Return(NumBox sender)
        {
            a_pos_ini();
            calcular_movimiento();
        }

        /// <summary>
        /// Text boxes hold 1-based pose numbers and these return 0-based indices into puntos_prec;
        /// Convert.ToInt32 throws a FormatException on non-numeric text.
        /// </summary>
        private int P1 { get { return Convert.ToInt32(g_prec_1.Text) - 1; } }
        private int P2 { get { return Convert.ToInt32(g_prec_2.Text) - 1; } }
        private int P3 { get { return Convert.ToInt32(g_prec_3.Text) - 1; } }

        /// <summary>
        /// Indices of the two pairs of poses used as redundant measures in the four- and
        /// five-position cases.
        /// </summary>
        private int R11 { get { return Convert.ToInt32(t_red_11.Text) - 1; } }
        private int R12 { get { return Convert.ToInt32(t_red_12.Text) - 1; } }
        private int R21 { get { return Convert.ToInt32(t_red_21.Text) - 1; } }
        private int R22 { get { return Convert.ToInt32(t_red_22.Text) - 1; } }

        //---------- Métodos syn
        private void tres_puntos(bool calcular)
        {
            // Each call to interseccion_circunf_esfera intersects the circle of radius R1 round O1
            // in the XY plane with the sphere of radius D round a precision point, giving either
            // no point or two candidate A1 positions.
            Vec pr1 = puntos_prec[P1];
            Vec pr2 = puntos_prec[P2];
            Vec pr3 = puntos_prec[P3];
            Vec[] sol1 = Vec.interseccion_circunf_esfera(O1, Vec.Uz, R1, pr1, D);
            Vec[] sol2 = Vec.interseccion_circunf_esfera(O1, Vec.Uz, R1, pr2, D);
            Vec[] sol3 = Vec.interseccion_circunf_esfera(O1, Vec.Uz, R1, pr3, D);
            if (calcular)
            {
                // All three poses must be reachable; otherwise the points stay unchanged and the
                // view is only repainted, which draws the red unreachable marks.
                if (sol1.Length != 0 && sol2.Length != 0 && sol3.Length != 0)
                {
                    P = pr1;
                    // A checked positive button yields index 1 and an unchecked one index 0, so
                    // the radio pair picks which of the two candidates is used.
                    A1 = sol1[Convert.ToInt32(p_prec_1p.Checked)];
                    // O2 is carried with the motion that takes each other pose (candidate,
                    // precision point) onto pose 1 (A1, pr1), the same call calcular_trayectoria
                    // uses to move P with the coupler; A2 is the centre of the circle through O2
                    // and these two images.
                    A2 = Vec.centro_circunf(O2, O2.transportarP(sol2[Convert.ToInt32(p_prec_2p.Checked)], pr2, A1, pr1),
                                                O2.transportarP(sol3[Convert.ToInt32(p_prec_3p.Checked)], pr3, A1, pr1));
                    return;
                }
                dibujo.Refresh();
                return;
            }
            // Drawing mode: the circle A1 travels on, then the candidates of every pose.
            Draveza.circunferencia(O1, Vec.Uz, R1, 1, ver_construcciones.ForeColor);
            draveza_prec_sol(pr1, sol1, p_prec_1p, p_prec_1n, O1);
            draveza_prec_sol(pr2, sol2, p_prec_2p, p_prec_2n, O1);
            draveza_prec_sol(pr3, sol3, p_prec_3p, p_prec_3n, O1);
        }

        /// <summary>
        /// Returns 1 when the positive button of pose pp is checked, else 0, for indexing
        /// two-element solution arrays.
        /// </summary>
        private int config(int pp) { return Convert.ToInt32(rbp(pp).Checked); }
        
        private void imponer_pn(DRAVEZA.Vec [] s, DRAVEZA.Vec p, int pp)
        {
            // No candidates leaves the buttons untouched; with two, the one nearer p is selected
            // and a tie goes to s[1], the positive side.
            if (s.Length == 0) return;
            if ((s[1] - p).Radio <= (s[0] - p).Radio)
                rbp(pp).Checked = true;
            else
                rbn(pp).Checked = true;
        }
        
        /// <summary>
        /// Only poses 0 to 3 have buttons; any other index returns null and setting Checked on that
        /// result throws.
        /// </summary>
        private RadioButton rbp(int pp)
        {
            if (pp == 0) return p_prec_1p;
            if (pp == 1) return p_prec_2p;
            if (pp == 2) return p_prec_3p;
            if (pp == 3) return p_prec_4p;
            return null;
        }

        private RadioButton rbn(int pp)
        {
            if (pp == 0) return p_prec_1n;
            if (pp == 1) return p_prec_2n;
            if (pp == 2) return p_prec_3n;
            if (pp == 3) return p_prec_4n;
            return null;
        }

        private void cuatro_puntos(bool calcular)
        {
            // Solo sirve para el caso de cuatro posiciones en el que el O1O2 es medida redundante
            // Se podrían definir las matrices de rotación también, pero con esto vale

            // preparación 
            int pr1_i = 0, pr2_i = 1, pr3_i = 2;
            // Takes the first three poses that are not R12; e.g. R12 = 1 gives indices 0, 2 and 3,
            // R12 = 0 gives 1, 2 and 3, and R12 = 3 gives 0, 1 and 2.
            if (pr1_i >= R12) pr1_i++;
            if (pr2_i >= R12) pr2_i++;
            if (pr3_i >= R12) pr3_i++;

            Vec pr1 = puntos_prec[pr1_i];
            Vec pr2 = puntos_prec[pr2_i];
            Vec pr3 = puntos_prec[pr3_i];
            Vec r1 = puntos_prec[R11];
            Vec r2 = puntos_prec[R12];
            Vec[] sol1 = Vec.interseccion_circunf_esfera(O1, Vec.Uz, R1, pr1, D);
            Vec[] sol2 = Vec.interseccion_circunf_esfera(O1, Vec.Uz, R1, pr2, D);
            Vec[] sol3 = Vec.interseccion_circunf_esfera(O1, Vec.Uz, R1, pr3, D);
            Vec[] sol_r1 = Vec.interseccion_circunf_esfera(O1, Vec.Uz, R1, r1, D);
            Vec[] sol_r2 = Vec.interseccion_circunf_esfera(O1, Vec.Uz, R1, r2, D);

            if (calcular)
            {
                // The three design poses and the redundant pose R12 must each have candidates
                // before anything is moved.
                if (sol1.Length != 0 && sol2.Length != 0 && sol3.Length != 0 && sol_r2.Length != 0)
                {
                    P = pr1;
                    // O2 is where the line from O1 through the midpoint of the two chosen
                    // redundant A1 candidates crosses the bisecting plane of r1 and r2 (through
                    // their midpoint, normal to r2 - r1).
                    Vec pm = (r1 + r2) / 2;
                    Vec u = r2 - r1;
                    Vec r1r2m = (sol_r1[config(R11)] + sol_r2[config(R12)]) / 2;
                    O2 = Vec.interseccion_recta_plano(O1, r1r2m, pm, u);
                    // A1 and A2 then follow the three-position construction with the O2 found
                    // above.
                    A1 = sol1[config(pr1_i)];
                    A2 = Vec.centro_circunf(O2, O2.transportarP(sol2[config(pr2_i)],
                                                                pr2, A1, pr1),
                                                O2.transportarP(sol3[config(pr3_i)],
                                                                pr3, A1, pr1));

                    return;
                }
                dibujo.Refresh();
                return;
            }
            // Draws the candidates of all four poses used, the construction for r1 and r2 around
            // O2, and, when both redundant poses have candidates, the chosen pair around O1.
            Draveza.circunferencia(O1, Vec.Uz, R1, 1, ver_construcciones.ForeColor);
            draveza_prec_sol(pr1, sol1, rbp(pr1_i), rbn(pr1_i), O1);
            draveza_prec_sol(pr2, sol2, rbp(pr2_i), rbn(pr2_i), O1);
            draveza_prec_sol(pr3, sol3, rbp(pr3_i), rbn(pr3_i), O1);
            draveza_prec_sol(r2, sol_r2, rbp(R12), rbn(R12), O1);
            draveza_med_red(r1, r2, O2);
            if (sol_r1.Length != 0 && sol_r2.Length != 0)
                draveza_med_red(sol_r1[config(R11)], sol_r2[config(R12)], O1);
        }

        /// <summary>
        /// The candidate whose button is checked is drawn with a width-2 dashed line and a sphere
        /// of dim_ref/2 * 1.5 instead of width 1 and dim_ref/2; s[1] takes the positive button's
        /// colour and s[0] the negative one's.
        /// </summary>
        private void draveza_prec_sol(Vec p, Vec[] s, RadioButton pos, RadioButton neg, Vec o)
        {
            if (s.Length != 0)
            {
                Draveza.linea_discontinua(p, s[1], 1 + Convert.ToInt32(pos.Checked), pos.BackColor);
                Draveza.esfera(s[1], Punto.dim_ref / 2 * (1 + 0.5 * Convert.ToInt32(pos.Checked)), pos.BackColor);
                Draveza.linea_discontinua(p, s[0], 1 + Convert.ToInt32(neg.Checked), neg.BackColor);
                Draveza.esfera(s[0], Punto.dim_ref / 2 * (1 + 0.5 * Convert.ToInt32(neg.Checked)), neg.BackColor);
            }
            else
            {
                // With no candidates the point is marked in red: a circle of radius D round it and
                // a dashed line to o.
                Draveza.circunferencia(p, Vec.Uz, D, 1, System.Drawing.Color.Red);
                Draveza.linea_discontinua(p, o, 2, System.Drawing.Color.Red);
            }
        }

        /// <summary>
        /// Same rule as the index overload, with the two buttons passed in directly.
        /// </summary>
        private void imponer_pn(DRAVEZA.Vec[] s, DRAVEZA.Vec p, RadioButton rp, RadioButton rn)
        {
            if (s.Length != 0)
            {
                if ((s[1] - p).Radio <= (s[0] - p).Radio)
                    rp.Checked = true;
                else
                    rn.Checked = true;
            }
        }

        /// <summary>
        /// Five poses given as two redundant pairs (R11, R12) and (R21, R22) plus one remaining
        /// pose, which becomes the third design pose.
        /// </summary>
        private void cinco_puntos(bool calcular)
        {
            Vec pr1 = puntos_prec[R11];
            Vec r1 = puntos_prec[R12];
            Vec pr2 = puntos_prec[R21];
            Vec r2 = puntos_prec[R22];
            Vec pa, a_pa, b_pa;
            Vec m1, m2, m3, m4;
            Vec[] pr1_sol, pr2_sol;

            if (calcular)
            {
                // Rewrites the pose boxes so P1, P2 and P3 match this construction; e.g. R11 = 0,
                // R12 = 1, R21 = 2, R22 = 3 sets the third box to 5.
                g_prec_1.Text = (R11 + 1).ToString();
                g_prec_2.Text = (R21 + 1).ToString();
                for (int i = 0; i < 5; i++)
                    if (i != R11 && i != R12 && i != R21 && i != R22)
                    {
                        g_prec_3.Text = (i + 1).ToString();
                        break;
                    }

                // O2 is where the perpendicular bisectors of pr1-r1 and pr2-r2 meet, as PerP gives
                // the in-plane perpendicular of each chord.
                m1 = (pr1 + r1) / 2;
                m2 = m1 + (r1 - pr1).PerP;
                m3 = (pr2 + r2) / 2;
                m4 = m3 + (r2 - pr2).PerP;
                O2 = interseccion_rectas(m1, m2, m3, m4);
            }

            // pa lies at distance long_ejes from O2 at the angle stored in the orientation of
            // point 1 (O2); a_pa and b_pa are pa turned back by half the angle each pair sweeps
            // about O2.
            pa = O2 + Cpe.long_ejes * Vec.coord(Math.Cos(puntos[1].orient.phi), Math.Sin(puntos[1].orient.phi), 0);
            a_pa = O2 + (pa - O2).girarP(-((r1 - O2).Phi - (pr1 - O2).Phi) / 2);
            b_pa = O2 + (pa - O2).girarP(-((r2 - O2).Phi - (pr2 - O2).Phi) / 2);
            // Candidates for a pin at distance n_d.Val from each precision point along the lines
            // O2-a_pa and O2-b_pa; n_d.Val is used because D depends on P, which is moved below.
            pr1_sol = Vec.interseccion_recta_esfera(O2, a_pa, pr1, n_d.Val);
            pr2_sol = Vec.interseccion_recta_esfera(O2, b_pa, pr2, n_d.Val);

            if (calcular)
            {
                // Both pins must exist, and then the third pose must also be reachable, before any
                // point is changed; otherwise only a repaint happens.
                if (pr1_sol.Length != 0 && pr2_sol.Length != 0)
                {
                    Vec a1 = pr1_sol[Convert.ToInt32(p_prec_1p.Checked)];
                    Vec a2 = pr2_sol[Convert.ToInt32(p_prec_2p.Checked)];
                    m1 = (a1 + a2) / 2;
                    m2 = m1 + (a2 - a1).PerP;
                    // O1 lies on the bisector of the chosen a1 and a2 and on the line O2-pa.
                    O1 = interseccion_rectas(m1, m2, O2, pa);

                    P = puntos_prec[P3];
                    // A1 for the third pose is taken from the circle round O1 through a1,
                    // intersected with the sphere of radius n_d.Val round that pose.
                    Vec[] pr3_sol = Vec.interseccion_circunf_esfera(O1, Vec.Uz, (a1 - O1).Radio, P, n_d.Val);
                    if (pr3_sol.Length != 0)
                    {
                        A1 = pr3_sol[Convert.ToInt32(p_prec_3p.Checked)];
                        // A2 uses the same centre-of-circle construction as tres_puntos, with a1
                        // and a2 as the other two poses.
                        A2 = Vec.centro_circunf(O2, O2.transportarP(a1, pr1, A1, P),
                                                    O2.transportarP(a2, pr2, A1, P));
                        return;
                    }
                    dibujo.Refresh();
                    return;
                }
                dibujo.Refresh();
                return;
            }
            
            draveza_med_red(pr1, r1, O2);
            draveza_med_red(pr2, r2, O2);
            // Each line is drawn symmetric about O2, since 2 * O2 - a_pa is the reflection of a_pa
            // through O2.
            Draveza.linea(a_pa, 2 * O2 - a_pa, 1, ver_construcciones.ForeColor);
            Draveza.linea(b_pa, 2 * O2 - b_pa, 1, ver_construcciones.ForeColor);
            draveza_prec_sol(pr1, pr1_sol, p_prec_1p, p_prec_1n, Vec.interseccion_recta_plano(O2, b_pa, pr1, b_pa - O2));
            draveza_prec_sol(pr2, pr2_sol, p_prec_2p, p_prec_2n, Vec.interseccion_recta_plano(O2, a_pa, pr2, a_pa - O2));

            // The second part of the construction can only be drawn when both pins have
            // candidates.
            if (pr1_sol.Length != 0 && pr2_sol.Length != 0)
            {
                draveza_med_red(pr1_sol[Convert.ToInt32(p_prec_1p.Checked)], pr2_sol[Convert.ToInt32(p_prec_2p.Checked)], O1);
                Draveza.circunferencia(O1, Vec.Uz, (pr1_sol[Convert.ToInt32(p_prec_1p.Checked)] - O1).Radio, 1, ver_construcciones.ForeColor);
                draveza_prec_sol(puntos_prec[P3], Vec.interseccion_circunf_esfera(O1, Vec.Uz, (pr1_sol[Convert.ToInt32(p_prec_1p.Checked)] - O1).Radio,
                                                                     puntos_prec[P3], n_d.Val),
                                    p_prec_3p, p_prec_3n, O1);
            }
        }

        /// <summary>
        /// Indices beyond puntos_prec are ignored; a selected point is drawn 1.2 times larger and
        /// higher, in the selection colour.
        /// </summary>
        private void dibujar_punto_precision(int i, bool selec)
        {
            if (i >= puntos_prec.Length) return;
            if (!selec)
                draveza_circulo(puntos_prec[i], Punto.dim_ref / 2, Mec.Offset_z, System.Drawing.Color.Red);
            else
                draveza_circulo(puntos_prec[i], Punto.dim_ref / 2 * 1.2, Mec.Offset_z * 1.2, Mec.color_selec);
        }

        /// <summary>
        /// The five linkage points map onto puntos[0..4], so every synthesis step writes directly
        /// into the displayed points.
        /// </summary>
        private Vec O1 { get { return puntos[0].coord; } set { puntos[0].coord = value; } }
        private Vec O2 { get { return puntos[1].coord; } set { puntos[1].coord = value; } }
        private Vec A1 { get { return puntos[2].coord; } set { puntos[2].coord = value; } }
        private Vec A2 { get { return puntos[3].coord; } set { puntos[3].coord = value; } }
        private Vec P { get { return puntos[4].coord; } set { puntos[4].coord = value; } }
        /// <summary>
        /// Lengths and angles are always derived from the current points and are never stored, so
        /// they change as soon as any point moves.
        /// </summary>
        private double R1 { get { return (A1 - O1).Radio; } }
        private double R2 { get { return (A2 - O2).Radio; } }
        private double F { get { return (O2 - O1).Radio; } }
        private double L { get { return (A2 - A1).Radio; } }
        private double D { get { return (P - A1).Radio; } }
        private double Theta1 { get { return (A1 - O1).Phi; } }
        private double Theta2 { get { return (A2 - O2).Phi; } }
        private double Phi { get { return (O2 - O1).Phi; } }
        private double Lambda { get { return (A2 - A1).Phi; } }
        /// <summary>
        /// Beta is the angle of A1P measured from the coupler direction A1A2, normalized by
        /// Ang.normalizar.
        /// </summary>
        private double Beta { get { return Ang.normalizar((P - A1).Phi - Lambda); } }

        /// <summary>
        /// These read the pose at the current player position; tray_a1 and tray_a2 must already
        /// hold that index.
        /// </summary>
        private Vec Cir { get { return cir(reproductor.Pos); } }
        private Vec Eco { get { return eco(reproductor.Pos); } }
        private Vec Op { get { return oc(reproductor.Pos); } }
        private Vec Tp { get { return tp(reproductor.Pos); } }
        private double Delta { get { return delta(reproductor.Pos); } }
        private bool Cicloidal { get { return cicloidal(reproductor.Pos); } }
        private bool Cirinfini { get { return cirinfini(reproductor.Pos); } }

        /// <summary>
        /// True when the coupler is parallel to O1O2 at pose i, within 1e-10.
        /// </summary>
        private bool cicloidal(int i) { return Vec.paralelos(O2 - O1, (Vec)tray_a2[i] - (Vec)tray_a1[i], 1e-10); }
        /// <summary>
        /// True when both crank lines are parallel, so the instant centre of the coupler is at
        /// infinity.
        /// </summary>
        private bool cirinfini(int i) { return Vec.paralelos(O1 - (Vec)tray_a1[i], O2 - (Vec)tray_a2[i], 1e-10); }

        /// <summary>
        /// The instant centre of the coupler at pose i: where the lines O1-A1 and O2-A2 cross.
        /// </summary>
        private Vec cir(int i)
        {
            return interseccion_rectas(O1, (Vec)tray_a1[i], 
                                      O2, (Vec)tray_a2[i]); 
        }

        /// <summary>
        /// Where the ground line O1O2 meets the coupler line A1A2 at pose i.
        /// </summary>
        private Vec eco(int i)
        {
            return interseccion_rectas(O1, O2, (Vec)tray_a1[i], (Vec)tray_a2[i]); 
        }

        private Vec tp(int i)
        {
            // Vector origen de centros. Positivo
            Vec u;
            // When the coupler is parallel to the ground, eco is undefined and O2 - O1 is used as
            // the direction instead.
            if (cicloidal(i)) u = O2 - O1;
            else u = eco(i) - cir(i);
            // ángulo rotado
            double ang = u.Phi - (O2 - (Vec)tray_a2[i]).Phi;
            // Rotamos nuestro vector 
            u = O1 - (Vec)tray_a1[i];
            // Returns a unit vector: the direction of O1 - A1 turned by minus the angle between u
            // and the arm from A2 to O2.
            return u.U.girarP(-ang);
        }

        /// <summary>
        /// Combines the distances along the chosen arm from its pin to the instant centre and from
        /// the centre to its pivot with the sine term from tp.
        /// </summary>
        private double delta(int i)
        {
            Vec v1, v2;

            Vec p = cir(i);

            // The pin farther from the instant centre is used, which keeps v1 away from zero
            // length, where its unit vector and the dot product below would fail.
            if ((p - (Vec)tray_a1[i]).Radio > (p - (Vec)tray_a2[i]).Radio)
            {
                v1 = (Vec)tray_a1[i] - p;
                v2 = p - O1;
            }
            else
            {
                v1 = (Vec)tray_a2[i] - p;
                v2 = p - O2;
            }

            Vec u1 = v1.U;

            // Because u1 is the unit vector of v1, dotP(u1, v1) equals the length of v1.
            return 1 / (Vec.crsP(tp(i), u1) * (1 / Vec.dotP(u1, v1) + 1 / Vec.dotP(u1, v2)));
        }

        private Vec oc(int i)
        {
            // Works along the ray from the instant centre through the coupler point at pose i,
            // with delta and tp from the same pose.
            Vec u = (Vec)tray_p[i] - cir(i);
            Vec v = u.U;
            return cir(i) - v / ((1 / delta(i)) / Vec.crsP(tp(i), v) - 1 / Vec.dotP(v, u));
        }

        private Vec Ball
        {
            get
            {
                Vec c = Cir;
                Vec tp = Tp;

                //cilindro de centro c y eje tp
                double r = Delta / 2;

                // O1 and O2 are expressed in a frame whose origin is c and whose x axis runs along
                // tp.
                Vec pp1 = O1.transportarP(c, c + tp, Vec.O, Vec.Ux);
                // Each local point (x, y) becomes ((x^2 + y^2)/x, (x^2 + y^2)/y), as x + y^2/x
                // equals that sum divided by x.
                pp1 = Vec.coord(pp1.x + pp1.y * pp1.y / pp1.x, pp1.y + pp1.x * pp1.x / pp1.y, 0);
                Vec pp2 = O2.transportarP(c, c + tp, Vec.O, Vec.Ux);
                pp2 = Vec.coord(pp2.x + pp2.y * pp2.y / pp2.x, pp2.y + pp2.x * pp2.x / pp2.y, 0);
                // The direction from the first mapped point to the second, turned by PerP, gives
                // the angle by which tp is rotated below.
                pp2 = pp2 - pp1;
                pp2 = pp2.PerP;
                // The sphere's centre lies r = Delta/2 from c along the normal of tp, and tp is a
                // unit vector, so c itself is on the sphere.
                pp1 = c + tp.PerP * r;
                tp = tp.girarP(-pp2.Phi);

                // No crossing yields a NaN point for callers to see.
                Vec[] s = Vec.interseccion_recta_esfera(c, c + tp, pp1, r);
                if (s.Length == 0) return Vec.coord(double.NaN, double.NaN, 0);
                // One crossing is c itself, so the one farther from c is returned.
                if (Vec.dotP(c - s[0], c - s[0]) > Vec.dotP(c - s[1], c - s[1])) return s[0];
                return s[1];
            }
        }

        private Vec interseccion_rectas(Vec a1, Vec a2, Vec b1, Vec b2)
        {
            // The plane through b1 with normal (b2 - b1).PerP contains the line b1b2, so its
            // crossing with line a1a2 is the crossing of the two lines.
            return Vec.interseccion_recta_plano(a1, a2, b1, (b2 - b1).PerP);
        }

        private Vec interseccion_cincunferencias(Vec c1, double r1, Vec c2, double r2, Vec c1_ant, Vec c2_ant, Vec sol_ant)
        {
            c2 -= c1;

            double l = c2.Radio;
            // d is the distance from c1 along the centre line to the common chord, h half the
            // chord; e.g. r1 = r2 = 5 and l = 6 give d = 3 and h = 4.
            double d = (r1 * r1 - r2 * r2 + l * l) / 2 / l;
            // The sign of h follows the side on which the previous solution lay relative to the
            // previous centres, so a stepped motion stays on its branch; when the circles do not
            // meet, Math.Sqrt returns NaN.
            double h = Math.Sqrt(r1 * r1 - d * d) * Math.Sign(Vec.crsP(c2_ant - c1_ant, sol_ant - c1_ant));
            c2 /= l;
            return c1 + c2 * d + h * c2.PerP;
        }

        private Vec interseccion_cincunferencias(Vec c1, double r1, Vec c2, double r2, bool config)
        {
            c2 -= c1;

            double l = c2.Radio;
            double d = (r1 * r1 - r2 * r2 + l * l) / 2 / l;
            // Here config picks the branch directly: true for the positive side of the centre
            // line, false for the other.
            double h = Math.Sqrt(r1 * r1 - d * d);
            if (!config)
                h = -h;
            c2 /= l;
            return c1 + c2 * d + h * c2.PerP;
        }

        private bool interseccion_cincunferencias(Vec c1, double r1, Vec c2, double r2)
        {
            double l = (c1 - c2).Radio;
            // Strict inequalities, so circles that only touch count as not meeting.
            return (l < r1 + r2 && l > Math.Abs(r1 - r2));
        }
        
        //---------- Métodos movimiento 
        private void calcular_movimiento()
        {
            // Copies the lengths before stepping, since the loops work on new pin positions while
            // the properties read the stored points.
            double r1 = R1;
            double r2 = R2;
            double l = L;
            double f = F;
            double incr = n_incr.Val;
            // Steps for one full turn; e.g. incr = 0.1 gives 2pi/0.1 = 62.8, so n = 62.
            int n = (int)(2 * Math.PI / incr);
            if (p_incr_neg.Checked) incr = -incr;

            // Sorted lengths: ae[0] shortest and ae[3] longest. Comparing the two sums as float
            // absorbs rounding, so a sum that matches only to float precision counts as equal.
            double[] ae = new double[] { f, l, r1, r2 };
            Array.Sort(ae);
            if ((float)(ae[0] + ae[3]) == (float)(ae[1] + ae[2]))
            {
                label_grashof.ForeColor = System.Drawing.Color.Red;
                label_grashof.Text = "Transition mechanism:";
            }
            else
            {
                label_grashof.ForeColor = System.Drawing.Color.Black;
                label_grashof.Text = "Full rotation element:";
            }

            // When shortest plus longest exceeds the other two no link turns fully; otherwise the
            // shortest link names the driver. Later tests win ties, so if the ground is among the
            // shortest the text is All.
            if ((float)(ae[0] + ae[3]) > (float)(ae[1] + ae[2])) p_grashof.Text = "None";
            else
            {
                if ((float)ae[0] == (float)l) p_grashof.Text = "Coupler";
                if ((float)ae[0] == (float)r2) p_grashof.Text = "R2";
                if ((float)ae[0] == (float)r1) p_grashof.Text = "R1";
                if ((float)ae[0] == (float)f) p_grashof.Text = "All";
            }

            // Shows the current dimensions in the input boxes.
            n_r1.Val = R1;
            n_theta1.Val = Theta1;
            n_r2.Val = R2;
            n_theta2.Val = Theta2;
            n_f.Val = F;
            n_phi.Val = Phi;
            n_l.Val = L;
            n_lambda.Val = Lambda;
            // Al menos existirán dos elementos 
            // Entre ellos estarán A1 y A2
            // Entre A1 y A2 su punto medio, porque aunque el acoplador no sea completo hay un punto en
            // el acoplador que si que lo es. Entre cada uno de los puntos tendremos las posiciones-
            // intermedias. Al final dos iguales a A1 y A2.
            tray_a1.Clear();
            // Both trajectories start at the current pose and also end with it, so the last sample
            // repeats the first.
            tray_a2.Clear();
            tray_a1.Add(A1);
            tray_a2.Add(A2);
            Vec nA1 = A1;
            Vec nA2 = A2;

            if (p_grashof.Text == "R1")
            {
                // The side of the line A1-A2 that O2 is on fixes the assembly branch, kept for
                // every step by the bool overload of interseccion_cincunferencias.
                bool c1 = (Vec.crsP(O2 - A1, A2 - A1) > 0);
                double ang1 = Theta1;
                for (int i = 1; i < n; i++)
                {
                    nA1 = O1 + Vec.coord_polP(r1, ang1 + i * incr);
                    nA2 = interseccion_cincunferencias(nA1, l, O2, r2, c1);
                    tray_a1.Add(nA1);
                    tray_a2.Add(nA2);
                }
            }

            // Mirror of the R1 case with O2's crank as driver and A1 from the circles round A2 and
            // O1.
            if (p_grashof.Text == "R2")
            {
                bool c1 = (Vec.crsP(O1 - A2, A1 - A2) > 0);
                double ang2 = Theta2;
                for (int i = 1; i < n; i++)
                {
                    nA2 = O2 + Vec.coord_polP(r2, ang2 + i * incr);
                    nA1 = interseccion_cincunferencias(nA2, l, O1, r1, c1);
                    tray_a1.Add(nA1);
                    tray_a2.Add(nA2);
                }
            }

            if (p_grashof.Text == "Coupler" || p_grashof.Text == "All")
            {
                // For "Coupler" and "All" the crank circles are intersected around the shifted O2.
                // The side of that line that A1 lies on fixes the assembly branch, as above.
                bool c1 = (Vec.crsP(O2 - (A2 - A1) - O1, A1 - O1) > 0);
                double lam = Lambda;
                for (int i = 1; i < n; i++)
                {
                    Vec v = Vec.coord_polP(l, lam + i * incr);
                    // Since A2 = A1 + v must lie on the circle round O2, A1 lies on that circle
                    // moved by -v, and also on its own circle round O1.
                    nA1 = interseccion_cincunferencias(O1, r1, O2 - v, r2, c1);
                    nA2 = nA1 + v;
                    tray_a1.Add(nA1);
                    tray_a2.Add(nA2);
                }
            }

            // No link turns fully: the pins are stepped one at a time, each in its current
            // direction, until the motion closes or can go no further.
            if (p_grashof.Text == "None")
            {
                bool ab = true;
                double cr, cl;
                double dist = 0;
                // Below this sine of the step the two arms count as parallel, and their crossing
                // point is not used.
                double senW = Math.Sin(Math.Abs(incr));

                incr = Math.Abs(incr);

                // cl and cr hold the turning sense of each arm, seeded from the chosen direction
                // and then set to the sign of its last step.
                if (p_incr_pos.Checked) cl = cr = 1;
                else cl = cr = -1;

                // The bound of 8pi/incr steps stops the loop even if it never closes.
                for (int i = 0; i < 8 * Math.PI / incr; i++)
                {
                    Vec a1 = nA1;
                    Vec a2 = nA2;
                    Vec c1_c2 = interseccion_rectas(O1, nA1, O2, nA2);

                    // The arm whose pin lies relatively farther from the crossing of the arm
                    // lines, measured against its own length squared, is the one turned.
                    if (Math.Abs(Vec.crsP(nA1 - O1, nA2 - O2) / r1 / r2) > senW)
                    {
                        ab = Vec.dotP(c1_c2 - nA1, c1_c2 - nA1) / r1 / r1 > Vec.dotP(c1_c2 - nA2, c1_c2 - nA2) / r2 / r2;
                    }
                    else
                    {
                        ab = r1 < r2;
                    }
                    // If the circles stop meeting, the loop ends before the new pose is stored;
                    // otherwise the other pin follows the previous branch.
                    if (ab)
                    {
                        nA1 = O1 + (nA1 - O1).girarP(incr * Math.Sign(cl));
                        if (!interseccion_cincunferencias(nA1, l, O2, r2)) break;
                        nA2 = interseccion_cincunferencias(nA1, l, O2, r2, a1, O2, a2);
                        cr = Vec.crsP(a2 - O2, nA2 - O2);
                    }
                    else
                    {
                        nA2 = O2 + (nA2 - O2).girarP(incr * Math.Sign(cr));
                        if (!interseccion_cincunferencias(nA2, l, O1, r1)) break;
                        nA1 = interseccion_cincunferencias(nA2, l, O1, r1, a2, O1, a1);
                        cl = Vec.crsP(a1 - O1, nA1 - O1);
                    }
                    // The first step fixes the distance from the start pose; the loop ends once a
                    // later pose comes back within it, which means the path has closed.
                    tray_a1.Add(nA1);
                    tray_a2.Add(nA2);
                    // Solo en el caso de barra no completa con todos los brazos que pueden girar, hay
                    // soluciones B1B2 que aparecen de una en otra repentinamente saltando por un efecto
                    // matemático la solución anterior, y es que hay dos soluciones para la barra en rotación
                    // directa que aparece en el que no se realiza rotación directa . Esto provoca que si 
                    // los brazos no giran lo suficiente aparezca este fenómeno 
                    if (i == 0)
                        dist = (nA1 - A1).R2P + (nA2 - A2).R2P;
                    else if ((nA1 - A1).R2P + (nA2 - A2).R2P < dist) break;
                }
            }
            // Appending the start pose again closes the path for the player.
            tray_a1.Add(A1);
            tray_a2.Add(A2);

            // The player range is set after the coupler paths are built, from the final sample
            // count.
            calcular_trayectoria();
            reproductor.Pos = 0;
            reproductor.Max = tray_a1.Count - 1;
        }

        private void calcular_trayectoria()
        {
            n_d.Val = D;
            n_beta.Val = Beta;

            // Every trajectory is rebuilt from tray_a1 and tray_a2, which calcular_movimiento must
            // have filled.
            tray_p.Clear();
            tray_c.Clear();
            tray_q.Clear();
            for (int i = 0; i < tray_a1.Count; i++)
                tray_p.Add(P.transportarP(A1, A2, (Vec)(tray_a1[i]), (Vec)(tray_a2[i])));
            // tray_c is built only when some link turns fully; it carries P with the pins
            // reflected by reflejoP about O1 and O2.
            if (p_grashof.Text != "None")
                for (int i = 0; i < tray_a1.Count; i++)
                    tray_c.Add(P.transportarP(A1, A2, ((Vec)(tray_a1[i])).reflejoP(O2, O1),
                                                       ((Vec)(tray_a2[i])).reflejoP(O1, O2)));
            // Point Q is traced only in mode 2.
            if (p_modo.SelectedIndex == 2)
                for (int i = 0; i < tray_a1.Count; i++)
                    tray_q.Add(Q.transportarP(A1, A2, (Vec)tray_a1[i], (Vec)tray_a2[i]));
            actualizar_representacion();
        }

        /// <summary>
        /// The player returns to 0 in steps of about a tenth of its position, each set in turn;
        /// e.g. Pos = 55 gives j = 5 and sets 50, 45 down to 10, then 0. Below 10, j is 0 and it
        /// jumps straight to 0.
        /// </summary>
        private void a_pos_ini()
        {
            if (reproductor.Pos == 0) return;
            int i = 10;
            int j = (int)((double)reproductor.Pos / i);
            if (j > 0)
            {
                for (int k = reproductor.Pos - j; (k - j) > 0; k -= j)
                    reproductor.Pos = k;
            }
            reproductor.Pos = 0;
        }
        
        // Calculadoras de velocidades

        private Vec omega(Vec vel, Vec p_c)
        {
            // Angular speed about a centre from a point velocity: z = (p_c x vel)/|p_c|^2; e.g.
            // p_c = (2, 0) and vel = (0, 4) give 8/4 = 2.
            return Vec.vz(Vec.crsP(p_c, vel) / Vec.dotP(p_c, p_c));
        }

        /// <summary>
        /// The driving link is given unit angular speed; the other links and P get velocities
        /// through the coupler's instant centre c, or a pure translation when that centre is at
        /// infinity.
        /// </summary>
        private void calcular_dibujar_velocidades()
        {
            Vec w1 = Vec.O;
            Vec ang1 = Vec.O;
            Vec w2 = Vec.O;
            Vec ang2 = Vec.O;
            Vec wl = Vec.O;
            Vec w3 = Vec.O;
            // Fixed drawing scales for linear and angular vectors.
            double escala_vel = 0.5;
            double escala_ang = 0.2 * Cpe.long_ejes;

            Vec c = Cir;
            bool cirinf = Cirinfini;

            if (p_grashof.Text == "R1")
            {
                if (p_incr_pos.Checked) ang1 = Vec.Uz;
                else ang1 = -Vec.Uz;

                w1 = ang1 / (A1 - O1);
                // With the crank lines parallel the coupler only translates: its angular speed is
                // zero and both pins share the velocity.
                if (cirinf)
                {
                    wl = Vec.O;
                    w2 = w1;
                }
                else
                {
                    wl = omega(w1, A1 - c);
                    w2 = wl / (A2 - c);
                }
                ang2 = omega(w2, A2 - O2);
            }

            if (p_grashof.Text == "R2")
            {
                if (p_incr_pos.Checked) ang2 = Vec.Uz;
                else ang2 = -Vec.Uz;

                w2 = ang2 / (A2 - O2);
                if (cirinf)
                {
                    wl = Vec.O;
                    w1 = w2;
                }
                else
                {
                    wl = omega(w2, A2 - c);
                    w1 = wl / (A1 - c);
                }
                ang1 = omega(w1, A1 - O1);
            }

            // For a turning coupler its angular speed is the input and both pins follow from the
            // instant centre.
            if (p_grashof.Text == "Coupler" || p_grashof.Text == "All")
            {
                if (p_incr_pos.Checked) wl = Vec.Uz;
                else wl = -Vec.Uz;

                w1 = wl / (A1 - c);
                w2 = wl / (A2 - c);
                ang1 = omega(w1, A1 - O1);
                ang2 = omega(w2, A2 - O2);
            }

            if (p_grashof.Text == "None")
            {
                bool eleg_Cte_O1_O2;
                // Chooses the driving arm by the same measure as the stepping loop in
                // calcular_movimiento, so the drawn velocities match how the path was built.
                if (cirinf) eleg_Cte_O1_O2 = (R1 < R2);
                else eleg_Cte_O1_O2 = (Vec.dotP(c - A1, c - A1) / Vec.dotP(A1 - O1, A1 - O1) >
                                 Vec.dotP(c - A2, c - A2) / Vec.dotP(A2 - O2, A2 - O2));
                if (eleg_Cte_O1_O2)
                {
                    Vec d_pos;
                    // The turning sense comes from the last step. At pose 0 the second-to-last
                    // sample is used, because the last one repeats the start.
                    if (reproductor.Pos != 0)
                        d_pos = A1 - (Vec)tray_a1[reproductor.Pos - 1];
                    else
                        d_pos = A1 - (Vec)tray_a1[tray_a1.Count - 2];
                    ang1 = Vec.Uz * Math.Sign(omega(d_pos, A1 - O1).z);
                    w1 = ang1 / (A1 - O1);
                    if (cirinf)
                    {
                        wl = Vec.O;
                        w2 = w1;
                    }
                    else
                    {
                        wl = omega(w1, A1 - c);
                        w2 = wl / (A2 - c);
                    }
                    ang2 = omega(w2, A2 - O2);
                }
                else
                {
                    Vec d_pos;
                    if (reproductor.Pos != 0)
                        d_pos = A2 - (Vec)tray_a2[reproductor.Pos - 1];
                    else
                        d_pos = A2 - (Vec)tray_a2[tray_a2.Count - 2];
                    ang2 = Vec.Uz * Math.Sign(omega(d_pos, A2 - O2).z);
                    w2 = ang2 / (A2 - O2);
                    if (cirinf)
                    {
                        wl = Vec.O;
                        w1 = w2;
                    }
                    else
                    {
                        wl = omega(w2, A2 - c);
                        w1 = wl / (A1 - c);
                    }
                    ang1 = omega(w1, A1 - O1);
                }
            }

            // P's velocity follows from the coupler's angular speed about c, or equals A1's
            // velocity when the coupler translates.
            if (cirinf) w3 = w1;
            else w3 = wl / (P - c);

            Vector.dibujar(w1, escala_vel, A1, ver_vel.ForeColor, false, Mec.tex_ang, false);
            Vector.dibujar(w2, escala_vel, A2, ver_vel.ForeColor, false, Mec.tex_ang, false);
            Vector.dibujar(w3, escala_vel, P, ver_vel.ForeColor, false, Mec.tex_ang, false);
            Vector.dibujar_angular(ang1, escala_ang, O1, ver_vel.ForeColor);
            Vector.dibujar_angular(ang2, escala_ang, O2, ver_vel.ForeColor);
            Vector.dibujar_angular(wl, escala_ang, Mec.elemes[2].G, ver_vel.ForeColor);
            // When ver_cir is checked, a vector along -Tp scaled by Delta and the coupler's
            // angular speed is drawn at the instant centre.
            if (ver_cir.Checked) Vector.dibujar(-Tp * Delta * wl.z, escala_vel, c, col_cir.BackColor, false, Mec.tex_ang, false);
        }
    }
}
