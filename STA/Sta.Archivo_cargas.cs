/*
 * Restores the load and display section of a saved mechanism from a text stream, keeps load
 * scaling up to date, and handles the load panels and drawing clicks. Reading is strictly
 * sequential: abrir reads scales, the loads array, view flags, the auxiliary drawing, gravity and
 * optional dynamics, in that order. Where the file ends early or lacks a marker, it hands over to
 * procesar_antiguo, which still builds the model. The panel handlers and dibujo_Mouse_Down share
 * the cargas array and the selec_id index. Handlers that cast the selected load first check that
 * selec_id lies inside cargas, and most end by rebuilding or re-solving the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MEC;
using DRAVEZA;
using MOV;
using MathNet.Numerics.LinearAlgebra.Double;

namespace STA
{
    /// <summary>
    /// Representa un mecanismo
    /// </summary>
    public partial class Sta : Mec
    {
                #region Archivo

        /// <summary>
        /// Each line is split on sep; field 0 is a label or type name and the values follow it, so
        /// indices below start at 1 for labelled lines.
        /// </summary>
        public override void abrir(System.IO.StreamReader sr)
        {
            sub = sr.ReadLine().Split(sep);
            // A zero force scale stops reading at once, leaving the rest of the stream unread and
            // building no model here.
            if (Convert.ToDouble(sub[1]) == 0) return;
            // 1.68 
            n_escala_fuerza.Val = Fuerza.escala = Convert.ToDouble(sub[1]);
            // Trailing scale fields are optional: a line with two fields sets only the force scale
            // and uses the defaults for moment and distributed scales, while three fields also set
            // the moment scale.
            if (sub.Length > 2)
            {
                n_escala_moment.Val = Moment.escala = Convert.ToDouble(sub[2]);
                if (sub.Length > 3)
                {
                    n_escala_distri.Val = Repart.escala = Convert.ToDouble(sub[3]);
                }
                else
                {
                    n_escala_distri.Val = Repart.escala = Repart.Escala_def;
                }
            }
            else
            {
                n_escala_moment.Val = Moment.escala = Moment.Escala_def;
                n_escala_distri.Val = Repart.escala = Repart.Escala_def;
            }
            // A header line is skipped, the count line gives the array size in its second field,
            // and another header is skipped before one line per load.
            sr.ReadLine();
            cargas = new Carga[Convert.ToInt32(sr.ReadLine().Split(sep)[1])];
            sr.ReadLine();
            for (int i = 0; i < cargas.Length; ++i)
            {
                sub = sr.ReadLine().Split(sep);
                // Typed lines are recognised by comparing field 0 with the full type name string
                // that typeof(...).ToString() gives. Any other first field is read as the older
                // untyped force layout.
                if (sub[0] == typeof(Fuerza).ToString() ||
                    sub[0] == typeof(Moment).ToString() ||
                    sub[0] == typeof(Distri).ToString() ||
                    sub[0] == typeof(Cablep).ToString() ||
                    sub[0] == typeof(Muelle).ToString())
                {
                    if (sub[0] == typeof(Fuerza).ToString())
                    {
                        // Seven or more fields carry a second flag; otherwise that flag is false.
                        if (sub.Length > 6)
                            //Si tiene fuerza auxiliar
                            cargas[i] = new Fuerza(Convert.ToInt32(sub[1]),
                                Vec.coord(Convert.ToDouble(sub[2]), Convert.ToDouble(sub[3]),
                                Convert.ToDouble(sub[4])),
                                Convert.ToBoolean(sub[5]), Convert.ToBoolean(sub[6]));
                        else
                            cargas[i] = new Fuerza(Convert.ToInt32(sub[1]),
                                Vec.coord(Convert.ToDouble(sub[2]), Convert.ToDouble(sub[3]),
                                Convert.ToDouble(sub[4])), Convert.ToBoolean(sub[5]), false);
                    }
                    if (sub[0] == typeof(Moment).ToString())
                    {
                        if (sub.Length > 6)
                            cargas[i] = new Moment(Convert.ToInt32(sub[1]),
                                Vec.coord(Convert.ToDouble(sub[2]), Convert.ToDouble(sub[3]),
                                Convert.ToDouble(sub[4])), Convert.ToBoolean(sub[5]),
                                Convert.ToBoolean(sub[6]));
                        else
                            cargas[i] = new Moment(Convert.ToInt32(sub[1]),
                                Vec.coord(Convert.ToDouble(sub[2]), Convert.ToDouble(sub[3]),
                                Convert.ToDouble(sub[4])), Convert.ToBoolean(sub[5]), false);
                    }
                    // Distributed load fields: two node indices, two intensities, a direction
                    // vector and two flags, ten fields in all.
                    if (sub[0] == typeof(Distri).ToString())
                    {
                        cargas[i] = new Distri(Convert.ToInt32(sub[1]),
                            Convert.ToInt32(sub[2]), Convert.ToDouble(sub[3]),
                            Convert.ToDouble(sub[4]),
                            Vec.coord(Convert.ToDouble(sub[5]), Convert.ToDouble(sub[6]),
                            Convert.ToDouble(sub[7])), Convert.ToBoolean(sub[8]), 
                            Convert.ToBoolean(sub[9]));
                    }
					if (sub[0] == typeof(Cablep).ToString())
                    {
                        // A cable uses two node indices and two numeric parameters.
                        cargas[i] = new Cablep(Convert.ToInt32(sub[1]), Convert.ToInt32(sub[2]),
                            Convert.ToDouble(sub[3]), Convert.ToDouble(sub[4]));
                    }
					if (sub[0] == typeof(Muelle).ToString())
                    {
                        // A spring uses two node indices and three numeric parameters.
                        cargas[i] = new Muelle(Convert.ToInt32(sub[1]), Convert.ToInt32(sub[2]),
                            Convert.ToDouble(sub[3]), Convert.ToDouble(sub[4]), Convert.ToDouble(sub[5]));
                    }
                }
                else
                {
                    // Untyped lines: four fields give a node and x, y, z with both flags false.
                    // Six fields take the first flag from field 5 and ignore field 4. Any other
                    // length leaves cargas[i] null.
                    if (sub.Length == 4)
                        cargas[i] = new Fuerza(Convert.ToInt32(sub[0]),
                                Vec.coord(Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]),
                                Convert.ToDouble(sub[3])), false, false);
                    else if (sub.Length == 6)
                        // Con el nuevo formato, haber variado el orden, no funciona el abrir
                        // Por lo tanto 1.64 no abre archivos de tipo 1.65
                        cargas[i] = new Fuerza(Convert.ToInt32(sub[0]),
                                Vec.coord(Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]),
                                Convert.ToDouble(sub[3])),
                                Convert.ToBoolean(sub[5]), false);
                }
            }
			sr.ReadLine();
            sub = sr.ReadLine().Split(sep);
            // The effort values flag is required. The absolute-map flag in the third field is
            // present only in newer files, which also lack the two extra lines skipped in the else
            // branch.
            ver_valores_esfuerzos.Checked = Convert.ToBoolean(sub[1]);
            if (sub.Length > 2)
                // 1.88
                Tramo.abs = p_map_val_abs.Checked = Convert.ToBoolean(sub[2]);
            else
            {
                // 1.88
                if (sr.EndOfStream) { procesar_antiguo(); return; }
                sr.ReadLine();
                if (sr.EndOfStream) { procesar_antiguo(); return; }
            }
            sr.ReadLine();
            sub = sr.ReadLine().Split(sep);
            // A line without a value field marks a file without the auxiliary-tool section.
            if (sub.Length < 2) { procesar_antiguo(); return; }
            t_aux.Checked = Convert.ToBoolean(sub[1]);
            // A missing diagrams flag is read as false.
            if (sub.Length > 2) t_diagramas.Checked = Convert.ToBoolean(sub[2]);
            else t_diagramas.Checked = false;
            // Every field after the label is a solid index appended to solidos; existing entries
            // are not cleared first.
            sub = sr.ReadLine().Split(sep);
            for (int i = 1; i < sub.Length; ++i)
                solidos.Add(Convert.ToInt32(sub[i]));
            if (sr.EndOfStream) { procesar_antiguo(); return; }
            sr.ReadLine();
            sub = sr.ReadLine().Split(sep);
            // A label-only line marks a file without the component-angle section.
            if (sub.Length == 1) { procesar_antiguo(); return; }
            n_ang_comp.Val = Carga.direcc_comp = Convert.ToDouble(sub[1]);
            // The number of points used for nonlinear segments comes from the second field of the
            // next line.
            n_num_puntos.Val = Tramo.num_puntos_no_lin = Convert.ToInt32(sr.ReadLine().Split(sep)[1]);
            // 1.69b (Para mostrar anchura de caras)
            sub = sr.ReadLine().Split(sep);
            Mapa = Convert.ToInt32(sub[1]);
            // The automatic flag and the custom positive and negative limits appear together, in
            // fields 2 to 4, only in newer files.
            if (sub.Length > 2)
            {
                // 1.88 / 1.91
                Auto = Convert.ToBoolean(sub[2]);
                Tramo.max_pos_custom = n_pos_custom.Val = Convert.ToDouble(sub[3]);
                Tramo.max_neg_custom = n_neg_custom.Val = Convert.ToDouble(sub[4]);
            }
            // 1.75 (Para mostrar aux)
            sub = sr.ReadLine().Split(sep);
            // Fields 1 to 3 are required; the action-line flag in field 4 and the inertia flag in
            // field 5 are optional.
            ver_resultantes.Checked = Convert.ToBoolean(sub[1]);
            ver_componentes.Checked = Convert.ToBoolean(sub[2]);
            ver_auxiliares.Checked = Convert.ToBoolean(sub[3]);
            if (sub.Length > 4) ver_lineas_accion.Checked = Convert.ToBoolean(sub[4]);
            if (sub.Length > 5) ver_inercias.Checked = Convert.ToBoolean(sub[5]); // 1.69
            sr.ReadLine();
            // The marker text must match exactly. Solids are processed before the auxiliary
            // drawing reads its own section from the same stream.
            if (sr.ReadLine() != "Representación auxiliar") { procesar_antiguo(); return; }
            procesar_solidos();
            dibujo_aux.abrir(sr);
            sr.ReadLine();   // Línea dinámica
            sub = sr.ReadLine().Split(sep);
            // Without a gravity line the model is built with crear_modelo(true) and reading stops.
            // The later exits pass false.
            if (sub[0] != "Gravedad")
            {
                MOV.Alg.crear_restric_mec();
                crear_modelo(true);
                return;
            }
            n_g.Val = g = Convert.ToDouble(sub[1]);
            // The quasi-static flag sits in field 3; the trajectory flag and step count in fields
            // 5 and 6 are read only when the line has more than six fields.
            if (sub.Length > 3) quasi = r_sta.Checked = Convert.ToBoolean(sub[3]); // 1.68d
			if (sub.Length > 6)
			{
                // 1.91
			    ver_trayectorias.Checked = Convert.ToBoolean(sub[5]);
                n_tray_cada_n.Val = Convert.ToInt32(sub[6]);
			}
            sub = sr.ReadLine().Split(sep);
            // Stored maxima for forces, moments and distributed loads are restored to both the
            // static fields and their boxes.
            n_max_fuerza.Val = Fuerza.max = Convert.ToDouble(sub[1]);
            n_max_moment.Val = Moment.max = Convert.ToDouble(sub[2]);
            n_max_distri.Val = Repart.max = Convert.ToDouble(sub[3]);
            sr.ReadLine();
            sub = sr.ReadLine().Split(sep);
            // The dynamics block is read only when the label matches and its flag is true;
            // otherwise the model is built without it.
            if (sub[0] != "Dinámica" || !Convert.ToBoolean(sub[1]))
            {
                MOV.Alg.crear_restric_mec();
                crear_modelo(false);
                return;
            }
            sr.ReadLine();
            sr.ReadLine();
            sr.ReadLine();
            // One coordinate line is read for each entry already in puntos, so the file must list
            // as many points as the current mechanism has. z is set to 0.
            for (int i = 0; i < puntos.Length; ++i)
            {
                sub = sr.ReadLine().Split(sep);
                puntos[i].coord = Vec.coord(Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), 0);
            }
            sr.ReadLine();
            // Actuators are read by Acc.abrir straight into Din.accionamientos, passed by
            // reference.
            Acc.abrir(sr, ref Din.accionamientos);
            sr.ReadLine();
            sub = sr.ReadLine().Split(sep);
            // The line holds the time step, step count, maximum iterations and maximum error in
            // fields 1 to 4.
            Din.dt = n_din_dt.Val = Convert.ToDouble(sub[1]);
            n_din_pasos.Val = Convert.ToInt32(sub[2]);
            n_din_max_ite.Val = Din.max_ite = Convert.ToInt32(sub[3]);
            Din.max_err = n_din_max_err.Val = Convert.ToDouble(sub[4]);
            // The model is built before the player position is set, so the position is the last
            // value restored.
            MOV.Alg.crear_restric_mec();
            crear_modelo(false);
            sr.ReadLine();
            reproductor.Pos = Convert.ToInt32(sr.ReadLine().Split(sep)[1]);
        }

        /// <summary>
        /// Fallback for files that end early or lack later sections. It sets the auxiliary
        /// drawing's two-dimensional mode from plano, then does the same solid processing,
        /// restriction creation and model build (with true) as a complete file.
        /// </summary>
        void procesar_antiguo()
        {
            dibujo_aux.Bidimensional = plano;
            procesar_solidos();
            MOV.Alg.crear_restric_mec();
            crear_modelo(true);
        }

                #endregion

                #region Procesamiento

        /// <summary>
        /// Realiza el escalado en las cargas
        /// </summary>
        void escalas()
        {
            // The maxima are zeroed before maximo() is called on each load not marked as unknown.
            // When g is positive it is also called on the weight of each element and node with
            // mass, and with Din_inv on the inertial force and moment of each massive element and
            // the inertial force of each massive node. After the loops the maxima and their boxes
            // are set from each type's Val_def.
            Fuerza.max = Moment.max = Repart.max = 0;
            foreach (Carga c in cargas) 
                if (!c.incog) 
                    c.maximo();
            if (g > 0)
            {
                foreach (Elem_modelo e in elemod)
                    if (e.E.m > 0)
                        e.Mg.maximo();
                foreach (Nudo_modelo n in nudmod)
                    if (n.N.m > 0)
                        n.Mg.maximo();
            }
            if (Din_inv)
            {
                foreach (Elem_modelo e in elemod)
                    if (e.E.m > 0)
                    {
                        e.F_in.maximo();
                        e.M_in.maximo();
                    }
                foreach (Nudo_modelo n in nudmod)
                    if (n.N.m > 0)
                    {
                        n.F_in.maximo();
                    }
            }
            n_max_fuerza.Val = Fuerza.max = Fuerza.Val_def;
            n_max_moment.Val = Moment.max = Moment.Val_def;
            n_max_distri.Val = Repart.max = Repart.Val_def;
        }

                #endregion

                #region Cargas

        /// <summary>
        /// Copies the vector editor's value into the selected load and rebuilds the model.
        /// </summary>
        private void p_fuerza_Changed()
        {
            if (selec_id < 0 || selec_id >= cargas.Length) return;
            cargas[selec_id].V = vector_fm.V;
            crear_modelo(true);
        }

        /// <summary>
        /// Both intensities are written before rebuilding. Each box is then flagged no_nulo when
        /// the other is zero: m1 = 5 and m2 = 0 flag n_distri_1 only, so at least one end stays
        /// non-zero.
        /// </summary>
        private void n_distri_Return(DRAVEZA.NumBox sender)
        {
            if (selec_id < 0 || selec_id >= cargas.Length) return;
            ((Distri)cargas[selec_id]).m1 = n_distri_1.Val;
            ((Distri)cargas[selec_id]).m2 = n_distri_2.Val;
            crear_modelo(true);
            n_distri_1.no_nulo = n_distri_2.Val == 0;
            n_distri_2.no_nulo = n_distri_1.Val == 0;
        }

        /// <summary>
        /// When the load is perpendicular, its direction is not user-editable. Once checked, the
        /// model is rebuilt and the editor shows the equivalent vector the load now holds.
        /// </summary>
        private void p_perpen_Click(object sender, EventArgs e)
        {
            if (selec_id < 0 || selec_id >= cargas.Length) return;
            ((Distri)cargas[selec_id]).perpen = p_perpen.Checked;
            vector_fm.Editable = !p_perpen.Checked;
            panel_carga.Text = p_perpen.Checked ? "Equivalent punctual force" : "Direction";
            if (p_perpen.Checked)
            {
                crear_modelo(true);
                vector_fm.V = cargas[selec_id].V;
            }
        }

        /// <summary>
        /// W and Fy are written only from the box that raised the event, so a null sender skips
        /// both. Only the one parameter whose radio button is checked is then applied.
        /// </summary>
        private void n_cable_Return(DRAVEZA.NumBox sender)
        {
            if (selec_id < 0 || selec_id >= cargas.Length) return;
            Cablep c = ((Cablep)cargas[selec_id]);
            if (sender == n_cable_w) c.W = n_cable_w.Val;
            if (sender == n_cable_fy) c.Fy = n_cable_fy.Val;
            if (r_cable_to.Checked) c.To = n_cable_to.Val;
            if (r_cable_ty.Checked) c.Ty2 = n_cable_ty.Val;
            if (r_cable_t.Checked) c.Tm2 = n_cable_t.Val;
            if (r_cable_phi.Checked) c.Phi2 = n_cable_phi.Val;
            if (r_cable_a.Checked) c.A = n_cable_a.Val;
            // The height box is entered with the opposite sign: entering 2 sets H to -2.
            if (r_cable_h.Checked) c.H = -n_cable_h.Val;
            // Every box is refreshed from the cable so that values it derived from the applied
            // parameter are shown.
            n_cable_w.Val = c.W;
            n_cable_fy.Val = c.Fy;
            n_cable_to.Val = c.To;
            n_cable_a.Val = c.C.x;
            n_cable_h.Val = c.C.y;
            n_cable_ty.Val = c.Ty2;
            n_cable_t.Val = c.Tm2;
            n_cable_phi.Val = c.Phi2;
            n_cable_lx.Val = c.C12.x;
            n_cable_ly.Val = c.C12.y;
            n_cable_long.Val = c.Long;
            // Scales are recomputed and the system re-solved instead of calling crear_modelo.
            escalas();
            resolver();
        }

        private void r_cable_to_CheckedChanged(object sender, EventArgs e)
        {
            // Only the box of the checked radio button is editable, matching the single parameter
            // n_cable_Return applies.
            n_cable_to.ReadOnly = !r_cable_to.Checked;
            n_cable_ty.ReadOnly = !r_cable_ty.Checked;
            n_cable_t.ReadOnly = !r_cable_t.Checked;
            n_cable_phi.ReadOnly = !r_cable_phi.Checked;
            n_cable_a.ReadOnly = !r_cable_a.Checked;
            n_cable_h.ReadOnly = !r_cable_h.Checked;
            if (selec_id < 0 || selec_id >= cargas.Length) return;
            // The solution switch is shown only when the height is the chosen parameter and the
            // cable ends differ vertically (C12.y not zero).
            p_cable_cambiar_sol.Visible = r_cable_h.Checked && ((Cablep)cargas[selec_id]).C12.y != 0;
        }

        private void cable_cambiar_sol_Click(object sender, EventArgs e)
        {
            // Cablep.sol is static, so toggling it affects every cable. The null sender makes
            // n_cable_Return reapply only the checked parameter and re-solve.
            Cablep.sol = !Cablep.sol;
            n_cable_Return(null);
        }

        /// <summary>
        /// Writes rest length, stiffness and damping coefficient into the selected spring, then
        /// rebuilds.
        /// </summary>
        private void n_muelle_Return(DRAVEZA.NumBox sender)
        {
            if (selec_id < 0 || selec_id >= cargas.Length) return;
            ((Muelle)cargas[selec_id]).lo = n_muelle_lo.Val;
            ((Muelle)cargas[selec_id]).k = n_muelle_k.Val;
            ((Muelle)cargas[selec_id]).c = n_amorti_c.Val;
            crear_modelo(true);
        }

        private void mostrar_panel_carga()
        {
            // All load panels are hidden first, so callers clear the panel by setting selec_id to
            // -1 before calling.
            panel_carga.Visible = panel_fuerza_distribuida.Visible = panel_cable.Visible = panel_muelle.Visible = panel_amorti.Visible = false;
            if (selec_id < 0 || selec_id >= cargas.Length) return;
            vector_fm.vaciar();
            // Forces and moments share the vector editor; Angular is set for moments.
            if (cargas[selec_id].Es_fuerza || cargas[selec_id].Es_moment)
            {
                vector_fm.V = cargas[selec_id].V;
                panel_carga.Text = cargas[selec_id].Es_fuerza ? "Force" : "Moment";
                vector_fm.Angular = cargas[selec_id].Es_moment;
                panel_carga.Visible = true;
                vector_fm.Editable = true;
            }
            // The distributed panel also shows the span length from C12.Radio and the distance L.
            // It repeats the no_nulo rule of n_distri_Return.
            if (cargas[selec_id].Es_distri)
            {
                n_distri_1.Val = ((Distri)cargas[selec_id]).m1;
                n_distri_2.Val = ((Distri)cargas[selec_id]).m2;
                n_distri_long.Val = ((Distri)cargas[selec_id]).C12.Radio;
                n_distri_dist.Val = ((Distri)cargas[selec_id]).L;
                p_perpen.Checked = ((Distri)cargas[selec_id]).perpen;
                vector_fm.Editable = !p_perpen.Checked;
                vector_fm.V = cargas[selec_id].V;
                n_distri_1.no_nulo = n_distri_2.Val == 0;
                n_distri_2.no_nulo = n_distri_1.Val == 0;
                vector_fm.Angular = false;
                panel_carga.Text = p_perpen.Checked ? "Equivalent punctual force" : "Direction";
                panel_fuerza_distribuida.Visible = panel_carga.Visible = true;
            }
            // The cable panel always opens with the tension radio button checked. The
            // horizontal-position and vertical-tension options are enabled only when the ends
            // differ vertically.
            if (cargas[selec_id].Es_cablep)
            {
                n_cable_w.Val = ((Cablep)cargas[selec_id]).W;
                n_cable_fy.Val = ((Cablep)cargas[selec_id]).Fy;
                n_cable_to.Val = ((Cablep)cargas[selec_id]).To;
                n_cable_ty.Val = ((Cablep)cargas[selec_id]).Ty2;
                n_cable_t.Val = ((Cablep)cargas[selec_id]).Tm2;
                n_cable_phi.Val = ((Cablep)cargas[selec_id]).Phi2;
                n_cable_a.Val = ((Cablep)cargas[selec_id]).C.x;
                n_cable_h.Val = ((Cablep)cargas[selec_id]).C.y;
                n_cable_lx.Val = ((Cablep)cargas[selec_id]).C12.x;
                n_cable_ly.Val = ((Cablep)cargas[selec_id]).C12.y;
                n_cable_long.Val = ((Cablep)cargas[selec_id]).Long;
                r_cable_to.Checked = true;
                r_cable_a.Enabled = r_cable_ty.Enabled = n_cable_ly.Val != 0;
                panel_cable.Visible = true;
            }
            // The damping panel is shown only in dynamics mode, and its coefficient box is filled
            // only then.
            if (cargas[selec_id].Es_muelle)
            {
                n_muelle_k.Val = ((Muelle)cargas[selec_id]).k;
                n_muelle_lo.Val = ((Muelle)cargas[selec_id]).lo;
                panel_muelle.Visible = true;
                if (Dinam)
                {
                    n_amorti_c.Val = ((Muelle)cargas[selec_id]).c;
                    panel_amorti.Visible = true;
                }
                actualizar_panel_muelle();
            }
            // Scales are recomputed here except while the modify tool is active.
            if (!t_modif.Checked) escalas();
        }

        /// <summary>
        /// Actualiza información dinámica en panel de muelle
        /// </summary>
        void actualizar_panel_muelle()
        {
            if (panel_muelle.Visible)
            {
                n_muelle_l.Val = ((Muelle)cargas[selec_id]).L;                
                n_muelle_elon.Val = ((Muelle)cargas[selec_id]).Elon;
                n_muelle_fuerza.Val = n_muelle_k.Val * n_muelle_elon.Val;
            }
            if (panel_amorti.Visible)
            {
                n_amorti_velelon.Val = ((Muelle)cargas[selec_id]).Velelon;
                n_amorti_fuerza.Val = n_amorti_c.Val * n_amorti_velelon.Val;
            }
        }

                #endregion

                #region Dibujo
        // ---------------------------------
        // Carga de fuerza en la posición de ratón
        // ---------------------------------

        private void dibujo_Mouse_Down(int seleccionado)
        {
            #region Fuerza

            // Each tool is tested separately rather than with else-if. A new force on the clicked
            // entity is appended by add(ref cargas), and its last index becomes the selection.
            if (t_fuerza.Checked)
            {
                new Fuerza(selec_ent).add(ref cargas);
                selec_id = cargas.Length - 1;
                crear_modelo(false);
                mostrar_panel_carga();
            }

            #endregion

            #region Momento

            if (t_moment.Checked)
            {
                new Moment(selec_ent).add(ref cargas);
                selec_id = cargas.Length - 1;
                crear_modelo(false);
                mostrar_panel_carga();
            }

            #endregion

            #region Distribuida, cable y muelle

            // Two-click tools: the first click stores the node in Cpe.elemento.ptos and clears the
            // selection. The second creates the load between the stored and clicked nodes and
            // resets Cpe.elemento so the next click starts again.
            if (t_distri.Checked || t_cablep.Checked || t_muelle.Checked)
            {
                if (Cpe.elemento.ptos.Length == 0)
                {
                    Cpe.elemento.ptos = new int[] { selec_ent };
                    selec_id = -1;
                    mostrar_panel_carga();
                    dibujo.Mensaje = "Select the second ending node";
                }
                else
                {
                    if (t_distri.Checked)
                        new Distri(Cpe.elemento.ptos[0], selec_ent).add(ref cargas);
                    if (t_cablep.Checked)
                        new Cablep(Cpe.elemento.ptos[0], selec_ent).add(ref cargas);
                    if (t_muelle.Checked)
                        new Muelle(Cpe.elemento.ptos[0], selec_ent).add(ref cargas);
                    crear_modelo(false);
                    selec_id = cargas.Length - 1;
                    mostrar_panel_carga();
                    dibujo.Mensaje = "Select the first ending node";
                    Cpe.elemento = new Eleme();
                }
            }

            #endregion

            #region Modificación de elementos y puntos

            if (t_modif.Checked)
            {                
                // Cargas
                if (selec_tipo_ent == Tipo_ent_sel.Otro)
                {
                    cpe.ver_panel_posicion();
                    cpe.ver_panel_orientacion();
                    panel_masa_eleme.Visible = panel_masa_punto.Visible = false;
                    selec_id = selec_ent;
                    mostrar_panel_carga();
                }

                // Puntos
                if (selec_tipo_ent == Tipo_ent_sel.Punto)
                {
                    cpe.ver_panel_posicion();
                    // Outside dynamics the point's position panel is shown, and the orientation
                    // panel too for an RD joint, before slider points are stored.
                    if (!Dinam)
                    {
                        // Actualizar los parámetros del panel de posición de punto
                        Cpe.punto = puntos[selec_ent];
                        cpe.ver_panel_posicion(false);
                        if (puntos[selec_ent].par == Par.RD)
                        {
                            cpe.ver_panel_orientacion(false, false, false);
                        }
                        Punto.almacenar_deslizantes();
                    }
                    panel_masa_eleme.Visible = false;
                    // The load panel is cleared with selec_id = -1. In dynamics, selec_id is then
                    // set to the point so llenar_panel_masa fills the point mass panel.
                    selec_id = -1;
                    mostrar_panel_carga();
                    if (Dinam)
                    {
                        panel_masa_punto.Visible = true;
                        selec_id = selec_ent;
                        llenar_panel_masa();
                    }
                }

                // Sólidos
                if (selec_tipo_ent == Tipo_ent_sel.Eleme)
                {
                    selec_id = selec_ent;
                }

                // Barras
                if (selec_tipo_ent == Tipo_ent_sel.Eleme)
                {
                    cpe.ver_panel_posicion();
                    cpe.ver_panel_orientacion();
                    selec_id = -1;
                    mostrar_panel_carga();
                    panel_masa_eleme.Visible = true;
                    panel_masa_punto.Visible = false;
                    selec_id = selec_ent;
                    llenar_panel_masa();
                }
            }

            #endregion

            // 1.72 / Origen
            if (t_origen.Checked)
            {
                Origen = puntos[selec_ent].coord;
            }

            if (t_entrante.Checked)
            {
                // Toggling the incoming flag only redraws the auxiliary drawing; the model is not
                // rebuilt.
                cargas[selec_ent].entrante = !cargas[selec_ent].entrante;
                modificado = true;
                dibujo_aux.Refresh();
            }

            // 1.35 / incognita
            if (t_incog.Checked)
            {
                // Toggling unknown status rebuilds the model; escalas skips unknown loads when
                // computing maxima.
                cargas[selec_ent].incog = !cargas[selec_ent].incog;
                crear_modelo(false);
            }
            // 1.50 / Mostrar sólidos
            if (t_solido.Checked)
            {
                // With diagrams shown only one solid is kept. Otherwise the clicked solid is
                // toggled in or out of solidos.
                if (t_diagramas.Checked)
                {
                    solidos.Clear();
                    solidos.Add(selec_ent);
                    actualizar_diagramas();
                }
                else
                {
                    if (solidos.Contains(selec_ent))
                        solidos.Remove(selec_ent);
                    else
                        solidos.Add(selec_ent);
                }
                procesar_solidos();
                modificado = true;
            }
            // 1.73 / Ángulo para componentes
            if (t_componentes.Checked)
            {
                // The component angle is the Phi angle of the vector from the pseudo-bar's first
                // point to its second.
                n_ang_comp.Val = Carga.direcc_comp = (puntos[Pseudobarras[selec_ent][1]].coord
                    - puntos[Pseudobarras[selec_ent][0]].coord).Phi;
                dibujo_aux.Refresh();
                modificado = true;
            }

            #region Modificación de restricciones

            if (t_modif_res.Checked)
            {
                // Restricciones
                if (selec_tipo_ent == Tipo_ent_sel.Otro)
                {
                    // Clicking a restriction loads its angular flag and value into the edit box
                    // and focuses it with the text selected.
                    cpe.ver_panel_posicion();
                    selec_id = selec_ent;
                    panel_edit_res.BackColor = System.Drawing.SystemColors.Control;
                    panel_edit_res.Visible = true;
                    n_res.Angulo = Alg.restricciones_mec[selec_ent].Angular;
                    n_res.Val = Alg.restricciones_mec[selec_ent].Valor;
                    n_res.Focus();
                    n_res.SelectAll();
                }
                // Puntos
                if (selec_tipo_ent == Tipo_ent_sel.Punto)
                {
                    panel_edit_res.Visible = false;
                    Cpe.punto = puntos[selec_ent];
                    cpe.ver_panel_posicion(false);
                    selec_id = -1;
                }
                // Sólidos
                if (selec_tipo_ent == Tipo_ent_sel.Eleme)
                {
                    selec_id = selec_ent;
                }
            }

            #endregion
            // Accionamientos
            #region Accionamientos
            if (t_acc_r_fijo.Checked)
            {
                // A fixed rotary actuator is built from the first two points of the clicked
                // element.
                configurar_nuevo_accionamiento(
                    new Acc_R_fijo(new int[] { elemes[selec_ent].ptos[0],
                                               elemes[selec_ent].ptos[1]}));
            }
            if (t_acc_r_desl.Checked)
            {
                configurar_nuevo_accionamiento(new Acc_R_desl(Acc_R_desl.Pseudobarras[selec_ent]));
            }
            // This tool reuses Cpe.elemento.ptos as its first-click store, the same state the
            // two-click load tools use.
            if (t_acc_r_flot.Checked)
            {
                // The first click stores the reference bar, the second creates the actuator on the
                // actuated bar.
                if (Cpe.elemento.ptos.Length == 0) { Cpe.elemento.ptos = Acc_R_flot.Pseudobarras_ref[selec_ent]; dibujo.Mensaje = "Select the second element"; }
                else { configurar_nuevo_accionamiento(new Acc_R_flot(Cpe.elemento.ptos, Acc_R_flot.Pseudobarras_act[selec_ent])); Cpe.elemento.ptos = new int[0]; dibujo.Mensaje = "Select the first element"; }
            }
            if (t_acc_desliz.Checked)
            {
                configurar_nuevo_accionamiento(new Acc_Desliz(selec_ent));
            }
            if (t_acc_embolo.Checked)
            {
                configurar_nuevo_accionamiento(new Acc_Embolo(selec_ent));
            }
            if (t_acc_coor_x.Checked)
            {
                configurar_nuevo_accionamiento(new Acc_Direcc(selec_ent, 0));
            }
            if (t_acc_coor_y.Checked)
            {
                configurar_nuevo_accionamiento(new Acc_Direcc(selec_ent, 1));
            }
            // The initial velocity box shows parameter 1 of the selected actuator's position
            // function.
            if (t_acc_modifi.Checked)
            {
                // Almacenar para poder cambiar frecuencia / velocidad inicial...
                selec_id = selec_ent;
                n_vel_ini.Val = Din.accionamientos[selec_id].fun_pos.param[1];
                panel_vel.Visible = true;
            }
            #endregion
        }
                #endregion
    }
}
