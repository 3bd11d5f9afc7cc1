/*
 * Restores a saved motion analysis from a text stream into the form's controls and solver objects,
 * then handles mouse and panel events on the drawing. abrir reads lines in a fixed order,
 * splitting each by sep: a header check, point coordinates, selected nodes and elements, display
 * options, then one of three motion layouts (r_mov_posi actuators, r_mov_auto parameters, or a
 * classic sequence of computed movements), and finally the current step. The mouse handlers pick
 * their action from whichever toolbar toggle is checked, reading selec_ent and selec_tipo_ent and
 * changing selec_id, Seq, Alg and Cpe. cpe_Procesar writes an edited point back into the model
 * according to the mode radio buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using MEC;
using DRAVEZA;

namespace MOV
{
    public partial class Mov: Mec
    {


        /// <summary>
        /// Every data line is split by sep; field 0 is a label, so values start at index 1. Reads
        /// must follow the writer's line order exactly, and the bare sr.ReadLine() calls skip lines
        /// that hold no values.
        /// </summary>
        public override void abrir(StreamReader sr)
        {
            sub = sr.ReadLine().Split(sep);
            // Loading stops with nothing changed if the header line has fewer than two fields, a
            // different label or a false flag.
            if (sub.Length < 2) return; if (sub[0] != "Movimiento calculado") return; if (!Convert.ToBoolean(sub[1])) return;
            sr.ReadLine(); sr.ReadLine(); sr.ReadLine();
            // Reads one line per entry of puntos, so the stored point count must match the current
            // mechanism.
            for (int i = 0; i < puntos.Length; i++)
            {
                sub = sr.ReadLine().Split(sep);
                // In plane mode z is forced to 0 and any fourth field is ignored.
                if (plano) puntos[i].coord = Vec.coord(Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), 0);
                else
                {
                    puntos[i].coord = Vec.coord(Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), Convert.ToDouble(sub[3]));
                    // Orientation is read only when the line has more than four fields; otherwise
                    // the point keeps its current orient.
                    if (sub.Length > 4) puntos[i].orient = new Ang(Convert.ToDouble(sub[4]), Convert.ToDouble(sub[5]), Convert.ToDouble(sub[6]));
                }
            }
            // iniciar_modulo runs after the coordinates are loaded, so the module starts from the
            // restored positions.
            iniciar_modulo(); sr.ReadLine();
            sub = sr.ReadLine().Split(sep);
            // Selected nodes are appended to the existing list, not substituted for it.
            for (int i = 1; i < sub.Length; i++) Mov_Nud.seleccionados.Add(Convert.ToInt32(sub[i]));
            sub = sr.ReadLine().Split(sep); for (int i = 1; i < sub.Length; i++) Mov_Ele.seleccionados.Add(Convert.ToInt32(sub[i]));
            sr.ReadLine(); Pos_Nud.elref = Convert.ToInt32(sr.ReadLine().Split(sep)[1]); sr.ReadLine(); sr.ReadLine();
            sub = sr.ReadLine().Split(sep);
            p_punt_tray.Checked = Convert.ToBoolean(sub[1]);
            p_campo_tray.Checked = Convert.ToBoolean(sub[2]);
            n_punt_cada_n.Val = Convert.ToInt32(sub[3]);
            // The fifth field is optional; without it the checkbox keeps its state.
            if (sub.Length > 4) p_punt_tray_desl.Checked = Convert.ToBoolean(sub[4]);
            sub = sr.ReadLine().Split(sep);
            p_punt_vel.Checked = Convert.ToBoolean(sub[1]);
            p_campo_vel.Checked = Convert.ToBoolean(sub[2]);
            // With both max and scale stored they are read directly; otherwise max is derived from
            // the current scale and field 3, e.g. scale 2 and field 4 give 2 / 0.1 / 4 = 5.
            if (sub.Length > 4) { n_max_vel.Val = Convert.ToDouble(sub[3]); n_esc_vel.Val = Convert.ToDouble(sub[4]); }
            else n_max_vel.Val = n_esc_vel.Val / 0.1 / Convert.ToDouble(sub[3]);
            sub = sr.ReadLine().Split(sep);
            p_punt_vel_arr.Checked = Convert.ToBoolean(sub[1]);
            p_punt_vel_rel_abs.Checked = Convert.ToBoolean(sub[2]);
            sub = sr.ReadLine().Split(sep);
            p_punt_ace.Checked = Convert.ToBoolean(sub[1]);
            p_campo_ace.Checked = Convert.ToBoolean(sub[2]);
            // Same fallback with 0.015, e.g. scale 3 and field 100 give 3 / 0.015 / 100 = 2.
            if (sub.Length > 4) { n_max_ace.Val = Convert.ToDouble(sub[3]); n_esc_ace.Val = Convert.ToDouble(sub[4]); }
            else n_max_ace.Val = n_esc_ace.Val / 0.015 / Convert.ToDouble(sub[3]);
            sub = sr.ReadLine().Split(sep);
            p_punt_ace_tan.Checked = Convert.ToBoolean(sub[1]);
            p_punt_ace_nor.Checked = Convert.ToBoolean(sub[2]);
            sub = sr.ReadLine().Split(sep);
            p_punt_ace_arr.Checked = Convert.ToBoolean(sub[1]);
            p_punt_ace_rel_abs.Checked = Convert.ToBoolean(sub[2]);
            p_punt_ace_cor.Checked = Convert.ToBoolean(sub[3]);
            sub = sr.ReadLine().Split(sep);
            p_punt_curv.Checked = Convert.ToBoolean(sub[1]);
            p_punt_curv_locus.Checked = Convert.ToBoolean(sub[2]); sr.ReadLine(); sr.ReadLine();
            sub = sr.ReadLine().Split(sep);
            p_elem_barrido.Checked = Convert.ToBoolean(sub[1]);
            p_campo_barrido.Checked = Convert.ToBoolean(sub[2]);
            // The step interval field is optional here.
            if (sub.Length > 3) n_elem_cada_n.Val = Convert.ToInt32(sub[3]);
            sub = sr.ReadLine().Split(sep);
            p_elem_omega.Checked = Convert.ToBoolean(sub[1]);
            p_campo_omega.Checked = Convert.ToBoolean(sub[2]);
            // The long form holds max, scale and two flags at indexes 5 and 6.
            if (sub.Length > 4)
            {
                n_max_omega.Val = Convert.ToDouble(sub[3]); n_esc_omega.Val = Convert.ToDouble(sub[4]);
                p_elem_omega_arr.Checked = Convert.ToBoolean(sub[5]); p_elem_omega_rel_abs.Checked = Convert.ToBoolean(sub[6]);
            }
            else n_max_omega.Val = n_esc_omega.Val / 0.02 / Cpe.long_ejes / Convert.ToDouble(sub[3]);
            sub = sr.ReadLine().Split(sep);
            p_elem_alpha.Checked = Convert.ToBoolean(sub[1]);
            p_campo_alpha.Checked = Convert.ToBoolean(sub[2]);
            if (sub.Length > 4)
            {
                n_max_alpha.Val = Convert.ToDouble(sub[3]); n_esc_alpha.Val = Convert.ToDouble(sub[4]);
                p_elem_alpha_arr.Checked = Convert.ToBoolean(sub[5]); p_elem_alpha_rel_abs.Checked = Convert.ToBoolean(sub[6]);
                p_elem_alpha_res.Checked = Convert.ToBoolean(sub[7]);
            }
            else n_max_alpha.Val = n_esc_alpha.Val / 0.003 / Cpe.long_ejes / Convert.ToDouble(sub[3]);
            sub = sr.ReadLine().Split(sep);
            p_elem_cir.Checked = Convert.ToBoolean(sub[1]);
            // Two lines are consumed on this line of code: the circle flags, then the base and
            // roulette flags.
            p_elem_vel_cir.Checked = Convert.ToBoolean(sub[2]);sub = sr.ReadLine().Split(sep);
            p_elem_base.Checked = Convert.ToBoolean(sub[1]);
            p_elem_ruleta.Checked = Convert.ToBoolean(sub[2]);
            p_elem_tang_polar.Checked = Convert.ToBoolean(sub[3]);
            sub = sr.ReadLine().Split(sep);
            p_elem_polo_ace.Checked = Convert.ToBoolean(sub[1]);
            p_elem_polo_ace_componentes.Checked = Convert.ToBoolean(sub[2]);
            sub = sr.ReadLine().Split(sep);
            p_elem_circ_inflex.Checked = Convert.ToBoolean(sub[1]);
            p_elem_circ_bresse.Checked = Convert.ToBoolean(sub[2]);
            p_elem_circ_retroc.Checked = Convert.ToBoolean(sub[3]);
            p_elem_savary.Checked = Convert.ToBoolean(sr.ReadLine().Split(sep)[1]); sr.ReadLine(); sr.ReadLine();
            p_rod_contacto.Checked = Convert.ToBoolean(sr.ReadLine().Split(sep)[1]);
            p_rod_tangente.Checked = Convert.ToBoolean(sr.ReadLine().Split(sep)[1]);
            p_rod_vel.Checked = Convert.ToBoolean(sr.ReadLine().Split(sep)[1]);
            p_rod_ace.Checked = Convert.ToBoolean(sr.ReadLine().Split(sep)[1]);
            p_rod_tray.Checked = Convert.ToBoolean(sr.ReadLine().Split(sep)[1]);
            // This line decides the layout: a single-field line opens a view-options section,
            // after which the mode line is read; otherwise this line is already the mode line.
            sr.ReadLine(); sub = sr.ReadLine().Split(sep);
            if (sub.Length == 1)
            {
                p_ver_act.Checked = Convert.ToBoolean(sr.ReadLine().Split(sep)[1]);
                Pos_Nud.com = p_ver_componentes.Checked = Convert.ToBoolean(sr.ReadLine().Split(sep)[1]);
            // Only 3D files carry the axoid offsets and the optional flags after them.
            if (!plano)
                {
                    sub = sr.ReadLine().Split(sep);
                    Mov_Ele.axoide_1 = Convert.ToDouble(sub[1]);
                    Mov_Ele.axoide_2 = Convert.ToDouble(sub[2]);
                    if (sub.Length > 3) p_ver_autogiros.Checked = Convert.ToBoolean(sub[3]);
                    if (sub.Length > 4)
                    {
                        p_ver_curva_solida.Checked = Convert.ToBoolean(sub[4]);
                        p_ver_orientaciones.Checked = Convert.ToBoolean(sub[5]);
                        p_ver_axoides_solidos.Checked = Convert.ToBoolean(sub[6]);
                    }
                }
                sr.ReadLine(); sub = sr.ReadLine().Split(sep);
            }
            // Field 3 true selects the r_mov_posi layout, else field 2 true selects r_mov_auto,
            // else the classic layout with the movement count in field 1; field 3 is tested first.
            if (sub.Length > 3 && Convert.ToBoolean(sub[3]))
            {
                sr.ReadLine();
                // Actuators go into movement 0 by ref, and the edit button is enabled only if
                // actuator constraints could be built.
                Acc.abrir(sr, ref Seq.movimientos[0].accionamientos);
                r_mov_posi.Checked = t_edit_res.Visible = true; t_nuevo_mov.Visible = false;
                t_edit_res.Enabled = Alg.crear_restric_acc();
            }
            else if (sub.Length > 2 && Convert.ToBoolean(sub[2]))
                {
                    sr.ReadLine();
                    sub = sr.ReadLine().Split(sep);
                    // Six parameters from fields 1 to 6, stored in both the movement and Alg.
                    double[] p = new double[]{Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), Convert.ToDouble(sub[3]), Convert.ToDouble(sub[4]), Convert.ToDouble(sub[5]), Convert.ToDouble(sub[6])};
                    Seq.movimientos[0].param = p; Alg.Parametros = p; sub = sr.ReadLine().Split(sep);
                    // Increment, maximum step count and time step, in that order.
                    n_auto_inc.Val = Convert.ToDouble(sub[1]); n_auto_max.Val = Convert.ToInt32(sub[2]);
                    Seq.movimientos[0].tiempo_paso = Convert.ToDouble(sub[3]);
                    Alg.auto = r_mov_auto.Checked = n_auto_inc.Visible = label_auto_inc.Visible = n_auto_max.Visible = label_auto_max.Visible = t_edit_res.Visible = true;
                    t_nuevo_mov.Visible = t_acc_modifi.Visible = t_acc_borrar.Visible = false;
                    // The motion is recomputed at once with the loaded increment and maximum.
                    Alg.calcular_1_gdl(n_auto_inc.Val, (int)n_auto_max.Val);
                }
            else
            {   //clásico
                // One block per computed movement; movement 0 already exists, and each later one
                // is created by Seq.nuevo_mov before its actuators are read.
                int movs_calculados = Convert.ToInt32(sub[1]);
                for (int i = 0; i < movs_calculados; i++)
                {
                    sr.ReadLine();
                    if (i > 0) Seq.nuevo_mov();
                    Acc.abrir(sr, ref Seq.movimientos[i].accionamientos); sr.ReadLine();
                    sub = sr.ReadLine().Split(sep);
                    // Lines with six parameters are stored as they are; shorter lines hold five
                    // and get 1 as the sixth.
                    if (sub.Length > 6)
                    {
                        double[] p = new double[]{Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), Convert.ToDouble(sub[3]), Convert.ToDouble(sub[4]), Convert.ToDouble(sub[5]), Convert.ToDouble(sub[6])};
                        // A zero first parameter means no algorithm settings are stored (a direct
                        // dynamics run writes none), so the algorithm keeps its own.
                        Seq.movimientos[i].param = p; if (p[0] != 0) Alg.Parametros = p;
                    }
                    else {
                        double[] p = new double[]{Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), Convert.ToDouble(sub[3]), Convert.ToDouble(sub[4]), Convert.ToDouble(sub[5]),1};
                        Seq.movimientos[i].param = p; Alg.Parametros = p;
                    }
                    sub = sr.ReadLine().Split(sep);
                    // With more than three fields the target step count is field 3 while field 1
                    // is the count actually computed, e.g. fields 50, 0.01, 80 give pasos_obj 80
                    // and calcular(50).
                    if (sub.Length > 3) Seq.movimientos[i].pasos_obj = Convert.ToInt32(sub[3]);
                    else Seq.movimientos[i].pasos_obj = Convert.ToInt32(sub[1]);
                    Seq.movimientos[i].tiempo_paso = Convert.ToDouble(sub[2]);
                    calcular(Convert.ToInt32(sub[1]));
                    // Max and min are recomputed after each movement is calculated.
                    Seq.cal_max_min_acc_mov_act();
                }
            }
            // The iteration and error graphs take Alg's series whichever layout was loaded.
            graf_ite.Curva = Alg.iteraciones; graf_err.Curva = Alg.errores;
            n_factor_escala_Return(null);
            sr.ReadLine();
            // The current step is the last value read.
            paso = Convert.ToInt32(sr.ReadLine().Split(sep)[1]);
        }

        /*---------------------------CONTROLES----------------------------*/

        private void configurar_nuevo_accionamiento(Acc acc)
        {
            // Each mode is tested with a separate if, so only the checked radio button's branch
            // acts.
            if (r_mov_posi.Checked)
            {
                // The position function is built from the initial position and default increment,
                // and selec_id is then taken as the last index of movement 0's actuators.
                acc.fun_pos = new Pol(acc.Pos_ini, acc.Inc_def);
                Seq.Nuevo_acc_mov_act = acc;
                selec_id = Seq.movimientos[0].accionamientos.Length - 1;
                llenar_panel_actuador(); t_edit_res.Enabled = Alg.crear_restric_acc();
            }
            if (r_mov_contr.Checked)
            {
                accionamiento = acc;
                Seq.Nuevo_acc_mov_act = acc;
                // The control starts as a line from Pos_ini to Pos_ini + Inc_def, e.g. 0.5 and 1
                // give 0.5 to 1.5.
                control_acc.iniciar_lineal(acc.Pos_ini, acc.Pos_ini + acc.Inc_def, acc.Angular);
            }
            if (r_mov_auto.Checked)
            {
                // In r_mov_auto the actuator list is replaced by this single actuator, and the
                // edit tool is switched on through its click handler.
                Seq.movimientos[0].accionamientos = new Acc[1] { acc };
                t_edit_res.Checked  = t_edit_res.Enabled = true;
                t_edit_res_Click(t_edit_res, null);
            }
        }

        /// <summary>
        /// selec_id must be a valid index into movement 0's actuators; velocity and acceleration
        /// are the first and second derivatives of fun_pos at 0.
        /// </summary>
        private void llenar_panel_actuador()
        {
            n_acc_vel.Val = Seq.movimientos[0].accionamientos[selec_id].fun_pos.Derivada.valor(0);
            n_acc_ace.Val = Seq.movimientos[0].accionamientos[selec_id].fun_pos.Derivada.Derivada.valor(0);
            panel_acc.Visible =  true;
        }

        private void dibujo_Mouse_Down(int seleccionado)
        {
            // In r_mov_contr the last movement's actuator is edited, passing its target steps and
            // total time pasos_obj * tiempo_paso, e.g. 100 steps of 0.01 give 1.
            if (t_acc_modifi.Checked) { if (r_mov_posi.Checked) { selec_id = selec_ent; llenar_panel_actuador(); } if (r_mov_contr.Checked) { accionamiento = Seq.movimientos[Seq.movimientos.Length - 1].accionamientos[selec_ent]; control_acc.modificar(accionamiento.fun_pos, accionamiento.Angular, Seq.movimientos[Seq.movimientos.Length - 1].pasos_obj, Seq.movimientos[Seq.movimientos.Length - 1].pasos_obj * Seq.movimientos[Seq.movimientos.Length - 1].tiempo_paso); } }
            if (t_trayectorias.Checked)
            {
                // Clicking toggles membership, so a second click on the same point or element
                // removes it.
                if (selec_tipo_ent == Tipo_ent_sel.Punto) { if (Mov_Nud.seleccionados.Contains(selec_ent)) Mov_Nud.seleccionados.Remove(selec_ent); else Mov_Nud.seleccionados.Add(selec_ent); }
                if (selec_tipo_ent == Tipo_ent_sel.Eleme) { if (Mov_Ele.seleccionados.Contains(selec_ent)) Mov_Ele.seleccionados.Remove(selec_ent); else Mov_Ele.seleccionados.Add(selec_ent); }
                modificado = true;
            }
            if (t_info.Checked) { selec_id = selec_ent; dibujar_grafico(); }
            if (t_relativo.Checked)
            {
                // Clicking the current reference clears it to -1; any other entity becomes the
                // reference, and the two labels are swapped.
                if (selec_ent == Pos_Nud.elref) { Pos_Nud.elref = -1; p_punt_vel_rel_abs.Text = "Relative velocity"; p_punt_ace_rel_abs.Text = "Relative acceleration"; }
                else { Pos_Nud.elref = selec_ent; p_punt_vel_rel_abs.Text = "Absolute velocity"; p_punt_ace_rel_abs.Text = "Absolute acceleration"; }
            }
            if (t_modif.Checked)
            {   //obligatoriamente .._Pos_Nud dibujados y calculados para que haya estado de reposo y actualizar del último paso
                // In r_mov_auto the player is reset to step 0 and nodes updated before the point
                // is edited.
                if (r_mov_auto.Checked) { reproductor.Pos = 0; Alg.actualizar_nudos(false); }
                if (selec_tipo_ent == Tipo_ent_sel.Punto)
                {
                    if ((r_mov_auto.Checked || r_mov_posi.Checked))
                    {
                        // Sliders, orientation and spherical angles are stored before the panel is
                        // shown for editing.
                        Cpe.punto = puntos[selec_ent]; Punto.almacenar_deslizantes();
                        cpe.ver_panel_orientacion();
                        Cpe.stma_orient_aux = Cpe.punto.orient;
                        Cpe.stma_coord_esf_aux = new Ang(Cpe.punto.coord.Phi, Cpe.punto.coord.Theta, 0);
                        // Planar RD points hide the orientation options; in 3D, R, U and CR points
                        // show them with the first flag set only for U.
                        if (plano && puntos[selec_ent].par == Par.RD) cpe.ver_panel_orientacion(false, false, false);
                        if (!plano && (puntos[selec_ent].par == Par.R || puntos[selec_ent].par == Par.U || puntos[selec_ent].par == Par.R || puntos[selec_ent].par == Par.CR)) cpe.ver_panel_orientacion(puntos[selec_ent].par == Par.U, false, false);
                    }
                    else { Cpe.punto.id = puntos[selec_ent].id; Cpe.punto.coord = puntos[selec_ent].coord; Cpe.punto.Pto1 = puntos[selec_ent].Pto1; Cpe.punto.Pto2 = puntos[selec_ent].Pto2; }
                    cpe.ver_panel_posicion(false);
                    p_forzar_inflex.Checked = p_forzar_bresse.Checked = false;
                    // Both forcing options are cleared first, and in plane mode are shown only for
                    // free points.
                    if (plano) p_forzar_inflex.Visible =p_forzar_bresse.Visible = puntos[selec_ent].Libre;
                }
                if (selec_tipo_ent == Tipo_ent_sel.Otro || selec_tipo_ent == Tipo_ent_sel.Otro) selec_id = selec_ent;
            }
            if (t_edit_res.Checked)
            {   //obligatoriamente .._Pos_Nud dibujados y calculados para que haya estado de reposo y actualizar del último paso
                reproductor.Pos = 0; Alg.actualizar_nudos(false);
                if (selec_tipo_ent == Tipo_ent_sel.Otro)
                {
                    cpe.ver_panel_posicion(); selec_id = selec_ent;
                    panel_edit_res.BackColor = System.Drawing.SystemColors.Control;
                    panel_edit_res.Visible = true; 
                    // Constraint indexes list mechanism constraints first, then actuator
                    // constraints, e.g. with 4 mechanism constraints selec_ent 6 is
                    // Restricciones_acc[2].
                    if (selec_ent < Alg.restricciones_mec.Length) { n_res.Angulo = Alg.restricciones_mec[selec_ent].Angular;  n_res.Val = Alg.restricciones_mec[selec_ent].Valor; }
                    else { n_res.Angulo = Seq.Restricciones_acc[selec_ent - Alg.restricciones_mec.Length].Angular;  n_res.Val = Seq.Restricciones_acc[selec_ent - Alg.restricciones_mec.Length].Valor; }
                    n_res.Focus(); n_res.SelectAll();
                }
                if (selec_tipo_ent == Tipo_ent_sel.Punto)
                {
                    // Selecting a point hides the constraint panel and sets selec_id to -1 so no
                    // constraint handle is dragged.
                    panel_edit_res.Visible = false;
                    Cpe.punto = puntos[selec_ent];
                    cpe.ver_panel_posicion(false);
                    selec_id = -1;
                }
                if (selec_tipo_ent == Tipo_ent_sel.Otro) selec_id = selec_ent;
            }
            // The rotary actuator tools look up a pseudo-bar by selec_ent; the others take the
            // entity index directly, and the coordinate tools pass axis 0, 1 or 2.
            if (t_acc_r_fijo.Checked) configurar_nuevo_accionamiento(new Acc_R_fijo(Acc_R_fijo.Pseudobarras[selec_ent]));
            if (t_acc_r_desl.Checked) configurar_nuevo_accionamiento(new Acc_R_desl(Acc_R_desl.Pseudobarras[selec_ent]));
            if (t_acc_cilind.Checked) configurar_nuevo_accionamiento(new Acc_Cilind(Acc_Cilind.Pseudobarras[selec_ent]));
            if (t_acc_desliz.Checked) configurar_nuevo_accionamiento(new Acc_Desliz(selec_ent));
            if (t_acc_embolo.Checked) configurar_nuevo_accionamiento(new Acc_Embolo(selec_ent));
            if (t_acc_coor_x.Checked) configurar_nuevo_accionamiento(new Acc_Direcc(selec_ent, 0));
            if (t_acc_coor_y.Checked) configurar_nuevo_accionamiento(new Acc_Direcc(selec_ent, 1));
            if (t_acc_coor_z.Checked) configurar_nuevo_accionamiento(new Acc_Direcc(selec_ent, 2));
        }

        private void dibujo_Mouse_Up()
        {
            // After deletion the actuator constraints are rebuilt; r_mov_contr shows the error
            // message if that fails, r_mov_posi disables the edit button.
            if (t_acc_borrar.Checked && selec_ent >= 0)
            {
                Seq.borrar_acc_mov_act(selec_ent);
                if (r_mov_contr.Checked) mensaje_error.Visible = !Alg.crear_restric_acc();
                if (r_mov_posi.Checked) t_edit_res.Enabled = Alg.crear_restric_acc();
                t_borrar_Click(null, null);
                modificado = true;
            }
            if (t_modif.Checked) { selec_id = -1; dibujo.Mensaje = "Drag handles or select new points"; modificado = true; }
            if (t_acc_r_flot.Checked && selec_ent >= 0)
            {
                // Two clicks: an empty Cpe.elemento.ptos means the reference bar is awaited; the
                // second click builds the actuator and empties it again.
                if (Cpe.elemento.ptos.Length == 0) { Cpe.elemento.ptos = Acc_R_flot.Pseudobarras_ref[selec_ent]; dibujo.Mensaje = "Select actuated bar"; }
                else { configurar_nuevo_accionamiento(new Acc_R_flot(Cpe.elemento.ptos, Acc_R_flot.Pseudobarras_act[selec_ent])); Cpe.elemento.ptos = new int[0]; dibujo.Mensaje = "Select reference bar"; }
            }
            if (t_edit_res.Checked && cpe.panel_posicion.Visible) { selec_id = -1; dibujo.Mensaje = "Drag handles or select new constraint or fixed point"; }
        }
    
        private void dibujo_Mouse_Move(bool arrastrando)
        {
            // Dragging acts only while a handle is selected (selec_id >= 0).
            if (t_modif.Checked && selec_id >= 0 && arrastrando)
            //arrastrando punt.obj: proyección de raton_pto_1 sobre la recta con dirección asa perpendicular al Omega.
            {
                if (cpe.panel_posicion.Visible) cpe.stma_calcular_asa_raton((Asa)selec_id, dibujo);
                else if (!plano) //Arrastrando axoide
                {
                    // selec_id / 3 is the element and selec_id % 3 the handle; the mouse ray is
                    // intersected with a plane along the axis U through Cir, and the offset is
                    // projected on U.
                    int id = selec_id / 3; Vec U = Mov_Ele.elems[id][paso].Omega.U, Cir = Mov_Ele.elems[id][paso].Cir, Vec_desp = Vec.interseccion_recta_plano(Cir, Cir + U * Cpe.long_ejes, dibujo.raton_pto_1, U * Cpe.long_ejes / dibujo.Raton_direcc / dibujo.Raton_direcc) - Cir;
                    // Handle 0 moves both ends together, keeping them dif_ax / 2 either side of
                    // the projected value; handles 1 and 2 move one end each.
                    if (selec_id % 3 == 0) { double dif_ax = Mov_Ele.axoide_2 - Mov_Ele.axoide_1; Mov_Ele.axoide_1 = (Vec_desp * U) + dif_ax / 2d; Mov_Ele.axoide_2 = (Vec_desp * U) - dif_ax / 2d; }
                    if (selec_id % 3 == 1) Mov_Ele.axoide_1 = (Vec_desp * U);
                    if (selec_id % 3 == 2) Mov_Ele.axoide_2 = (Vec_desp * U);
                    actualizar_representacion();
                }
            }
            if (t_edit_res.Checked && selec_id >= 0 && cpe.panel_posicion.Visible && arrastrando)  //arrastrando res.obj: proyección de raton_pto_1 sobre la recta con dirección asa perpendicular al Omega.
             cpe.stma_calcular_asa_raton((Asa)selec_id, dibujo);
        }


        /// <summary>
        /// Called when the point panel confirms a change to p.
        /// </summary>
        private void cpe_Procesar(Punto p)
        {
            if (t_modif.Checked)
            {
                if (p_forzar_inflex.Checked || p_forzar_bresse.Checked)
                {
                    // The point is moved onto a circle: the centre is the element's Cir plus N or
                    // T at the current step, and the point keeps its direction from that centre at
                    // radius |Desp|.
                    Vec Centro = Mov_Ele.elems[Cpe.punto.Elementos[0]][paso].Cir, Desp = new Vec();
                    if (p_forzar_inflex.Checked) Desp = Mov_Ele.elems[Cpe.punto.Elementos[0]][paso].N;
                    if (p_forzar_bresse.Checked) Desp = Mov_Ele.elems[Cpe.punto.Elementos[0]][paso].T;
                    Centro += Desp; Desp.Phi = (Cpe.punto.coord - Centro).Phi;
                    Cpe.punto.coord = Centro + Desp; dibujo.Refresh();
                }
                else
                {
                    // Otherwise the update depends on mode: r_mov_posi rebuilds both constraint
                    // sets, r_mov_auto recomputes, r_mov_contr recalculates the node from the new
                    // coordinates.
                    if (r_mov_posi.Checked) { p.actualizar_deslizantes(); Alg.crear_restric_mec(); Alg.crear_restric_acc(); dibujo.Refresh(); }
                    if (r_mov_auto.Checked) { p.actualizar_deslizantes(); n_auto_Return(null); }
                    if (r_mov_contr.Checked) { Mov_Nud.nudos[Cpe.punto.id].recalcular(Cpe.punto.coord, Cpe.punto.id); dibujo.Refresh(); }
                }
            }
            if (t_edit_res.Checked)
            {
                // In r_mov_auto, Alg takes Seq's actuator constraints before the fixed node is
                // updated.
                if (r_mov_auto.Checked) Alg.restricciones_acc = Seq.Restricciones_acc;
                // When the fixed node update fails, the panel is refilled instead of recomputing.
                if (Alg.actualizar_nudo_fijo(p.id, p.coord))
                { if (r_mov_auto.Checked) n_auto_Return(null); else { Alg.crear_restric_acc(); dibujo.Refresh(); } }
                else { cpe.llenar_panel_posicion(); dibujo.Refresh(); }
            }
        }
    }
}
