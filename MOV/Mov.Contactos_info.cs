/*
 * Shows kinematic data for a node, an element, or a rolling or cam contact chosen in the info
 * panel. The value is drawn in the view at the current step and also plotted as a curve over every
 * step. p_info_entidad picks the entity kind and refills p_info_parametro, and the item positions
 * in that list are the indices that dibujar_info and dibujar_grafico test, so adding or reordering
 * an item means changing all three. dibujar_info shows the value at paso for the id it is given
 * and puts it in vector_info. dibujar_grafico recomputes the same value for each step from
 * Mec.selec_id, reduces it to one number with p_info_componente, and places it against time or
 * step index.
 */
namespace MOV
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Drawing;

    using DRAVEZA;
    using MEC;
    


    /// <summary>
    /// Módulo de análisis cinemático.
    /// </summary>
    public partial class Mov : Mec
    {
        #region Métodos

        /// <summary>
        /// Dibuja el punto de contacto de un rodadura.
        /// </summary>
        /// <param name="r">Rodadura.</param>
        /// <param name="lin">Si dibuja rótulas.</param>
        private void draveza_contacto(Rodad r, bool lin)
        {
            Vec contacto;
            Vec ut;

            // Contact point and ut are read once from the rodadura, so every line below shares the
            // same anchor and direction.
            contacto = r.Contacto;
            ut = r.Ut;

            // Every part of the contact drawing uses the rolling colour taken from the col_rod
            // control, so changing that control's BackColor recolours it all.
            Color col = col_rod.BackColor;

            // Dotted lines join the contact to the rodadura's points: always P1, and also P3 when
            // the exact type is Rod_DD. An exact type comparison is used, so a subclass of Rod_DD
            // gets only the P1 line.
            Draveza.linea_puntos(contacto, r.P1, 1, col);
            if (r.GetType() == typeof(Rod_DD))
            {
                Draveza.linea_puntos(contacto, r.P3, 1, col);
            }
            // Dashed line along ut centred on the contact, reaching Cpe.long_ejes to each side, so
            // its total length is twice that value; it is drawn one unit thinner than
            // Vector.grosor.
            Draveza.linea_discontinua(contacto - ut * Cpe.long_ejes, contacto + ut * Cpe.long_ejes, Vector.grosor - 1, col);

            // The lin flag passed in is forwarded to draveza_coord unchanged.
            Cpe.draveza_coord(contacto, col, lin, true);

            // The angle of ut is labelled only when the global Mec.tex_ang flag is set.
            if (Mec.tex_ang)
            {
                Vector.dibujar_angulo_ref(ut, contacto);
            }
        }

        /// <summary>
        /// Dibuja la velocidad de contacto de una rodadura.
        /// </summary>
        /// <param name="elem1">Estator o rodamiento.</param>
        /// <param name="r">Rodadura.</param>
        /// <param name="lin">Si dibuja ángulo.</param>
        private void draveza_contacto_vel(bool elem1, Rodad r, bool lin)
        {
            Vec vel, contacto;

            // Velocity is computed for the current step paso; elem1 chooses which of the two
            // bodies in contact it refers to, and is passed on unchanged so vector and auxiliary
            // line use the same body.
            vel = contacto_vel(elem1, r, paso);

            contacto = r.Contacto;

            Pos_Nud.draveza_vec(vel, contacto, col_vel.BackColor, lin, Pos_Nud.escala_vel);

            // The auxiliary line ends at the midpoint of the drawn arrow, because the arrow is
            // drawn scaled by escala_vel. With vel (2,0,0) and escala_vel 0.5 it ends at contacto
            // + (0.5,0,0).
            Mec.draveza_lin_aux(r.o(elem1), contacto + Pos_Nud.escala_vel / 2 * vel, col_vel.BackColor);
        }

        /// <summary>
        /// Dibuja la aceleración de contacto de una rodadura.
        /// </summary>
        /// <param name="elem1">Estator o rodamiento.</param>
        /// <param name="r">Rodadura.</param>
        /// <param name="lin">Si dibuja ángulo.</param>
        /// <param name="proy">Si dibuja proyección.</param>
        private void draveza_contacto_ace(bool elem1, Rodad r, bool lin, bool proy)
        {
            Vec acel, contacto, ut;

            // Acceleration at the current step paso for the body chosen by elem1, in model units
            // until the scaling below.
            acel = contacto_ace(elem1, r, paso);

            contacto = r.Contacto;
            ut = r.Ut;

            Pos_Nud.draveza_vec(acel, contacto, col_ace.BackColor, lin, Pos_Nud.escala_ace);
            // Scaled only after draveza_vec has drawn it, because draveza_vec applies the scale itself;
            // from here on acel is in drawing units.
            acel *= Pos_Nud.escala_ace;
            // With proy set, a dashed line runs from the tip of the tangential projection,
            // (acel·ut)·ut, to the tip of the full arrow, tracing the normal part. The Vec
            // products evaluate left to right, so acel * ut gives the scalar first. With ut
            // (1,0,0) and scaled acel (3,4,0) it runs from contacto + (3,0,0) to contacto +
            // (3,4,0).
            if (proy)
            {
                Draveza.linea_discontinua(contacto + acel * ut * ut, contacto + acel, 1, col_rod.BackColor);
            }

            // Since acel is already scaled, acel / 2 is the midpoint of the drawn arrow, matching
            // what draveza_contacto_vel does with escala_vel / 2.
            Mec.draveza_lin_aux(r.o(elem1), contacto + acel / 2, col_ace.BackColor);
        }

        /// <summary>
        /// Dibuja los asas del axoide.
        /// </summary>
        /// <param name="selec">True si se está ejecutando el método cargar_entidad.</param>
        /// <param name="id_sel">Identificador de objeto seleccionado.</param>
        private void dibujar_asas_axoide(bool selec, int id_sel)
        {
            // Handles are drawn only while the base or the ruleta option is checked, and only for
            // the elements in Mov_Ele.seleccionados.
            if (p_elem_base.Checked || p_elem_ruleta.Checked)
            {
                // Each element owns three pick ids: id*3 for the middle handle, id*3+1 and id*3+2
                // for the two ends. Element 2, for example, owns ids 6, 7 and 8. Any code that
                // decodes a picked id must use the same scheme.
                foreach (int id in Mov_Ele.seleccionados)
                {
                    // Values are read at the current step paso; every handle of this element is
                    // placed on the line through Cir along y.
                    Vec y = Mov_Ele.elems[id][paso].Omega.U;
                    Vec ptoC = Mov_Ele.elems[id][paso].Cir;

                    double mult = 1;
                    Color col = Color.Green;

                    // The handle whose id matches id_sel is drawn 1.2 times thicker and in
                    // Mec.color_selec; the others keep their normal colour.
                    if (id_sel == id * 3)
                    {
                        mult = 1.2;
                        col = Mec.color_selec;
                    }

                    // During a picking pass, cargar_entidad is called just before each torus is
                    // drawn, so that torus is registered under that id.
                    if (selec)
                    {
                        Mec.cargar_entidad(null, id * 3);
                    }

                    // Middle handle, green, halfway between the offsets axoide_1 and axoide_2
                    // along y. If those are 1 and 3 it sits at Cir + 2y.
                    Draveza.toro(ptoC + (Mov_Ele.axoide_1 + Mov_Ele.axoide_2) / 2 * y,
                        y, Vector.radio_flecha * 2, Vector.radio_flecha * mult, col);

                    // mult and col are reset here so the highlight of the previous handle does not
                    // carry over to this one.
                    mult = 1;
                    col = Color.Red;

                    if (id_sel == id * 3 + 1)
                    {
                        mult = 1.2;
                        col = Mec.color_selec;
                    }

                    if (selec)
                    {
                        Mec.cargar_entidad(null, id * 3 + 1);
                    }

                    // First end handle, red, at offset axoide_1 along y.
                    Draveza.toro(ptoC + y * Mov_Ele.axoide_1,
                        y, Vector.radio_flecha * 2, Vector.radio_flecha * mult, col);

                    mult = 1;
                    col = Color.Red;

                    if (id_sel == id * 3 + 2)
                    {
                        mult = 1.2;
                        col = Mec.color_selec;
                    }

                    if (selec)
                    {
                        Mec.cargar_entidad(null, id * 3 + 2);
                    }

                    // Second end handle, red, at offset axoide_2 along y.
                    Draveza.toro(ptoC + y * Mov_Ele.axoide_2,
                        y, Vector.radio_flecha * 2, Vector.radio_flecha * mult, col);
                }
            }
        }

        private void p_info_entidad_SelectedIndexChanged(object sender, EventArgs e)
        {
            p_info_parametro.Items.Clear();

            #region Nudos
            // Index 0 is nodes. The list has twelve items, and positions 3 and 8 keep their place
            // whichever label is shown.
            if (p_info_entidad.SelectedIndex == 0)
            {
                p_info_parametro.Items.Add("Position");
                p_info_parametro.Items.Add("Velocity");
                p_info_parametro.Items.Add("Frame velocity");
                // The label depends on Pos_Nud.elref: a negative value shows the relative variant,
                // otherwise the absolute one. The entry behind it is the same vel_rel_abs or
                // ace_rel_abs call either way.
                if (Pos_Nud.elref < 0)
                {
                    p_info_parametro.Items.Add("Relative velocity");
                }
                else
                {
                    p_info_parametro.Items.Add("Absolute velocity");
                }
                p_info_parametro.Items.Add("Acceleration");
                p_info_parametro.Items.Add("Tangent acceleration");
                p_info_parametro.Items.Add("Normal acceleration");
                p_info_parametro.Items.Add("Frame acceleration");
                if (Pos_Nud.elref < 0)
                {
                    p_info_parametro.Items.Add("Relative acceleration");
                }
                else
                {
                    p_info_parametro.Items.Add("Absolute acceleration");
                }
                p_info_parametro.Items.Add("Coriolis acceleration");
                p_info_parametro.Items.Add("Curvature center");
                p_info_parametro.Items.Add("Curvature radius");

                dibujo.Mensaje = "Select point";
            }
            #endregion

            #region Elementos
            // Index 1 is elements, with ten parameters matching indices 0 to 9 in dibujar_info and
            // dibujar_grafico.
            if (p_info_entidad.SelectedIndex == 1)
            {
                p_info_parametro.Items.Add("Orientation");
                p_info_parametro.Items.Add("Angular velocity");
                p_info_parametro.Items.Add("Angular acceleration");
                p_info_parametro.Items.Add("ICR");
                p_info_parametro.Items.Add("Pole velocity");
                p_info_parametro.Items.Add("IC of acceleration");
                p_info_parametro.Items.Add("Inflecion circle center");
                p_info_parametro.Items.Add("Inflecion circle radius");
                p_info_parametro.Items.Add("Inversion circle center");
                p_info_parametro.Items.Add("Inversion circle radius");

                dibujo.Mensaje = "Select element";
            }
            #endregion

            #region Rodadura y leva
            // Indices 2 and 3 share one list: both read from Mec.rodads, and in every contact
            // entry 1 and 2 map to elem1 true and false.
            if (p_info_entidad.SelectedIndex == 2 || p_info_entidad.SelectedIndex == 3)
            {
                p_info_parametro.Items.Add("Contact position");
                p_info_parametro.Items.Add("Contact velocity 1");
                p_info_parametro.Items.Add("Contact velocity 2");
                p_info_parametro.Items.Add("Contact acceleration 1");
                p_info_parametro.Items.Add("Contact acceleration 2");

                dibujo.Mensaje = "Select rolling or cam";
            }
            #endregion

            // Changing the entity kind drops the current selection and the plotted curve, since an
            // id of one kind means nothing in another.
            Mec.selec_id = -1;
            grafico.borrar_todo();

            // The parameter handler is called directly so vector_info.Angular is reset and the
            // view redrawn; its dibujar_grafico call returns at once because selec_id is now -1.
            p_info_parametro.SelectedIndex = 0;
            p_info_parametro_SelectedIndexChanged(null, null);
        }

        private void p_info_parametro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Angular is cleared first so only the element entries angular velocity and angular
            // acceleration, indices 1 and 2, set it; element orientation at index 0 does not.
            vector_info.Angular = false;

            if (p_info_entidad.SelectedIndex == 1)
            {
                if (p_info_parametro.SelectedIndex == 1 || p_info_parametro.SelectedIndex == 2)
                {
                    vector_info.Angular = true;
                }
            }

            dibujar_grafico();
            dibujo.Refresh();
        }

        private void p_info_SelectedIndexChanged(object sender, EventArgs e)
        {
            dibujar_grafico();
        }

        /// <summary>
        /// Dibuja la información del vector indicado.
        /// </summary>
        /// <param name="selec">Elemento seleccionado.</param>
        private void dibujar_info(int selec)
        {
            // A negative id means nothing is selected: the info box is emptied and nothing is
            // drawn.
            if (selec < 0)
            {
                vector_info.vaciar();
                return;
            }

            #region Nudos
            if (p_info_entidad.SelectedIndex == 0)
            {
                if (p_info_parametro.SelectedIndex == 0)
                {
                    // Each node branch shows one value of node selec at step paso and draws it
                    // with its own colour control. The frame, relative or absolute and Coriolis
                    // entries also take the node id.
                    vector_info.V = Mov_Nud.nudos[selec][paso].Pos;
                    Cpe.draveza_coord(Mov_Nud.nudos[selec][paso].Pos, col_tray.BackColor, true, false);
                }
                if (p_info_parametro.SelectedIndex == 1)
                {
                    vector_info.V = Mov_Nud.nudos[selec][paso].Vel;
                    Mov_Nud.nudos[selec][paso].draveza_vel(col_vel.BackColor, true);
                }
                if (p_info_parametro.SelectedIndex == 2)
                {
                    vector_info.V = Mov_Nud.nudos[selec][paso].vel_arr(selec);
                    Mov_Nud.nudos[selec][paso].draveza_vel_arr(col_vel_arr.BackColor, true, selec);
                }
                if (p_info_parametro.SelectedIndex == 3)
                {
                    vector_info.V = Mov_Nud.nudos[selec][paso].vel_rel_abs(selec);
                    Mov_Nud.nudos[selec][paso].draveza_vel_rel_abs(col_vel_rel_abs.BackColor, true, false, selec);
                }
                if (p_info_parametro.SelectedIndex == 4)
                {
                    vector_info.V = Mov_Nud.nudos[selec][paso].Ace;
                    Mov_Nud.nudos[selec][paso].draveza_ace(col_ace.BackColor, true);
                }
                if (p_info_parametro.SelectedIndex == 5)
                {
                    vector_info.V = Mov_Nud.nudos[selec][paso].Ace_tan;
                    Mov_Nud.nudos[selec][paso].draveza_ace_tan(col_ace_tan.BackColor, true, false);
                }
                if (p_info_parametro.SelectedIndex == 6)
                {
                    vector_info.V = Mov_Nud.nudos[selec][paso].Ace_nor;
                    Mov_Nud.nudos[selec][paso].draveza_ace_nor(col_ace_nor.BackColor, true, false);
                }
                if (p_info_parametro.SelectedIndex == 7)
                {
                    vector_info.V = Mov_Nud.nudos[selec][paso].ace_arr(selec);
                    Mov_Nud.nudos[selec][paso].draveza_ace_arr(col_ace_arr.BackColor, true, selec);
                }
                if (p_info_parametro.SelectedIndex == 8)
                {
                    vector_info.V = Mov_Nud.nudos[selec][paso].ace_rel_abs(selec);
                    Mov_Nud.nudos[selec][paso].draveza_ace_rel_abs(col_ace_rel_abs.BackColor, true, false, selec);
                }
                if (p_info_parametro.SelectedIndex == 9)
                {
                    vector_info.V = Mov_Nud.nudos[selec][paso].ace_cor(selec);
                    Mov_Nud.nudos[selec][paso].draveza_ace_cor(col_ace_cor.BackColor, true, selec);
                }
                if (p_info_parametro.SelectedIndex == 10)
                {
                    // The curvature-centre entry also draws the node's whole path with
                    // Mec.draveza_curva; the radius entry draws only the curvature.
                    vector_info.V = Mov_Nud.nudos[selec][paso].Centr_curvat;
                    Mov_Nud.nudos[selec][paso].draveza_curvatura(col_centro_curv.BackColor, true, false, true, col_tray.BackColor);
                    Mec.draveza_curva(Mov_Nud.nudos[selec].Trayectoria, col_tray.BackColor);
                }
                if (p_info_parametro.SelectedIndex == 11)
                {
                    vector_info.V = Mov_Nud.nudos[selec][paso].Radio_curvat;
                    Mov_Nud.nudos[selec][paso].draveza_curvatura(col_centro_curv.BackColor, false, true, true, col_tray.BackColor);
                }
            }
            #endregion

            #region Elementos
            if (p_info_entidad.SelectedIndex == 1)
            {
                if (p_info_parametro.SelectedIndex == 0)
                {
                    // Orientation is drawn as a vector at the element's po, with angle text
                    // following Mec.tex_ang.
                    vector_info.V = Mov_Ele.elems[selec][paso].Or;
                    Vector.dibujar(Mov_Ele.elems[selec][paso].Or, 1, Mov_Ele.elems[selec][paso].po, col_tray.BackColor, true, Mec.tex_ang, false);
                }
                if (p_info_parametro.SelectedIndex == 1)
                {
                    vector_info.V = Mov_Ele.elems[selec][paso].Omega;
                    Mov_Ele.elems[selec][paso].draveza_omega(col_omega.BackColor, true);
                }
                if (p_info_parametro.SelectedIndex == 2)
                {
                    vector_info.V = Mov_Ele.elems[selec][paso].Alpha;
                    Mov_Ele.elems[selec][paso].draveza_alpha(col_alpha.BackColor, true);
                }
                if (p_info_parametro.SelectedIndex == 3)
                {
                    vector_info.V = Mov_Ele.elems[selec][paso].Cir;
                    Mov_Ele.elems[selec][paso].draveza_cir(col_cir.BackColor, true);
                }
                if (p_info_parametro.SelectedIndex == 4)
                {
                    vector_info.V = Mov_Ele.elems[selec][paso].Vel_cir;
                    Mov_Ele.elems[selec][paso].draveza_vel_cir(col_cir.BackColor, true);
                }
                if (p_info_parametro.SelectedIndex == 5)
                {
                    vector_info.V = Mov_Ele.elems[selec][paso].Polo_ace;
                    Mov_Ele.elems[selec][paso].draveza_polo_ace(col_polo_ace.BackColor, true);
                }
                if (p_info_parametro.SelectedIndex == 6)
                {
                    // The inflection circle centre is shown as Cir + N and its radius entry as the
                    // vector -N; the inversion circle entries below do the same with T.
                    vector_info.V = Mov_Ele.elems[selec][paso].Cir + Mov_Ele.elems[selec][paso].N;
                    Mov_Ele.elems[selec][paso].draveza_circunf_inflex(col_circ_inflex.BackColor, true, false);
                }
                if (p_info_parametro.SelectedIndex == 7)
                {
                    vector_info.V = -Mov_Ele.elems[selec][paso].N;
                    Mov_Ele.elems[selec][paso].draveza_circunf_inflex(col_circ_inflex.BackColor, false, true);
                }
                if (p_info_parametro.SelectedIndex == 8)
                {
                    vector_info.V = Mov_Ele.elems[selec][paso].Cir + Mov_Ele.elems[selec][paso].T;
                    Mov_Ele.elems[selec][paso].draveza_circunf_bresse(col_circ_bresse.BackColor, true, false);
                }
                if (p_info_parametro.SelectedIndex == 9)
                {
                    vector_info.V = -Mov_Ele.elems[selec][paso].T;
                    Mov_Ele.elems[selec][paso].draveza_circunf_bresse(col_circ_bresse.BackColor, false, true);
                }
            }
            #endregion

            #region Rodadura y leva
            if (p_info_entidad.SelectedIndex == 2 || p_info_entidad.SelectedIndex == 3)
            {
                if (p_info_parametro.SelectedIndex == 0)
                {
                    // Contact entries index Mec.rodads by selec. The position goes through
                    // contacto_pos while the drawing reads r.Contacto, and the acceleration
                    // entries never draw the projection.
                    vector_info.V = contacto_pos(Mec.rodads[selec], paso);
                    draveza_contacto(Mec.rodads[selec], true);
                }
                if (p_info_parametro.SelectedIndex == 1)
                {
                    vector_info.V = contacto_vel(true, Mec.rodads[selec], paso);
                    draveza_contacto_vel(true, Mec.rodads[selec], true);
                }
                if (p_info_parametro.SelectedIndex == 2)
                {
                    vector_info.V = contacto_vel(false, Mec.rodads[selec], paso);
                    draveza_contacto_vel(false, Mec.rodads[selec], true);
                }
                if (p_info_parametro.SelectedIndex == 3)
                {
                    vector_info.V = contacto_ace(true, Mec.rodads[selec], paso);
                    draveza_contacto_ace(true, Mec.rodads[selec], true, false);
                }
                if (p_info_parametro.SelectedIndex == 4)
                {
                    vector_info.V = contacto_ace(false, Mec.rodads[selec], paso);
                    draveza_contacto_ace(false, Mec.rodads[selec], true, false);
                }
            }
            #endregion
        }

        private void dibujar_grafico()
        {
            // With nothing selected the curve is left unchanged;
            // p_info_entidad_SelectedIndexChanged clears it beforehand.
            if (Mec.selec_id < 0) return;

            ArrayList curva = new ArrayList();
            Vec vec_prev = new Vec();
            // These locals are rebuilt on each call. mult starts at 1 and Ori_prev is the zero
            // vector, so the first dot product is zero and the first step never flips the sign.
            double valor = 0;            
            double mult = 1;
            Vec Ori_prev = new Vec();

            // One sample per step from 0 to Seq.Num_pasos - 1, using the same index mapping as
            // dibujar_info but for step i_paso and Mec.selec_id. If no branch matches, vec_prev
            // keeps the value from the previous step.
            for (int i_paso = 0; i_paso < Seq.Num_pasos; i_paso++)
            {
                #region Nudos
                if (p_info_entidad.SelectedIndex == 0)
                {
                    if (p_info_parametro.SelectedIndex == 0)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].Pos;
                    }
                    if (p_info_parametro.SelectedIndex == 1)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].Vel;
                    }
                    if (p_info_parametro.SelectedIndex == 2)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].vel_arr(Mec.selec_id);
                    }
                    if (p_info_parametro.SelectedIndex == 3)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].vel_rel_abs(Mec.selec_id);
                    }
                    if (p_info_parametro.SelectedIndex == 4)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].Ace;
                    }
                    if (p_info_parametro.SelectedIndex == 5)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].Ace_tan;
                    }
                    if (p_info_parametro.SelectedIndex == 6)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].Ace_nor;
                    }
                    if (p_info_parametro.SelectedIndex == 7)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].ace_arr(Mec.selec_id);
                    }
                    if (p_info_parametro.SelectedIndex == 8)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].ace_rel_abs(Mec.selec_id);
                    }
                    if (p_info_parametro.SelectedIndex == 9)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].ace_cor(Mec.selec_id);
                    }
                    if (p_info_parametro.SelectedIndex == 10)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].Centr_curvat;
                    }
                    if (p_info_parametro.SelectedIndex == 11)
                    {
                        vec_prev = Mov_Nud.nudos[Mec.selec_id][i_paso].Radio_curvat;
                    }
                }
                #endregion

                #region Elementos
                if (p_info_entidad.SelectedIndex == 1)
                {
                    if (p_info_parametro.SelectedIndex == 0)
                    {
                        vec_prev = Mov_Ele.elems[Mec.selec_id][i_paso].Or;
                    }
                    if (p_info_parametro.SelectedIndex == 1)
                    {
                        vec_prev = Mov_Ele.elems[Mec.selec_id][i_paso].Omega;
                    }
                    if (p_info_parametro.SelectedIndex == 2)
                    {
                        vec_prev = Mov_Ele.elems[Mec.selec_id][i_paso].Alpha;
                    }
                    if (p_info_parametro.SelectedIndex == 3)
                    {
                        vec_prev = Mov_Ele.elems[Mec.selec_id][i_paso].Cir;
                    }
                    if (p_info_parametro.SelectedIndex == 4)
                    {
                        vec_prev = Mov_Ele.elems[Mec.selec_id][i_paso].Vel_cir;
                    }
                    if (p_info_parametro.SelectedIndex == 5)
                    {
                        vec_prev = Mov_Ele.elems[Mec.selec_id][i_paso].Polo_ace;
                    }
                    if (p_info_parametro.SelectedIndex == 6)
                    {
                        vec_prev = Mov_Ele.elems[Mec.selec_id][i_paso].Cir + Mov_Ele.elems[Mec.selec_id][i_paso].N;
                    }
                    if (p_info_parametro.SelectedIndex == 7)
                    {
                        vec_prev = -Mov_Ele.elems[Mec.selec_id][i_paso].N;
                    }
                    if (p_info_parametro.SelectedIndex == 8)
                    {
                        vec_prev = Mov_Ele.elems[Mec.selec_id][i_paso].Cir + Mov_Ele.elems[Mec.selec_id][i_paso].T;
                    }
                    if (p_info_parametro.SelectedIndex == 9)
                    {
                        vec_prev = -Mov_Ele.elems[Mec.selec_id][i_paso].T;
                    }
                }
                #endregion

                #region Rodadura y leva
                if (p_info_entidad.SelectedIndex == 2 || p_info_entidad.SelectedIndex == 3)
                {
                    if (p_info_parametro.SelectedIndex == 0)
                    {
                        vec_prev = contacto_pos(Mec.rodads[Mec.selec_id], i_paso);
                    }
                    if (p_info_parametro.SelectedIndex == 1)
                    {
                        vec_prev = contacto_vel(true, Mec.rodads[Mec.selec_id], i_paso);
                    }
                    if (p_info_parametro.SelectedIndex == 2)
                    {
                        vec_prev = contacto_vel(false, Mec.rodads[Mec.selec_id], i_paso);
                    }
                    if (p_info_parametro.SelectedIndex == 3)
                    {
                        vec_prev = contacto_ace(true, Mec.rodads[Mec.selec_id], i_paso);
                    }
                    if (p_info_parametro.SelectedIndex == 4)
                    {
                        vec_prev = contacto_ace(false, Mec.rodads[Mec.selec_id], i_paso);
                    }
                }
                #endregion

                #region Pasar a componentes
                if (p_info_componente.SelectedIndex == 0)
                {
                    // Magnitude mode plots a signed length: when two consecutive vectors point in
                    // opposite senses (negative dot product) the sign flips, so a vector passing
                    // through zero gives a curve crossing the axis instead of bouncing off it. For
                    // (1,0,0) then (-2,0,0) the dot product is -2, mult becomes -1 and the value
                    // plotted is -2. An undefined vector (NaN, as the ICR of a translating element)
                    // is left as a gap.
                    if (vec_prev * Ori_prev < 0)
                    {
                        mult *= -1;
                    }
                    valor = vec_prev.Radio * mult;

                    Ori_prev = vec_prev;
                }
                // Components 1 to 3 plot the raw x, y and z, with no sign tracking. Ori_prev is
                // updated only in magnitude mode.
                if (p_info_componente.SelectedIndex == 1)
                {
                    valor = vec_prev.x;
                }
                if (p_info_componente.SelectedIndex == 2)
                {
                    valor = vec_prev.y;
                }
                if (p_info_componente.SelectedIndex == 3)
                {
                    valor = vec_prev.z;
                }
                // Components 4 and 5 plot the Phi and Theta angles of the vector, scaled by
                // Ang.RaG.
                if (p_info_componente.SelectedIndex == 4)
                {
                    valor = vec_prev.Phi * Ang.RaG;
                }
                if (p_info_componente.SelectedIndex == 5)
                {
                    valor = vec_prev.Theta * Ang.RaG;
                }
                #endregion

                // Axis choice 0 puts Seq.tiempo(i_paso) on the horizontal axis; any other choice
                // uses the bare step index.
                if (p_info_eje.SelectedIndex == 0)
                {
                    curva.Add(new Punto_graf(Seq.tiempo(i_paso), valor));
                }
                else
                {
                    curva.Add(new Punto_graf(i_paso, valor));
                }
            }

            grafico.Curva = curva;
            // The title is built from the visible texts of the three lists, so it follows whatever
            // labels they show.
            grafico.Titulo = p_info_entidad.Text + " " + p_info_parametro.Text + " " +
                p_info_componente.Text;
            // Referencia is set to paso, the current step, not a step from the loop.
            grafico.Referencia = paso;
        }
        #endregion
    }
}
