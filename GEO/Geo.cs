/*
 * Lets a user build and edit a mechanism model (points, elements, rollings, joints and actuator
 * constraints) in a Windows Forms module derived from Mec. A vertical tool strip picks one mode at
 * a time, and liberar unchecks every other button. The drawing control raises Seleccionar,
 * Mouse_Down, Mouse_Move, Mouse_Up and Dibujar, and each handler branches on the checked button to
 * edit the shared static arrays Mec.puntos, Mec.elemes, Mec.rodads and Alg.restricciones_acc. Most
 * edits end in deshacer_calculando, which stores a snapshot for undo and rebuilds the constraints
 * to show degrees of freedom and redundancy. guardar and abrir write and read a line-based text
 * file whose field order they must keep matched, and abrir_antiguo reads an older colon-separated
 * layout.
 */
namespace GEO
{
    using DRAVEZA;
    using MEC;
    using MOV;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Nearly all model state lives in static members of Mec, Cpe and Alg. An instance adds only
    /// its controls and the undo history, so a second instance would edit the same model.
    /// </summary>
    public class Geo : Mec
    {
        /// <summary>
        /// Holds designer components. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Mode buttons on barra_2 use CheckOnClick, and liberar leaves at most one of them
        /// checked. The mouse and drawing handlers read these Checked flags to decide what a click
        /// means.
        /// </summary>
        private System.Windows.Forms.ToolStripButton t_geom_puntos;
        private System.Windows.Forms.ToolStripButton t_geom_par_E;
        private System.Windows.Forms.ToolStripButton t_geom_par_R;
        private System.Windows.Forms.ToolStripButton t_geom_par_U;
        private System.Windows.Forms.ToolStripButton t_geom_par_C;
        private System.Windows.Forms.ToolStripButton t_geom_par_P;
        private System.Windows.Forms.ToolStripButton t_geom_fijar_par;
        private System.Windows.Forms.ToolStripButton t_geom_modif_coord;
        private System.Windows.Forms.ToolStripButton t_geom_elementos;
        private System.Windows.Forms.ToolStripButton t_geom_borrar;
        private System.Windows.Forms.ToolStripButton t_geom_embolos;
        /// <summary>
        /// Shown in Modify mode once a reference node has been chosen. Any show or hide runs
        /// panel_modificar_VisibleChanged, which resets Solidary and Copy.
        /// </summary>
        private GroupBox panel_modificar;
        /// <summary>
        /// When disabled, a copy is pending. The next drag in cpe_Procesar duplicates the selected
        /// points and enables it again.
        /// </summary>
        private Button p_modif_copiar;
        /// <summary>
        /// Chooses whether the other selected points move with the reference node (checked) or are
        /// placed from relative coordinates only.
        /// </summary>
        private CheckBox p_modif_soldar;
        /// <summary>
        /// Undo and redo start disabled. Their Enabled state is kept in step with
        /// undo_redo_posicion by deshacer and the two click handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripButton geom_deshacer;
        private System.Windows.Forms.ToolStripButton geom_rehacer;
        private System.Windows.Forms.ToolStripButton t_geom_par_soldadura;
        private ToolStrip barra_2;
        private System.Windows.Forms.ToolStripButton t_geom_origen;
        private System.Windows.Forms.ToolStripButton t_geom_cadena;
        private System.Windows.Forms.ToolStripButton t_geom_elem_delante;
        private System.Windows.Forms.ToolStripButton t_geom_elem_detras;
        private System.Windows.Forms.ToolStripButton t_geom_rod_recta_disco;
        private System.Windows.Forms.ToolStripButton t_geom_rod_disco_disco;
        private System.Windows.Forms.ToolStripButton t_geom_auto;
        private System.Windows.Forms.ToolStripButton t_geom_convert;
        private System.Windows.Forms.ToolStripButton t_geom_leva;
        private ToolStripSeparator t_sep_rod;
        /// <summary>
        /// Shows Alg.gdl_mec after each call to calcular_propiedades.
        /// </summary>
        private Label p_prop_gdl;
        /// <summary>
        /// Shows Alg.RR, and also the k term when both rr2 and the degrees of freedom are nonzero.
        /// </summary>
        private Label p_prop_red;
        private System.Windows.Forms.ToolStripButton t_acc_r_fijo;
        private System.Windows.Forms.ToolStripButton t_acc_r_flot;
        private System.Windows.Forms.ToolStripButton t_acc_desliz;
        /// <summary>
        /// Constraint editing. It is enabled only for a mechanism with zero degrees of freedom and
        /// no redundancy, and the Delete actuator button shares its click handler.
        /// </summary>
        private System.Windows.Forms.ToolStripButton t_modif_res;
        /// <summary>
        /// Holds n_res and n_res_pasos. It is shown when a constraint is picked in edit mode, and
        /// its back colour turns to Mec.color_ok or Mec.color_error after the final step of an
        /// edit.
        /// </summary>
        private GroupBox panel_edit_res;
        /// <summary>
        /// Input for the picked constraint's value. Its Return event applies each step through
        /// Alg.cambiar_restriccion.
        /// </summary>
        private NumBox n_res;
        /// <summary>
        /// Integer, strictly positive step count that is copied into n_res.NumPasos.
        /// </summary>
        private NumBox n_res_pasos;
        private System.Windows.Forms.ToolStripButton t_acc_r_desl;
        private System.Windows.Forms.ToolStripButton t_acc_embolo;
        private System.Windows.Forms.ToolStripButton t_acc_borrar;
        private System.Windows.Forms.ToolStripButton t_geom_par_PP;
        private System.Windows.Forms.ToolStripButton t_geom_par_RD;
        /// <summary>
        /// Shows the number of mechanism constraints, set each time the motion-basis view is turned
        /// on.
        /// </summary>
        private Label p_prop_red_kin;
        private System.Windows.Forms.ToolStripButton t_geom_discos;
        /// <summary>
        /// "MS" toggle for the motion-basis view. Turning it on runs Alg.calcular_base and shows
        /// panel_base_mov.
        /// </summary>
        private CheckBox p_ver_base_movim;
        /// <summary>
        /// Scale used when drawing the motion basis. ajustar sets it from the reference size and
        /// the planar flag.
        /// </summary>
        private NumBox n_factor_escala_base_movim;
        private TableLayoutPanel panel_base_mov;
        private CheckBox p_ver_base_tras;
        private CheckBox p_ver_base_rot;
        private CheckBox p_ver_base_despl;
        private System.Windows.Forms.ToolStripButton t_acc_coor_y;
        private System.Windows.Forms.ToolStripButton t_acc_coor_x;
        private System.Windows.Forms.ToolStripButton t_acc_coor_z;
        /// <summary>
        /// Flat list of snapshot triples: a points array, an elements array and a rollings array,
        /// stored in that order. Actuator constraints are not stored in it.
        /// </summary>
        private ArrayList undo_redo;
        /// <summary>
        /// Index of the triple that currently matches the model. Triple p occupies entries 3p to
        /// 3p+2.
        /// </summary>
        private int undo_redo_posicion;

        public Geo()
        {
            // The history list must exist before iniciar_modulo or any edit calls deshacer, which
            // appends to it.
            this.undo_redo = new ArrayList();
            this.InitializeComponent();
            base.ajustar();
        }

