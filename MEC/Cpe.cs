/*
 * Captures and edits the position and orientation of one shared point, both through the numeric
 * boxes of the designer layout and by dragging 3D handles in a scene, and draws the reference
 * geometry around that point. Numeric edits arrive through the Return handlers and mouse drags
 * through stma_calcular_asa_raton. Both paths write into the static punto, raise Procesar so the
 * host can react, and then refill the boxes. The point, the grid flag and the auxiliary axes and
 * angles are static, so every instance shares them. The host supplies exact orientations and
 * perpendicularity axes through events. draveza_asas and seleccionar_asas draw the same handle
 * set, so what can be picked matches what is drawn.
 */
using DRAVEZA;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace MEC
{
    /// <summary>
    /// Control para la entrada de la posición y la orientación de un punto
    /// </summary>

    // ************************************************************************
    //  Clase Cpe      Usado para capturar la entrada de los datos de posición
    // del punto y su orientación 
    // ************************************************************************

    public partial class Cpe : UserControl
    {

        #region Miembros y propiedades públicas y privadas ***********************

        /// <summary>Referencia a un elemento de la clase Punto</summary>
        public static Punto punto = new Punto();
        /// <summary>Referencia a un elemento de la clase Eleme</summary>
        public static Eleme elemento = new Eleme();
        /// <summary>Referencia a un elemento de la clase Rod_RD</summary>
        public static Rod_RD rod_rd = new Rod_RD();
        /// <summary>Referencia a un elemento de la clase Rosd_DD</summary>
        public static Rod_DD rod_dd = new Rod_DD();

        /// <summary>Indica si se usan coordenadas esféricas</summary>
        public static bool coord_esf = false;

        /// <summary>Indica si se usan rejillas</summary>
        public static bool rejilla = false;

        /// <summary>Longitud de los ejes</summary>
        public static double long_ejes = 1;

        /// <summary>Número de divisiones de los ejes</summary>
        public static int num_div_ejes = 10;

        /// <summary>Número de divisiones de las barras en T</summary>
        public static int num_div_barra = 10;

        /// <summary>Número de divisiones del ángulo recto</summary>
        public static int num_div_90 = 6;

        /// <summary>Color de las asas</summary>
        private static Color color_asa = Color.Red;

        /// <summary>Factor con respecto al radio of referencia de las orientaciones</summary>
        private static double factor_ref_ang = 20.0;

        /// <summary>Indica si se quiere ver el texto de coordenadas</summary>
        public static Boolean tex = true;

        /// <summary>Color de los ejes principales</summary>
        public static Color color_eje_prin = Color.Gray;

        /// <summary>Color de los ejes secundarios</summary>
        public static Color color_eje_sec = Color.LightGray;

        /// <summary>Color de los puntos secundarios</summary>
        public static Color color_punto_sec = Color.DarkGray;

        /// <summary>Color of referenciaal imorimir las referencias</summary>
        public static Color color_lin_ref = Color.Red;

        /// <summary>Color del suelo</summary>
        public static Color color_suelo = Color.PeachPuff;

        /// <summary>Color of orientaciones exactas</summary>
        public static Color color_exact = Color.Orange;

        // ..................................... Auxiliares .................
        public static Ang stma_orient_aux;
        /// <summary>
        /// Index into orient_exact_vec of the exact orientation the last Phitheta drag snapped to,
        /// or -1 when there was no match. dibujar_paneles draws the highlighted axes only when the
        /// index is 0 or more.
        /// </summary>
        private static int orient_exact;
        /// <summary>
        /// Candidate exact orientations returned by the Orient_exact handler. Element 0 of each
        /// entry is the direction compared against the dragged Z' axis. dibujar_paneles draws an
        /// entry of length 1 as that one axis, and an entry of length 3 as its elements 1 and 2.
        /// </summary>
        private static Vec[][] orient_exact_vec;
        /// <summary>
        /// Running phi and theta accumulator for the spherical YZ drag. Mouse deltas are added to
        /// it without snapping. This class only adds to it, so a drag continues from whatever
        /// angles it holds when the drag begins.
        /// </summary>
        public static Ang stma_coord_esf_aux;
        /// <summary>
        /// Axis about which the perpendicular orientation turns. In Z' mode it comes from
        /// Orient_perpen_z; in two-axis mode it is the selected one of the pair from
        /// Orient_perpen_xy. The X'/Y' radio swap keeps the chosen axis here and the other one in
        /// stma_eje_perpen_aux_2.
        /// </summary>
        private static Vec stma_eje_perpen_aux;
        private static Vec stma_eje_perpen_aux_2;
        /// <summary>
        /// Turn angle about stma_eje_perpen_aux. It is set by the numeric box or by dragging the P
        /// handle, and it is read when drawing that handle and its angle reference.
        /// </summary>
        private static double stma_angulo_perpen_aux;
        /// <summary>
        /// Per-point snapshots for coordenadas_relativas: the origin, Z' tip and X' tip of each
        /// point of elemento, expressed in punto's frame. Index a matches elemento.ptos[a].
        /// </summary>
        private static Vec [ ] mod_coord_rel_o , mod_coord_rel_z      , mod_coord_rel_x;

        /// <summary>Evento de procesado del punto modificado</summary>
        public event Evento_procesar Procesar;

        /// <summary>Evento para obtener las orientaciones exactas</summary>
        public event Evento_orient_exat Orient_exact;

        /// <summary>Evento para obtener el eje de perpendicularidad simple</summary>
        public event Evento_orient_perpen_z Orient_perpen_z;

        /// <summary>Evento para obtener los ejes de perpendicularidad X' e Y'</summary>
        public event Evento_orient_perpen_xy Orient_perpen_xy;

        /// <summary>Evento del botón aceptar</summary>
        public event Evento Aceptar;

        /// <summary>Evento de fin de la entrada por teclado</summary>
        public event Evento Teclado_final;

        /// <summary>Propiedad para indicar si se usan coordenadas esféricas</summary>
        public bool Esfer
        {
            // Switches the position boxes between Cartesian and spherical input, then refills them
            // from punto so the same point is shown in the new system. There is no getter;
            // coord_esf holds the state.
            set
            {
                coord_esf = value;
                // The chained assignment makes fia equal to value. In spherical mode the y and z
                // boxes take angles, and the x box, now holding the radius, is set to
                // PositivoEstricto.
                bool fia = n_posic_coord_y.Angulo = n_posic_coord_z.Angulo = value;
                n_posic_coord_x.PositivoEstricto = fia;
                // With ExtremosIncluidos off, the z box excludes the ±Math.PI / 2 limits set
                // below.
                n_posic_coord_z.ExtremosIncluidos = !value;

                if ( coord_esf )
                {
                    // The captions switch to the 12-point Symbol font, as the designer does for
                    // the Euler-angle labels. The z box holds PI_2 minus Theta (see
                    // llenar_panel_posicion), which is why it is limited to plus or minus half pi.
                    p_posic_label_coord_x.Font = new Font( "Symbol", 12f );
                    p_posic_label_coord_y.Font = new Font( "Symbol", 12f );
                    p_posic_label_coord_z.Font = new Font( "Symbol", 12f );
                    p_posic_label_coord_x.Text = "r";
                    p_posic_label_coord_y.Text = "f";
                    p_posic_label_coord_z.Text = "b";
                    n_posic_coord_z.Minimo = -Math.PI / 2;
                    n_posic_coord_z.Maximo = Math.PI / 2;
                }
                else
                {
                    // Back to Cartesian: the designer's font and the X/Y/Z captions are restored,
                    // and the z limits are lifted so any height is accepted.
                    p_posic_label_coord_x.Font = new Font("Microsoft Sans Serif", 8.25f);
                    p_posic_label_coord_y.Font = new Font("Microsoft Sans Serif", 8.25f);
                    p_posic_label_coord_z.Font = new Font("Microsoft Sans Serif", 8.25f);
                    p_posic_label_coord_x.Text = "X";
                    p_posic_label_coord_y.Text = "Y";
                    p_posic_label_coord_z.Text = "Z";
                    n_posic_coord_z.Minimo = Double.NegativeInfinity;
                    n_posic_coord_z.Maximo = Double.PositiveInfinity;
                }
                // Without this refill, the boxes would still hold Cartesian values that the new
                // mode reads as radius and angles. The next Return would then move the point.
                llenar_panel_posicion();
            }
        }

        /// <summary>propiedad usar la rejilla asociada a los ejes</summary>
        public bool Grid
        {
            get { return rejilla; }
            set
            {
                // Turning the grid on hides and unchecks the exact-orientation option. In the
                // Phitheta drag the grid branch is tested first, so exact snapping could not act
                // while the grid is on anyway.
                rejilla = value; p_orient_exact.Visible = !rejilla; p_orient_exact.Checked = false;
            }
        }

        /// <summary>Propiedad con la dimensión de referencia de la escena</summary>
        public static double Dim_ref
        {
            set
            {
                // One value sets three things: the scene thickness that sizes every handle and
                // reference here, Punto.dim_ref used by the slide rings, and the arrow radius,
                // which also scales Off_tex. Example: a value of 0.01 with a factor_tama of 10
                // gives an arrow radius of 0.001.
                escena_grosor = Punto.dim_ref = value;
                Vector.radio_flecha = value / Vector.factor_tama;
            }
            get { return escena_grosor; }
        }
        /// <summary>
        /// Radius at which the orientation handles and angle references sit. With the default
        /// factor of 20 and Dim_ref 0.01 it is 0.2. It equals tam in draveza_asa and the distance
        /// used by the Psi drag.
        /// </summary>
        public static double Rad_ref => escena_grosor * factor_ref_ang;

        /// <summary>Onjeto interno para ver la posición</summary>
        public GroupBox panel_posicion;

        /// <summary>Onjeto interno para ver la orientación</summary>
        public GroupBox panel_orientacion;

        /// <summary>Variable interna privada con el grosor de referencia</summary>
        private static double escena_grosor;

        /// <summary>Opción del ajuste del marco tridimensional. 
        /// 0 - No marco
        /// 1 - Ejes diferenciados
        /// 2 - Cuadrícula de color
        /// 3 - Plano</summary>
        public static int opc_ajustes_marco = 0;

        #endregion
        /// <summary>
        /// Constructor del control
        /// </summary>
        public Cpe()
        {
            this.InitializeComponent();
            // Subscribing an empty handler gives Teclado_final at least one target. The Return
            // handlers can therefore raise it without checking for null, and hosts add their own
            // handlers on top.
            Teclado_final += this.teclado_final;

        }

        /// <summary>
        /// Empty target for Teclado_final, subscribed in the constructor.
        /// </summary>
        private void teclado_final()
        {
        }

        /// <summary>Ver el diálogo de posición</summary>
        public void ver_panel_posicion(Boolean aceptar)
        {
            // The boxes are filled before the read-only and visibility flags change. The slide
            // fields are refreshed only for a point bound to a line (Libre false), because
            // llenar_panel_t reads its Pto1, Pto2 and Vec_deslizamiento.
            llenar_panel_posicion();
            if (!punto.Libre) { llenar_panel_t(); }

            // A point on a line is edited through the slide distance or the T handle, so its
            // coordinates become display-only. In plane mode the Z box and its label are hidden.
            p_pto_panel_punto_en_linea.Visible = !punto.Libre;
            n_posic_coord_x.ReadOnly = n_posic_coord_y.ReadOnly = n_posic_coord_z.ReadOnly = !punto.Libre;
            n_posic_coord_z.Visible = !Mec.plano;
            p_posic_label_coord_z.Visible = !Mec.plano;

            panel_posicion.Visible = true;
            // The OK button is shown only when asked for; clicking it raises Aceptar.
            panel_aceptar.Visible = aceptar;
        }

        /// <summary> Ocultar los paneles de posción y orientación</summary>
        public void ver_panel_posicion()
        {
            // The overload without arguments hides the position panel and the OK button. The
            // coordinates stored in punto are left as they are.
            panel_posicion.Visible = false; panel_aceptar.Visible = false;
        }

        /// <summary>Ocultar los paneles de posción y orientación</summary>
        public void ver_panel_orientacion()
        {

            // Hiding also unchecks the exact and perpendicular options. If perpendicular was
            // checked, its handler runs, re-enabling the Euler boxes and hiding the perpendicular
            // panel. The X'/Y' option, which the private overload hides, is made visible again for
            // the next use.
            panel_orientacion.Visible = false;
            panel_aceptar.Visible = false;
            p_orient_exact.Checked = false;
            p_orient_perpendicularidad.Checked = false;
            p_orient_ejes_x_y.Visible = true;
        }

        /// <summary>Ver el diálogo de orientación</summary>
        /// <param name="psi">Variable para ver el ángulo psi</param>
        /// <param name="controles">Variable para ver los botones de control</param>
        /// <param name="aceptar">Variable para mostrar el botón de aceptar</param>
        public void ver_panel_orientacion(bool psi, bool controles, bool aceptar)
        {
            // Fills the boxes from punto, then adapts the layout. Psi is shown only when asked for
            // and never in plane mode; theta and the Z component are shown only in 3D.
            llenar_panel_orientacion();
            p_orient_label_psi.Visible = psi && !Mec.plano; n_orient_psi.Visible = psi && !Mec.plano;
            p_orient_panel_controles.Visible = controles;
            n_orient_theta.Visible = !Mec.plano; p_orient_label_theta.Visible = !Mec.plano;
            n_orient_z.Visible = !Mec.plano; p_orient_label_orient_z.Visible = !Mec.plano;

            // In plane mode the direction row shows the X' axis, which is what llenar_nzx writes
            // when the theta box is hidden.
            if (Mec.plano) { label_eje_zp.Text = "X' axis direction"; }
            else { label_eje_zp.Text = "Z' axis direction"; }


            panel_orientacion.Visible = true;
            panel_aceptar.Visible = aceptar;
        }

        /// <summary>Ver el diálogo de orientación perpendicular</summary>
        private void ver_panel_orientacion ( bool prependicularidad_simple , bool aceptar )
        {
            // Opens the panel directly in perpendicular mode. When the checkbox was not already
            // checked, checking it runs its handler, which shows the perpendicular panel, selects
            // the Z' axis and asks the host for that axis. Hiding p_orient_ejes_x_y leaves Z' as
            // the only choice.
            p_orient_label_psi.Visible = false; n_orient_psi.Visible = false;
            p_orient_perpendicularidad.Checked = true;
            p_orient_panel_controles.Visible = false;
            p_orient_ejes_x_y.Visible = false;
            panel_orientacion.Visible = true;
            panel_aceptar.Visible = aceptar;
        }

        /// <summary>Llena los paneles de puntos a partir del punto introducido de antemano</summary>
        private void llenar_paneles_punto()
        {
            // Refreshes the position, slide and orientation boxes from punto in one call. As in
            // ver_panel_posicion, the slide fields are skipped for free points.
            llenar_panel_posicion();
            if (!punto.Libre) { llenar_panel_t(); }
            llenar_panel_orientacion();
        }

        /// <summary>Escribe los valores en el panel de posición</summary>
        public void llenar_panel_posicion()
        {
            // Cartesian mode copies x, y and z. Spherical mode shows radius, Phi, and PI_2 minus
            // Theta. This is the inverse of what n_posic_coord_Return builds, so pressing Return
            // on unchanged boxes rebuilds the same point.
            if (!coord_esf)
            {
                n_posic_coord_x.Val = punto.coord.x;
                n_posic_coord_y.Val = punto.coord.y;
                n_posic_coord_z.Val = punto.coord.z;
            }
            else
            {
                n_posic_coord_x.Val = punto.coord.Radio;
                n_posic_coord_y.Val = punto.coord.Phi;
                n_posic_coord_z.Val = Mec.PI_2 - punto.coord.Theta;
            }
        }

        /// <summary>Llena el panel de puntos deslizadera con los valores del punto introducido de antemano</summary>
        private void llenar_panel_t()
        {
            Vec v, u;
            // The distance is measured from the end the user picked: from Pto1 along the unit
            // slide direction, or from Pto2 along its opposite. Example: Pto1 at the origin, Pto2
            // at (4,0,0), point at (1,0,0). From point 1 the box shows 1. From point 2, v is
            // (-3,0,0) and u is (-1,0,0), giving 3.
            if (p_pto_lin_pto1.Checked)
            {
                u = punto.Vec_deslizamiento.U;
                v = punto.coord - Mec.puntos[punto.Pto1].coord;
            }
            else
            {
                u = -punto.Vec_deslizamiento.U;
                v = punto.coord - Mec.puntos[punto.Pto2].coord;
            }

            // u * v projects the offset onto the slide line, so a point off the line still gets a
            // distance along it. The read-only second box shows the slide vector's length.
            n_pto_lin_dist.Val = u * v;
            n_pto_lin_dist_entre_ptos.Val = punto.Vec_deslizamiento.Radio;
        }

        /// <summary>Llena los valores del puntos en el panel orientación a partir del punto introducido previamente</summary>
        private void llenar_panel_orientacion()
        {
            // The Euler angles go straight into the boxes. llenar_nzx then derives the direction
            // row from the same orientation, so both views agree.
            n_orient_phi.Val = punto.orient.phi;
            n_orient_theta.Val = punto.orient.theta;
            n_orient_psi.Val = punto.orient.psi;
            llenar_nzx();
        }

        /// <summary>Llena las componentes del vector Z` en el panel de orientación</summary>
        private void llenar_nzx()
        {
            // The theta box's visibility selects 3D or plane display. In 3D the row holds the Z'
            // axis; otherwise it holds the X' axis with z set to 0.
            if (n_orient_theta.Visible)
            {
                n_orient_x.Val = punto.orient.Eje_z.x;
                n_orient_y.Val = punto.orient.Eje_z.y;
                n_orient_z.Val = punto.orient.Eje_z.z;
            }
            else
            {
                n_orient_x.Val = punto.orient.Eje_x.x;
                n_orient_y.Val = punto.orient.Eje_x.y;
                n_orient_z.Val = 0;
            }
        }

        /// <summary>Modificación en el textbox de la posición</summary>
        private void n_posic_coord_Return(NumBox sender)
        {
            // The whole coordinate is rebuilt from all three boxes, whichever one changed. In
            // spherical mode the y box is normalized first, and the z box is turned back into
            // Theta as PI_2 minus its value, undoing llenar_panel_posicion.
            if (!coord_esf)
            {
                punto.coord = Vec.coord(n_posic_coord_x.Val, n_posic_coord_y.Val, n_posic_coord_z.Val);
            }
            else
            {
                punto.coord = Vec.coord_esf(Ang.normalizar(n_posic_coord_y.Val), Mec.PI_2 - n_posic_coord_z.Val, n_posic_coord_x.Val);
            }

            // Procesar lets the host react to the moved point. Teclado_final is raised only when
            // the box reports PasoFin.
            Procesar(punto);

            if (sender.PasoFin)
            {
                Teclado_final();
            }
        }

        /// <summary>Método que reacciona a la modificación de un valor de la orientación</summary>
        private void n_orient_ang_Return(NumBox sender)
        {
            // All three angles are normalized and a new Ang replaces the orientation; the
            // direction row is then recomputed from it.
            punto.orient = new Ang(Ang.normalizar(n_orient_phi.Val), Ang.normalizar(n_orient_theta.Val), Ang.normalizar(n_orient_psi.Val));
            Procesar(punto);
            llenar_nzx();

            if (sender.PasoFin)
            {
                Teclado_final();
            }
        }

        /// <summary>Método que reacciona a la modificación de un valor del vector Z</summary>
        private void n_orient_nz_Return(NumBox sender)
        {
            // A zero vector has no direction, so an all-zero entry becomes the X unit direction
            // before its angles are taken.
            if (n_orient_x.Val == 0 && n_orient_y.Val == 0 && n_orient_z.Val == 0) n_orient_x.Val = 1;
            Vec z = Vec.coord(n_orient_x.Val, n_orient_y.Val, n_orient_z.Val);
            // Only phi, and in 3D also theta, are taken from the typed direction; psi keeps its
            // value. Because only the angles are used, length does not matter: (0, 2, 0) gives the
            // same phi as (0, 1, 0).
            punto.orient.phi = n_orient_phi.Val = z.Phi;
            if (n_orient_theta.Visible)
            {
                punto.orient.theta = n_orient_theta.Val = z.Theta;
            }
            Procesar(punto);

            if (sender.PasoFin)
            {
                Teclado_final();
            }
        }

        /// <summary>Perpendicularidad</summary>
        private void p_orient_perpendicularidad_CheckedChanged(object sender, EventArgs e)
        {
            // Perpendicular mode disables the Euler and direction boxes, because the orientation
            // then comes from an axis and one angle.
            p_orient_panel_ang_euler.Enabled = ( !p_orient_perpendicularidad.Checked );
            p_orient_panel_perpen.Visible = ( p_orient_perpendicularidad.Checked );
            if (p_orient_perpendicularidad.Checked)
            {
                // Setting Checked does not raise CheckedChanged when the radio is already checked.
                // The handler is therefore called directly, so the host is asked for the axis each
                // time perpendicular mode starts.
                p_orient_eje_z.Checked = true;
                p_orient_eje_z_CheckedChanged(null, null);
            }

            // Redraws the parent form so the scene shows the new handle set.
            ParentForm.Refresh();
        }

        private void p_orient_eje_z_CheckedChanged(object sender, EventArgs e)
        {
            // Both axes are reset to Uz before the host is asked, so in Z' mode the second axis
            // does not keep a value from two-axis mode.
            p_orient_panel_perpen_ejes.Visible = ( !p_orient_eje_z.Checked );
            stma_eje_perpen_aux = Vec.Uz;
            stma_eje_perpen_aux_2 = Vec.Uz;

            if (p_orient_eje_z.Checked)
            {
                // Z' mode needs a single axis from Orient_perpen_z; the Z' axis is then turned
                // about it.
                stma_eje_perpen_aux = Orient_perpen_z(punto);
            }
            else
            {
                // Checking X' may raise p_orient_eje_1_CheckedChanged, which swaps the two
                // auxiliary axes. That swap happens while both are still Uz, and only afterwards
                // are v[0] and v[1] stored. As a result, choosing X' leaves v[0] in
                // stma_eje_perpen_aux.
                p_orient_eje_1.Checked = true;
                Vec[] v = Orient_perpen_xy( punto );
                stma_eje_perpen_aux = v[0];
                stma_eje_perpen_aux_2 = v[1];
            }
            ParentForm.Refresh();
        }

        private void p_orient_eje_1_CheckedChanged(object sender, EventArgs e)
        {
            // This handler fires both when X' is checked and when it is unchecked, so each switch
            // between the X' and Y' radios swaps the pair once. After a switch,
            // stma_eje_perpen_aux holds the axis of the checked radio: v[0] for X', v[1] for Y'.
            Vec v = stma_eje_perpen_aux;
            stma_eje_perpen_aux = stma_eje_perpen_aux_2;
            stma_eje_perpen_aux_2 = v;

            ParentForm.Refresh();
        }

        /// <summary>Método que reacciona a la modificación de la perpendicularidad</summary>
        private void n_orient_ang_perpen_Return( NumBox sender )
        {
            // The start direction is built from the axis's Phi and its Theta plus PI_2, then
            // turned about the axis by the typed angle. The P handle drag and its drawing use the
            // same construction, so the box and the handle agree.
            stma_angulo_perpen_aux = Ang.normalizar(sender.Val);
            Vec z_aux = Vec.girar_vector_eje_angulo( Vec.coord_esf ( stma_eje_perpen_aux.Phi , stma_eje_perpen_aux.Theta + Mec.PI_2 , 1 ) , stma_eje_perpen_aux , stma_angulo_perpen_aux );
            // In Z' mode z_aux is the new Z' axis. Otherwise the turned vector is combined with
            // the other axis through the Vec / operator, and that result with z_aux again. Psi is
            // the angle between the two results, plus PI_2 when X' is the chosen axis.
            if (p_orient_eje_z.Checked == false)
            {
                Vec v_aux = z_aux / stma_eje_perpen_aux_2;
                z_aux = v_aux / z_aux;
                if (p_orient_eje_1.Checked != false)
                {
                    punto.orient.psi = Vec.psi ( v_aux , z_aux ) + Mec.PI_2;
                }
                else
                {
                    punto.orient.psi = Vec.psi ( v_aux , z_aux );
                }
            }
            // Phi and theta come from the resulting Z' direction. The panel is refilled so the
            // Euler boxes show the new orientation.
            punto.orient.phi = z_aux.Phi;
            punto.orient.theta = z_aux.Theta;
            Procesar( punto );
            llenar_panel_orientacion();

            if (sender.PasoFin) Teclado_final();
        }

        /// <summary>Método that reacciona cuando se activan las orientaciones exactas</summary>
        private void p_orient_exact_CheckedChanged(object sender, EventArgs e)
        {
            // On checking, the host supplies the candidate orientations and the match index is
            // cleared. Unchecking keeps the list, which is read only while the box is checked.
            if (p_orient_exact.Checked == true)
            {
                orient_exact = -1;
                orient_exact_vec = Orient_exact(punto);
            }
        }

        /// <summary>Modificación de la distancia al punto 1</summary>
        private void n_pto_lin_dist_Return( NumBox sender )
        {
            // The box value is a distance. Dividing by the slide length turns it into the fraction
            // t along the slide vector, and measured from point 2 the fraction is mirrored.
            // Example: length 4 and distance 1 give t = 0.25 from point 1 and t = 0.75 from point
            // 2. The point is then placed at Pto1 plus t times the vector.
            double t = sender.Val;
            t = t / punto.Vec_deslizamiento.Radio;
            if (!( p_pto_lin_pto1.Checked )) t = 1 - t;
            punto.coord = Mec.puntos[punto.Pto1].coord + t * punto.Vec_deslizamiento;

            // The coordinate boxes are refilled only when the box reports PasoFin; otherwise only
            // Procesar runs.
            Procesar( punto );
            if (sender.PasoFin)
            {
                llenar_panel_posicion();
                Teclado_final();
            }
        }

        /// <summary>Reaccionar cuando se activa el punto 1</summary>
        private void p_pto_lin_pto1_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the reference end recomputes the shown distance from that end; the point
            // itself does not move.
            llenar_panel_t();
            ParentForm.Refresh();
        }

        /// <summary>Cuando se pulsa el botón de panel_aceptar</summary>
        private void panel_aceptar_Click(object sender, EventArgs e)
        {
            Aceptar( );
        }

        #region Orientación por las asas en la ventana de diálogo

        /// <summary>Método para calcular el punto a partir de la posición del ratón</summary>
        /// <param name="asa_activa">El asa activa</param>
        /// <param name="dibujo">Escena de dibujo</param>
        public void stma_calcular_asa_raton(Asa asa_activa , Escena dibujo)
        {
            // Free points follow the position handles, while a point bound to a line answers only
            // to the T handle. The orientation handles are processed afterwards, whichever
            // position branch ran.
            if (punto.Libre)
            {
                if (asa_activa == Asa.X)
                {
                    // Projects the mouse onto the X axis. The axis line from O is intersected with
                    // a plane through the mouse's first point, whose normal is built from the axis
                    // and the mouse direction, and only the x of the hit is kept.
                    double x = Vec.interseccion_recta_plano( Vec.O , Vec.vx( long_ejes ) , dibujo.raton_pto_1 , Vec.vx(long_ejes) / dibujo.Raton_direcc / dibujo.Raton_direcc ).x;
                    if ( rejilla )
                    {
                        // Grid snap to steps of long_ejes / num_div_ejes. Example: long_ejes 1 and
                        // 10 divisions turn x = 0.347 into round(3.47) = 3, so 0.3. Math.Round
                        // sends midpoints to the even neighbour, so 0.25 becomes 0.2.
                        x = Math.Round( x / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                    }
                    if (!( coord_esf ))
                    {
                        punto.coord = Vec.coord( x , punto.coord.y , punto.coord.z );
                    }
                    else
                    {
                        // In spherical mode this handle sets the radius. A hit whose x is not
                        // positive is ignored, so the radius stays positive, as the radius box
                        // also requires.
                        if ( x > 0 )
                        {
                            punto.coord = Vec.coord_esf( punto.coord.Phi , punto.coord.Theta , x );
                        }
                    }
                    Procesar( punto );
                    llenar_panel_posicion();
                }
                if (asa_activa == Asa.Y)
                {
                    if (!( coord_esf ))
                    {
                        double y = Vec.interseccion_recta_plano( Vec.O , Vec.vy( long_ejes ) , dibujo.raton_pto_1 , Vec.vy(long_ejes) / dibujo.Raton_direcc / dibujo.Raton_direcc ).y;
                        if ( rejilla )
                        {
                            y = Math.Round( y / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                        }
                        punto.coord = Vec.coord( punto.coord.x , y , punto.coord.z );
                    }
                    else
                    {
                        // Spherical Y sets the azimuth. The mouse ray, from the first to the
                        // second mouse point, meets the plane through O with normal Uz, and the
                        // hit's Phi is used while the point's Theta and radius are kept.
                        double f = Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , Vec.O , Vec.Uz ).Phi;
                        if ( rejilla )
                        {
                            // Angle snap to steps of Math.PI / (2 * num_div_90), which is Math.PI
                            // / 12 with the default 6. Example: f = 0.5 gives round(1.909) = 2, so
                            // f becomes Math.PI / 6, about 0.524.
                            f = Math.Round( f * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                        }
                        punto.coord = Vec.coord_esf( f , punto.coord.Theta , punto.coord.Radio );
                    }
                    Procesar( punto );
                    llenar_panel_posicion();
                }

                if (asa_activa == Asa.Z)
                {
                    if (!( coord_esf ))
                    {
                        double z = Vec.interseccion_recta_plano( Vec.O , Vec.vz( long_ejes ) , dibujo.raton_pto_1 , Vec.vz(long_ejes) / dibujo.Raton_direcc / dibujo.Raton_direcc ).z;
                        if ( rejilla )
                        {
                            z = Math.Round( z / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                        }
                        punto.coord = Vec.coord( punto.coord.x , punto.coord.y , z );
                    }
                    else
                    {
                        // Spherical Z changes Theta using the point where the mouse ray meets the
                        // plane through O with normal Uy. The hit is kept only when sin(Theta) is
                        // above 1e-10 and x is positive, which rejects hits on the axis and on the
                        // negative-x half of that plane.
                        Vec v = Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , Vec.O , Vec.Uy );
                        if ( rejilla )
                        {
                            v.Theta = Math.Round( v.Theta * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                        }
                        if (Math.Sin(v.Theta) > 1e-10 && v.x > 0 )
                        {
                            punto.coord = Vec.coord_esf( punto.coord.Phi , v.Theta , punto.coord.Radio );
                        }
                    }
                    Procesar( punto );
                    llenar_panel_posicion();
                }

                if (asa_activa == Asa.YZ)
                {
                    if (!( coord_esf ))
                    {
                        // Cartesian YZ drags in the plane through O with normal Ux: y and z follow
                        // the hit, while x stays.
                        Vec v = Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , Vec.O , Vec.Ux );
                        if ( rejilla )
                        {
                            v.y = Math.Round( v.y / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                            v.z = Math.Round( v.z / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                        }
                        punto.coord = Vec.coord( punto.coord.x , v.y , v.z );
                    }
                    else
                    {
                        // Spherical YZ has no plane to hit. Phi and theta follow the mouse motion
                        // at 1/100 rad per pixel and are wrapped back into minus pi to pi.
                        // Example: 50 px to the right adds 0.5 rad, so a phi of 3.0 becomes 3.5
                        // minus 2 pi, about -2.78.
                        stma_coord_esf_aux.phi += ( dibujo.mouse.X - dibujo.mouse_anterior.X ) / 100d ;
                        if ( stma_coord_esf_aux.phi > Math.PI ) stma_coord_esf_aux.phi -= 2 * Math.PI;
                        if ( stma_coord_esf_aux.phi < -Math.PI ) stma_coord_esf_aux.phi += 2 * Math.PI;
                        stma_coord_esf_aux.theta += ( dibujo.mouse.Y - dibujo.mouse_anterior.Y ) / 100d ;
                        if ( stma_coord_esf_aux.theta > Math.PI ) stma_coord_esf_aux.theta -= 2 * Math.PI;
                        if ( stma_coord_esf_aux.theta < -Math.PI ) stma_coord_esf_aux.theta += 2 * Math.PI;


                        // Snapping acts on copies, so the accumulator keeps unsnapped values and
                        // small mouse moves still add up past a grid step.
                        double p = stma_coord_esf_aux.phi,
                            t = stma_coord_esf_aux.theta;
                        if ( rejilla )
                        {
                            p = Math.Round( p * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                            t = Math.Round( t * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                        }
                        punto.coord = Vec.coord_esf( p , t , punto.coord.Radio );
                    }
                    Procesar( punto );
                    llenar_panel_posicion();
                }
                if (asa_activa == Asa.ZX)
                {
                    // ZX drags in the plane through O with normal Uy. Cartesian mode keeps y;
                    // spherical mode keeps phi and takes the radius and Theta from the hit.
                    Vec v = Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , Vec.O , Vec.Uy );
                    if (!( coord_esf ))
                    {
                        if ( rejilla )
                        {
                            v.z = Math.Round( v.z / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                            v.x = Math.Round( v.x / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                        }

                        punto.coord = Vec.coord( v.x , punto.coord.y , v.z );
                    }
                    else
                    {
                        if ( rejilla )
                        {
                            v.Radio = Math.Round( v.Radio / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                            v.Theta = Math.Round( v.Theta * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                        }
                        // A zero radius, a hit on the axis, or a hit on the negative-x half is
                        // ignored, and the point stays where it was.
                        if ((v.Radio != 0) && ( Math.Sin( v.Theta ) > 1e-10 && v.x > 0 ))
                        {
                            punto.coord = Vec.coord_esf( punto.coord.Phi , v.Theta , v.Radio );
                        }
                    }
                    Procesar( punto );
                    llenar_panel_posicion();
                }
                if (asa_activa == Asa.XY)
                {
                    // XY drags in the plane through O with normal Uz. Spherical mode keeps Theta,
                    // takes the radius and azimuth from the hit, and ignores a hit at the origin.
                    Vec v = Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , Vec.O , Vec.Uz );
                    if (!( coord_esf ))
                    {
                        if ( rejilla )
                        {
                            v.x = Math.Round( v.x / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                            v.y = Math.Round( v.y / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                        }
                        punto.coord = Vec.coord( v.x , v.y , punto.coord.z );
                    }
                    else
                    {
                        if ( rejilla )
                        {
                            v.Radio = Math.Round( v.Radio / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                            v.Phi = Math.Round( v.Phi * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                        }
                        if ( v.Radio != 0 )
                        {
                            punto.coord = Vec.coord_esf( v.Phi , punto.coord.Theta , v.Radio );
                        }
                    }
                    Procesar( punto );
                    llenar_panel_posicion();
                }
                if (asa_activa == Asa.YZ_X)
                {
                    if (!( coord_esf ))
                    {
                        // Cartesian YZ_X uses the plane x = point's x instead of the plane through
                        // O, so the point moves in its own YZ plane.
                        Vec v = Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , Vec.vx( punto.coord.x ) , Vec.Ux );
                        if ( rejilla )
                        {
                            v.y = Math.Round( v.y / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                            v.z = Math.Round( v.z / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                        }
                        punto.coord = Vec.coord( punto.coord.x , v.y , v.z );
                    }
                    else
                    {
                        // Spherical YZ_X drags in a plane through O whose normal is built from the
                        // point's Phi plus PI_2. A hit is accepted only if its Phi is within
                        // Math.PI / 180 of the point's, so only hits at the point's own azimuth
                        // change radius and Theta.
                        Vec v = Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , Vec.O , Vec.coord_esf( punto.coord.Phi + Mec.PI_2 , Mec.PI_2 , 1 ) );
                        if ( rejilla )
                        {
                            v.Radio = Math.Round( v.Radio / long_ejes * num_div_ejes ) * long_ejes / num_div_ejes;
                            v.Theta = Math.Round( v.Theta * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                        }
                        if ((v.Radio > 0) && ( Math.Sin( v.Theta ) > 1e-10 && Math.Abs( v.Phi - punto.coord.Phi ) < Math.PI / 180 )) punto.coord = Vec.coord_esf( punto.coord.Phi , v.Theta , v.Radio );
                    }
                    Procesar( punto );
                    llenar_panel_posicion();
                }
            }
            else
            {
                if (asa_activa == Asa.T)
                {
                    // T handle: the line Pto1–Pto2 is intersected with a plane through the mouse
                    // point, whose normal is built from the line direction and the mouse
                    // direction. v is that hit measured from Pto1.
                    Vec v = Vec.interseccion_recta_plano( Mec.puntos[punto.Pto1].coord , Mec.puntos[punto.Pto2].coord , dibujo.raton_pto_1 , ( Mec.puntos[punto.Pto2].coord - Mec.puntos[punto.Pto1].coord ) / dibujo.Raton_direcc / dibujo.Raton_direcc )  - Mec.puntos[punto.Pto1].coord;

                    // t is the hit's distance from Pto1 divided by the slide length, and it is
                    // negative when the hit lies on the far side of Pto1. Example: length 4 and a
                    // hit 1 unit along give 0.25; 1 unit the other way gives -0.25. t is not
                    // limited to 0..1.
                    double t = v.Radio / punto.Vec_deslizamiento.Radio * Math.Sign( v * punto.Vec_deslizamiento );
                    if ( rejilla )
                    {
                        // Snaps t to steps of 1/num_div_barra. With 10 divisions, t = 0.47 becomes
                        // 0.5. These match the rings drawn by draveza_referencia_linea.
                        t = Math.Round( t * num_div_barra ) / num_div_barra;
                    }
                    punto.coord = Mec.puntos[punto.Pto1].coord + t * punto.Vec_deslizamiento;

                    Procesar( punto );
                    // Both the slide boxes and the coordinate boxes are refreshed, since the drag
                    // changes the distance and the coordinates together.
                    llenar_panel_t();
                    llenar_panel_posicion();
                }
            }
            #region Orientación asas
            // Orientation handles act on the Euler angles unless perpendicular mode is on. In that
            // mode any orientation handle turns the point about the auxiliary axis instead.
            if (p_orient_perpendicularidad.Checked == false)
            {
            // Orientaciones de eje x
                if (asa_activa == Asa.Phi)
                {
                    // Phi: the mouse ray meets the plane through the point with normal Uz, and the
                    // azimuth of the hit, seen from the point, becomes phi.
                    double v = ( Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , punto.coord , Vec.Uz ) - punto.coord ).Phi;
                    if ( rejilla )
                    {
                        v = Math.Round( v * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                    }
                    punto.orient.phi = v;
                    Procesar( punto );
                    llenar_panel_orientacion();
                    // Remembering the orientation lets a following Phitheta drag start from the
                    // angle just set.
                    stma_orient_aux = punto.orient;
                }
                // ******************** Orientaciones de  eje y ********************

                if (asa_activa == Asa.Theta)
                {
                    // Theta: the ray meets a plane through the point whose normal is built from
                    // phi plus PI_2. When the sign of cos(Phi) of the hit differs from that of
                    // cos(phi), theta is negated. A hit on the other side thus gives a negative
                    // theta instead of its mirror value.
                    Vec v = Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , punto.coord , Vec.coord_esf( punto.orient.phi + Mec.PI_2 , Mec.PI_2 , 1.0 ) ) - punto.coord;
                    double t = v.Theta;
                    if ( Math.Sign( Math.Cos( v.Phi ) ) != Math.Sign( Math.Cos( punto.orient.phi ) ) ) t = -t;
                    if ( rejilla )
                        t = Math.Round( t * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;

                    punto.orient.theta = t;
                    Procesar( punto );
                    llenar_panel_orientacion();

                    stma_orient_aux = punto.orient;
                }

                // ******************** Orientaciones de  eje z ********************
                if (asa_activa == Asa.Psi)
                {
                    // Psi: the ray meets a plane through the Z' reference tip, which lies Rad_ref
                    // along (phi, theta), with its normal along that direction. The hit relative
                    // to the tip is turned back by Ang(0, -theta, -phi), and its Phi in that frame
                    // becomes psi.
                    double v = Vec.girar_vector_angulos_euler( Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , punto.coord + Vec.coord_esf( punto.orient.phi , punto.orient.theta , escena_grosor * factor_ref_ang ) , Vec.coord_esf( punto.orient.phi , punto.orient.theta , 1 ) ) - punto.coord - Vec.coord_esf( punto.orient.phi , punto.orient.theta , escena_grosor * factor_ref_ang ) , new Ang( 0 , -punto.orient.theta , -punto.orient.phi ) ).Phi;
                    if ( rejilla )
                    {
                        v = Math.Round( v * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                    }
                    punto.orient.psi = v;
                    Procesar( punto );
                    // Only the psi box is updated, since this handle leaves phi and theta
                    // unchanged.
                    n_orient_psi.Val = punto.orient.psi;
                }


                // ******** Orientaciones phi y theta
                if (asa_activa == Asa.Phitheta)
                {
                    // Phitheta uses mouse motion at 1/100 rad per pixel, wrapped into minus pi to
                    // pi, as in the spherical YZ drag. The accumulator keeps the raw values.
                    stma_orient_aux.phi += ( dibujo.mouse.X - dibujo.mouse_anterior.X ) / 100d;
                    if ( stma_orient_aux.phi > Math.PI ) stma_orient_aux.phi -= 2 * Math.PI;
                    if ( stma_orient_aux.phi < -Math.PI ) stma_orient_aux.phi += 2 * Math.PI;
                    stma_orient_aux.theta += ( dibujo.mouse.Y - dibujo.mouse_anterior.Y ) / 100d;
                    if ( stma_orient_aux.theta > Math.PI ) stma_orient_aux.theta -= 2 * Math.PI;
                    if ( stma_orient_aux.theta < -Math.PI ) stma_orient_aux.theta += 2 * Math.PI;

                    double p = stma_orient_aux.phi,
                        t = stma_orient_aux.theta;
                    if ( rejilla )
                    {
                        p = Math.Round( p * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                        t = Math.Round( t * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                    }
                    else if ( p_orient_exact.Checked )
                    {
                        // Exact snapping: the first candidate whose direction lies within the
                        // angle PI_2 / num_div_90 of the dragged direction replaces it, and its
                        // index is kept for drawing. Thanks to Math.Abs, the candidate may point
                        // either way. With no match the index stays -1 and the raw angles are
                        // used.
                        orient_exact = -1;
                        for (int f = 0; f < orient_exact_vec.Length; f++)
                        {
                            // The dot product of two unit vectors is the cosine of the angle
                            // between them, so comparing it with the cosine of the threshold tests
                            // that angle. Example: for a 15-degree threshold cos is about 0.966,
                            // and a candidate 10 degrees away gives about 0.985, so it matches.
                            if( Math.Abs( Vec.coord_esf( orient_exact_vec[f][0].Phi , orient_exact_vec[f][0].Theta , 1 ) * Vec.coord_esf( p , t , 1 ) ) > Math.Cos( Mec.PI_2 / num_div_90 ) )
                            {
                                p = orient_exact_vec[f][0].Phi;
                                t = orient_exact_vec[f][0].Theta;
                                orient_exact = f;
                                break;
                            }
                        }
                    }
                    punto.orient.phi = p;
                    punto.orient.theta = t;
                    Procesar( punto );
                    llenar_panel_orientacion();
                }
            }
            else if (asa_activa == Asa.P || asa_activa == Asa.Phi || asa_activa == Asa.Theta || asa_activa == Asa.Phitheta || asa_activa == Asa.Psi)
            {
                // Perpendicular mode: the ray meets the plane through the point normal to the
                // auxiliary axis, and the hit's angle about that axis becomes the perpendicular
                // angle.
                Vec v = Vec.interseccion_recta_plano( dibujo.raton_pto_1 , dibujo.raton_pto_2 , punto.coord , stma_eje_perpen_aux ) - punto.coord;
                stma_angulo_perpen_aux = Vec.psi( v , stma_eje_perpen_aux );
                if ( rejilla )
                {
                    stma_angulo_perpen_aux = Math.Round( stma_angulo_perpen_aux * 2 / Math.PI * num_div_90 ) / 2 * Math.PI / num_div_90;
                    // With the grid on, the angle is snapped and v is rebuilt from it exactly as
                    // n_orient_ang_perpen_Return does, so the drag and the numeric box give the
                    // same orientation for the same angle.
                    v = Vec.girar_vector_eje_angulo( Vec.coord_esf( stma_eje_perpen_aux.Phi , stma_eje_perpen_aux.Theta + Mec.PI_2 , 1 ) , stma_eje_perpen_aux , stma_angulo_perpen_aux );
                }
                if (p_orient_eje_z.Checked == true)
                {
                    // In Z' mode v is the new Z' axis, and psi is measured between v combined with
                    // the axis and v itself.
                    punto.orient.psi = Vec.psi( v / stma_eje_perpen_aux , v );
                }
                else
                {
                    // Two-axis mode repeats the numeric handler's construction and adds PI_2 to
                    // psi when X' is the chosen axis.
                    Vec v_aux = v / stma_eje_perpen_aux_2;
                    v = v_aux / v;
                    if (p_orient_eje_1.Checked != false)
                    {
                        punto.orient.psi = Vec.psi ( v_aux , v ) + Mec.PI_2;
                    }
                    else
                    {
                        punto.orient.psi = Vec.psi ( v_aux , v );
                    }

                }
                punto.orient.phi = v.Phi;
                punto.orient.theta = v.Theta;
                Procesar( punto );
                llenar_panel_orientacion();
                // The box shows the angle from the drag, snapped or raw, so typing continues from
                // it.
                n_orient_ang_perpen.Val = stma_angulo_perpen_aux;
            }
            #endregion
        }

        /// <summary>Método para dibujar un indicador de un asa</summary>
        /// <param name="asa">Asa a dibujar</param>
        /// <param name="seleccionar">Booleano que indica si el asa se tiene que seleccionar</param>
        private void draveza_asa(Asa asa, bool seleccionar)
        {
            // Handles are red at scale 1 by default. The selected handle, whether it is the
            // current Asa entity or matches the selection id, is drawn blue and 20% larger.
            Color col = color_asa;
            double sca = 1;
            double tam = escena_grosor * factor_ref_ang;
            if ((Mec.selec_tipo_ent == Tipo_ent_sel.Asa && Mec.selec_ent == ((int)asa)) || Mec.selec_id == ((int)asa))
            {
                col = Color.Blue;
                sca = 1.2;
            }
            // In a picking pass, the handle's number is loaded through Mec.cargar_entidad before
            // its geometry is drawn.
            if (seleccionar) Mec.cargar_entidad(typeof(Asa), ( int ) asa);

            switch (asa)
            {
                case Asa.X:
                    // Axis handles are tori on the axis at the point's coordinate. In spherical
                    // mode, X sits at the radius along X, Y at long_ejes in the point's azimuth,
                    // and Z at long_ejes at the point's Theta with azimuth 0.
                    if (coord_esf == false) Draveza.toro(Vec.vx(punto.coord.x), Vec.Ux, escena_grosor * sca, escena_grosor * 0.5 * sca, col);
                    else Draveza.toro(Vec.vx(punto.coord.Radio), Vec.Ux, escena_grosor * sca, escena_grosor * 0.5 * sca, col);
                    break;

                case Asa.Y:
                    if (coord_esf == false) Draveza.toro(Vec.vy(punto.coord.y), Vec.Uy, escena_grosor * sca, escena_grosor * 0.5 * sca, col);
                    else Draveza.toro(Vec.coord_esf(punto.coord.Phi, Mec.PI_2, long_ejes), Vec.coord_esf(punto.coord.Phi + Mec.PI_2, Mec.PI_2, 1), escena_grosor * sca, escena_grosor * 0.5 * sca, col);
                    break;

                case Asa.Z:
                    if (coord_esf == false) Draveza.toro(Vec.vz(punto.coord.z), Vec.Uz, escena_grosor * sca, escena_grosor * 0.5 * sca, col);
                    else Draveza.toro(Vec.coord_esf(0, punto.coord.Theta, long_ejes), Vec.coord_esf(0, punto.coord.Theta + Mec.PI_2, 1), escena_grosor * sca, escena_grosor * 0.5 * sca, col);
                    break;
                case Asa.YZ:
                    // Plane handles are cones, drawn from 3 thicknesses outside the matching
                    // coordinate plane to the point's projection on it. In spherical mode the YZ
                    // cone points outward along the point's direction beyond long_ejes.
                    if (coord_esf == false) Draveza.cono(Vec.coord(-escena_grosor * 3.0 * sca, punto.coord.y, punto.coord.z), Vec.coord(0, punto.coord.y, punto.coord.z), escena_grosor * 0.75 * sca, true, col);
                    else Draveza.cono(Vec.coord_esf(punto.coord.Phi, punto.coord.Theta, long_ejes), Vec.coord_esf(punto.coord.Phi, punto.coord.Theta, long_ejes + escena_grosor * 3.0 * sca), escena_grosor * 0.75 * sca, true, col);
                    break;
                case Asa.ZX:
                    if (coord_esf == false) Draveza.cono(Vec.coord(punto.coord.x, -escena_grosor * 3.0 * sca, punto.coord.z), Vec.coord(punto.coord.x, 0, punto.coord.z), escena_grosor * 0.75 * sca, true, col);
                    else Draveza.cono(Vec.coord_esf(0, punto.coord.Theta, punto.coord.Radio) - Vec.vy(escena_grosor * 3.0 * sca), Vec.coord_esf(0, punto.coord.Theta, punto.coord.Radio), escena_grosor * 0.75 * sca, true, col);
                    break;

                case Asa.XY:
                    // In plane mode the XY handle is the point itself, drawn at the chosen scale.
                    if (Mec.plano == false)
                    {
                        if (coord_esf == false) Draveza.cono(Vec.coord(punto.coord.x, punto.coord.y, -escena_grosor * 3.0 * sca), Vec.coord(punto.coord.x, punto.coord.y, 0), escena_grosor * 0.75 * sca, true, col);
                        else Draveza.cono(Vec.coord_esf(punto.coord.Phi, Mec.PI_2, punto.coord.Radio) - Vec.vz(escena_grosor * 3.0 * sca), Vec.coord_esf(punto.coord.Phi, Mec.PI_2, punto.coord.Radio), escena_grosor * 0.75 * sca, true, col);
                    }
                    else punto.dibujar(sca);
                    break;

                case Asa.T:
                    punto.dibujar(sca);
                    break;

                case Asa.Phi:
                    // Orientation handles sit at tam from the point: Phi in the azimuth phi, Theta
                    // along the Z' direction, and Psi at the Z' tip plus half of tam along the
                    // rotated X axis. The Phitheta cone sits 1.2 tam out along Z'.
                    Draveza.toro(punto.coord + Vec.coord_esf(punto.orient.phi, Mec.PI_2, tam), Vec.coord_esf(punto.orient.phi + Mec.PI_2, Mec.PI_2, 1), escena_grosor * sca, escena_grosor * 0.5 * sca, col);
                    break;

                case Asa.Theta:
                    Draveza.toro(punto.coord + Vec.coord_esf(punto.orient.phi, punto.orient.theta, tam), Vec.coord_esf(punto.orient.phi, punto.orient.theta + Mec.PI_2, 1), escena_grosor * sca, escena_grosor * 0.5 * sca, col);
                    break;

                case Asa.Psi:
                    Draveza.toro(punto.coord + Vec.coord_esf(punto.orient.phi, punto.orient.theta, tam) + Vec.girar_vector_angulos_euler(Vec.vx(tam / 2), punto.orient), Vec.girar_vector_angulos_euler(Vec.Uy, punto.orient), escena_grosor * sca, escena_grosor * 0.5 * sca, col);
                    break;

                case Asa.Phitheta:
                    Draveza.cono(punto.coord + Vec.coord_esf(punto.orient.phi, punto.orient.theta, tam * 1.2), punto.coord + Vec.coord_esf(punto.orient.phi, punto.orient.theta, tam * 1.2 + escena_grosor * 3.0 * sca), escena_grosor * 0.75 * sca, true, col);
                    break;

                case Asa.P:
                    // The P handle sits at tam along the perpendicular start direction turned by
                    // the current angle, the same construction the numeric box uses. Its ring
                    // faces a quarter turn further about the axis.
                    Vec v_p = Vec.girar_vector_eje_angulo( Vec.coord_esf(stma_eje_perpen_aux.Phi , stma_eje_perpen_aux.Theta + Mec.PI_2 , tam) , stma_eje_perpen_aux , stma_angulo_perpen_aux );
                    Draveza.toro(punto.coord + v_p , Vec.girar_vector_eje_angulo ( v_p , stma_eje_perpen_aux , Mec.PI_2 ) , escena_grosor * sca, escena_grosor * 0.5 * sca, col);
                    break;
            }
        }

        /// <summary>Dibujo de las asas para mover el punto</summary>
        /// <param name="seleccionar">Booleano que indica si lo tiene que seleccionar</param>
        private void draveza_asas(bool seleccionar)
        {
            // Handles are drawn only for visible panels, and the same calls serve drawing and
            // picking. Plane mode drops Z, YZ and ZX, and a bound point shows only T.
            if (panel_posicion.Visible == true)
            {
                if (punto.Libre == true)
                {
                    draveza_asa(Asa.X, seleccionar);
                    draveza_asa(Asa.Y, seleccionar);
                    draveza_asa(Asa.XY, seleccionar);
                    if (Mec.plano == false)
                    {
                        draveza_asa(Asa.Z, seleccionar);
                        draveza_asa(Asa.YZ, seleccionar);
                        draveza_asa(Asa.ZX, seleccionar);
                    }
                }
                else draveza_asa(Asa.T, seleccionar);
            }

            if (panel_orientacion.Visible == true)
            {
                // Perpendicular mode replaces the angle handles with the single P handle. In plane
                // mode only Phi is offered, and Psi appears only when its box is shown.
                if (p_orient_perpendicularidad.Checked == false)
                {
                    draveza_asa(Asa.Phi, seleccionar);
                    if (Mec.plano == false)
                    {
                        draveza_asa(Asa.Theta, seleccionar);
                        draveza_asa(Asa.Phitheta, seleccionar);
                        if (n_orient_psi.Visible == true) draveza_asa(Asa.Psi, seleccionar);
                    }

                }
                else draveza_asa(Asa.P, seleccionar);
            }
        }

        /// <summary>Dibujo de todas las asas para mover los puntos</summary>
        public void draveza_asas()
        {
            // The moving frame is drawn in the display pass only, not in the picking pass.
            if (panel_orientacion.Visible == true) draveza_sistema_referncia_movil(punto.coord, punto.orient);
            draveza_asas(false);
        }

        /// <summary>Renderizado de las asas para mover los puntos</summary>
        public void seleccionar_asas()
        {
            // Picking pass: the same handles, each loaded as a selectable entity.
            draveza_asas(true);
        }
        #endregion
        /// <summary> Método para guardar las coordenadas relativas
        /// de los puntos movidos conjuntamente al punto </summary>
        /// <param name="guardar">Indica si se guardan los datos</param>
        public static void coordenadas_relativas(bool guardar)
        {
            // Call with true to take snapshots of every point of elemento in punto's frame. Call
            // with false after moving or turning punto to carry those points along rigidly. The
            // false call uses the arrays from the last true call and needs elemento.ptos unchanged
            // since then.
            if (guardar == true)
            {
                mod_coord_rel_o = new Vec[elemento.ptos.Length];
                mod_coord_rel_z = new Vec[elemento.ptos.Length];
                mod_coord_rel_x = new Vec[elemento.ptos.Length];

                for (int a = 0; a < elemento.ptos.Length; a++)
                {
                    // Axis tips, meaning position plus the Z' or X' unit axis, are stored relative
                    // to punto and turned back by the inverse Euler angles in reverse order. The
                    // frame can later be rebuilt from these two directions.
                    mod_coord_rel_o[a] = Vec.coordenadas_relativas(Mec.puntos[elemento.ptos[a]].coord, punto.coord, punto.orient);
                    mod_coord_rel_z[a] = Vec.girar_vector_angulos_euler( Mec.puntos[ elemento.ptos[ a ] ].coord + Mec.puntos[ elemento.ptos[ a ] ].orient.Eje_z - punto.coord , new Ang( -punto.orient.psi , -punto.orient.theta , -punto.orient.phi ) );
                    mod_coord_rel_x[a] = Vec.girar_vector_angulos_euler( Mec.puntos[ elemento.ptos[ a ] ].coord + Mec.puntos[ elemento.ptos[ a ] ].orient.Eje_x - punto.coord , new Ang( -punto.orient.psi , -punto.orient.theta , -punto.orient.phi ) );
                }
            }
            else
            {
                for (int a = 0; a < elemento.ptos.Length; a++)
                {
                    Punto p = Mec.puntos[elemento.ptos[a]];

                    // Restore: the origin comes back through coordenadas_absolutas. Each tip is
                    // turned by the new orientation, and its offset from the point gives the Z'
                    // and X' directions, from which phi, theta and psi are read.
                    p.coord = Vec.coordenadas_absolutas(mod_coord_rel_o[a], punto.coord, punto.orient);
                    Vec vz_aux = punto.coord + Vec.girar_vector_angulos_euler( mod_coord_rel_z[a] , punto.orient ) -  p.coord;
                    p.orient.phi = vz_aux.Phi;
                    p.orient.theta = vz_aux.Theta;
                    Vec vx_aux = punto.coord + Vec.girar_vector_angulos_euler( mod_coord_rel_x[a] , punto.orient ) -  p.coord;
                    p.orient.psi = Vec.psi( vx_aux , vz_aux );

                    // In plane mode the planar angle is moved into phi and psi is cleared.
                    if (Mec.plano == true)
                    {
                        p.orient.phi = p.orient.psi;
                        p.orient.psi = 0;
                    }
                }
            }

        }

        #region Dibujar la escena

        /// <summary>Dibujo de las referencias de los paneles visibles del punto</summary>
        public void dibujar_paneles()
        {

            // Draws only the references of visible panels: coordinate guides for the position; the
            // chosen end, its distance and slide rings for a bound point; and angle references for
            // the orientation.
            if (panel_posicion.Visible == true) draveza_coord( punto.coord , Mec.color_selec , true , false );
            if (p_pto_panel_punto_en_linea.Visible == true)
            {
                // The reference end is enlarged by 1.1, and the distance drawn from it matches the
                // value in the slide box.
                if (p_pto_lin_pto1.Checked) {
                    Mec.puntos[punto.Pto1].dibujar(1.1);
                    Mec.draveza_dist( Mec.puntos[punto.Pto1].coord, punto.coord , Mec.color_selec , Punto.dim_ref * 2.5 );
                }
                else
                {
                    Mec.puntos[punto.Pto2].dibujar(1.1); 
                    Mec.draveza_dist( punto.coord , Mec.puntos[punto.Pto2].coord , Mec.color_selec , Punto.dim_ref * 2.5 );
                }
                // Rings at each 1/num_div_barra of the slide, the same steps the T handle snaps to
                // with the grid on.
                draveza_referencia_linea( Mec.puntos[punto.Pto1].coord , Mec.puntos[punto.Pto2].coord , 1 , color_lin_ref );
            }

            if (panel_orientacion.Visible == true)
            {
                if (p_orient_perpendicularidad.Checked == false)
                {
                    // The phi reference turns about Uz; the theta reference turns about an axis
                    // built from phi minus PI_2. Both are drawn at Rad_ref. The psi reference is
                    // centred on the Z' tip with half that radius, where the Psi handle sits.
                    draveza_referencia_angular(punto.coord, new Ang(0, 0, punto.orient.phi), escena_grosor * factor_ref_ang, "j");
                    if (n_orient_theta.Visible == true)
                        draveza_referencia_angular(punto.coord, new Ang(punto.orient.phi - Mec.PI_2, Mec.PI3_2, punto.orient.theta), escena_grosor * factor_ref_ang, "q");
                    if (n_orient_psi.Visible == true)
                        draveza_referencia_angular(punto.coord + Vec.coord_esf(punto.orient.phi, punto.orient.theta, escena_grosor * factor_ref_ang), punto.orient, escena_grosor * factor_ref_ang / 2, "y");
                }
                else
                {
                    // Perpendicular mode shows a single reference about the auxiliary axis, with
                    // the turn angle as its psi.
                    draveza_referencia_angular(punto.coord, new Ang( stma_eje_perpen_aux.Phi , stma_eje_perpen_aux.Theta , stma_angulo_perpen_aux ), escena_grosor * factor_ref_ang, "a");
                }
            }
            // A snapped exact orientation is highlighted only while the option is on and the last
            // Phitheta drag matched a candidate.
            if ( p_orient_exact.Checked && ( orient_exact >= 0 ) )
            {
                if ( orient_exact_vec[orient_exact].Length == 1 )
                {
                    Draveza.cilindro( punto.coord, punto.coord + orient_exact_vec[orient_exact][ 0 ], escena_grosor * 1.1, false, color_exact );
                }
                if (orient_exact_vec[orient_exact].Length==3)
                {
                   Draveza.cilindro(punto.coord, punto.coord + orient_exact_vec[orient_exact][1], escena_grosor * 1.1, false, color_exact);
                   Draveza.cilindro(punto.coord, punto.coord + orient_exact_vec[orient_exact][2], escena_grosor * 1.1, false, color_exact);
                }

            }
        }

        /// <summary>Método para dibujar de una coordenada</summary>
        /// <param name="p">Vector del punto que quieres dibujar</param>
        /// <param name="col">Color del punto que quieres dibujar</param>
        public static void draveza_coord( Vec p , Color col )
        {
            // Short form: text only, with no guide lines and no sphere.
            draveza_coord( p , col , false , false );
        }

        /// <summary>Método para dibujar de una coordenada relativa al origen</summary>
        /// <param name="p">Vector del punto que quieres dibujar</param>
        /// <param name="col">Color del punto que quieres dibujar</param>
        /// <param name="lin">Indica si hay que dibujar las líneas relativas</param>
        /// <param name="esf">Indica si hay que dibujar esfera en el punto</param>
        public static void draveza_coord( Vec p, Color col, bool lin, bool esf )
        {
            // The sphere and guide lines are optional, while the coordinate text depends only on
            // the static tex flag.
            if (esf == true) Vector.dibujar_punto(p, col);
            if (lin == true)
            {

                if (coord_esf == false)
                {

                    // Cartesian guides: a box built from p / 2 with p's components as sizes, plus
                    // axis letters. In plane mode the letters sit beside the point in the XY
                    // plane.
                    Draveza.paralelepipedo(p / 2, Vec.Uz, 0, p.x, p.y, p.z, 1, color_lin_ref);
                    if (Mec.plano == false)
                    {
                        Draveza.texto("X", Vec.coord(p.x, 0, -4 * escena_grosor), true, color_lin_ref);
                        Draveza.texto("Y", Vec.coord(0, p.y, -4 * escena_grosor), true, color_lin_ref);
                        Draveza.texto("Z", Vec.coord(0, 2 * escena_grosor, p.z + 2 * escena_grosor), true, color_lin_ref);
                    }
                    else
                    {
                        Draveza.texto("X", Vec.coord(p.x + escena_grosor, -2 * escena_grosor, 0), true, color_lin_ref);
                        Draveza.texto("Y", Vec.coord(-2 * escena_grosor, p.y + escena_grosor, 0), true, color_lin_ref);
                    }
                }
                else
                {

                    // Spherical guides: a radial line out to long_ejes, azimuth arcs at the radius
                    // and at long_ejes, Theta arcs, and letters near the arc ends.
                    Vec v = Vec.coord_esf(p.Phi, p.Theta, long_ejes);
                    Draveza.linea(p, Vec.coord_esf(p.Phi, p.Theta, long_ejes), 1, color_lin_ref);
                    Draveza.linea(Vec.coord_esf(0, p.Theta, p.Radio), Vec.coord_esf(0, p.Theta, long_ejes), 1, color_lin_ref);
                    Draveza.linea(Vec.coord_esf(p.Phi, Mec.PI_2, p.Radio), Vec.coord_esf(p.Phi, Mec.PI_2, long_ejes), 1, color_lin_ref);
                    Draveza.linea(Vec.coord_esf(0, Mec.PI_2, p.Radio), Vec.coord_esf(0, Mec.PI_2, long_ejes), 1, color_lin_ref);

                    Draveza.arco(Vec.O, Vec.Uz, p.Radio, 0, p.Phi, 1, color_lin_ref);
                    Draveza.arco(Vec.O, Vec.Uz, long_ejes, 0, p.Phi, 1, color_lin_ref);

                    Draveza.arco(Vec.vz(p.z), Vec.Uz, Vec.coord(p.x, p.y, 0).Radio, 0, p.Phi, 1, color_lin_ref);

                    Draveza.arco(Vec.vz(v.z), Vec.Uz, Vec.coord(v.x, v.y, 0).Radio, 0, p.Phi, 1, color_lin_ref);

                    Draveza.arco(Vec.O, -Vec.Uy, p.Radio, Mec.PI_2, Mec.PI_2 - p.Theta, 1, color_lin_ref);
                    Draveza.arco(Vec.O, -Vec.Uy, long_ejes, Mec.PI_2, Mec.PI_2 - p.Theta, 1, color_lin_ref);

                    Draveza.arco(Vec.O, Vec.coord_esf(p.Phi - Mec.PI_2, Mec.PI_2, 1), p.Radio, Mec.PI_2, Mec.PI_2 - p.Theta, 1, color_lin_ref);
                    Draveza.arco(Vec.O, Vec.coord_esf(p.Phi - Mec.PI_2, Mec.PI_2, 1), long_ejes, Mec.PI_2, Mec.PI_2 - p.Theta, 1, color_lin_ref);

                    if (Mec.plano == false)
                    {
                        Draveza.texto("b", Vec.coord_esf(0, p.Theta, long_ejes) + Vec.vy(-4 * escena_grosor), false, color_lin_ref);
                        Draveza.texto("f", Vec.coord_esf(p.Phi, Mec.PI_2, long_ejes) + Vec.vz(-4 * escena_grosor), false, color_lin_ref);
                        Draveza.texto("r", Vec.coord_esf(0, Mec.PI_2, p.Radio) + Vec.vz(0 - 4 * escena_grosor), false, color_lin_ref);
                    }
                    else
                    {
                        Draveza.texto("f", Vec.coord_esf(p.Phi, Mec.PI_2, long_ejes + 2 * escena_grosor), false, color_lin_ref);
                        Draveza.texto("r", Vec.coord_esf(0, Mec.PI_2, p.Radio + escena_grosor) + Vec.vy(-2 * escena_grosor), false, color_lin_ref);
                    }
                }
            }
            if (tex == true)
            {
                // Components in the first two indexes smaller than 1e-10 are printed as 0, so
                // rounding noise does not appear as a tiny exponent.
                for (int i = 0; i < 2; i++) if (Math.Abs(p[i]) < 1e-10) p[i] = 0;
                if (coord_esf == false)
                {
                    if (Mec.plano == true)
                    {
                        // Values are cast to float for shorter text. Spherical text gives the
                        // radius, the azimuth in degrees through Ang.RaG, and 90 minus Theta in
                        // degrees, matching what the z box shows.
                        Draveza.texto("( " + (( float ) p.x).ToString() + " , " + (( float ) p.y).ToString() + " )", p + Off_tex, true, col);
                    }
                    else Draveza.texto("( " + (( float ) p.x).ToString() + " , " + (( float ) p.y).ToString() + " , " + (( float ) p.z).ToString() + " )", p + Off_tex, true, col);
                }
                else
                {
                    if (Mec.plano == true) Draveza.texto("( " + (( float ) p.Radio).ToString() + " , " + (( float ) (( p.Phi ) * Ang.RaG)).ToString() + " )", p + Off_tex, true, col);
                    else Draveza.texto("( " + (( float ) p.Radio).ToString() + " , " + (( float ) (( p.Phi ) * Ang.RaG)).ToString() + " , " + (( float ) ((90 - ( p.Theta ) * Ang.RaG))).ToString() + " )", p + Off_tex, true, col);
                }
                // A leader line joins the point to its label, ending one arrow radius beyond the
                // text offset along Uy.
                Mec.draveza_lin_aux( p , p + Off_tex + Vector.radio_flecha * Vec.Uy , col );
            }
        }

        /// <summary>Off set</summary>
        private static Vec Off_tex
        {
            get
            {
                // The label offset scales with the arrow radius set by Dim_ref. Plane mode shifts
                // it along X, -Y and Z; 3D mode shifts it along Y and Z.
                if ( Mec.plano )
                {
                    return Vector.radio_flecha * Vec.coord( 5 , -3 , 5 );
                }
                else
                {
                    return Vector.radio_flecha * Vec.coord( 0 , 5 , 5 );
                }
            }
        }

        /// <summary>Método para dibujar líneas referencia</summary>
        /// <param name="p1">Primer punto</param>
        /// <param name="p2">Segundo punto</param>
        /// <param name="gro">Grosor de la línea</param>
        /// <param name="col">Color de la línea</param>
        public static void draveza_referencia_linea(Vec p1, Vec p2, int gro, Color col)
        {
            // p2 becomes the step vector and also the ring axis. The loop runs from 1 to
            // num_div_barra - 1, so the end points get no ring: with 10 divisions there are 9
            // rings, at 0.1 to 0.9.
            p2 = (p2 - p1) / num_div_barra;
            for (int i = 1; i < num_div_barra; i++)
            {
                p1 += p2;
                if (Mec.plano == true) Draveza.rectangulo(p1, p2, 0, 0, 2 * Punto.dim_ref * 1.2, gro, col);
                else Draveza.circunferencia(p1, p2, Punto.dim_ref * 1.1, gro, col);

            }
        }

        /// <summary>Método para dibujar ángulo referencia</summary>
        /// <param name="centro">Centro de la referencia</param>
        /// <param name="eje_angulo">Orientación del eje y ángulo a representar</param>
        /// <param name="nombre">Nombre del ángulo</param>
        /// <param name="r">Radio</param>
        public static void draveza_referencia_angular(Vec centro, Ang eje_angulo, double r, string nombre)
        {
            // v1 is the start direction, perpendicular to the axis u; v2 is a second direction
            // across the axis; v3 is the end direction turned by psi. The sector spans from v1's
            // angle about u through psi.
            Vec v1 = Vec.coord_esf(eje_angulo.phi, eje_angulo.theta + Mec.PI_2, r),
            v2 = Vec.girar_vector_angulos_euler(Vec.vy(r), new Ang(eje_angulo.phi, eje_angulo.theta, 0)),
            u = Vec.coord_esf(eje_angulo.phi, eje_angulo.theta, 1),
            v3 = Vec.girar_vector_angulos_euler(Vec.vx(r + 1.5 * escena_grosor), eje_angulo);
            // First a tick ring with num_div_90 * 4 marks around the full turn, then a sector
            // drawn with both sides on. Doble_lado is a static flag of Draveza, so it is reset
            // right after.
            Draveza.sector_discreto(centro, u, r + 1.5 * escena_grosor, r, 0, 2 * Math.PI, num_div_90 * 4, 1, 1, color_punto_sec);
            Draveza.Doble_lado = true;
            Draveza.sector(centro, u, r, r - 1.5 * escena_grosor, Vec.psi(v1, u), eje_angulo.psi, Color.BlueViolet);
            Draveza.Doble_lado = false;
            Draveza.linea(centro + v1, centro - v1, 1, color_eje_prin);
            Draveza.linea(centro + v2, centro - v2, 1, color_eje_prin);
            Draveza.linea(centro, centro + v3, 2, color_lin_ref);
            Draveza.texto(nombre, centro + (1 + escena_grosor / r) * v3, false, color_lin_ref);
            // The value label sits halfway through the angle, 3 thicknesses out, in degrees and
            // without sign.
            v3 = Vec.girar_vector_angulos_euler(Vec.vx(r + 3 * escena_grosor), new Ang(eje_angulo.phi, eje_angulo.theta, eje_angulo.psi / 2));
            if (Mec.tex_ang) Draveza.texto((( float ) (System.Math.Abs(eje_angulo.psi) * Ang.RaG)).ToString(), centro + v3, true, Mec.color_selec);
        }

        /// <summary>
        /// Dibuja el sistema de referencia movil sobre el punto
        /// </summary>
        /// <param name="p">Punto base</param>
        /// <param name="a">Ángulos de orientación</param>
        public static void draveza_sistema_referncia_movil(Vec p, Ang a)
        {
            // Three arrows, 5 thicknesses long, along the rotated X, Y and Z: a shaft of radius
            // f/20 over 70% of the length and a head of radius f/10. Example: a thickness of 0.01
            // gives f = 0.05, with the shaft ending at 0.035.
            double f = escena_grosor * 5;
            Vec v = Vec.girar_vector_angulos_euler(Vec.vx(f), a);
            Draveza.cilindro(p, p + 0.7 * v, f / 20, false, Color.OrangeRed);
            Draveza.cono(p + 0.7 * v, p + v, f / 10, true, Color.OrangeRed);
            v = Vec.girar_vector_angulos_euler(Vec.vy(f), a);
            Draveza.cilindro(p, p + 0.7 * v, f / 20, false, Color.LimeGreen);
            Draveza.cono(p + 0.7 * v, p + v, f / 10, true, Color.LimeGreen);
            v = Vec.girar_vector_angulos_euler(Vec.vz(f), a);
            Draveza.cilindro(p, p + 0.7 * v, f / 20, false, Color.RoyalBlue);
            Draveza.cono(p + 0.7 * v, p + v, f / 10, true, Color.RoyalBlue);
        }

        /// <summary>Dibujo de los ejes del área de trabajo en posición por defecto (0,0,0) Uz</summary>
        public static void draveza_marco()
        {

            // Option 1 draws axes with ticks every long_ejes / num_div_ejes, larger every 5th. In
            // Cartesian 3D it also draws the outer edges of the three faces of the unit cube.
            if (opc_ajustes_marco == 1)
            {
                if (coord_esf == false)
                {
                    Draveza.linea(Vec.O, Vec.vx(long_ejes), 1, color_eje_prin);
                    Draveza.linea(Vec.O, Vec.vy(long_ejes), 1, color_eje_prin);
                    if (Mec.plano == false)
                    {
                        Draveza.linea(Vec.O, Vec.vz(long_ejes), 1, color_eje_prin);
                    }

                    // With 10 divisions this places 11 ticks from 0 to long_ejes, of which indexes
                    // 0, 5 and 10 are the large ones.
                    for (int i = 0; i <= num_div_ejes; i++)
                    {
                        if (i % 5 == 0)
                        {
                            Draveza.punto(Vec.vx((long_ejes / num_div_ejes) * i), 4, color_lin_ref);
                            Draveza.punto(Vec.vy((long_ejes / num_div_ejes) * i), 4, color_lin_ref);
                            if (Mec.plano == false)
                            {
                                Draveza.punto(Vec.vz((long_ejes / num_div_ejes) * i), 4, color_lin_ref);
                            }

                        }
                        else
                        {
                            Draveza.punto(Vec.vx((long_ejes / num_div_ejes) * i), 3, color_punto_sec);
                            Draveza.punto(Vec.vy((long_ejes / num_div_ejes) * i), 3, color_punto_sec);
                            if (Mec.plano == false)
                            {
                                Draveza.punto(Vec.vz((long_ejes / num_div_ejes) * i), 3, color_punto_sec);
                            }
                        }
                    }
                    if (Mec.plano == false)
                    {
                        Draveza.linea(Vec.vx(long_ejes), Vec.coord(long_ejes, long_ejes, 0), 1, color_eje_sec);
                        Draveza.linea(Vec.coord(long_ejes, long_ejes, 0), Vec.vy(long_ejes), 1, color_eje_sec);
                        Draveza.linea(Vec.vy(long_ejes), Vec.coord(0, long_ejes, long_ejes), 1, color_eje_sec);
                        Draveza.linea(Vec.coord(0, long_ejes, long_ejes), Vec.vz(long_ejes), 1, color_eje_sec);

                        Draveza.linea(Vec.vz(long_ejes), Vec.coord(long_ejes, 0, long_ejes), 1, color_eje_sec);
                        Draveza.linea(Vec.coord(long_ejes, 0, long_ejes), Vec.vx(long_ejes), 1, color_eje_sec);
                    }
                }
                else
                {
                    // Spherical frame: the X axis, quarter arcs about Ux and -Uy, and the quarter
                    // arc about Uz. Arcs about -Uy and Uz get num_div_90 large and 18 small marks.
                    Draveza.linea(Vec.O, Vec.vx(long_ejes), 1, color_eje_prin);
                    if (Mec.plano == false)
                    {
                        Draveza.linea(Vec.O, Vec.vy(long_ejes), 1, color_eje_sec);
                        Draveza.linea(Vec.O, Vec.vz(long_ejes), 1, color_eje_sec);
                        Draveza.arco( Vec.O , Vec.Ux , long_ejes , Mec.PI_2 , Mec.PI_2 , 1 , color_eje_sec );
                        Draveza.arco( Vec.O , -Vec.Uy , long_ejes , Mec.PI_2 , Mec.PI_2 , 1 , color_eje_prin );
                    }

                    Draveza.arco(Vec.O, Vec.Uz, long_ejes, 0, Mec.PI_2, 1, color_eje_prin);

                    for (int i = 0; i <= num_div_ejes; i++)
                    {
                        if (i % 5 == 0)
                        {
                            Draveza.punto(Vec.vx((long_ejes / num_div_ejes) * i), 4, color_lin_ref);
                        }
                        else
                        {
                            Draveza.punto(Vec.vx((long_ejes / num_div_ejes) * i), 3, color_punto_sec);
                        }
                    }
                    if (Mec.plano == false)
                    {
                        Draveza.arco_discreto(Vec.O , -Vec.Uy , long_ejes , Mec.PI_2 , Mec.PI_2 , num_div_90 , 4 , color_lin_ref );
                        Draveza.arco_discreto(Vec.O, -Vec.Uy, long_ejes, Mec.PI_2, Mec.PI_2, 18, 3, color_punto_sec);
                    }
                    Draveza.arco_discreto(Vec.O, Vec.Uz, long_ejes, 0, Mec.PI_2, num_div_90, 4, color_lin_ref);
                    Draveza.arco_discreto(Vec.O, Vec.Uz, long_ejes, 0, Mec.PI_2, 18, 3, color_punto_sec);
                }

            }
            // Option 2 in 3D draws a floor grid on z = 0 from -long_ejes to 2 long_ejes; with 10
            // divisions the loop runs from -10 to 20. The spherical floor has circles from 2 steps
            // out to 2 long_ejes, plus spokes.
            if (Mec.plano == false && opc_ajustes_marco == 2)
            {
                if (coord_esf == false)
                {
                    for (int i = -num_div_ejes; i <= 2 * num_div_ejes; i++)
                    {
                        if (i % 5 == 0)
                        {
                            Draveza.linea(Vec.coord(long_ejes / num_div_ejes * i, -long_ejes, 0), Vec.coord(long_ejes / num_div_ejes * i, 2 * long_ejes, 0), 2, color_suelo);
                            Draveza.linea(Vec.coord(-long_ejes, long_ejes / num_div_ejes * i, 0), Vec.coord(2 * long_ejes, long_ejes / num_div_ejes * i, 0), 2, color_suelo);
                        }
                        else
                        {
                            Draveza.linea(Vec.coord(long_ejes / num_div_ejes * i, -long_ejes, 0), Vec.coord(long_ejes / num_div_ejes * i, 2 * long_ejes, 0), 1, color_eje_sec);
                            Draveza.linea(Vec.coord(-long_ejes, long_ejes / num_div_ejes * i, 0), Vec.coord(2 * long_ejes, long_ejes / num_div_ejes * i, 0), 1, color_eje_sec);
                        }
                    }
                }
                else
                {
                    for (int i = 2 ; i <= 2 * num_div_ejes; i++)
                    {
                        if (i % 5 == 0)
                        {
                            Draveza.circunferencia(Vec.O, Vec.Uz, long_ejes / num_div_ejes * i, 2, color_suelo);
                        }
                        else Draveza.circunferencia(Vec.O, Vec.Uz, long_ejes / num_div_ejes * i, 1, color_eje_sec);
                    }

                    
                    
                    Draveza.sector_discreto(Vec.O, Vec.Uz, long_ejes * 2 , long_ejes / num_div_ejes , 0, 2 * Math.PI, num_div_90 * 4, 1, 2, color_suelo);
                    Draveza.sector_discreto(Vec.O, Vec.Uz, long_ejes * 2, long_ejes / num_div_ejes, 0, 2 * Math.PI, 72, 1 , 1 , color_eje_sec );
                    Draveza.linea( - Vec.vx( long_ejes / num_div_ejes ) , Vec.vx( long_ejes / num_div_ejes ) , 2 , color_suelo );
                    Draveza.linea( - Vec.vy( long_ejes / num_div_ejes ) , Vec.vy( long_ejes / num_div_ejes ) , 2 , color_suelo );
                }
            }

            // Plane mode draws a dashed grid for option 2 or while snapping is on. With the grid
            // on, the lines move from z = -long_ejes to z = +long_ejes and take the main color.
            if ( Mec.plano )
            {
                if( ( opc_ajustes_marco == 2 ) || rejilla )
                {
                    double alt = -long_ejes;
                    Color col = color_eje_sec;
                    if ( rejilla )
                    {
                        alt = long_ejes;
                        col = color_eje_prin;
                    }
                    int rango = 2;

                    if( coord_esf == false )
                    {
                        // rango 2 widens the grid: with 10 divisions i runs from -20 to 30, giving
                        // lines from -2 to 3 long_ejes.
                        for ( int i = -num_div_ejes * rango ; i <= num_div_ejes * ( rango + 1 ) ; i++ )
                        {
                            if ( i % 5 == 0 )
                            {
                                Draveza.linea_discontinua( Vec.coord( long_ejes / num_div_ejes * i , -long_ejes * rango , alt ) , Vec.coord( long_ejes / num_div_ejes * i , long_ejes * ( rango + 1 ) , alt ) , 2 , col );
                                Draveza.linea_discontinua( Vec.coord( -long_ejes * rango , long_ejes / num_div_ejes * i , alt ) , Vec.coord( long_ejes * ( rango + 1 ) , long_ejes / num_div_ejes * i , alt ) , 2 , col );
                            }
                            else
                            {
                                Draveza.linea_discontinua( Vec.coord( long_ejes / num_div_ejes * i , -long_ejes * rango , alt ) , Vec.coord( long_ejes / num_div_ejes * i , long_ejes * ( rango + 1 ) , alt ) , 1 , col );
                                Draveza.linea_discontinua( Vec.coord( -long_ejes * rango , long_ejes / num_div_ejes * i , alt ) , Vec.coord( long_ejes * ( rango + 1 ) , long_ejes / num_div_ejes * i , alt ) , 1 , col );
                            }
                        }
                    }
                    else
                    {
                        // Dashed mode is a global switch in Draveza. It must be set back to false
                        // after these circles and rays, or later lines stay dashed.
                        Draveza.linea_discontinua( true );

                        // Polar grid: circles at every step out to 3 long_ejes, thicker every 5th.
                        for ( int i = 1 ; i <=  num_div_ejes * ( rango + 1 ) ; i++ )
                        {
                            if ( i % 5 == 0 )
                            {
                                Draveza.circunferencia( Vec.vz( alt ) , Vec.Uz , long_ejes / num_div_ejes * i , 2 , col );
                            }
                            else Draveza.circunferencia( Vec.vz( alt ) , Vec.Uz , long_ejes / num_div_ejes * i , 1 , col );
                        }

                        // 4 * num_div_90 thick rays around the full turn. Rays at multiples of
                        // num_div_90 start at the centre; the others start at the first circle.
                        for ( int i = 0 ; i < 4 * num_div_90 ; i++ )
                        {
                            if ( ( i % num_div_90 == 0 ) )
                            {
                                Draveza.linea( Vec.vz( alt ) , Vec.vz( alt ) + Vec.coord_polP( long_ejes * ( rango + 1 ) , Mec.PI_2 / num_div_90 * i ) , 2 , col );
                            }
                            else
                            {
                                Draveza.linea( Vec.vz( alt ) + Vec.coord_polP( long_ejes / num_div_ejes , Mec.PI_2 / num_div_90 * i ) , Vec.vz( alt ) + Vec.coord_polP( long_ejes * ( rango + 1 ) , Mec.PI_2 / num_div_90 * i ) , 2 , col );
                            }
                        }

                        // 72 thin rays at a fixed step whose 72 multiples add up to one full turn.
                        // A ray is skipped when i * 5 is a multiple of 90 / num_div_90, which with
                        // 6 skips every third ray.
                        for ( int i = 0 ; i < 72 ; i++ )
                        {
                            if( ( i * 5 ) % ( 90 / num_div_90 ) != 0 )
                            {
                                Draveza.linea( Vec.vz( alt ) + Vec.coord_polP( long_ejes / num_div_ejes , i * 0.0872664625997164788461845384244 ) , Vec.vz( alt ) + Vec.coord_polP( long_ejes * ( rango + 1 ) , i * 0.0872664625997164788461845384244 ) , 1 , col );
                            }
                        }



                        // Resets the dashed mode so later drawing is solid.
                        Draveza.linea_discontinua( false );
                    }
                }
            }
            // Option 3 draws grids on the three coordinate planes from 0 to 2 long_ejes, thick
            // every 5th line. Spherical mode draws quarter arcs and spokes in those planes
            // instead.
            if (opc_ajustes_marco == 3)
            {
                if (coord_esf == false)
                {
                    for (int i = 0; i <= 2 * num_div_ejes; i++)
                    {
                        if (i % 5 == 0)
                        {
                            Draveza.linea(Vec.vx(long_ejes / num_div_ejes * i), Vec.coord(long_ejes / num_div_ejes * i, 2 * long_ejes, 0), 2, color_suelo);
                            Draveza.linea(Vec.vy(long_ejes / num_div_ejes * i), Vec.coord(2 * long_ejes, long_ejes / num_div_ejes * i, 0), 2, color_suelo);

                            Draveza.linea(Vec.vx(long_ejes / num_div_ejes * i), Vec.coord(long_ejes / num_div_ejes * i, 0, 2 * long_ejes), 2, color_suelo);
                            Draveza.linea(Vec.vz(long_ejes / num_div_ejes * i), Vec.coord(2 * long_ejes, 0, long_ejes / num_div_ejes * i), 2, color_suelo);

                            Draveza.linea(Vec.vz(long_ejes / num_div_ejes * i), Vec.coord(0, 2 * long_ejes, long_ejes / num_div_ejes * i), 2, color_suelo);
                            Draveza.linea(Vec.vy(long_ejes / num_div_ejes * i), Vec.coord(0, long_ejes / num_div_ejes * i, 2 * long_ejes), 2, color_suelo);
                        }
                        else
                        {
                            Draveza.linea(Vec.vx(long_ejes / num_div_ejes * i), Vec.coord(long_ejes / num_div_ejes * i, 2 * long_ejes, 0), 1, color_eje_sec);
                            Draveza.linea(Vec.vy(long_ejes / num_div_ejes * i), Vec.coord(2 * long_ejes, long_ejes / num_div_ejes * i, 0), 1, color_eje_sec);

                            Draveza.linea(Vec.vx(long_ejes / num_div_ejes * i), Vec.coord(long_ejes / num_div_ejes * i, 0, 2 * long_ejes), 1, color_eje_sec);
                            Draveza.linea(Vec.vz(long_ejes / num_div_ejes * i), Vec.coord(2 * long_ejes, 0, long_ejes / num_div_ejes * i), 1, color_eje_sec);

                            Draveza.linea(Vec.vz(long_ejes / num_div_ejes * i), Vec.coord(0, 2 * long_ejes, long_ejes / num_div_ejes * i), 1, color_eje_sec);
                            Draveza.linea(Vec.vy(long_ejes / num_div_ejes * i), Vec.coord(0, long_ejes / num_div_ejes * i, 2 * long_ejes), 1, color_eje_sec);
                        }
                    }
                }
                else
                {
                    for (int i = 2; i <= 2 * num_div_ejes - 1; i++)
                    {
                        if (i % 5 == 0)
                        {
                            Draveza.arco(Vec.O, Vec.Ux, long_ejes / num_div_ejes * i, Mec.PI_2, Mec.PI_2, 2, color_suelo);
                            Draveza.arco(Vec.O, -Vec.Uy, long_ejes / num_div_ejes * i, Mec.PI_2, Mec.PI_2, 2, color_suelo);
                            Draveza.arco(Vec.O, Vec.Uz, long_ejes / num_div_ejes * i, 0, Mec.PI_2, 2, color_suelo);
                        }
                        else
                        {
                            Draveza.arco(Vec.O, Vec.Ux, long_ejes / num_div_ejes * i, Mec.PI_2, Mec.PI_2, 1, color_eje_sec);
                            Draveza.arco(Vec.O, -Vec.Uy, long_ejes / num_div_ejes * i, Mec.PI_2, Mec.PI_2, 1, color_eje_sec);
                            Draveza.arco(Vec.O, Vec.Uz, long_ejes / num_div_ejes * i, 0, Mec.PI_2, 1, color_eje_sec);
                        }
                    }
                    Draveza.sector_discreto(Vec.O, Vec.Ux, long_ejes * 2, long_ejes / num_div_ejes, Mec.PI_2, Mec.PI_2, num_div_90, 1, 2, color_suelo);
                    Draveza.sector_discreto(Vec.O, Vec.Ux, long_ejes * 2, long_ejes / num_div_ejes, Mec.PI_2, Mec.PI_2, 18, 1, 1, color_eje_sec);
                    Draveza.sector_discreto(Vec.O, -Vec.Uy, long_ejes * 2, long_ejes / num_div_ejes, Mec.PI_2, Mec.PI_2, num_div_90, 1, 2, color_suelo);
                    Draveza.sector_discreto(Vec.O, -Vec.Uy, long_ejes * 2, long_ejes / num_div_ejes, Mec.PI_2, Mec.PI_2, 18, 1, 1, color_eje_sec);
                    Draveza.sector_discreto(Vec.O, Vec.Uz, long_ejes * 2, long_ejes / num_div_ejes, 0, Mec.PI_2, num_div_90, 1, 2, color_suelo);
                    Draveza.sector_discreto(Vec.O, Vec.Uz, long_ejes * 2, long_ejes / num_div_ejes, 0, Mec.PI_2, 18, 1, 1, color_eje_sec);
                    Draveza.linea(Vec.O, Vec.vx(long_ejes / num_div_ejes), 2, color_suelo);
                    Draveza.linea(Vec.O, Vec.vy(long_ejes / num_div_ejes), 2, color_suelo);
                    Draveza.linea(Vec.O, Vec.vz(long_ejes / num_div_ejes), 2, color_suelo);
                }
            }
        }
        #endregion
    }
}