        /// <summary>
        /// Reads the format written by guardar in strict line order, taking each value from a field
        /// of the split line after its label. Points and elements are read by Punto.abrir and
        /// Eleme.abrir from the same reader. Optional trailing fields and sections are read only
        /// when present. A parse failure throws, except on the mini-axes line.
        /// </summary>
        public override void abrir(StreamReader sr)
        {
            // Mec.sub is a shared static scratch array, overwritten by every split in this method.
            Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
            Mec.modulo_activo = Convert.ToInt32(Mec.sub[1]);
            // A header with only two fields comes from a file without the trailing order marker
            // that guardar now writes, so module numbers 2 and 3 are swapped to the current
            // numbering. A three-field header keeps its number as read.
            if (Mec.sub.Length == 2)
            {
                if (Convert.ToInt32(Mec.sub[1]) == 3)
                {
                    Mec.modulo_activo = 2;
                }
                if (Convert.ToInt32(Mec.sub[1]) == 2)
                {
                    Mec.modulo_activo = 3;
                }
            }
            // The blank line and the grid title are skipped.
            sr.ReadLine();
            sr.ReadLine();
            // Grid settings are read in the order guardar writes them: axis length, axis
            // divisions, divisions per quarter circle, divisions per bar and the
            // spherical-coordinates flag.
            Cpe.long_ejes = Convert.ToDouble(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            Cpe.num_div_ejes = Convert.ToInt32(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            Cpe.num_div_90 = Convert.ToInt32(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            Cpe.num_div_barra = Convert.ToInt32(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            Cpe.coord_esf = Convert.ToBoolean(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            sr.ReadLine();
            // The planar flag is read before points and elements are loaded.
            Mec.plano = Convert.ToBoolean(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            sr.ReadLine();
            // Point count. A count of 0 skips the loop, and each pass hands the reader to
            // Punto.abrir.
            int num = Convert.ToInt32(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            for (int i = 1; i <= num; i++)
            {
                Punto.abrir(sr);
            }
            sr.ReadLine();
            // Element count, read the same way as the point count.
            num = Convert.ToInt32(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            for (int j = 1; j <= num; j++)
            {
                Eleme.abrir(sr);
            }
            // Two lines come before the first view value.
            sr.ReadLine();
            sr.ReadLine();
            Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
            // View offsets are in fields 1 and 2 of one line.
            Mec.escena_cx = Convert.ToDouble(Mec.sub[1]);
            Mec.escena_cy = Convert.ToDouble(Mec.sub[2]);
            Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
            Mec.escena_phi = Convert.ToDouble(Mec.sub[1]);
            Mec.escena_theta = Convert.ToDouble(Mec.sub[2]);
            Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
            // The rotation centre takes three fields from one line.
            Mec.escena_centro = Vec.coord(Convert.ToDouble(Mec.sub[1]), Convert.ToDouble(Mec.sub[2]), Convert.ToDouble(Mec.sub[3]));
            Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
            Mec.escena_size = Convert.ToDouble(Mec.sub[1]);
            Mec.escena_zoom = Convert.ToDouble(Mec.sub[2]);
            Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
            // Reference size is field 1. The line thickness in field 2 is read only when that
            // field exists.
            Cpe.Dim_ref = Convert.ToDouble(Mec.sub[1]);
            if (Mec.sub.Length > 2)
            {
                Mec.grosor_dc = Convert.ToInt32(Mec.sub[2]);
            }
            sr.ReadLine();
            sr.ReadLine();
            Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
            // Frame option in field 1 and ground flag in field 2, the second only when present.
            Cpe.opc_ajustes_marco = Convert.ToInt32(Mec.sub[1]);
            if (Mec.sub.Length > 2)
            {
                Eleme.suelo = Convert.ToBoolean(Mec.sub[2]);
            }
            Mec.escena_perspectiva = Convert.ToBoolean(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            Mec.escena_color_fondo = Color.White;
            // The background line is skipped because the colour is always reset to white.
            sr.ReadLine();
            Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
            // Labels flag, then vector texts in field 2, then three more text flags in fields 3 to
            // 5 when the line has more than four fields.
            Mec.opc_labels = Convert.ToBoolean(Mec.sub[1]);
            if (Mec.sub.Length > 2)
            {
                Vector.tex = Convert.ToBoolean(Mec.sub[2]);
            }
            if (Mec.sub.Length > 3)
            {
                Cpe.tex = Convert.ToBoolean(Mec.sub[3]);
                Mec.tex_ang = Convert.ToBoolean(Mec.sub[4]);
                Mec.tex_lon = Convert.ToBoolean(Mec.sub[5]);
            }
            // Graphic precision is read and then limited to a valid range.
            Draveza.Precision_grafica = Convert.ToInt32(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            // Values outside 1 to 15 fall back to 3.
            if ((Draveza.Precision_grafica <= 0) || (Draveza.Precision_grafica > 15))
            {
                Draveza.Precision_grafica = 3;
            }
            // If the mini-axes line does not parse, the current setting stays. The line is
            // consumed either way.
            try
            {
                Mec.escena_ejes = Convert.ToBoolean(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
            }
            catch
            {
            }
            // The view is applied once all the scene fields above are set and before the curve
            // settings are read.
            base.escena(true);
            Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
            // Curve thickness and curve points are read together, only when the line has a value
            // field.
            if (Mec.sub.Length > 1)
            {
                Mec.curva_grosor = Convert.ToInt32(Mec.sub[1]);
                Mec.curva_puntos = Convert.ToBoolean(Mec.sub[2]);
            }
            // Skips the blank line that guardar writes before the rolling header.
            sr.ReadLine();
            // A header without a count field leaves the rolling list unchanged, and the disk
            // marking below is skipped.
            Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
            // The rolling section has two layouts. A "Rodaduras" header is followed by one mixed
            // list whose field 10 tells line-disk from disk-disk. Any other header is followed by
            // a line-disk list, then a separate count and a disk-disk list.
            if (Mec.sub.Length >= 2)
            {
                num = Convert.ToInt32(Mec.sub[1]);
                if (Mec.sub[0] == "Rodaduras")
                {
                    for (int k = 0; k < num; k++)
                    {
                        // Field layout follows guardar: 0 id, 1 label, 2 p1, 3 p2, 4 label, 5 p3,
                        // 6 p4, 7 label, 8 leva, 9 label, 10 Es_RD. Odd-placed labels are skipped,
                        // which is why the indices jump from 3 to 5.
                        Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
                        if (Convert.ToBoolean(Mec.sub[10]))
                        {
                            // Loads the working line-disk rolling from the point fields, then
                            // appends it.
                            Cpe.rod_rd.p1 = Convert.ToInt32(Mec.sub[2]);
                            Cpe.rod_rd.p2 = Convert.ToInt32(Mec.sub[3]);
                            Cpe.rod_rd.p3 = Convert.ToInt32(Mec.sub[5]);
                            Cpe.rod_rd.p4 = Convert.ToInt32(Mec.sub[6]);
                            // A line with more than seven fields is taken to carry the cam flag at
                            // index 8.
                            if (Mec.sub.Length > 7)
                            {
                                Cpe.rod_rd.leva = Convert.ToBoolean(Mec.sub[8]);
                            }
                            // Appends Cpe.rod_rd with id equal to its index and replaces it with a
                            // fresh object, so each record starts from defaults.
                            this.nueva_rodadura_recta_disco();
                        }
                        else
                        {
                            // Same for the disk-disk case, using Cpe.rod_dd.
                            Cpe.rod_dd.p1 = Convert.ToInt32(Mec.sub[2]);
                            Cpe.rod_dd.p2 = Convert.ToInt32(Mec.sub[3]);
                            Cpe.rod_dd.p3 = Convert.ToInt32(Mec.sub[5]);
                            Cpe.rod_dd.p4 = Convert.ToInt32(Mec.sub[6]);
                            if (Mec.sub.Length > 7)
                            {
                                Cpe.rod_dd.leva = Convert.ToBoolean(Mec.sub[8]);
                            }
                            this.nueva_rodadura_disco_disco();
                        }
                    }
                }
                else
                {
                    for (int k = 0; k < num; k++)
                    {
                        Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
                        Cpe.rod_rd.p1 = Convert.ToInt32(Mec.sub[2]);
                        Cpe.rod_rd.p2 = Convert.ToInt32(Mec.sub[3]);
                        Cpe.rod_rd.p3 = Convert.ToInt32(Mec.sub[5]);
                        Cpe.rod_rd.p4 = Convert.ToInt32(Mec.sub[6]);
                        if (Mec.sub.Length > 7)
                        {
                            Cpe.rod_rd.leva = Convert.ToBoolean(Mec.sub[8]);
                        }
                        this.nueva_rodadura_recta_disco();
                    }
                    // One line separates the line-disk list from the disk-disk count in this
                    // layout.
                    sr.ReadLine();
                    num = Convert.ToInt32(sr.ReadLine().Split(new char[] { Mec.sep })[1]);
                    for (int k = 0; k < num; k++)
                    {
                        Mec.sub = sr.ReadLine().Split(new char[] { Mec.sep });
                        Cpe.rod_dd.p1 = Convert.ToInt32(Mec.sub[2]);
                        Cpe.rod_dd.p2 = Convert.ToInt32(Mec.sub[3]);
                        Cpe.rod_dd.p3 = Convert.ToInt32(Mec.sub[5]);
                        Cpe.rod_dd.p4 = Convert.ToInt32(Mec.sub[6]);
                        if (Mec.sub.Length > 7)
                        {
                            Cpe.rod_dd.leva = Convert.ToBoolean(Mec.sub[8]);
                        }
                        this.nueva_rodadura_disco_disco();
                    }
                }
                // Elements touched by a rolling are marked as disks after loading. For line-disk
                // contacts only the first element is a disk, since the second carries the line.
                foreach (Rodad rodad in Mec.rodads)
                {
                    Mec.elemes[rodad.Elem1].disco = true;
                    if (!rodad.Es_RD)
                    {
                        Mec.elemes[rodad.Elem2].disco = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the older colon-separated file: grid settings, points and elements, then the
        /// reference size. Scene settings and rollings are not read. Elements pass through
        /// nuevo_elemento, so an element that repeats an earlier one's point set is dropped.
        /// </summary>
        public void abrir_antiguo(StreamReader sr)
        {
            // The old format uses a colon separator and a different point and element layout.
            char[] separator = new char[] { ':' };
            sr.ReadLine();
            sr.ReadLine();
            // Each value is field 1 after splitting on ':'.
            Cpe.long_ejes = Convert.ToDouble(sr.ReadLine().Split(separator)[1]);
            Cpe.num_div_ejes = Convert.ToInt32(sr.ReadLine().Split(separator)[1]);
            Cpe.num_div_90 = Convert.ToInt32(sr.ReadLine().Split(separator)[1]);
            Cpe.num_div_barra = Convert.ToInt32(sr.ReadLine().Split(separator)[1]);
            sr.ReadLine();
            // Point count. Each point record spans six lines, the first of which is skipped.
            int num = Convert.ToInt32(sr.ReadLine().Split(separator)[1]);
            for (int i = 1; i <= num; i++)
            {
                sr.ReadLine();
                string[] strArray = sr.ReadLine().Split(separator);
                strArray = sr.ReadLine().Split(separator);
                // The coordinates are held in vec and assigned only after the other fields, just
                // before the point is added.
                Vec vec = Vec.coord(Convert.ToDouble(strArray[1]), Convert.ToDouble(strArray[2]), Convert.ToDouble(strArray[3]));
                strArray = sr.ReadLine().Split(separator);
                // Orientation comes from three angles.
                Cpe.punto.orient = new Ang(Convert.ToDouble(strArray[1]), Convert.ToDouble(strArray[2]), Convert.ToDouble(strArray[3]));
                strArray = sr.ReadLine().Split(separator);
                Cpe.punto.Pto1 = Convert.ToInt32(strArray[1]);
                Cpe.punto.Pto2 = Convert.ToInt32(strArray[2]);
                strArray = sr.ReadLine().Split(separator);
                // The joint type is stored as an integer and cast to Par. The fixed flag is taken
                // from field 3.
                Cpe.punto.par = (Par) Convert.ToInt32(strArray[1]);
                Cpe.punto.fijo = Convert.ToBoolean(strArray[3]);
                Cpe.punto.coord = vec;
                // add_a_puntos appends the working point to the model.
                Cpe.punto.add_a_puntos();
            }
            sr.ReadLine();
            num = Convert.ToInt32(sr.ReadLine().Split(separator)[1]);
            for (int j = 1; j <= num; j++)
            {
                // Each element record starts a fresh working element.
                Cpe.elemento = new Eleme();
                sr.ReadLine();
                string[] strArray2 = sr.ReadLine().Split(separator);
                try
                {
                    Cpe.elemento.embolo = Convert.ToBoolean(strArray2[2]);
                }
                catch
                {
                    Cpe.elemento.embolo = false;
                }
                strArray2 = sr.ReadLine().Split(separator);
                // If the third field is not an integer, the point list is on the next line.
                try
                {
                    Convert.ToInt32(strArray2[2]);
                }
                catch
                {
                    strArray2 = sr.ReadLine().Split(separator);
                }
                // Point ids are every field after the label. For example, a line "label:3:5:7"
                // gives ptos {3, 5, 7}.
                Cpe.elemento.ptos = new int[strArray2.Length - 1];
                for (int k = 0; k < Cpe.elemento.ptos.Length; k++)
                {
                    Cpe.elemento.ptos[k] = Convert.ToInt32(strArray2[k + 1]);
                }
                // Adds the element unless it is a duplicate, then resets Cpe.elemento.
                this.nuevo_elemento();
            }
            sr.ReadLine();
            // Reference size defaults to 10 when the line is absent or bad.
            try
            {
                // Reads the reference size that follows the element list.
                Cpe.Dim_ref = Convert.ToDouble(sr.ReadLine().Split(separator)[1]);
            }
            catch
            {
                Cpe.Dim_ref = 10.0;
            }
        }

        protected override void ajustar(ref Vec v_max, ref Vec v_min)
        {
            // Scale is ten times the reference size for planar models and twenty times it for
            // spatial ones, since plano converts to 1 or 0. For example, dim_ref 2 gives 20 in
            // plane and 40 in space.
            this.n_factor_escala_base_movim.Val = (Punto.dim_ref * 10.0) * (2.0 - Convert.ToDouble(Mec.plano));
        }

        private void actualizar_undoredo()
        {
            // History is a flat list of triples: position p holds points at 3p, elements at 3p+1
            // and rollings at 3p+2. For example, p = 2 reads indices 6, 7 and 8. Each snapshot is
            // copied on the way out so later edits do not alter the stored state.
            Mec.puntos = Punto.copia((Punto[]) this.undo_redo[this.undo_redo_posicion * 3]);
            Mec.elemes = Eleme.copia((Eleme[]) this.undo_redo[(this.undo_redo_posicion * 3) + 1]);
            Mec.rodads = Rodad.copia((Rodad[]) this.undo_redo[(this.undo_redo_posicion * 3) + 2]);
            // Rebuilds constraints for the restored geometry without calling deshacer, so moving
            // through history never adds a snapshot.
            this.calcular_propiedades();
        }

        /// <summary>
        /// Rebuilds mechanism constraints from the current points, elements and rollings via
        /// Alg.crear_restric_mec, then shows degrees of freedom and redundancy. Runs after each
        /// edit through deshacer_calculando and after each undo or redo.
        /// </summary>
        private void calcular_propiedades()
        {
            // When fallos is set, a failure while building constraints becomes an on-screen
            // message instead of an exception.
            if (Mec.fallos)
            {
                try
                {
                    Alg.crear_restric_mec();
                }
                catch
                {
                    this.dibujo.Mensaje = "Modelling error";
                }
            }
            else
            {
                Alg.crear_restric_mec();
            }
            // Shown even when the constraint build failed and only the error message was set.
            this.p_prop_gdl.Text = Alg.gdl_mec.ToString();
            // The k term is shown only when both rr2 and the degrees of freedom are nonzero.
            if ((Alg.rr2 != 0) && (Alg.gdl_mec != 0))
            {
                this.p_prop_red.Text = Alg.RR.ToString() + " (k: " + Alg.rr.ToString() + ")";
            }
            else
            {
                this.p_prop_red.Text = Alg.RR.ToString();
            }
            // Unchecking hides the motion-basis panel through its CheckedChanged handler, so
            // calcular_base runs again the next time the view is turned on.
            this.p_ver_base_movim.Checked = false;
            // Values can only be edited on a fully determined mechanism: zero degrees of freedom
            // and no redundancy.
            this.t_modif_res.Enabled = (Alg.gdl_mec == 0) && (Alg.rr == 0);
        }

        /// <summary>
        /// Shared by the three motion-basis checkboxes so that each change redraws the scene.
        /// </summary>
        private void Click_redibujar(object sender, EventArgs e)
        {
            this.dibujo.Refresh();
        }

        /// <summary>
        /// Adds an actuator constraint, or removes one when acc is null. For example, with four
        /// actuators and selec_ent 1, entries 2 and 3 move to 1 and 2 and the array shrinks to
        /// three. Unlike mechanism edits, this does not save history.
        /// </summary>
        private void configurar_nuevo_accionamiento(Acc acc)
        {
            if (acc == null)
            {
                // Removes the actuator at selec_ent by shifting the later entries down one place
                // and then shrinking the array by one.
                for (int i = Mec.selec_ent + 1; i < Alg.restricciones_acc.Length; i++)
                {
                    Alg.restricciones_acc[i - 1] = Alg.restricciones_acc[i];
                }
                Array.Resize<Res>(ref Alg.restricciones_acc, Alg.restricciones_acc.Length - 1);
            }
            else
            {
                // New actuators always go at the end, so existing indices stay valid.
                Array.Resize<Res>(ref Alg.restricciones_acc, Alg.restricciones_acc.Length + 1);
                Alg.restricciones_acc[Alg.restricciones_acc.Length - 1] = acc.Restric;
            }
            // Constraint editing is offered only when the actuated degrees of freedom reach 0 with
            // no redundancy. In that case the edit tool is switched on at once.
            this.t_modif_res.Enabled = (Alg.Gdla == 0) && (Alg.rr == 0);
            if (this.t_modif_res.Enabled)
            {
                this.t_modif_res.Checked = true;
                // Calling the click handler runs liberar with this button as sender. The actuator
                // tool just used is unchecked, and the prompt becomes "Select constraint".
                this.t_modif_res_Click(this.t_modif_res, null);
            }
            // Hides the motion basis, which no longer matches the changed actuator set.
            this.p_ver_base_movim.Checked = false;
        }

        /// <summary>
        /// Accepts the working point or joint. It is raised by the cpe panel and also called from
        /// Mouse_Up and the double-slider pick. The outcome depends on the active mode, and it ends
        /// by resetting Cpe.punto, saving history and redrawing.
        /// </summary>
        private void cpe_Aceptar()
        {
            bool flag;
            if ((this.t_geom_puntos.Checked || this.t_geom_par_PP.Checked))
            {
                flag = false;
                foreach (Punto punto in Mec.puntos)
                {
                    // Tolerance 0.0 means only a point with exactly the same coordinates counts as
                    // already present.
                    if (Vec.iguales(punto.coord, Cpe.punto.coord, 0.0))
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    Cpe.punto.add_a_puntos();
                }
                else
                {
                    MessageBox.Show("El punto ya existe");
                }
            }
            // Joint orientation and Modify both end here by hiding their panels and clearing the
            // prompt.
            if ((this.t_geom_par_R.Checked || this.t_geom_par_U.Checked) || this.t_geom_modif_coord.Checked)
            {
                this.panel_modificar.Visible = false;
                this.cpe.ver_panel_posicion();
                this.cpe.ver_panel_orientacion();
                this.dibujo.Mensaje = "";
            }
            // A fresh working point is created for the next input, which detaches Cpe.punto from
            // any stored node it referred to.
            Cpe.punto = new Punto();
            if (this.t_geom_puntos.Checked)
            {
                // In point mode the position panel opens again for the next point.
                this.cpe.ver_panel_posicion(true);
            }
            // History is saved and properties recalculated even when a duplicate point was
            // refused.
            this.deshacer_calculando();
            this.dibujo.Refresh();
        }

        private Vec[][] cpe_Orient_exact(Punto punto)
        {
            // The result first holds each outgoing vector on its own, then three candidates for
            // every unordered pair. With n outgoing vectors that gives n + 3·n(n-1)/2 entries; for
            // example, n = 3 gives 3 + 9 = 12.
            Vec[][] vec = new Vec[0][];
            // Puntos_salientes_2 holds groups of point indices. Each candidate is measured from
            // the node to the outgoing point.
            for (int i = 0; i < punto.Puntos_salientes_2.Length; i++)
            {
                for (int k = 0; k < punto.Puntos_salientes_2[i].Length; k++)
                {
                    Array.Resize<Vec[]>(ref vec, vec.Length + 1);
                    // Each single-vector candidate is a one-element array.
                    vec[vec.Length - 1] = new Vec[] { Mec.puntos[punto.Puntos_salientes_2[i][k]].coord - punto.coord };
                }
            }
            for (int i = 0; i < punto.Puntos_salientes_2.Length; i++)
            {
                for (int j = 0; j < punto.Puntos_salientes_2[i].Length; j++)
                {
                    for (int k = 0; k < punto.Puntos_salientes_2.Length; k++)
                    {
                        for (int m = 0; m < punto.Puntos_salientes_2[k].Length; m++)
                        {
                            // This skips every (k,m) that is not after (i,j) in row-then-column
                            // order. Each pair is therefore taken once and a vector is never
                            // paired with itself.
                            if ((k <= i) && ((k != i) || (m <= j)))
                            {
                                continue;
                            }
                            // Both vectors are measured from the node being oriented.
                            Vec vec2 = Mec.puntos[punto.Puntos_salientes_2[i][j]].coord - punto.coord;
                            Vec vec3 = Mec.puntos[punto.Puntos_salientes_2[k][m]].coord - punto.coord;
                            Array.Resize<Vec[]>(ref vec, vec.Length + 3);
                            vec[vec.Length - 3] = new Vec[] { vec2 / vec3, vec2, vec3 };
                            // The second candidate is the sum of the two unit vectors and the
                            // third is their difference. Both carry the original vectors along as
                            // the pair's reference.
                            vec[vec.Length - 2] = new Vec[] { (vec2 / vec2.Radio) + (vec3 / vec3.Radio), vec2, vec3 };
                            vec[vec.Length - 1] = new Vec[] { (vec2 / vec2.Radio) - (vec3 / vec3.Radio), vec2, vec3 };
                        }
                    }
                }
            }
            return vec;
        }

        private Vec[] cpe_Orient_perpen_xy(Punto punto)
        {
            // The two outgoing vectors are used only for a universal joint with exactly two groups
            // of one point each. Any other case falls back to the Z axis for both.
            if (((punto.par == Par.U) && (punto.Puntos_salientes_2.Length == 2)) && ((punto.Puntos_salientes_2[0].Length == 1) && (punto.Puntos_salientes_2[1].Length == 1)))
            {
                return new Vec[] { Mec.puntos[punto.Puntos_salientes_2[0][0]].coord - punto.coord, Mec.puntos[punto.Puntos_salientes_2[1][0]].coord - punto.coord };
            }
            return new Vec[] { Vec.Uz, Vec.Uz };
        }

        private Vec cpe_Orient_perpen_z(Punto punto)
        {
            // A revolute joint with a single outgoing point takes its axis from that point. Joints
            // combined with sliding take the sliding direction. Everything else uses Z.
            if (((punto.par == Par.R) && (punto.Puntos_salientes_2.Length == 1)) && (punto.Puntos_salientes_2[0].Length == 1))
            {
                // The axis points from the node to its only outgoing point.
                return Mec.puntos[punto.Puntos_salientes_2[0][0]].coord - punto.coord;
            }
            if ((punto.par == Par.PR) || (punto.par == Par.CR))
            {
                return punto.Vec_deslizamiento;
            }
            return Vec.Uz;
        }

        /// <summary>
        /// Applies a live position or orientation change from the cpe panel. In Modify mode it
        /// moves the selection. In constraint-edit mode it updates a fixed node through Alg.
        /// </summary>
        private void cpe_Procesar(Punto punto)
        {
            if (this.t_geom_modif_coord.Checked)
            {
                // On the first drag after Copy is pressed, the selected points are duplicated once
                // at their current places. The tolerance skips any point already at the dragged
                // node's position. Copy is then re-enabled.
                if (!this.p_modif_copiar.Enabled)
                {
                    // Cpe.elemento.ptos is used as the list of points selected in Modify mode, not
                    // as a real element.
                    foreach (int num in Cpe.elemento.ptos)
                    {
                        // Copia yields a separate point that add_a_puntos appends, leaving the
                        // original in place.
                        Punto punto2 = Mec.puntos[num].Copia;
                        // The tolerance scales with the axis length. For example, long_ejes 10
                        // gives 1E-09.
                        if (!Vec.iguales(punto.coord, punto2.coord, Cpe.long_ejes / 1E+10))
                        {
                            punto2.add_a_puntos();
                        }
                    }
                    this.p_modif_copiar.Enabled = true;
                    this.p_modif_soldar.Visible = true;
                }
                // When solidary is checked, the other points move with the reference node and
                // sliding points are recomputed. Otherwise the points are placed from relative
                // coordinates only.
                if (this.p_modif_soldar.Checked)
                {
                    Cpe.coordenadas_relativas(false);
                    punto.actualizar_deslizantes();
                }
                else
                {
                    Cpe.coordenadas_relativas(true);
                }
            }
            // When editing a fixed node is refused, the position panel is refilled with the stored
            // values.
            if (this.t_modif_res.Checked && !Alg.actualizar_nudo_fijo(punto.id, punto.coord))
            {
                this.cpe.llenar_panel_posicion();
            }
            this.dibujo.Refresh();
        }

        /// <summary>
        /// Called when keyboard entry in the cpe panel ends. In constraint-edit mode only history
        /// is saved. Otherwise properties are recalculated too.
        /// </summary>
        private void cpe_Teclado_final()
        {
            if (this.t_modif_res.Checked)
            {
                this.deshacer();
            }
            else
            {
                this.deshacer_calculando();
            }
        }

        /// <summary>
        /// Draws the mechanism and then the overlays for the active mode: the working point,
        /// selection, partial elements, rolling previews, actuators, constraints and the motion
        /// basis.
        /// </summary>
        private void dibujo_Dibujar()
        {
            base.dibujar_mecanismo();
            if (this.t_geom_puntos.Checked)
            {
                // Preview of the point being placed.
                Cpe.punto.dibujar(0.5);
            }
            if (this.t_geom_modif_coord.Checked)
            {
                // Handles appear only once a reference node has been chosen.
                if (Cpe.punto.id >= 0)
                {
                    this.cpe.draveza_asas();
                }
                foreach (int num in Cpe.elemento.ptos)
                {
                    Mec.puntos[num].dibujar(1.1);
                }
                base.draveza_info();
            }
            if (this.t_geom_elementos.Checked || this.t_geom_cadena.Checked)
            {
                // The last picked point is highlighted, and the partial element is drawn once it
                // has two points.
                if (Cpe.elemento.ptos.Length != 0)
                {
                    Mec.puntos[Cpe.elemento.ptos[Cpe.elemento.ptos.Length - 1]].dibujar(1.1);
                }
                if (Cpe.elemento.ptos.Length > 1)
                {
                    Cpe.elemento.dibujar(0.5);
                }
            }
            if (this.t_geom_rod_recta_disco.Checked)
            {
                // Preview of the rolling being built.
                Cpe.rod_rd.dibujar(true);
            }
            if (this.t_geom_rod_disco_disco.Checked)
            {
                Cpe.rod_dd.dibujar(true);
            }
            if (Mec.plano)
            {
                // In planar models the drawing offset in z is set before the actuator overlays
                // below are drawn.
                Draveza.Offset_z = Mec.Offset_z;
            }
            // Actuator constraints are drawn in red in every actuator mode and in constraint
            // editing.
            if ((this.t_acc_r_fijo.Checked || this.t_acc_r_flot.Checked) || (this.t_acc_r_desl.Checked || this.t_acc_desliz.Checked) || ((this.t_acc_embolo.Checked || this.t_acc_coor_x.Checked) || (this.t_acc_coor_y.Checked || this.t_acc_coor_z.Checked)) || (this.t_acc_borrar.Checked || this.t_modif_res.Checked))
            {
                foreach (Res res in Alg.restricciones_acc)
                {
                    res.dibujar(1.0, Color.Red);
                }
            }
            // In actuator delete mode, selec_ent indexes only the actuator array.
            if (this.t_acc_borrar.Checked && (Mec.selec_ent >= 0))
            {
                Alg.restricciones_acc[Mec.selec_ent].dibujar(1.2, Mec.color_selec);
            }
            if (this.t_modif_res.Checked)
            {
                // Mechanism constraints are drawn in green while editing.
                foreach (Res res in Alg.restricciones_mec)
                {
                    res.dibujar(1.0, Color.Green);
                }
                if ((Mec.selec_ent >= 0) && (Mec.selec_tipo_ent == Tipo_ent_sel.Otro))
                {
                    // Selection indices cover mechanism constraints first and actuator constraints
                    // after them. For example, with 5 mechanism constraints, index 7 is actuator
                    // 2.
                    if (Mec.selec_ent < Alg.restricciones_mec.Length)
                    {
                        Alg.restricciones_mec[Mec.selec_ent].dibujar(1.2, Mec.color_selec);
                    }
                    else
                    {
                        Alg.restricciones_acc[Mec.selec_ent - Alg.restricciones_mec.Length].dibujar(1.2, Mec.color_selec);
                    }
                }
                // selec_id marks the constraint whose value is being edited, and it stays
                // highlighted while the edit panel is open.
                if ((Mec.selec_id >= 0) && this.panel_edit_res.Visible)
                {
                    if (Mec.selec_id < Alg.restricciones_mec.Length)
                    {
                        Alg.restricciones_mec[Mec.selec_id].dibujar(1.2, Mec.color_selec);
                    }
                    else
                    {
                        Alg.restricciones_acc[Mec.selec_id - Alg.restricciones_mec.Length].dibujar(1.2, Mec.color_selec);
                    }
                }
                if (this.cpe.panel_posicion.Visible)
                {
                    this.cpe.draveza_asas();
                }
                foreach (Punto punto in Mec.puntos)
                {
                    // Fixed free nodes and sliding revolute nodes get edit markers. The same
                    // filter decides what can be picked in this mode.
                    if ((punto.fijo && punto.Libre) || (punto.par == Par.RD))
                    {
                        punto.draveza_edit();
                    }
                }
            }
            if (this.t_acc_r_fijo.Checked && (Mec.selec_ent >= 0))
            {
                // Highlights the pseudo-bar under the cursor for the angle actuator.
                Mec.dibujar_pseudobarras(Acc_R_fijo.Pseudobarras, Mec.selec_ent);
            }
            if (this.t_acc_r_desl.Checked && (Mec.selec_ent >= 0))
            {
                Mec.dibujar_pseudobarras(Acc_R_desl.Pseudobarras, Mec.selec_ent);
            }
            if (this.t_acc_r_flot.Checked)
            {
                // The floating-angle actuator needs two segment picks: a reference first, then the
                // actuated segment.
                if (Cpe.elemento.ptos.Length == 0)
                {
                    if (Mec.selec_ent >= 0)
                    {
                        Mec.dibujar_pseudobarras(Acc_R_flot.Pseudobarras_ref, Mec.selec_ent);
                    }
                }
                else
                {
                    if (Mec.selec_ent >= 0)
                    {
                        Mec.dibujar_pseudobarras(Acc_R_flot.Pseudobarras_act, Mec.selec_ent);
                    }
                    // After the reference is picked, its first two points are drawn as a cylinder
                    // with radius half the reference size.
                    Draveza.cilindro(Mec.puntos[Cpe.elemento.ptos[0]].coord, Mec.puntos[Cpe.elemento.ptos[1]].coord, Punto.dim_ref / 2.0, false, Mec.color_selec);
                }
            }
            if (this.t_geom_par_PP.Checked)
            {
                // After the first bar pick, ptos has four slots and Pto1 and Pto2 give the first
                // bar's ends.
                if (((Cpe.punto.ptos.Length == 4) && (Cpe.punto.Pto1 >= 0)) && (Cpe.punto.Pto2 >= 0))
                {
                    Draveza.cilindro(Mec.puntos[Cpe.punto.Pto1].coord, Mec.puntos[Cpe.punto.Pto2].coord, Punto.dim_ref / 2.0, false, Mec.color_selec);
                }
                if (Mec.selec_ent >= 0)
                {
                    Mec.dibujar_pseudobarras(Mec.Pseudobarras, Mec.selec_ent);
                }
            }
            // The motion basis is drawn per node, per element or both, according to the three
            // checkboxes.
            if (this.p_ver_base_movim.Checked)
            {
                if (this.p_ver_base_despl.Checked)
                {
                    foreach (Punto punto in Mec.puntos)
                    {
                        Alg.dibujar_base(punto, this.n_factor_escala_base_movim.Val, false, Mec.curva_grosor);
                    }
                }
                if (this.p_ver_base_tras.Checked || this.p_ver_base_rot.Checked)
                {
                    foreach (Eleme eleme in Mec.elemes)
                    {
                        // The checkbox converts to 0 or 1, so an unchecked option draws with a
                        // zero factor.
                        Alg.dibujar_base(eleme, this.n_factor_escala_base_movim.Val * Convert.ToInt32(this.p_ver_base_tras.Checked), this.n_factor_escala_base_movim.Val * Convert.ToInt32(this.p_ver_base_rot.Checked), false, Mec.curva_grosor);
                    }
                }
            }
        }

        /// <summary>
        /// Applies a pick to the model for the active mode. Mec.selec_ent is an index into the
        /// array that matches the mode: points, elements, rollings, pseudo-bars or constraints. The
        /// multi-pick tools keep their progress in Cpe working objects and Mec.selec_id.
        /// </summary>
        private void dibujo_Mouse_Down(int seleccionado)
        {
            if (this.t_geom_convert.Checked)
            {
                // The sliding point is added to the element it belongs to, and its own point list
                // is emptied.
                Mec.elemes[Mec.puntos[Mec.selec_ent].Elemento].add_punto(Mec.selec_ent);
                Mec.puntos[Mec.selec_ent].ptos = new int[0];
                this.deshacer_calculando();
            }
            if (this.t_geom_elementos.Checked)
            {
                // Selecting the last point again closes the element, which acts as the "double
                // click" mentioned in the prompt. At least two points are needed.
                if ((Cpe.elemento.ptos.Length > 1) && (Mec.selec_ent == Cpe.elemento.ptos[Cpe.elemento.ptos.Length - 1]))
                {
                    this.nuevo_elemento();
                    this.deshacer_calculando();
                }
                else
                {
                    // Points are added in pick order. The element is stored only when it is
                    // closed.
                    Cpe.elemento.add_punto(Mec.selec_ent);
                }
            }
            if (this.t_geom_cadena.Checked)
            {
                if (Cpe.elemento.ptos.Length == 0)
                {
                    // The first pick only starts the bar.
                    Cpe.elemento.add_punto(Mec.selec_ent);
                }
                else if (Cpe.elemento.ptos[0] != Mec.selec_ent)
                {
                    // In chain mode, each new point closes a bar from the previous one and then
                    // starts the next bar at the same point. Clicking the first point again
                    // discards the open bar.
                    Cpe.elemento.add_punto(Mec.selec_ent);
                    this.nuevo_elemento();
                    this.deshacer_calculando();
                    // The point that closed this bar becomes the first point of the next bar.
                    Cpe.elemento.add_punto(Mec.selec_ent);
                }
                else
                {
                    Cpe.elemento = new Eleme();
                }
            }
            if(t_geom_par_E.Checked || t_geom_par_C.Checked || t_geom_par_P.Checked || t_geom_par_RD.Checked)
            {
                // Joint changes for these four buttons happen on press. Revolute and universal
                // joints are handled on release in Mouse_Up.
                establecer_par();
            }
            if (this.t_geom_fijar_par.Checked)
            {
                // Toggles whether the node is fixed.
                Mec.puntos[Mec.selec_ent].fijo = !Mec.puntos[Mec.selec_ent].fijo;
                this.deshacer_calculando();
            }
            if (this.t_geom_embolos.Checked)
            {
                // Toggles the piston flag. Only two-point non-disk bars are offered.
                Mec.elemes[Mec.selec_ent].embolo = !Mec.elemes[Mec.selec_ent].embolo;
                this.deshacer_calculando();
            }
            if (this.t_geom_discos.Checked)
            {
                // Toggles the disk flag. Pistons and elements with rollings are not offered.
                Mec.elemes[Mec.selec_ent].disco = !Mec.elemes[Mec.selec_ent].disco;
                this.deshacer_calculando();
            }
            if (this.t_geom_modif_coord.Checked)
            {
                if (Mec.selec_tipo_ent == Tipo_ent_sel.Punto)
                {
                    // After a reference node has been set, a new point pick clears the selection
                    // and starts again.
                    if (Cpe.punto.id >= 0)
                    {
                        Cpe.elemento = new Eleme();
                        Cpe.punto = new Punto();
                        this.cpe.ver_panel_posicion();
                        this.cpe.ver_panel_orientacion();
                        this.panel_modificar.Visible = false;
                        this.dibujo.Mensaje = "Select points to modify simulataneusly. Finally select again the node whis is going to act as the mobile reference system";
                    }
                    // Sliding points join the selection at once. A free point is first tested
                    // below, so clicking a point already selected makes it the moving reference.
                    if (!Mec.puntos[Mec.selec_ent].Libre)
                    {
                        Array.Resize<int>(ref Cpe.elemento.ptos, Cpe.elemento.ptos.Length + 1);
                        Cpe.elemento.ptos[Cpe.elemento.ptos.Length - 1] = Mec.selec_ent;
                    }
                    bool flag = false;
                    foreach (int num in Cpe.elemento.ptos)
                    {
                        if (Mec.selec_ent == num)
                        {
                            flag = true;
                        }
                    }
                    // A free point picked a second time becomes the moving reference.
                    if (flag)
                    {
                        // The working point copies the node's fields and is not the stored node
                        // itself. Its ptos array is the same array object, since arrays are shared
                        // by assignment.
                        Cpe.punto = new Punto();
                        Cpe.punto.coord = Mec.puntos[Mec.selec_ent].coord;
                        Cpe.punto.orient = Mec.puntos[Mec.selec_ent].orient;
                        Cpe.punto.id = Mec.puntos[Mec.selec_ent].id;
                        Cpe.punto.fijo = Mec.puntos[Mec.selec_ent].fijo;
                        Cpe.punto.par = Mec.puntos[Mec.selec_ent].par;
                        Cpe.punto.ptos = Mec.puntos[Mec.selec_ent].ptos;
                        // Relative coordinates of the selected points are taken while the
                        // reference is at its starting place.
                        Cpe.coordenadas_relativas(true);
                        Punto.almacenar_deslizantes();
                        // The starting orientation and spherical angles are kept for the handle
                        // drags that follow.
                        Cpe.stma_orient_aux = Cpe.punto.orient;
                        Cpe.stma_coord_esf_aux = new Ang(Cpe.punto.coord.Phi, Cpe.punto.coord.Theta, 0.0);
                        this.cpe.ver_panel_posicion(false);
                        this.cpe.ver_panel_orientacion(!Mec.plano, !Mec.plano, false);
                        this.panel_modificar.Visible = true;
                        this.dibujo.Mensaje = "Drag handles or select new points";
                    }
                    else
                    {
                        Array.Resize<int>(ref Cpe.elemento.ptos, Cpe.elemento.ptos.Length + 1);
                        Cpe.elemento.ptos[Cpe.elemento.ptos.Length - 1] = Mec.selec_ent;
                    }
                }
                // A handle pick stores its index in selec_id, which Mouse_Move casts to Asa while
                // dragging.
                if (Mec.selec_tipo_ent == Tipo_ent_sel.Asa)
                {
                    Mec.selec_id = Mec.selec_ent;
                }
            }
            if (this.t_geom_origen.Checked)
            {
                base.Origen = Mec.puntos[Mec.selec_ent].coord;
            }
            if (this.t_geom_rod_recta_disco.Checked)
            {
                // selec_id below 0 means no disk has been picked yet. The disk element's first two
                // points give p1 and p2.
                if (Mec.selec_id < 0)
                {
                    Cpe.rod_rd.p1 = Mec.elemes[Mec.selec_ent].ptos[0];
                    Cpe.rod_rd.p2 = Mec.elemes[Mec.selec_ent].ptos[1];
                    Mec.selec_id = Mec.selec_ent;
                    this.dibujo.Mensaje = "Select the line";
                }
                else
                {
                    // The second pick is a pseudo-bar, whose two end points define the line.
                    Cpe.rod_rd.p3 = Mec.Pseudobarras[Mec.selec_ent][0];
                    Cpe.rod_rd.p4 = Mec.Pseudobarras[Mec.selec_ent][1];
                    // A line-disk rolling needs the line and the disk on different elements.
                    // Otherwise the second pick is ignored and the prompt stays.
                    if (Cpe.rod_rd.Elem1 != Cpe.rod_rd.Elem2)
                    {
                        Mec.selec_id = -1;
                        this.dibujo.Mensaje = "Select the disk";
                        // The disk element is brought to the front before the rolling is added.
                        Mec.elemes[Cpe.rod_rd.Elem1].enviar_delante();
                        this.nueva_rodadura_recta_disco();
                        this.deshacer_calculando();
                    }
                }
            }
            if (this.t_geom_rod_disco_disco.Checked)
            {
                if (Mec.selec_id < 0)
                {
                    // Same two-pick scheme for disk to disk, with selec_id holding the first
                    // disk's index.
                    Cpe.rod_dd.p1 = Mec.elemes[Mec.selec_ent].ptos[0];
                    Cpe.rod_dd.p2 = Mec.elemes[Mec.selec_ent].ptos[1];
                    Mec.selec_id = Mec.selec_ent;
                    this.dibujo.Mensaje = "Select the second disk";
                }
                else
                {
                    Cpe.rod_dd.p3 = Mec.elemes[Mec.selec_ent].ptos[0];
                    Cpe.rod_dd.p4 = Mec.elemes[Mec.selec_ent].ptos[1];
                    Mec.selec_id = -1;
                    this.dibujo.Mensaje = "Select the first disk";
                    // Both disks are brought to the front before the rolling is created.
                    Mec.elemes[Cpe.rod_dd.Elem1].enviar_delante();
                    Mec.elemes[Cpe.rod_dd.Elem2].enviar_delante();
                    this.nueva_rodadura_disco_disco();
                    this.deshacer_calculando();
                }
            }
            if (this.t_geom_leva.Checked)
            {
                // Toggles the cam flag of the picked rolling.
                Mec.rodads[Mec.selec_ent].leva = !Mec.rodads[Mec.selec_ent].leva;
                this.deshacer_calculando();
            }
            if (this.t_modif_res.Checked)
            {
                if (Mec.selec_tipo_ent == Tipo_ent_sel.Otro)
                {
                    this.cpe.ver_panel_posicion();
                    Mec.selec_id = Mec.selec_ent;
                    this.panel_edit_res.BackColor = SystemColors.Control;
                    this.panel_edit_res.Visible = true;
                    if (Mec.selec_ent < Alg.restricciones_mec.Length)
                    {
                        // The edit box takes the constraint's angular flag and stored value.
                        // Indices past the mechanism constraints refer to actuators.
                        this.n_res.Angulo = Alg.restricciones_mec[Mec.selec_ent].Angular;
                        this.n_res.Val = Alg.restricciones_mec[Mec.selec_ent].Valor;
                    }
                    else
                    {
                        this.n_res.Angulo = Alg.restricciones_acc[Mec.selec_ent - Alg.restricciones_mec.Length].Angular;
                        this.n_res.Val = Alg.restricciones_acc[Mec.selec_ent - Alg.restricciones_mec.Length].Valor;
                    }
                    // Focus and selection let a new value be typed straight away.
                    this.n_res.Focus();
                    this.n_res.SelectAll();
                }
                if (Mec.selec_tipo_ent == Tipo_ent_sel.Punto)
                {
                    this.panel_edit_res.Visible = false;
                    // Here Cpe.punto is the stored node itself, so position panel edits act on the
                    // model directly.
                    Cpe.punto = Mec.puntos[Mec.selec_ent];
                    this.cpe.ver_panel_posicion(false);
                    Mec.selec_id = -1;
                }
                if (Mec.selec_tipo_ent == Tipo_ent_sel.Asa)
                {
                    Mec.selec_id = Mec.selec_ent;
                }
            }
            if (this.t_acc_r_fijo.Checked)
            {
                // The angle actuators are built from the picked pseudo-bar's point pair.
                this.configurar_nuevo_accionamiento(new Acc_R_fijo(Acc_R_fijo.Pseudobarras[Mec.selec_ent]));
            }
            if (this.t_acc_r_desl.Checked)
            {
                this.configurar_nuevo_accionamiento(new Acc_R_desl(Acc_R_desl.Pseudobarras[Mec.selec_ent]));
            }
            if (this.t_acc_desliz.Checked)
            {
                this.configurar_nuevo_accionamiento(new Acc_Desliz(Mec.selec_ent));
            }
            if (this.t_acc_embolo.Checked)
            {
                this.configurar_nuevo_accionamiento(new Acc_Embolo(Mec.selec_ent));
            }
            if (this.t_acc_coor_x.Checked)
            {
                // The second argument picks the axis: 0 for X, 1 for Y and 2 for Z.
                this.configurar_nuevo_accionamiento(new Acc_Direcc(Mec.selec_ent, 0));
            }
            if (this.t_acc_coor_y.Checked)
            {
                this.configurar_nuevo_accionamiento(new Acc_Direcc(Mec.selec_ent, 1));
            }
            if (this.t_acc_coor_z.Checked)
            {
                this.configurar_nuevo_accionamiento(new Acc_Direcc(Mec.selec_ent, 2));
            }
            if (this.t_geom_par_PP.Checked)
            {
                // Empty ptos means the first bar has not been picked yet.
                if (Cpe.punto.ptos.Length == 0)
                {
                    // The last two slots stay -1 until the second bar is picked.
                    Cpe.punto.ptos = new int[] { Mec.Pseudobarras[Mec.selec_ent][0], Mec.Pseudobarras[Mec.selec_ent][1], -1, -1 };
                    this.dibujo.Mensaje = "Select the second bar";
                }
                else if ((Cpe.punto.ptos[0] != Mec.Pseudobarras[Mec.selec_ent][0]) && (Cpe.punto.ptos[1] != Mec.Pseudobarras[Mec.selec_ent][1]))
                {
                    Cpe.punto.Pto3 = Mec.Pseudobarras[Mec.selec_ent][0];
                    Cpe.punto.Pto4 = Mec.Pseudobarras[Mec.selec_ent][1];
                    // The double-slider point's coordinates are worked out from the two bars
                    // before it is accepted and added.
                    Cpe.punto.actualizar_coord_doble_desl();
                    Cpe.punto.par = Par.PP;
                    this.cpe_Aceptar();
                    this.dibujo.Mensaje = "Select the first bar";
                }
            }
        }

        /// <summary>
        /// Updates the working point or orientation as the cursor moves. arrastrando tells whether
        /// a drag is in progress, and each mode maps that to a handle type for
        /// stma_calcular_asa_raton.
        /// </summary>
        private void dibujo_Mouse_Move(bool arrastrando)
        {
            if (this.t_geom_puntos.Checked)
            {
                // With no pseudo-bar under the cursor a free point is placed. Over a bar the point
                // slides on it, with Pto1 and Pto2 set to the bar's ends.
                if (Mec.selec_ent < 0)
                {
                    Cpe.punto.Pto1 = Cpe.punto.Pto2 = -1;
                    this.cpe.ver_panel_posicion(true);
                    if (!Mec.plano)
                    {
                        if (arrastrando)
                        {
                            this.cpe.stma_calcular_asa_raton(Asa.ZX, this.dibujo);
                        }
                        else
                        {
                            // Without a drag, the new spatial point is kept on the z = 0 plane.
                            // Dragging moves it in the XZ plane instead.
                            Cpe.punto.coord.z = 0.0;
                            this.cpe.stma_calcular_asa_raton(Asa.XY, this.dibujo);
                        }
                    }
                    else
                    {
                        this.cpe.stma_calcular_asa_raton(Asa.XY, this.dibujo);
                    }
                }
                else
                {
                    Cpe.punto.Pto1 = Mec.Pseudobarras[Mec.selec_ent][0];
                    Cpe.punto.Pto2 = Mec.Pseudobarras[Mec.selec_ent][1];
                    this.cpe.ver_panel_posicion(false);
                    this.cpe.stma_calcular_asa_raton(Asa.T, this.dibujo);
                }
            }
            // For revolute and universal joints, hovering sets the axis direction. For a universal
            // joint, dragging then sets the extra angle.
            if ((this.t_geom_par_R.Checked || this.t_geom_par_U.Checked) && ((Cpe.punto.id >= 0) && !arrastrando))
            {
                this.cpe.stma_calcular_asa_raton(Asa.Phitheta, this.dibujo);
            }
            if ((this.t_geom_par_U.Checked && (Cpe.punto.id >= 0)) && arrastrando)
            {
                this.cpe.stma_calcular_asa_raton(Asa.Psi, this.dibujo);
            }
            // The handle index saved on mouse down is cast back to Asa.
            if ((this.t_geom_modif_coord.Checked && (Mec.selec_id >= 0)) && arrastrando)
            {
                this.cpe.stma_calcular_asa_raton((Asa) Mec.selec_id, this.dibujo);
            }
            if (((this.t_modif_res.Checked && (Mec.selec_id >= 0)) && this.cpe.panel_posicion.Visible) && arrastrando)
            {
                this.cpe.stma_calcular_asa_raton((Asa) Mec.selec_id, this.dibujo);
            }
        }

        /// <summary>
        /// Finishes actions that complete on release: accepting points and joint orientations,
        /// saving Modify drags, deleting entities, reordering layers, completing floating
        /// actuators, removing actuators and ending fixed-node drags.
        /// </summary>
        private void dibujo_Mouse_Up()
        {
            if (this.t_geom_puntos.Checked)
            {
                this.cpe_Aceptar();
            }
            if (this.t_geom_par_R.Checked || this.t_geom_par_U.Checked)
            {
                // A negative id means no node is being oriented yet, so the release picks the
                // node. The next release accepts the orientation.
                if (Cpe.punto.id < 0)
                {
                    if (Mec.selec_ent >= 0)
                    {
                        this.establecer_par();
                        this.dibujo.Mensaje = "Set the joint orientation";
                    }
                }
                else
                {
                    this.cpe_Aceptar();
                    this.dibujo.Mensaje = "Select the node to locate the joint";
                }
            }
            // A Modify drag with a handle ends by saving history and clearing the handle.
            if ((this.t_geom_modif_coord.Checked && (Cpe.punto.id >= 0)) && (Mec.selec_id > -1))
            {
                this.deshacer_calculando();
                Mec.selec_id = -1;
                this.dibujo.Mensaje = "Drag handles or select new points";
            }
            if (this.t_geom_borrar.Checked)
            {
                if (Mec.selec_tipo_ent == Tipo_ent_sel.Punto)
                {
                    // Only points with no elements are offered for deletion in this mode.
                    Punto.borrar(Mec.selec_ent);
                }
                else
                {
                    if (Mec.selec_tipo_ent == Tipo_ent_sel.Eleme)
                    {
                        // Deletion assumes each element's id equals its array index. Later items
                        // shift down one place with their id reduced by one, and the last slot is
                        // cut off.
                        for (int i = 0; i < Mec.elemes.Length; i++)
                        {
                            if (Mec.elemes[i].id > Mec.selec_ent)
                            {
                                Eleme elemento = Mec.elemes[i];
                                elemento.id--;
                                Mec.elemes[i - 1] = Mec.elemes[i];
                            }
                        }
                        Array.Resize<Eleme>(ref Mec.elemes, Mec.elemes.Length - 1);
                    }
                    if (Mec.selec_tipo_ent == Tipo_ent_sel.Rodad)
                    {
                        // Rollings follow the same rule: id equals index.
                        for (int i = 0; i < Mec.rodads.Length; i++)
                        {
                            if (Mec.rodads[i].id > Mec.selec_ent)
                            {
                                Rodad rodad = Mec.rodads[i];
                                rodad.id--;
                                Mec.rodads[i - 1] = Mec.rodads[i];
                            }
                        }
                        Array.Resize<Rodad>(ref Mec.rodads, Mec.rodads.Length - 1);
                    }
                }
                // History and properties are updated after any deletion.
                this.deshacer_calculando();
            }
            if (this.t_geom_elem_delante.Checked && (Mec.selec_ent >= 0))
            {
                Mec.elemes[Mec.selec_ent].enviar_delante();
                this.deshacer_calculando();
            }
            if (this.t_geom_elem_detras.Checked && (Mec.selec_ent >= 0))
            {
                Mec.elemes[Mec.selec_ent].enviar_detras();
                this.deshacer_calculando();
            }
            if (this.t_acc_r_flot.Checked && (Mec.selec_ent >= 0))
            {
                // The first pick stores the reference segment's points in Cpe.elemento.ptos as
                // temporary storage. The second builds the actuator and empties it.
                if (Cpe.elemento.ptos.Length == 0)
                {
                    Cpe.elemento.ptos = Acc_R_flot.Pseudobarras_ref[Mec.selec_ent];
                }
                else
                {
                    this.configurar_nuevo_accionamiento(new Acc_R_flot(Cpe.elemento.ptos, Acc_R_flot.Pseudobarras_act[Mec.selec_ent]));
                    Cpe.elemento.ptos = new int[0];
                }
            }
            if (this.t_acc_borrar.Checked && (Mec.selec_ent >= 0))
            {
                this.configurar_nuevo_accionamiento(null);
            }
            // Dragging a fixed node ends by saving history without rebuilding constraints.
            if (this.t_modif_res.Checked && this.cpe.panel_posicion.Visible)
            {
                this.deshacer();
                Mec.selec_id = -1;
                this.dibujo.Mensaje = "Drag handles or select new constraint or fixed point";
            }
        }

        /// <summary>
        /// Registers which entities can be picked under the active mode. Each mode offers only what
        /// its Mouse_Down or Mouse_Up code acts on, so these filters and those handlers must be
        /// changed together.
        /// </summary>
        private void dibujo_Seleccionar()
        {
            if (this.t_geom_puntos.Checked || this.t_geom_par_PP.Checked)
            {
                // Pseudo-bars are offered so a new point can be placed on a bar. An index of -1
                // highlights none.
                Mec.dibujar_pseudobarras(Mec.Pseudobarras, -1);
            }
            if (this.t_geom_convert.Checked)
            {
                foreach (Punto punto in Mec.puntos)
                {
                    // Only sliding points that have no joint can be converted.
                    if (!punto.Libre && (punto.par == Par.None))
                    {
                        punto.seleccionar();
                    }
                }
            }
            if (this.t_geom_elementos.Checked)
            {
                foreach (Punto punto in Mec.puntos)
                {
                    // Only points not yet in the element may be picked, plus the last point once
                    // there are two, so that the element can be closed.
                    if ((Array.IndexOf<int>(Cpe.elemento.ptos, punto.id) < 0) || ((Cpe.elemento.ptos.Length > 1) && (punto.id == Cpe.elemento.ptos[Cpe.elemento.ptos.Length - 1])))
                    {
                        punto.seleccionar();
                    }
                }
            }
            if (this.t_geom_cadena.Checked)
            {
                this.seleccionar_puntos();
            }
            if (this.t_geom_par_E.Checked)
            {
                foreach (Punto punto in Mec.puntos)
                {
                    // The offered nodes match the transitions in establecer_par: free nodes, the
                    // cylindrical family in space and also the prismatic family in plane.
                    if (punto.Libre || (punto.par == Par.C) || (punto.par == Par.CE) || (punto.par == Par.CR) || (Mec.plano && ((punto.par == Par.P) || (punto.par == Par.PR) || (punto.par == Par.PP) || (punto.par == Par.PPR))))
                    {
                        punto.seleccionar();
                    }
                }
            }
            // Nodes are offered only until a node for the revolute joint has been chosen.
            if (this.t_geom_par_R.Checked && (Cpe.punto.id < 0))
            {
                foreach (Punto punto in Mec.puntos)
                {
                    if (punto.Libre || (punto.par == Par.C) || (punto.par == Par.CR) || (punto.par == Par.CE) || (punto.par == Par.P) || (punto.par == Par.PR))
                    {
                        punto.seleccionar();
                    }
                }
            }
            if (this.t_geom_par_U.Checked && (Cpe.punto.id < 0))
            {
                this.seleccionar_puntos(true, false);
            }
            if (this.t_geom_par_C.Checked || this.t_geom_par_P.Checked)
            {
                this.seleccionar_puntos(false, true);
            }
            if (this.t_geom_fijar_par.Checked)
            {
                foreach (Punto punto in Mec.puntos)
                {
                    // Sliding revolute nodes cannot be fixed.
                    if (punto.par != Par.RD)
                    {
                        punto.seleccionar();
                    }
                }
            }
            if (this.t_geom_par_RD.Checked)
            {
                this.seleccionar_puntos(true, false);
            }
            if (this.t_geom_embolos.Checked)
            {
                foreach (Eleme eleme in Mec.elemes)
                {
                    // Only two-point bars that are not disks can become pistons.
                    if ((eleme.ptos.Length == 2) && !eleme.disco)
                    {
                        eleme.seleccionar();
                    }
                }
            }
            if (this.t_geom_discos.Checked)
            {
                foreach (Eleme eleme in Mec.elemes)
                {
                    // Pistons and elements in a rolling cannot be toggled as disks.
                    if (!eleme.embolo && !eleme.Tiene_rodaduras)
                    {
                        eleme.seleccionar();
                    }
                }
            }
            if (this.t_geom_modif_coord.Checked)
            {
                // With a reference set, every other point can still be added and the handles can
                // be dragged.
                if (Cpe.punto.id >= 0)
                {
                    foreach (Punto punto in Mec.puntos)
                    {
                        if (punto.id != Cpe.punto.id)
                        {
                            punto.seleccionar();
                        }
                    }
                    this.cpe.seleccionar_asas();
                }
                else if (Cpe.elemento.ptos.Length == 0)
                {
                    this.seleccionar_puntos(true, true);
                }
                else
                {
                    this.seleccionar_puntos(true, false);
                }
            }
            if (this.t_geom_borrar.Checked)
            {
                foreach (Punto punto2 in Mec.puntos)
                {
                    // Only points belonging to no element can be deleted.
                    if (punto2.Elementos.Length == 0)
                    {
                        punto2.seleccionar();
                    }
                }
                // Every element starts as deletable until a rule below excludes it.
                foreach (Eleme eleme2 in Mec.elemes)
                {
                    bool flag = true;
                    // Elements carrying sliders or any rolling end point pair cannot be picked for
                    // deletion.
                    if (eleme2.Deslizaderas.Length != 0)
                    {
                        flag = false;
                    }
                    foreach (Rodad rodad in Mec.rodads)
                    {
                        if ((eleme2.contiene_al_punto(rodad.p1) && eleme2.contiene_al_punto(rodad.p2)) || (eleme2.contiene_al_punto(rodad.p3) && eleme2.contiene_al_punto(rodad.p4)))
                        {
                            flag = false;
                        }
                    }
                    if (flag)
                    {
                        eleme2.seleccionar();
                    }
                }
                // Rollings can be deleted as well.
                this.seleccionar_rodaduras();
            }
            if (this.t_geom_origen.Checked)
            {
                this.seleccionar_puntos();
            }
            if (this.t_geom_elem_delante.Checked || this.t_geom_elem_detras.Checked)
            {
                this.seleccionar_elementos();
            }
            if (this.t_geom_rod_recta_disco.Checked)
            {
                // The first pick is a disk element and the second is a line pseudo-bar.
                if (Mec.selec_id < 0)
                {
                    foreach (Eleme eleme3 in Mec.elemes)
                    {
                        if (eleme3.disco)
                        {
                            eleme3.seleccionar();
                        }
                    }
                }
                else
                {
                    Mec.dibujar_pseudobarras(Mec.Pseudobarras, -1);
                }
            }
            if (this.t_geom_rod_disco_disco.Checked)
            {
                foreach (Eleme eleme3 in Mec.elemes)
                {
                    // The first disk is excluded from the second pick.
                    if (eleme3.disco && (eleme3.id != Mec.selec_id))
                    {
                        eleme3.seleccionar();
                    }
                }
            }
            if (this.t_geom_leva.Checked)
            {
                this.seleccionar_rodaduras();
            }
            if (this.t_acc_r_fijo.Checked)
            {
                Mec.dibujar_pseudobarras(Acc_R_fijo.Pseudobarras, -1);
            }
            if (this.t_acc_r_desl.Checked)
            {
                Mec.dibujar_pseudobarras(Acc_R_desl.Pseudobarras, -1);
            }
            if (this.t_acc_r_flot.Checked)
            {
                if (Cpe.elemento.ptos.Length == 0)
                {
                    Mec.dibujar_pseudobarras(Acc_R_flot.Pseudobarras_ref, -1);
                }
                else
                {
                    Mec.dibujar_pseudobarras(Acc_R_flot.Pseudobarras_act, -1);
                }
            }
            if (this.t_acc_desliz.Checked)
            {
                foreach (Punto punto in Mec.puntos)
                {
                    // Actuated sliding is offered on prismatic and cylindrical joints, with or
                    // without the extra rotation.
                    if ((punto.par == Par.P) || (punto.par == Par.PR) || (punto.par == Par.C) || (punto.par == Par.CE))
                    {
                        punto.seleccionar();
                    }
                }
            }
            if (this.t_acc_embolo.Checked)
            {
                foreach (Eleme eleme2 in Mec.elemes)
                {
                    if (eleme2.embolo)
                    {
                        eleme2.seleccionar();
                    }
                }
            }
            if ((this.t_acc_coor_x.Checked || this.t_acc_coor_y.Checked) || this.t_acc_coor_z.Checked)
            {
                foreach (Punto punto in Mec.puntos)
                {
                    // Only points that are not fixed can get a coordinate actuator.
                    if (!punto.fijo)
                    {
                        punto.seleccionar();
                    }
                }
            }
            if (this.t_modif_res.Checked)
            {
                if (this.cpe.panel_posicion.Visible)
                {
                    this.cpe.seleccionar_asas();
                }
                for (int i = 0; i < Alg.restricciones_mec.Length; i++)
                {
                    Alg.restricciones_mec[i].seleccionar(i);
                }
                for (int i = 0; i < Alg.restricciones_acc.Length; i++)
                {
                    // The offset matches the combined numbering used when drawing and editing.
                    Alg.restricciones_acc[i].seleccionar(i + Alg.restricciones_mec.Length);
                }
                foreach (Punto punto in Mec.puntos)
                {
                    if ((punto.fijo && punto.Libre) || (punto.par == Par.RD))
                    {
                        punto.seleccionar();
                    }
                }
            }
            if (this.t_acc_borrar.Checked)
            {
                for (int i = 0; i < Alg.restricciones_acc.Length; i++)
                {
                    // In actuator delete mode, indices refer only to the actuator array, so
                    // configurar_nuevo_accionamiento(null) removes entry selec_ent.
                    Alg.restricciones_acc[i].seleccionar(i);
                }
            }
        }

        /// <summary>
        /// Sets the joint of the picked node from the pressed button and its current joint.
        /// Cpe.punto refers to the stored node, so changes act on the model. For example, in a
        /// planar model the revolute button turns P into PR and a second press turns PR back to P.
        /// When no rule matches, nuevo_par stays None.
        /// </summary>
        private void establecer_par()
        {
            Par nuevo_par = Par.None;
            Cpe.punto = Mec.puntos[Mec.selec_ent];
            if (this.t_geom_par_E.Checked)
            {
                // In space, the spherical button sets E on a free node and switches C and CR to
                // CE, or CE back to C.
                if (!Mec.plano)
                {
                    if (Cpe.punto.Libre)
                    {
                        nuevo_par = Par.E;
                    }
                    if ((Cpe.punto.par == Par.C) || (Cpe.punto.par == Par.CR))
                    {
                        nuevo_par = Par.CE;
                    }
                    if (Cpe.punto.par == Par.CE)
                    {
                        nuevo_par = Par.C;
                    }
                }
                else
                {
                    // In a planar model the same button acts as a revolute joint and toggles the
                    // rotation on prismatic and double-slider joints.
                    if (Cpe.punto.Libre)
                    {
                        nuevo_par = Par.R;
                    }
                    if (Cpe.punto.par == Par.P)
                    {
                        nuevo_par = Par.PR;
                    }
                    if (Cpe.punto.par == Par.PR)
                    {
                        nuevo_par = Par.P;
                    }
                    if (Cpe.punto.par == Par.PP)
                    {
                        nuevo_par = Par.PPR;
                    }
                    if (Cpe.punto.par == Par.PPR)
                    {
                        nuevo_par = Par.PP;
                    }
                }
            }
            if (this.t_geom_par_R.Checked)
            {
                // The revolute button adds or removes rotation on sliding joints, like the planar
                // branch above.
                if (Cpe.punto.Libre)
                {
                    nuevo_par = Par.R;
                }
                if (Cpe.punto.par == Par.P)
                {
                    nuevo_par = Par.PR;
                }
                if (Cpe.punto.par == Par.PR)
                {
                    nuevo_par = Par.P;
                }
                if ((Cpe.punto.par == Par.C) || (Cpe.punto.par == Par.CE))
                {
                    nuevo_par = Par.CR;
                }
                if (Cpe.punto.par == Par.CR)
                {
                    nuevo_par = Par.C;
                }
            }
            if (this.t_geom_par_U.Checked)
            {
                nuevo_par = Par.U;
            }
            if (this.t_geom_par_C.Checked)
            {
                // In a planar model the cylindrical button gives a prismatic joint.
                if (Mec.plano)
                {
                    nuevo_par = Par.P;
                }
                else
                {
                    nuevo_par = Par.C;
                }
            }
            if (this.t_geom_par_P.Checked)
            {
                nuevo_par = Par.P;
            }
            if (this.t_geom_par_RD.Checked)
            {
                nuevo_par = Par.RD;
            }
            // Choosing the joint type the node already has clears it back to undefined and
            // unfixed, so the button toggles.
            if (Cpe.punto.par != nuevo_par)
            {
                Cpe.punto.par = nuevo_par;
                if (((nuevo_par == Par.E) || (nuevo_par == Par.R)) || (nuevo_par == Par.U))
                {
                    // A spherical, revolute or universal joint on a node used by one element only
                    // is fixed to the ground.
                    if (Cpe.punto.Elementos.Length == 1)
                    {
                        Cpe.punto.fijo = true;
                    }
                }
                // A sliding revolute joint is never left fixed.
                if (nuevo_par == Par.RD)
                {
                    Cpe.punto.fijo = false;
                }
                // Planar joints, undefined nodes and joints with no orientation to set finish at
                // once. Other types open the orientation panel and finish on accept.
                if ((((Mec.plano || (Cpe.punto.par == Par.None)) || ((Cpe.punto.par == Par.E) || (Cpe.punto.par == Par.C))) || (Cpe.punto.par == Par.P)) || (Cpe.punto.par == Par.CE))
                {
                    Cpe.punto = new Punto();
                    this.deshacer_calculando();
                    this.dibujo.Refresh();
                }
                else
                {
                    // The current orientation is kept before the panel opens. The joint is
                    // completed later by cpe_Aceptar.
                    Cpe.stma_orient_aux = Cpe.punto.orient;
                    this.cpe.ver_panel_orientacion(nuevo_par == Par.U, true, true);
                }
            }
            else
            {
                Cpe.punto.par = Par.None;
                Cpe.punto.fijo = false;
                Cpe.punto = new Punto();
                this.deshacer_calculando();
                this.dibujo.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void geom_deshacer_Click(object sender, EventArgs e)
        {
            // The undo button is enabled only above position 0, so the position stays valid.
            this.undo_redo_posicion--;
            this.actualizar_undoredo();
            this.geom_rehacer.Enabled = true;
            // Returning to an earlier state still counts as a change to the model.
            Mec.modificado = true;
            // Position 0 is the oldest snapshot, so undo stops there.
            if (this.undo_redo_posicion == 0)
            {
                this.geom_deshacer.Enabled = false;
            }
            // Passing null unchecks every tool, which ends any pick in progress against the
            // replaced arrays.
            this.liberar(null, "");
        }

        private void geom_rehacer_Click(object sender, EventArgs e)
        {
            // The redo button is enabled only below the last position.
            this.undo_redo_posicion++;
            this.actualizar_undoredo();
            this.geom_deshacer.Enabled = true;
            // The last valid position is Count/3 - 1. Redo turns off when it is reached.
            if (this.undo_redo_posicion == ((this.undo_redo.Count / 3) - 1))
            {
                this.geom_rehacer.Enabled = false;
            }
            this.liberar(null, "");
        }

        private void deshacer()
        {
            // Saving a new state drops every redo triple after the current position. For example,
            // with Count 12 and position 1, the six entries from index 6 are removed, the new
            // triple is appended, Count becomes 9 and the position becomes 2.
            if (((this.undo_redo_posicion + 1) * 3) < this.undo_redo.Count)
            {
                this.undo_redo.RemoveRange(3 * (this.undo_redo_posicion + 1), this.undo_redo.Count - ((this.undo_redo_posicion + 1) * 3));
            }
            this.undo_redo.Add(Punto.copia(Mec.puntos));
            this.undo_redo.Add(Eleme.copia(Mec.elemes));
            this.undo_redo.Add(Rodad.copia(Mec.rodads));
            // The position always points at the newest triple, so redo is never possible right
            // after a save.
            this.undo_redo_posicion = (this.undo_redo.Count / 3) - 1;
            // Position 0 is the initial state, so undo and the modified flag are only set once
            // there is an earlier state to return to.
            if (this.undo_redo_posicion > 0)
            {
                this.geom_deshacer.Enabled = true;
                Mec.modificado = true;
            }
            this.geom_rehacer.Enabled = false;
        }

        /// <summary>
        /// The snapshot is taken first, then constraints are rebuilt from the current geometry.
        /// Constraints are never part of a snapshot.
        /// </summary>
        private void deshacer_calculando()
        {
            this.deshacer();
            this.calcular_propiedades();
        }

        /// <summary>
        /// Builds this module's controls into the layout inherited from Mec. barra_1 holds redo,
        /// undo and Auto. barra_2 is the vertical tool strip with every mode button. The properties
        /// group holds the counts and motion-basis options. The Modify and Edit constraint groups
        /// go into the lower panel. It also connects the cpe and dibujo events to their handlers,
        /// and several buttons share one click handler. The welded joint button is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Geo));
            this.p_modif_soldar = new System.Windows.Forms.CheckBox();
            this.p_modif_copiar = new System.Windows.Forms.Button();
            this.geom_rehacer = new System.Windows.Forms.ToolStripButton();
            this.geom_deshacer = new System.Windows.Forms.ToolStripButton();
            this.t_geom_auto = new System.Windows.Forms.ToolStripButton();
            this.p_prop_gdl = new System.Windows.Forms.Label();
            this.p_prop_red = new System.Windows.Forms.Label();
            this.p_ver_base_movim = new System.Windows.Forms.CheckBox();
            this.n_res = new DRAVEZA.NumBox();
            this.n_res_pasos = new DRAVEZA.NumBox();
            this.panel_base_mov = new System.Windows.Forms.TableLayoutPanel();
            this.p_prop_red_kin = new System.Windows.Forms.Label();
            this.p_ver_base_tras = new System.Windows.Forms.CheckBox();
            this.p_ver_base_rot = new System.Windows.Forms.CheckBox();
            this.p_ver_base_despl = new System.Windows.Forms.CheckBox();
            this.n_factor_escala_base_movim = new DRAVEZA.NumBox();
            this.t_sep_rod = new System.Windows.Forms.ToolStripSeparator();
            this.barra_2 = new System.Windows.Forms.ToolStrip();
            this.t_geom_puntos = new System.Windows.Forms.ToolStripButton();
            this.t_geom_elementos = new System.Windows.Forms.ToolStripButton();
            this.t_geom_cadena = new System.Windows.Forms.ToolStripButton();
            this.t_geom_convert = new System.Windows.Forms.ToolStripButton();
            this.t_geom_embolos = new System.Windows.Forms.ToolStripButton();
            this.t_geom_discos = new System.Windows.Forms.ToolStripButton();
            this.t_geom_elem_delante = new System.Windows.Forms.ToolStripButton();
            this.t_geom_elem_detras = new System.Windows.Forms.ToolStripButton();
            this.t_geom_par_E = new System.Windows.Forms.ToolStripButton();
            this.t_geom_par_R = new System.Windows.Forms.ToolStripButton();
            this.t_geom_par_U = new System.Windows.Forms.ToolStripButton();
            this.t_geom_par_C = new System.Windows.Forms.ToolStripButton();
            this.t_geom_par_PP = new System.Windows.Forms.ToolStripButton();
            this.t_geom_par_P = new System.Windows.Forms.ToolStripButton();
            this.t_geom_par_soldadura = new System.Windows.Forms.ToolStripButton();
            this.t_geom_par_RD = new System.Windows.Forms.ToolStripButton();
            this.t_geom_fijar_par = new System.Windows.Forms.ToolStripButton();
            this.t_geom_rod_recta_disco = new System.Windows.Forms.ToolStripButton();
            this.t_geom_rod_disco_disco = new System.Windows.Forms.ToolStripButton();
            this.t_geom_leva = new System.Windows.Forms.ToolStripButton();
            this.t_geom_origen = new System.Windows.Forms.ToolStripButton();
            this.t_geom_modif_coord = new System.Windows.Forms.ToolStripButton();
            this.t_geom_borrar = new System.Windows.Forms.ToolStripButton();
            this.t_modif_res = new System.Windows.Forms.ToolStripButton();
            this.t_acc_borrar = new System.Windows.Forms.ToolStripButton();
            this.t_acc_coor_z = new System.Windows.Forms.ToolStripButton();
            this.t_acc_coor_y = new System.Windows.Forms.ToolStripButton();
            this.t_acc_coor_x = new System.Windows.Forms.ToolStripButton();
            this.t_acc_embolo = new System.Windows.Forms.ToolStripButton();
            this.t_acc_desliz = new System.Windows.Forms.ToolStripButton();
            this.t_acc_r_desl = new System.Windows.Forms.ToolStripButton();
            this.t_acc_r_flot = new System.Windows.Forms.ToolStripButton();
            this.t_acc_r_fijo = new System.Windows.Forms.ToolStripButton();
            this.panel_modificar = new System.Windows.Forms.GroupBox();
            this.panel_edit_res = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.TableLayoutPanel table_modificar = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.ToolStrip barra_1 = new System.Windows.Forms.ToolStrip();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.TableLayoutPanel tabla_prop = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label_prop_red = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label_prop_red_kin = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.ToolStripButton toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.GroupBox panel_propiedades = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.ToolStripSeparator separador_longitudes = new System.Windows.Forms.ToolStripSeparator();
            ((ISupportInitialize) this.separador).BeginInit();
            this.separador.Panel1.SuspendLayout();
            this.separador.Panel2.SuspendLayout();
            this.separador.SuspendLayout();
            this.panel_inferior.SuspendLayout();
            ((ISupportInitialize) this.panel2).BeginInit();
            this.panel2.Panel1.SuspendLayout();
            this.panel2.Panel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize) this.panel_grafico).BeginInit();
            this.panel_grafico.SuspendLayout();
            this.panel_super.SuspendLayout();
            table_modificar.SuspendLayout();
            barra_1.SuspendLayout();
            tabla_prop.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel_propiedades.SuspendLayout();
            this.panel_base_mov.SuspendLayout();
            this.barra_2.SuspendLayout();
            this.panel_modificar.SuspendLayout();
            this.panel_edit_res.SuspendLayout();
            base.SuspendLayout();
            this.separador.Panel1.Controls.Add(barra_1);
            this.separador.Size = new System.Drawing.Size(792, 1045);
            this.panel_superior.Location = new System.Drawing.Point(0, 175);
            this.panel_inferior.Controls.Add(this.panel_modificar);
            this.panel_inferior.Controls.Add(this.panel_edit_res);
            this.panel_inferior.Location = new System.Drawing.Point(0, 929);
            this.panel_inferior.Size = new System.Drawing.Size(212, 112);
            this.panel_inferior.Controls.SetChildIndex(this.panel_edit_res, 0);
            this.panel_inferior.Controls.SetChildIndex(this.cpe, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_modificar, 0);
            this.panel2.Panel1.Controls.Add(this.barra_2);
            this.panel2.Panel2Collapsed = true;
            this.panel2.Size = new System.Drawing.Size(572, 1045);
            this.panel_grafico.Size = new System.Drawing.Size(417, 762);
            this.panel_grafico.SplitterDistance = 400;
            this.cpe.Location = new System.Drawing.Point(0, 64);
            this.cpe.Procesar += new Evento_procesar(this.cpe_Procesar);
            this.cpe.Orient_exact += new Evento_orient_exat(this.cpe_Orient_exact);
            this.cpe.Orient_perpen_z += new Evento_orient_perpen_z(this.cpe_Orient_perpen_z);
            this.cpe.Orient_perpen_xy += new Evento_orient_perpen_xy(this.cpe_Orient_perpen_xy);
            this.cpe.Aceptar += new Evento(this.cpe_Aceptar);
            this.cpe.Teclado_final += new Evento(this.cpe_Teclado_final);
            this.dibujo.Barra_estado = true;
            this.dibujo.Location = new System.Drawing.Point(30, 0);
            this.dibujo.Size = new System.Drawing.Size(538, 1041);
            this.dibujo.Dibujar += new Evento(this.dibujo_Dibujar);
            this.dibujo.Seleccionar += new Evento(this.dibujo_Seleccionar);
            this.dibujo.Mouse_Move += new Evento_arrastrar(this.dibujo_Mouse_Move);
            this.dibujo.Mouse_Down += new Evento_seccionado(this.dibujo_Mouse_Down);
            this.dibujo.Mouse_Up += new Evento(this.dibujo_Mouse_Up);
            this.panel_super.Controls.Add(panel_propiedades);
            this.panel_super.Location = new System.Drawing.Point(0, 25);
            this.panel_super.Size = new System.Drawing.Size(212, 150);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(28, 6);
            table_modificar.AutoSize = true;
            table_modificar.ColumnCount = 2;
            table_modificar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            table_modificar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            table_modificar.Controls.Add(this.p_modif_soldar, 0, 0);
            table_modificar.Controls.Add(this.p_modif_copiar, 1, 0);
            table_modificar.Dock = System.Windows.Forms.DockStyle.Top;
            table_modificar.Location = new System.Drawing.Point(3, 16);
            table_modificar.Name = "table_modificar";
            table_modificar.RowCount = 1;
            table_modificar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_modificar.Size = new System.Drawing.Size(206, 29);
            table_modificar.TabIndex = 2;
            this.p_modif_soldar.AutoSize = true;
            this.p_modif_soldar.Checked = true;
            this.p_modif_soldar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.p_modif_soldar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_modif_soldar.Location = new System.Drawing.Point(3, 3);
            this.p_modif_soldar.Name = "p_modif_soldar";
            this.p_modif_soldar.Size = new System.Drawing.Size(97, 23);
            this.p_modif_soldar.TabIndex = 0;
            this.p_modif_soldar.Text = "Solidary";
            this.p_modif_soldar.UseVisualStyleBackColor = true;
            this.p_modif_soldar.CheckedChanged += new System.EventHandler(this.p_modif_soldar_CheckedChanged);
            this.p_modif_copiar.AutoSize = true;
            this.p_modif_copiar.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_modif_copiar.Location = new System.Drawing.Point(106, 3);
            this.p_modif_copiar.Name = "p_modif_copiar";
            this.p_modif_copiar.Size = new System.Drawing.Size(97, 23);
            this.p_modif_copiar.TabIndex = 1;
            this.p_modif_copiar.Text = "Copy";
            this.p_modif_copiar.UseVisualStyleBackColor = true;
            this.p_modif_copiar.Click += new System.EventHandler(this.p_modif_copiar_Click);
            barra_1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            barra_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.geom_rehacer, this.geom_deshacer, this.t_geom_auto });
            barra_1.Location = new System.Drawing.Point(0, 0);
            barra_1.Name = "barra_1";
            barra_1.Size = new System.Drawing.Size(212, 25);
            barra_1.TabIndex = 24;
            this.geom_rehacer.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.geom_rehacer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.geom_rehacer.Enabled = false;
            this.geom_rehacer.Image = Properties.Resources.rehacer;
            this.geom_rehacer.ImageTransparentColor = System.Drawing.Color.White;
            this.geom_rehacer.Name = "geom_rehacer";
            this.geom_rehacer.Size = new System.Drawing.Size(23, 22);
            this.geom_rehacer.ToolTipText = "Redo";
            this.geom_rehacer.Click += new System.EventHandler(this.geom_rehacer_Click);
            this.geom_deshacer.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.geom_deshacer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.geom_deshacer.Enabled = false;
            this.geom_deshacer.Image = Properties.Resources.deshacer;
            this.geom_deshacer.ImageTransparentColor = System.Drawing.Color.White;
            this.geom_deshacer.Name = "geom_deshacer";
            this.geom_deshacer.Size = new System.Drawing.Size(23, 22);
            this.geom_deshacer.ToolTipText = "Undo";
            this.geom_deshacer.Click += new System.EventHandler(this.geom_deshacer_Click);
            this.t_geom_auto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.t_geom_auto.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.t_geom_auto.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.t_geom_auto.Image = (System.Drawing.Image)resources.GetObject("t_geom_auto.Image");
            this.t_geom_auto.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_auto.Name = "t_geom_auto";
            this.t_geom_auto.Size = new System.Drawing.Size(42, 22);
            this.t_geom_auto.Text = "Auto";
            this.t_geom_auto.ToolTipText = "Automatic joints";
            this.t_geom_auto.Click += new System.EventHandler(this.t_geom_auto_Click);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(28, 6);
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(28, 6);
            tabla_prop.AutoSize = true;
            tabla_prop.ColumnCount = 3;
            tabla_prop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66f));
            tabla_prop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18f));
            tabla_prop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.34f));
            tabla_prop.Controls.Add(label1, 0, 0);
            tabla_prop.Controls.Add(this.p_prop_gdl, 1, 0);
            tabla_prop.Controls.Add(label_prop_red, 0, 1);
            tabla_prop.Controls.Add(this.p_prop_red, 1, 1);
            tabla_prop.Controls.Add(this.p_ver_base_movim, 2, 0);
            tabla_prop.Dock = System.Windows.Forms.DockStyle.Top;
            tabla_prop.Location = new System.Drawing.Point(3, 13);
            tabla_prop.Name = "tabla_prop";
            tabla_prop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            tabla_prop.RowCount = 2;
            tabla_prop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_prop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_prop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            tabla_prop.Size = new System.Drawing.Size(206, 43);
            tabla_prop.TabIndex = 0;
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(3, 3);
            label1.Margin = new System.Windows.Forms.Padding(3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(131, 17);
            label1.TabIndex = 7;
            label1.Text = "Degrees of freedom:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.p_prop_gdl.AutoSize = true;
            this.p_prop_gdl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_prop_gdl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.p_prop_gdl.ForeColor = System.Drawing.Color.Red;
            this.p_prop_gdl.Location = new System.Drawing.Point(140, 3);
            this.p_prop_gdl.Margin = new System.Windows.Forms.Padding(3);
            this.p_prop_gdl.Name = "p_prop_gdl";
            this.p_prop_gdl.Size = new System.Drawing.Size(31, 17);
            this.p_prop_gdl.TabIndex = 1;
            this.p_prop_gdl.Text = "0";
            this.p_prop_gdl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_prop_red.AutoSize = true;
            label_prop_red.Dock = System.Windows.Forms.DockStyle.Top;
            label_prop_red.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_prop_red.Location = new System.Drawing.Point(3, 26);
            label_prop_red.Margin = new System.Windows.Forms.Padding(3);
            label_prop_red.Name = "label_prop_red";
            label_prop_red.Size = new System.Drawing.Size(131, 13);
            label_prop_red.TabIndex = 2;
            label_prop_red.Text = "Redundancies:";
            label_prop_red.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.p_prop_red.AutoSize = true;
            tabla_prop.SetColumnSpan(this.p_prop_red, 2);
            this.p_prop_red.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_prop_red.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.p_prop_red.ForeColor = System.Drawing.Color.Red;
            this.p_prop_red.Location = new System.Drawing.Point(140, 26);
            this.p_prop_red.Margin = new System.Windows.Forms.Padding(3);
            this.p_prop_red.Name = "p_prop_red";
            this.p_prop_red.Size = new System.Drawing.Size(63, 13);
            this.p_prop_red.TabIndex = 3;
            this.p_prop_red.Text = "0";
            this.p_prop_red.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.p_ver_base_movim.Appearance = System.Windows.Forms.Appearance.Button;
            this.p_ver_base_movim.AutoSize = true;
            this.p_ver_base_movim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_ver_base_movim.Location = new System.Drawing.Point(174, 0);
            this.p_ver_base_movim.Margin = new System.Windows.Forms.Padding(0);
            this.p_ver_base_movim.Name = "p_ver_base_movim";
            this.p_ver_base_movim.Size = new System.Drawing.Size(32, 23);
            this.p_ver_base_movim.TabIndex = 6;
            this.p_ver_base_movim.Text = "MS";
            this.p_ver_base_movim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p_ver_base_movim.UseVisualStyleBackColor = true;
            this.p_ver_base_movim.CheckedChanged += new System.EventHandler(this.p_ver_base_movim_CheckedChanged);
            label_prop_red_kin.AutoSize = true;
            label_prop_red_kin.Dock = System.Windows.Forms.DockStyle.Fill;
            label_prop_red_kin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_prop_red_kin.Location = new System.Drawing.Point(3, 3);
            label_prop_red_kin.Margin = new System.Windows.Forms.Padding(3);
            label_prop_red_kin.Name = "label_prop_red_kin";
            label_prop_red_kin.Size = new System.Drawing.Size(131, 13);
            label_prop_red_kin.TabIndex = 4;
            label_prop_red_kin.Text = "Number of constraints:";
            label_prop_red_kin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34f));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
            tableLayoutPanel2.Controls.Add(label2, 2, 0);
            tableLayoutPanel2.Controls.Add(label4, 0, 0);
            tableLayoutPanel2.Controls.Add(this.n_res, 2, 1);
            tableLayoutPanel2.Controls.Add(this.n_res_pasos, 0, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(206, 45);
            tableLayoutPanel2.TabIndex = 0;
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Top;
            label2.Location = new System.Drawing.Point(140, 3);
            label2.Margin = new System.Windows.Forms.Padding(3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(63, 13);
            label2.TabIndex = 0;
            label2.Text = "Value";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Top;
            label4.Location = new System.Drawing.Point(3, 3);
            label4.Margin = new System.Windows.Forms.Padding(3);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(61, 13);
            label4.TabIndex = 1;
            label4.Text = "Steps";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.n_res.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_res.Grados = 0.0;
            this.n_res.Location = new System.Drawing.Point(140, 22);
            this.n_res.Name = "n_res";
            this.n_res.NumPasos = 20;
            this.n_res.Size = new System.Drawing.Size(63, 20);
            this.n_res.TabIndex = 2;
            this.n_res.Text = "0";
            this.n_res.Val = 0.0;
            this.n_res.Return+=new Evento_NumBox_Validar(this.n_res_Return);
            this.n_res_pasos.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_res_pasos.Entero = true;
            this.n_res_pasos.ExtremosIncluidos = false;
            this.n_res_pasos.Grados = 20.0;
            this.n_res_pasos.Location = new System.Drawing.Point(3, 22);
            this.n_res_pasos.Minimo = 0.0;
            this.n_res_pasos.Name = "n_res_pasos";
            this.n_res_pasos.PositivoEstricto = true;
            this.n_res_pasos.Size = new System.Drawing.Size(61, 20);
            this.n_res_pasos.TabIndex = 3;
            this.n_res_pasos.Text = "20";
            this.n_res_pasos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.n_res_pasos.Val = 20.0;
            this.n_res_pasos.Return+=new Evento_NumBox_Validar(this.n_res_pasos_Return);
            toolStripButton1.AutoToolTip = false;
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripButton1.Enabled = false;
            toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.White;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(28, 19);
            toolStripButton1.Text = " ";
            panel_propiedades.AutoSize = true;
            panel_propiedades.Controls.Add(this.panel_base_mov);
            panel_propiedades.Controls.Add(tabla_prop);
            panel_propiedades.Dock = System.Windows.Forms.DockStyle.Top;
            panel_propiedades.Location = new System.Drawing.Point(0, 0);
            panel_propiedades.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            panel_propiedades.Name = "panel_propiedades";
            panel_propiedades.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            panel_propiedades.Size = new System.Drawing.Size(212, 150);
            panel_propiedades.TabIndex = 9;
            panel_propiedades.TabStop = false;
            this.panel_base_mov.AutoSize = true;
            this.panel_base_mov.ColumnCount = 2;
            this.panel_base_mov.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66f));
            this.panel_base_mov.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34f));
            this.panel_base_mov.Controls.Add(this.p_prop_red_kin, 1, 0);
            this.panel_base_mov.Controls.Add(label3, 1, 2);
            this.panel_base_mov.Controls.Add(this.p_ver_base_tras, 0, 1);
            this.panel_base_mov.Controls.Add(this.p_ver_base_rot, 0, 2);
            this.panel_base_mov.Controls.Add(this.p_ver_base_despl, 0, 3);
            this.panel_base_mov.Controls.Add(this.n_factor_escala_base_movim, 1, 3);
            this.panel_base_mov.Controls.Add(label_prop_red_kin, 0, 0);
            this.panel_base_mov.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_base_mov.Location = new System.Drawing.Point(3, 56);
            this.panel_base_mov.Name = "panel_base_mov";
            this.panel_base_mov.RowCount = 4;
            this.panel_base_mov.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_base_mov.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_base_mov.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_base_mov.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_base_mov.Size = new System.Drawing.Size(206, 91);
            this.panel_base_mov.TabIndex = 26;
            this.panel_base_mov.Visible = false;
            this.p_prop_red_kin.AutoSize = true;
            this.p_prop_red_kin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_prop_red_kin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.p_prop_red_kin.ForeColor = System.Drawing.Color.Red;
            this.p_prop_red_kin.Location = new System.Drawing.Point(140, 3);
            this.p_prop_red_kin.Margin = new System.Windows.Forms.Padding(3);
            this.p_prop_red_kin.Name = "p_prop_red_kin";
            this.p_prop_red_kin.Size = new System.Drawing.Size(63, 13);
            this.p_prop_red_kin.TabIndex = 5;
            this.p_prop_red_kin.Text = "0";
            this.p_prop_red_kin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(140, 48);
            label3.Margin = new System.Windows.Forms.Padding(3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(63, 17);
            label3.TabIndex = 8;
            label3.Text = "Scale ";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p_ver_base_tras.AutoSize = true;
            this.p_ver_base_tras.Checked = true;
            this.p_ver_base_tras.CheckState = System.Windows.Forms.CheckState.Checked;
            this.panel_base_mov.SetColumnSpan(this.p_ver_base_tras, 2);
            this.p_ver_base_tras.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_ver_base_tras.Location = new System.Drawing.Point(3, 25);
            this.p_ver_base_tras.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.p_ver_base_tras.Name = "p_ver_base_tras";
            this.p_ver_base_tras.Size = new System.Drawing.Size(200, 17);
            this.p_ver_base_tras.TabIndex = 0;
            this.p_ver_base_tras.Text = "Elements translations";
            this.p_ver_base_tras.UseVisualStyleBackColor = true;
            this.p_ver_base_tras.CheckedChanged += new System.EventHandler(this.Click_redibujar);
            this.p_ver_base_rot.AutoSize = true;
            this.p_ver_base_rot.Checked = true;
            this.p_ver_base_rot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.p_ver_base_rot.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_ver_base_rot.Location = new System.Drawing.Point(3, 48);
            this.p_ver_base_rot.Name = "p_ver_base_rot";
            this.p_ver_base_rot.Size = new System.Drawing.Size(131, 17);
            this.p_ver_base_rot.TabIndex = 1;
            this.p_ver_base_rot.Text = "Elements rotations";
            this.p_ver_base_rot.UseVisualStyleBackColor = true;
            this.p_ver_base_rot.CheckedChanged += new System.EventHandler(this.Click_redibujar);
            this.p_ver_base_despl.AutoSize = true;
            this.p_ver_base_despl.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_ver_base_despl.Location = new System.Drawing.Point(3, 71);
            this.p_ver_base_despl.Name = "p_ver_base_despl";
            this.p_ver_base_despl.Size = new System.Drawing.Size(131, 17);
            this.p_ver_base_despl.TabIndex = 2;
            this.p_ver_base_despl.Text = "Nodes displacements";
            this.p_ver_base_despl.UseVisualStyleBackColor = true;
            this.p_ver_base_despl.CheckedChanged += new System.EventHandler(this.Click_redibujar);
            this.n_factor_escala_base_movim.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_factor_escala_base_movim.ExtremosIncluidos = false;
            this.n_factor_escala_base_movim.Grados = 0.0;
            this.n_factor_escala_base_movim.Location = new System.Drawing.Point(140, 68);
            this.n_factor_escala_base_movim.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.n_factor_escala_base_movim.Minimo = 0.0;
            this.n_factor_escala_base_movim.Name = "n_factor_escala_base_movim";
            this.n_factor_escala_base_movim.NumPasos = 10;
            this.n_factor_escala_base_movim.PositivoEstricto = true;
            this.n_factor_escala_base_movim.Size = new System.Drawing.Size(63, 20);
            this.n_factor_escala_base_movim.TabIndex = 7;
            this.n_factor_escala_base_movim.Text = "0";
            this.n_factor_escala_base_movim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.n_factor_escala_base_movim.Val = 0.0;
            this.n_factor_escala_base_movim.Return+=new Evento_NumBox_Validar(this.n_factor_escala_base_movim_Return);
            separador_longitudes.Name = "separador_longitudes";
            separador_longitudes.Size = new System.Drawing.Size(28, 6);
            this.t_sep_rod.Name = "t_sep_rod";
            this.t_sep_rod.Size = new System.Drawing.Size(28, 6);
            this.barra_2.AutoSize = false;
            this.barra_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.barra_2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.barra_2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.barra_2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.t_geom_puntos, toolStripSeparator2, this.t_geom_elementos, this.t_geom_cadena, this.t_geom_convert, this.t_geom_embolos, this.t_geom_discos, this.t_geom_elem_delante, this.t_geom_elem_detras, toolStripSeparator1, this.t_geom_par_E, this.t_geom_par_R, this.t_geom_par_U, this.t_geom_par_C, this.t_geom_par_PP, this.t_geom_par_P, this.t_geom_par_soldadura, this.t_geom_par_RD, this.t_geom_fijar_par, toolStripSeparator4, this.t_geom_rod_recta_disco, this.t_geom_rod_disco_disco, this.t_geom_leva, this.t_sep_rod, this.t_geom_origen, this.t_geom_modif_coord, this.t_geom_borrar, toolStripButton1, this.t_modif_res, this.t_acc_borrar, separador_longitudes, this.t_acc_coor_z, this.t_acc_coor_y, this.t_acc_coor_x, this.t_acc_embolo, this.t_acc_desliz, this.t_acc_r_desl, this.t_acc_r_flot, this.t_acc_r_fijo });
            this.barra_2.Location = new System.Drawing.Point(0, 0);
            this.barra_2.Name = "barra_2";
            this.barra_2.Size = new System.Drawing.Size(30, 1041);
            this.barra_2.TabIndex = 1;
            this.t_geom_puntos.CheckOnClick = true;
            this.t_geom_puntos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_puntos.Image = Properties.Resources.punto_plano;
            this.t_geom_puntos.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_puntos.Name = "t_geom_puntos";
            this.t_geom_puntos.Size = new System.Drawing.Size(28, 28);
            this.t_geom_puntos.ToolTipText = "Points";
            this.t_geom_puntos.Click += new System.EventHandler(this.t_geom_puntos_Click);
            this.t_geom_elementos.CheckOnClick = true;
            this.t_geom_elementos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_elementos.Image = Properties.Resources.elemento_plano;
            this.t_geom_elementos.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_elementos.Name = "t_geom_elementos";
            this.t_geom_elementos.Size = new System.Drawing.Size(28, 28);
            this.t_geom_elementos.ToolTipText = "Elements";
            this.t_geom_elementos.Click += new System.EventHandler(this.t_geom_elementos_Click);
            this.t_geom_cadena.CheckOnClick = true;
            this.t_geom_cadena.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_cadena.Image = Properties.Resources.cadena;
            this.t_geom_cadena.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_cadena.Name = "t_geom_cadena";
            this.t_geom_cadena.Size = new System.Drawing.Size(28, 28);
            this.t_geom_cadena.ToolTipText = "Chain of bars";
            this.t_geom_cadena.Click += new System.EventHandler(this.t_geom_elementos_Click);
            this.t_geom_convert.CheckOnClick = true;
            this.t_geom_convert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_convert.Image = Properties.Resources.convert;
            this.t_geom_convert.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_convert.Name = "t_geom_convert";
            this.t_geom_convert.Size = new System.Drawing.Size(28, 28);
            this.t_geom_convert.ToolTipText = "Convert sliding point to free";
            this.t_geom_convert.Click += new System.EventHandler(this.t_geom_convert_Click);
            this.t_geom_embolos.CheckOnClick = true;
            this.t_geom_embolos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_embolos.Image = (System.Drawing.Image)resources.GetObject("t_geom_embolos.Image");
            this.t_geom_embolos.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_embolos.Name = "t_geom_embolos";
            this.t_geom_embolos.Size = new System.Drawing.Size(28, 28);
            this.t_geom_embolos.ToolTipText = "Bar to piston";
            this.t_geom_embolos.Click += new System.EventHandler(this.t_geom_embolos_Click);
            this.t_geom_discos.CheckOnClick = true;
            this.t_geom_discos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_discos.Image = Properties.Resources.disco;
            this.t_geom_discos.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_discos.Name = "t_geom_discos";
            this.t_geom_discos.Size = new System.Drawing.Size(28, 28);
            this.t_geom_discos.ToolTipText = "Disks";
            this.t_geom_discos.Click += new System.EventHandler(this.t_geom_discos_Click);
            this.t_geom_elem_delante.CheckOnClick = true;
            this.t_geom_elem_delante.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_elem_delante.Image = Properties.Resources.BringToFrontHS;
            this.t_geom_elem_delante.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_elem_delante.Name = "t_geom_elem_delante";
            this.t_geom_elem_delante.Size = new System.Drawing.Size(28, 28);
            this.t_geom_elem_delante.ToolTipText = "Bring element to front";
            this.t_geom_elem_delante.Click += new System.EventHandler(this.t_geom_elem_delante_detras_Click);
            this.t_geom_elem_detras.CheckOnClick = true;
            this.t_geom_elem_detras.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_elem_detras.Image = Properties.Resources.SendToBackHS;
            this.t_geom_elem_detras.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_elem_detras.Name = "t_geom_elem_detras";
            this.t_geom_elem_detras.Size = new System.Drawing.Size(28, 28);
            this.t_geom_elem_detras.ToolTipText = "Send element to back";
            this.t_geom_elem_detras.Click += new System.EventHandler(this.t_geom_elem_delante_detras_Click);
            this.t_geom_par_E.CheckOnClick = true;
            this.t_geom_par_E.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_par_E.Image = (System.Drawing.Image)resources.GetObject("t_geom_par_E.Image");
            this.t_geom_par_E.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_par_E.Name = "t_geom_par_E";
            this.t_geom_par_E.Size = new System.Drawing.Size(28, 28);
            this.t_geom_par_E.ToolTipText = "Spherical joint";
            this.t_geom_par_E.Click += new System.EventHandler(this.t_geom_par_Click);
            this.t_geom_par_R.CheckOnClick = true;
            this.t_geom_par_R.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_par_R.Image = Properties.Resources.par_rotacion;
            this.t_geom_par_R.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_par_R.Name = "t_geom_par_R";
            this.t_geom_par_R.Size = new System.Drawing.Size(28, 28);
            this.t_geom_par_R.ToolTipText = "Revolute joint";
            this.t_geom_par_R.Click += new System.EventHandler(this.t_geom_par_Click);
            this.t_geom_par_U.CheckOnClick = true;
            this.t_geom_par_U.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_par_U.Image = Properties.Resources.par_junta_cardan;
            this.t_geom_par_U.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_par_U.Name = "t_geom_par_U";
            this.t_geom_par_U.Size = new System.Drawing.Size(28, 28);
            this.t_geom_par_U.ToolTipText = "Cardan joint";
            this.t_geom_par_U.Click += new System.EventHandler(this.t_geom_par_Click);
            this.t_geom_par_C.CheckOnClick = true;
            this.t_geom_par_C.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_par_C.Image = (System.Drawing.Image)resources.GetObject("t_geom_par_C.Image");
            this.t_geom_par_C.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_par_C.Name = "t_geom_par_C";
            this.t_geom_par_C.Size = new System.Drawing.Size(28, 28);
            this.t_geom_par_C.ToolTipText = "Cylindrical joint";
            this.t_geom_par_C.Click += new System.EventHandler(this.t_geom_par_Click);
            this.t_geom_par_PP.CheckOnClick = true;
            this.t_geom_par_PP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_par_PP.Image = Properties.Resources.par_pp;
            this.t_geom_par_PP.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_par_PP.Name = "t_geom_par_PP";
            this.t_geom_par_PP.Size = new System.Drawing.Size(28, 28);
            this.t_geom_par_PP.ToolTipText = "Double slider";
            this.t_geom_par_PP.Click += new System.EventHandler(this.t_geom_par_PP_Click);
            this.t_geom_par_P.CheckOnClick = true;
            this.t_geom_par_P.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_par_P.Image = Properties.Resources.par_prismatico;
            this.t_geom_par_P.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_par_P.Name = "t_geom_par_P";
            this.t_geom_par_P.Size = new System.Drawing.Size(28, 28);
            this.t_geom_par_P.ToolTipText = "Prismatic joint";
            this.t_geom_par_P.Click += new System.EventHandler(this.t_geom_par_Click);
            this.t_geom_par_soldadura.CheckOnClick = true;
            this.t_geom_par_soldadura.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_par_soldadura.Image = Properties.Resources.soldadura;
            this.t_geom_par_soldadura.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_par_soldadura.Name = "t_geom_par_soldadura";
            this.t_geom_par_soldadura.Size = new System.Drawing.Size(28, 28);
            this.t_geom_par_soldadura.ToolTipText = "Welded";
            this.t_geom_par_soldadura.Visible = false;
            this.t_geom_par_soldadura.Click += new System.EventHandler(this.t_geom_par_Click);
            this.t_geom_par_RD.CheckOnClick = true;
            this.t_geom_par_RD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_par_RD.Image = Properties.Resources.par_rd;
            this.t_geom_par_RD.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_par_RD.Name = "t_geom_par_RD";
            this.t_geom_par_RD.Size = new System.Drawing.Size(28, 28);
            this.t_geom_par_RD.ToolTipText = "Sliding revolute joint";
            this.t_geom_par_RD.Click += new System.EventHandler(this.t_geom_par_Click);
            this.t_geom_fijar_par.CheckOnClick = true;
            this.t_geom_fijar_par.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_fijar_par.Image = Properties.Resources.par_fijo_plano;
            this.t_geom_fijar_par.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_fijar_par.Name = "t_geom_fijar_par";
            this.t_geom_fijar_par.Size = new System.Drawing.Size(28, 28);
            this.t_geom_fijar_par.ToolTipText = "Fixed joint";
            this.t_geom_fijar_par.Click += new System.EventHandler(this.t_geom_par_Click);
            this.t_geom_rod_recta_disco.CheckOnClick = true;
            this.t_geom_rod_recta_disco.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_rod_recta_disco.Image = Properties.Resources.rod_rd;
            this.t_geom_rod_recta_disco.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_rod_recta_disco.Name = "t_geom_rod_recta_disco";
            this.t_geom_rod_recta_disco.Size = new System.Drawing.Size(28, 28);
            this.t_geom_rod_recta_disco.Text = "Disk-Line rolling";
            this.t_geom_rod_recta_disco.Click += new System.EventHandler(this.t_geom_rodadura_Click);
            this.t_geom_rod_disco_disco.CheckOnClick = true;
            this.t_geom_rod_disco_disco.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_rod_disco_disco.Image = Properties.Resources.rod_dd;
            this.t_geom_rod_disco_disco.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_rod_disco_disco.Name = "t_geom_rod_disco_disco";
            this.t_geom_rod_disco_disco.Size = new System.Drawing.Size(28, 28);
            this.t_geom_rod_disco_disco.Text = "Disk-Disk rolling";
            this.t_geom_rod_disco_disco.Click += new System.EventHandler(this.t_geom_rodadura_Click);
            this.t_geom_leva.CheckOnClick = true;
            this.t_geom_leva.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_leva.Image = Properties.Resources.leva;
            this.t_geom_leva.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_leva.Name = "t_geom_leva";
            this.t_geom_leva.Size = new System.Drawing.Size(28, 28);
            this.t_geom_leva.ToolTipText = "Rolling to cam";
            this.t_geom_leva.Click += new System.EventHandler(this.t_geom_leva_Click);
            this.t_geom_origen.CheckOnClick = true;
            this.t_geom_origen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_origen.Image = Properties.Resources.origin;
            this.t_geom_origen.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_origen.Name = "t_geom_origen";
            this.t_geom_origen.Size = new System.Drawing.Size(28, 28);
            this.t_geom_origen.ToolTipText = "Set new origin / Scale";
            this.t_geom_origen.Click += new System.EventHandler(this.t_geom_origen_Click);
            this.t_geom_modif_coord.CheckOnClick = true;
            this.t_geom_modif_coord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_modif_coord.Image = Properties.Resources.modificar;
            this.t_geom_modif_coord.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_modif_coord.Name = "t_geom_modif_coord";
            this.t_geom_modif_coord.Size = new System.Drawing.Size(28, 28);
            this.t_geom_modif_coord.ToolTipText = "Modify";
            this.t_geom_modif_coord.Click += new System.EventHandler(this.t_geom_modif_coord_Click);
            this.t_geom_borrar.CheckOnClick = true;
            this.t_geom_borrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_geom_borrar.Image = Properties.Resources.borrar;
            this.t_geom_borrar.ImageTransparentColor = System.Drawing.Color.White;
            this.t_geom_borrar.Name = "t_geom_borrar";
            this.t_geom_borrar.Size = new System.Drawing.Size(28, 28);
            this.t_geom_borrar.ToolTipText = "Delete";
            this.t_geom_borrar.Click += new System.EventHandler(this.t_geom_borrar_Click);
            this.t_modif_res.CheckOnClick = true;
            this.t_modif_res.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_modif_res.Image = Properties.Resources.SymbolHS;
            this.t_modif_res.ImageTransparentColor = System.Drawing.Color.White;
            this.t_modif_res.Name = "t_modif_res";
            this.t_modif_res.Size = new System.Drawing.Size(28, 28);
            this.t_modif_res.ToolTipText = "Edit constraint";
            this.t_modif_res.Click += new System.EventHandler(this.t_modif_res_Click);
            this.t_acc_borrar.CheckOnClick = true;
            this.t_acc_borrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_borrar.Image = Properties.Resources.borrar;
            this.t_acc_borrar.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_borrar.Name = "t_acc_borrar";
            this.t_acc_borrar.Size = new System.Drawing.Size(28, 28);
            this.t_acc_borrar.ToolTipText = "Delete actuator";
            this.t_acc_borrar.Click += new System.EventHandler(this.t_modif_res_Click);
            this.t_acc_coor_z.AutoSize = false;
            this.t_acc_coor_z.CheckOnClick = true;
            this.t_acc_coor_z.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.t_acc_coor_z.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold);
            this.t_acc_coor_z.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.t_acc_coor_z.Image = (System.Drawing.Image)resources.GetObject("t_acc_coor_z.Image");
            this.t_acc_coor_z.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_coor_z.Name = "t_acc_coor_z";
            this.t_acc_coor_z.Size = new System.Drawing.Size(28, 28);
            this.t_acc_coor_z.Text = "Z";
            this.t_acc_coor_z.ToolTipText = "Z coordinate constraint";
            this.t_acc_coor_z.Click += new System.EventHandler(this.t_acc_coord_Click);
            this.t_acc_coor_y.AutoSize = false;
            this.t_acc_coor_y.CheckOnClick = true;
            this.t_acc_coor_y.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.t_acc_coor_y.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold);
            this.t_acc_coor_y.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.t_acc_coor_y.Image = (System.Drawing.Image)resources.GetObject("t_acc_coor_y.Image");
            this.t_acc_coor_y.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_coor_y.Name = "t_acc_coor_y";
            this.t_acc_coor_y.Size = new System.Drawing.Size(28, 28);
            this.t_acc_coor_y.Text = "Y";
            this.t_acc_coor_y.ToolTipText = "Y coordinate constraint";
            this.t_acc_coor_y.Click += new System.EventHandler(this.t_acc_coord_Click);
            this.t_acc_coor_x.AutoSize = false;
            this.t_acc_coor_x.CheckOnClick = true;
            this.t_acc_coor_x.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.t_acc_coor_x.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold);
            this.t_acc_coor_x.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.t_acc_coor_x.Image = (System.Drawing.Image)resources.GetObject("t_acc_coor_x.Image");
            this.t_acc_coor_x.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_coor_x.Name = "t_acc_coor_x";
            this.t_acc_coor_x.Size = new System.Drawing.Size(28, 28);
            this.t_acc_coor_x.Text = "X";
            this.t_acc_coor_x.ToolTipText = "X coordinate constraint";
            this.t_acc_coor_x.Click += new System.EventHandler(this.t_acc_coord_Click);
            this.t_acc_embolo.CheckOnClick = true;
            this.t_acc_embolo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_embolo.Image = Properties.Resources.embolo_plano;
            this.t_acc_embolo.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_embolo.Name = "t_acc_embolo";
            this.t_acc_embolo.Size = new System.Drawing.Size(28, 28);
            this.t_acc_embolo.ToolTipText = "Distance constraint";
            this.t_acc_embolo.Click += new System.EventHandler(this.t_acc_embolo_Click);
            this.t_acc_desliz.CheckOnClick = true;
            this.t_acc_desliz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_desliz.Image = Properties.Resources.par_p_plano;
            this.t_acc_desliz.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_desliz.Name = "t_acc_desliz";
            this.t_acc_desliz.Size = new System.Drawing.Size(28, 28);
            this.t_acc_desliz.ToolTipText = "Distance constraint";
            this.t_acc_desliz.Click += new System.EventHandler(this.t_acc_desliz_Click);
            this.t_acc_r_desl.CheckOnClick = true;
            this.t_acc_r_desl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_r_desl.Image = Properties.Resources.r_desl;
            this.t_acc_r_desl.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_r_desl.Name = "t_acc_r_desl";
            this.t_acc_r_desl.Size = new System.Drawing.Size(28, 28);
            this.t_acc_r_desl.ToolTipText = "Relative angle constraint";
            this.t_acc_r_desl.Click += new System.EventHandler(this.t_acc_r_Click);
            this.t_acc_r_flot.CheckOnClick = true;
            this.t_acc_r_flot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_r_flot.Image = Properties.Resources.par_r_plano;
            this.t_acc_r_flot.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_r_flot.Name = "t_acc_r_flot";
            this.t_acc_r_flot.Size = new System.Drawing.Size(28, 28);
            this.t_acc_r_flot.ToolTipText = "Relative angle constraint";
            this.t_acc_r_flot.Click += new System.EventHandler(this.t_acc_r_Click);
            this.t_acc_r_fijo.CheckOnClick = true;
            this.t_acc_r_fijo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_r_fijo.Image = Properties.Resources.r_fijo;
            this.t_acc_r_fijo.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_r_fijo.Name = "t_acc_r_fijo";
            this.t_acc_r_fijo.Size = new System.Drawing.Size(28, 28);
            this.t_acc_r_fijo.ToolTipText = "Absolute angle constraint";
            this.t_acc_r_fijo.Click += new System.EventHandler(this.t_acc_r_Click);
            this.panel_modificar.AutoSize = true;
            this.panel_modificar.Controls.Add(table_modificar);
            this.panel_modificar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_modificar.Location = new System.Drawing.Point(0, 64);
            this.panel_modificar.Name = "panel_modificar";
            this.panel_modificar.Size = new System.Drawing.Size(212, 48);
            this.panel_modificar.TabIndex = 23;
            this.panel_modificar.TabStop = false;
            this.panel_modificar.Text = "Modify";
            this.panel_modificar.Visible = false;
            this.panel_modificar.VisibleChanged += new System.EventHandler(this.panel_modificar_VisibleChanged);
            this.panel_edit_res.AutoSize = true;
            this.panel_edit_res.Controls.Add(tableLayoutPanel2);
            this.panel_edit_res.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_edit_res.Location = new System.Drawing.Point(0, 0);
            this.panel_edit_res.Name = "panel_edit_res";
            this.panel_edit_res.Size = new System.Drawing.Size(212, 64);
            this.panel_edit_res.TabIndex = 26;
            this.panel_edit_res.TabStop = false;
            this.panel_edit_res.Text = "Edit constraint";
            this.panel_edit_res.Visible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(792, 1045);
            base.Name = "Geo";
            this.Text = "Geometry";
            this.separador.Panel1.ResumeLayout(false);
            this.separador.Panel1.PerformLayout();
            this.separador.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.separador).EndInit();
            this.separador.ResumeLayout(false);
            this.panel_inferior.ResumeLayout(false);
            this.panel_inferior.PerformLayout();
            this.panel2.Panel1.ResumeLayout(false);
            this.panel2.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.panel2).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize) this.panel_grafico).EndInit();
            this.panel_grafico.ResumeLayout(false);
            this.panel_super.ResumeLayout(false);
            this.panel_super.PerformLayout();
            table_modificar.ResumeLayout(false);
            table_modificar.PerformLayout();
            barra_1.ResumeLayout(false);
            barra_1.PerformLayout();
            tabla_prop.ResumeLayout(false);
            tabla_prop.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panel_propiedades.ResumeLayout(false);
            panel_propiedades.PerformLayout();
            this.panel_base_mov.ResumeLayout(false);
            this.panel_base_mov.PerformLayout();
            this.barra_2.ResumeLayout(false);
            this.barra_2.PerformLayout();
            this.panel_modificar.ResumeLayout(false);
            this.panel_modificar.PerformLayout();
            this.panel_edit_res.ResumeLayout(false);
            this.panel_edit_res.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// A new scale value only needs a redraw.
        /// </summary>
        private void n_factor_escala_base_movim_Return(NumBox sender)
        {
            this.dibujo.Refresh();
        }

        private void n_res_pasos_Return(NumBox sender)
        {
            // The step count box accepts only integers, so the cast keeps its value.
            this.n_res.NumPasos = (int) sender.Val;
        }

        /// <summary>
        /// Applies each step of a value change to the selected constraint through
        /// Alg.cambiar_restriccion, then redraws. The outcome colour and history are handled only
        /// on the final step.
        /// </summary>
        private void n_res_Return(NumBox sender)
        {
            if (Mec.selec_id >= 0)
            {
                bool flag = Alg.cambiar_restriccion(Mec.selec_id, sender.Val);
                // History is saved only at the final step, so intermediate steps of one edit do
                // not each create an undo entry.
                if (sender.PasoFin)
                {
                    if (flag)
                    {
                        this.panel_edit_res.BackColor = Mec.color_ok;
                    }
                    else
                    {
                        // When the new value is rejected, the box is reset to the stored
                        // constraint value and the panel turns the error colour.
                        if (Mec.selec_id < Alg.restricciones_mec.Length)
                        {
                            sender.Val = Alg.restricciones_mec[Mec.selec_id].Valor = Alg.restricciones_mec[Mec.selec_id].Valor;
                        }
                        else
                        {
                            sender.Val = Alg.restricciones_acc[Mec.selec_id - Alg.restricciones_mec.Length].Valor = Alg.restricciones_acc[Mec.selec_id - Alg.restricciones_mec.Length].Valor;
                        }
                        this.panel_edit_res.BackColor = Mec.color_error;
                    }
                    this.n_res.SelectAll();
                    // One history entry is saved per completed edit, even after a rejected value.
                    this.deshacer();
                }
                // The view is refreshed at every step so the mechanism is seen moving toward the
                // new value.
                this.actualizar_representacion();
            }
        }

        private void nueva_rodadura_disco_disco()
        {
            // The id is taken before the resize, so it equals the new item's index. This keeps the
            // id-equals-index rule that deletion depends on.
            Cpe.rod_dd.id = Mec.rodads.Length;
            Array.Resize<Rodad>(ref Mec.rodads, Mec.rodads.Length + 1);
            Mec.rodads[Mec.rodads.Length - 1] = Cpe.rod_dd;
            // A fresh working rolling is ready for the next pick or file record.
            Cpe.rod_dd = new Rod_DD();
        }

        private void nueva_rodadura_recta_disco()
        {
            // The id equals the new index, as for disk-disk rollings.
            Cpe.rod_rd.id = Mec.rodads.Length;
            Array.Resize<Rodad>(ref Mec.rodads, Mec.rodads.Length + 1);
            Mec.rodads[Mec.rodads.Length - 1] = Cpe.rod_rd;
            Cpe.rod_rd = new Rod_RD();
        }

        /// <summary>
        /// Adds the working element unless an element with the same point set already exists. For
        /// example, with [3,5,7] stored, [7,3,5] is rejected and [3,5] is added.
        /// </summary>
        private void nuevo_elemento()
        {
            bool flag = false;
            foreach (Eleme eleme in Mec.elemes)
            {
                flag = true;
                foreach (int num in Cpe.elemento.ptos)
                {
                    // An element counts as a duplicate only if it has the same number of points
                    // and contains every new point. The order of points is ignored. With no
                    // elements, flag stays false and the element is added.
                    if ((Array.IndexOf<int>(eleme.ptos, num) < 0) || (eleme.ptos.Length != Cpe.elemento.ptos.Length))
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    break;
                }
            }
            if (!flag)
            {
                Cpe.elemento.add_a_elementos();
            }
            // The working element is always reset, whether it was added or rejected.
            Cpe.elemento = new Eleme();
        }

        /// <summary>
        /// Prepares the module for the current model: history restarts with it as the only state,
        /// properties are computed, and the buttons are fitted to planar or spatial use.
        /// </summary>
        public override void iniciar_modulo()
        {
            // History restarts with the loaded or new model as position 0. Undo is then disabled,
            // because deshacer only enables it above position 0.
            this.undo_redo.Clear();
            this.deshacer_calculando();
            this.geom_deshacer.Enabled = false;
            // Revolute, universal, prismatic and Z actuators are spatial only. Layering, double
            // slider, sliding revolute, disks and rollings are planar only.
            this.t_geom_par_R.Visible = this.t_geom_par_U.Visible = this.t_geom_par_P.Visible = this.t_acc_coor_z.Visible = !Mec.plano;
            this.t_geom_elem_delante.Visible = this.t_geom_elem_detras.Visible = this.t_geom_par_PP.Visible = this.t_geom_par_RD.Visible = Mec.plano;
            this.t_geom_discos.Visible = this.t_geom_rod_recta_disco.Visible = this.t_geom_rod_disco_disco.Visible = this.t_geom_leva.Visible = this.t_sep_rod.Visible = Mec.plano;
            // Tooltips and icons for the shared buttons change with the model type. The spherical
            // and cylindrical buttons act as revolute and prismatic in plane.
            if (Mec.plano)
            {
                this.t_geom_par_E.ToolTipText = "Revolute joint";
                this.t_geom_par_C.ToolTipText = "Prismatic joint";
                this.t_geom_puntos.Image = Properties.Resources.punto_plano;
                this.t_geom_elementos.Image = Properties.Resources.elemento_plano;
                this.t_geom_par_E.Image = Properties.Resources.par_r_plano;
                this.t_geom_par_C.Image = Properties.Resources.par_p_plano;
                this.t_geom_embolos.Image = Properties.Resources.embolo_plano;
                this.t_geom_fijar_par.Image = Properties.Resources.par_fijo_plano;
                this.t_geom_cadena.Image = Properties.Resources.cadena;
                this.t_geom_convert.Image = Properties.Resources.convert;
            }
            else
            {
                this.t_geom_par_E.ToolTipText = "Spherical joint";
                this.t_geom_par_C.ToolTipText = "Cylindrical joint";
                this.t_geom_puntos.Image = Properties.Resources.punto;
                this.t_geom_elementos.Image = Properties.Resources.elemento;
                this.t_geom_par_E.Image = Properties.Resources.par_esferico;
                this.t_geom_par_C.Image = Properties.Resources.par_cilindrico;
                this.t_geom_embolos.Image = Properties.Resources.embolo;
                this.t_geom_fijar_par.Image = Properties.Resources.par_fijo;
                this.t_geom_cadena.Image = Properties.Resources.cadena_esp;
                this.t_geom_convert.Image = Properties.Resources.convert_esp;
            }
            // Building the starting snapshot does not count as a change to the model.
            Mec.modificado = false;
        }

        /// <summary>
        /// Ends the current mode and starts the one for sender. With a null sender every tool is
        /// unchecked. It also hides the edit panels, clears selec_id and passes the prompt to the
        /// base class.
        /// </summary>
        public override void liberar(object sender, string mensaje)
        {
            foreach (ToolStripItem item in this.barra_2.Items)
            {
                // Every tool button except the one pressed is unchecked, so only one mode is
                // active at a time.
                if ((item.GetType() == typeof(ToolStripButton)) && (sender != item))
                {
                    ((ToolStripButton) item).Checked = false;
                }
            }
            this.panel_modificar.Visible = this.panel_edit_res.Visible = false;
            // Clearing selec_id restarts any multi-pick tool, such as the first disk of a rolling,
            // a Modify handle or a constraint being edited.
            Mec.selec_id = -1;
            base.liberar(sender, mensaje);
        }

        /// <summary>
        /// Starts an empty model. Grid and scene settings are left as they are.
        /// </summary>
        public override void nuevo()
        {
            Mec.puntos = new Punto[0];
            Mec.elemes = new Eleme[0];
            Mec.rodads = new Rodad[0];
        }

        private void panel_modificar_VisibleChanged(object sender, EventArgs e)
        {
            // Each show or hide resets Modify to solidary with Copy available.
            this.p_modif_soldar.Checked = true;
            this.p_modif_copiar.Enabled = true;
        }

        private void p_modif_copiar_Click(object sender, EventArgs e)
        {
            // Disabling Copy marks a pending copy for the next drag in cpe_Procesar. Solidary is
            // hidden until the copy has been made.
            this.p_modif_copiar.Enabled = false;
            this.p_modif_soldar.Visible = false;
        }

        private void p_modif_soldar_CheckedChanged(object sender, EventArgs e)
        {
            // Copy is offered only in solidary mode.
            this.p_modif_copiar.Visible = this.p_modif_soldar.Checked;
        }

        private void p_ver_base_movim_CheckedChanged(object sender, EventArgs e)
        {
            if (this.p_ver_base_movim.Checked)
            {
                // The basis is calculated only when the view is turned on, and the constraint
                // count is shown at the same time.
                Alg.calcular_base(false);
                this.p_prop_red_kin.Text = Alg.restricciones_mec.Length.ToString();
            }
            this.dibujo.Refresh();
            this.panel_base_mov.Visible = this.p_ver_base_movim.Checked;
        }

        /// <summary>
        /// Writes the model as labelled lines in the order abrir reads them: module header, grid,
        /// planar flag, points, elements, view, settings and rollings. Values follow ": " after
        /// each label, so abrir's field indices depend on this exact layout.
        /// </summary>
        public override void guardar(StreamWriter sw)
        {
            // The third field marks the current module numbering, so abrir does not swap 2 and 3.
            sw.WriteLine("Modulo activo: " + Mec.modulo_activo + ": nuevo orden");
            sw.WriteLine();
            sw.WriteLine("Rejilla");
            sw.WriteLine("Longitud ejes      : " + Cpe.long_ejes);
            sw.WriteLine("Nº divisiones ejes : " + Cpe.num_div_ejes);
            sw.WriteLine("Nº div 4ª circunf  : " + Cpe.num_div_90);
            sw.WriteLine("Nº div pto en línea: " + Cpe.num_div_barra);
            sw.WriteLine("Coord esféricas    : " + Cpe.coord_esf.ToString());
            sw.WriteLine();
            sw.WriteLine("Mecanismo plano: " + Mec.plano.ToString());
            sw.WriteLine();
            sw.WriteLine("Puntos: " + Mec.puntos.Length);
            sw.WriteLine();
            // Each point and element writes its own record. Punto.abrir and Eleme.abrir must read
            // that same layout back.
            foreach (Punto punto in Mec.puntos)
            {
                punto.guardar(sw);
            }
            sw.WriteLine("Elementos: " + Mec.elemes.Length);
            sw.WriteLine();
            foreach (Eleme eleme in Mec.elemes)
            {
                eleme.guardar(sw);
            }
            sw.WriteLine("Visualización");
            sw.WriteLine("Desplazamiento x, y: " + Mec.escena_cx + ": " + Mec.escena_cy);
            sw.WriteLine("Giro phi, theta    : " + Mec.escena_phi + ": " + Mec.escena_theta);
            sw.WriteLine("Centro de giro     : " + Mec.escena_centro.x + ": " + Mec.escena_centro.y + ": " + Mec.escena_centro.z);
            sw.WriteLine("Dimensión y zoom   : " + Mec.escena_size + ": " + Mec.escena_zoom);
            sw.WriteLine("Grosores           : " + Cpe.Dim_ref + ": " + Mec.grosor_dc);
            sw.WriteLine();
            sw.WriteLine("Ajustes");
            sw.WriteLine("Tipo de marco y suelo : " + Cpe.opc_ajustes_marco + ": " + Eleme.suelo.ToString());
            sw.WriteLine("Perspectiva           : " + Mec.escena_perspectiva.ToString());
            // Always written False. abrir skips this line and uses white.
            sw.WriteLine("Fondo negro           : False");
            sw.WriteLine(string.Concat(new object[] { "Etiquetas y valores   : ", Mec.opc_labels.ToString(), ": ", Vector.tex.ToString(), ": ", Cpe.tex.ToString(), ": ", Mec.tex_ang.ToString(), ": ", Mec.tex_lon.ToString() }));
            sw.WriteLine("Precisión gráfica     : " + Draveza.Precision_grafica);
            sw.WriteLine("Miniejes              : " + Mec.escena_ejes.ToString());
            sw.WriteLine(string.Concat(new object[] { "Curva, grosor y puntos: ", Mec.curva_grosor, ": ", Mec.curva_puntos.ToString() }));
            sw.WriteLine();
            // Rollings are written as one mixed list, so abrir uses its single-list branch and
            // tells types apart by the last field.
            sw.WriteLine("Rodaduras: " + Mec.rodads.Length);
            foreach (Rodad rodad in Mec.rodads)
            {
                // The field order here fixes the indices read back in abrir.
                sw.WriteLine(string.Concat(new object[] { rodad.id, ": Centro y punto disco 1: ", rodad.p1, ": ", rodad.p2, ": Recta o Disco 2 : ", rodad.p3, ": ", rodad.p4, ": Leva : ", rodad.leva.ToString(), ": Recta/Disco : ", rodad.Es_RD.ToString() }));
            }
        }

        private void t_acc_coord_Click(object sender, EventArgs e)
        {
            // Shared by the X, Y and Z coordinate actuator buttons.
            this.liberar(sender, "Select point");
        }

        private void t_acc_desliz_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select sliding point");
        }

        private void t_acc_embolo_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select piston");
        }

        private void t_acc_r_Click(object sender, EventArgs e)
        {
            // Shared by the fixed, sliding and floating angle actuator buttons.
            this.liberar(sender, "Select segment");
        }

        /// <summary>
        /// Gives every node that belongs to at least one element and has no joint a default joint.
        /// Free nodes get a revolute joint in plane or a spherical one in space, and sliding nodes
        /// get PR or CE. A free node on a single element is also fixed. The change is saved as one
        /// history entry.
        /// </summary>
        private void t_geom_auto_Click(object sender, EventArgs e)
        {
            foreach (Punto punto in Mec.puntos)
            {
                // Nodes that already have a joint, and points on no element, are left unchanged.
                if ((punto.par == Par.None) && (punto.Elementos.Length != 0))
                {
                    if (punto.Libre)
                    {
                        if (Mec.plano)
                        {
                            punto.par = Par.R;
                        }
                        else
                        {
                            punto.par = Par.E;
                        }
                        if (punto.Elementos.Length == 1)
                        {
                            punto.fijo = true;
                        }
                        // A free node on one element whose first group has more than one outgoing
                        // point gets no automatic joint and is not fixed.
                        if ((punto.Elementos.Length == 1) && (punto.Puntos_salientes_2[0].Length > 1))
                        {
                            punto.par = Par.None;
                            punto.fijo = false;
                        }
                    }
                    else if (Mec.plano)
                    {
                        punto.par = Par.PR;
                    }
                    else
                    {
                        punto.par = Par.CE;
                    }
                }
            }
            this.deshacer_calculando();
            this.liberar(null, "");
        }

        private void t_geom_borrar_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select points, elements or rollings / cams");
        }

        private void t_geom_convert_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select sliding points");
        }

        private void t_geom_discos_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select elements");
        }

        private void t_geom_elem_delante_detras_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select elements");
        }

        private void t_geom_elementos_Click(object sender, EventArgs e)
        {
            // Shared by the Elements and Chain buttons, so chain mode shows this prompt as well.
            this.liberar(sender, "Select points in sequence. To finalize double click");
        }

        private void t_geom_embolos_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select bars");
        }

        private void t_geom_leva_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select rolling");
        }

        private void t_geom_modif_coord_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select points to modify simulataneusly. Finally select again the node which is going to act as the mobile reference system");
        }

        private void t_geom_origen_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select a point to locate the new origin");
        }

        private void t_geom_par_Click(object sender, EventArgs e)
        {
            // Shared by every joint button and the Fixed joint button. Their picks are handled in
            // Mouse_Down or Mouse_Up.
            this.liberar(sender, "Select the node to modify the joint");
        }

        private void t_geom_par_PP_Click(object sender, EventArgs e)
        {
            this.liberar(sender, "Select the first bar");
        }

        private void t_geom_puntos_Click(object sender, EventArgs e)
        {
            // The prompt depends on whether the model is planar, matching the placement rules in
            // Mouse_Move.
            if (Mec.plano)
            {
                this.liberar(sender, "Click to set. Sliding point, click over the sliding element");
            }
            else
            {
                this.liberar(sender, "Free point, set the X coordinate and drag. Sliding point, click over the sliding element");
            }
        }

        private void t_geom_rodadura_Click(object sender, EventArgs e)
        {
            // Shared by both rolling buttons, which each begin by picking a disk.
            this.liberar(sender, "Select the first disk");
        }

        private void t_modif_res_Click(object sender, EventArgs e)
        {
            // Also the handler for Delete actuator, and configurar_nuevo_accionamiento calls it
            // directly to enter constraint editing.
            this.liberar(sender, "Select constraint");
        }
    }
}
