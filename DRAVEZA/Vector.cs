/*
 * Holds one Vec and mirrors it into two groups of NumBoxes: X, Y, Z, and radius, azimuth and
 * elevation. Pressing Return in a box rebuilds the vector from that box's group alone. It then
 * writes the vector back through V, so both groups agree, and raises Changed. Plano and Angular
 * together decide which boxes are visible, and Plano's setter reapplies Angular. The static
 * members draw plain and rotation arrows, their components and the reference angle through
 * Draveza, all sized from radio_flecha and skipped below Tol.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace DRAVEZA {
    /// <summary>
    /// Input panel for a vector, editable as Cartesian components or as spherical/polar
    /// coordinates; the static members draw vectors in the 3D scene and share one arrow radius,
    /// line width and colours.
    /// </summary>
    public class Vector : UserControl {
        /// <summary>
        /// Current value; only the V setter assigns it, so the boxes stay in step with it as long
        /// as callers go through V.
        /// </summary>
        private Vec v;
        /// <summary>
        /// Read by the Angular setter, so the order Plano then Angular matters for visibility.
        /// </summary>
        private bool plano;
        private bool angular;

        /// <summary>
        /// Arrow radius also sets the zero tolerance, the label offset, the reference-angle radius
        /// and the size of the point marker, so every drawing routine scales with it.
        /// </summary>
        public static double
            factor_tama = 2.0,
            radio_flecha;

        /// <summary>
        /// Component arrows use grosor - 1, so with the default 2 they are drawn one unit thinner
        /// than the main arrow.
        /// </summary>
        public static int grosor = 2;
        /// <summary>
        /// col_ref colours the dashed guides and the reference angle; col_com colours the component
        /// arrows and their labels.
        /// </summary>
        public static Color col_ref = Color.Gray, col_com = Color.DarkGreen;
        /// <summary>
        /// Gates every text label drawn by the static methods, including the "0" shown for a zero
        /// vector.
        /// </summary>
        public static bool tex = true;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Raised only from the two Return handlers, never from the V, Plano or Angular setters.
        /// </summary>
        public event Evento Changed;

        private GroupBox group_car;
        private GroupBox group_esf;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel p_info_panel_esf;
        private Label
            label_z,
            label_theta;

        /// <summary>
        /// n_x, n_y and n_z share n_car_Return; n_rho, n_phi and n_theta share n_esf_Return, as
        /// wired in InitializeComponent.
        /// </summary>
        private NumBox
            n_x,
            n_y,
            n_z,
            n_rho,
            n_phi,
            n_theta;

        private Label label_phi;
        private Label label_rho;
        private Label label_x;
        private Label label_y;

        public Vector() {
            InitializeComponent();
        }

        /// <summary>
        /// Setting V refreshes both sets of boxes without raising Changed; only a Return in a box
        /// raises it.
        /// </summary>
        public Vec V {
            get => v;
            set {
                v = value;

                n_x.Val = value.x;
                n_y.Val = value.y;
                n_z.Val = value.z;

                n_rho.Val = value.Radio;
                n_phi.Val = value.Phi;
                // The theta box shows elevation above the XY plane, π/2 minus Theta; n_esf_Return
                // takes it from π/2 again, so both boxes round-trip the same vector.
                n_theta.Val = Math.PI / 2.0 - value.Theta;

                // When the other two components are zero, the remaining one is flagged no_nulo, so
                // the box holding the only nonzero component is marked.
                n_x.no_nulo = (v.y == 0.0) && (v.z == 0.0);
                n_y.no_nulo = (v.x == 0.0) && (v.z == 0.0);
                n_z.no_nulo = (v.x == 0.0) && (v.y == 0.0);
            }
        }

        public bool Plano {
            get => plano;
            set {
                plano = value;
                n_z.Visible = label_z.Visible = n_theta.Visible = label_theta.Visible = !value;

                if(value)
                    group_esf.Text = "Polar coordinates";
                else
                    group_esf.Text = "Spherical coordinates";

                // Reapplies Angular through its setter so the box visibility is recomputed for the
                // new plane mode.
                Angular = angular;
            }
        }

        public bool Angular {
            get => angular;
            set {
                angular = value;

                // Cartesian and spherical boxes are hidden only for an angular vector in plane
                // mode; there only Z stays visible.
                var ver_car = (!plano || (plano && !value));

                n_x.Visible = label_x.Visible =
                    n_y.Visible = label_y.Visible = ver_car;

                // The spherical group follows ver_car, so it hides together with X and Y. With
                // Plano true and Angular true, X, Y and the spherical group are hidden and only Z
                // shows. With Plano true and Angular false, Z is hidden instead.
                Ver_Esf = ver_car;

                // Runs after Ver_Esf so that Z stays visible for an angular plane vector, even
                // though Plano hid it.
                n_z.Visible = label_z.Visible = (value || !plano);
            }
        }

        /// <summary>
        /// Toggles the whole Cartesian group; Angular changes only the boxes inside it, not this
        /// group's visibility.
        /// </summary>
        public bool Ver_Car {
            get => group_car.Visible;
            set => group_car.Visible = value;
        }

        public bool Ver_Esf {
            get => group_esf.Visible;
            set => group_esf.Visible = value;
        }

        /// <summary>
        /// The getter reads n_x alone, which reflects all six boxes because this setter is the only
        /// place shown that changes ReadOnly.
        /// </summary>
        public bool Editable {
            get => !n_x.ReadOnly;
            set => n_y.ReadOnly = n_x.ReadOnly = n_z.ReadOnly = n_rho.ReadOnly = n_phi.ReadOnly = n_theta.ReadOnly =
                !value;
        }

        /// <summary>
        /// As with Editable, n_x stands for all six boxes because the setter assigns the same step
        /// count to each.
        /// </summary>
        public int NumPasos {
            get => n_x.NumPasos;
            set => n_y.NumPasos = n_x.NumPasos = n_z.NumPasos = n_rho.NumPasos = n_phi.NumPasos = n_theta.NumPasos =
                value;
        }

        /// <summary>
        /// Goes through V, so the boxes reset to the zero vector but Changed is not raised.
        /// </summary>
        public void vaciar() {
            V = Vec.O;
        }

        private void n_car_Return(NumBox sender) {
            // Changed is invoked without a null check, so a handler must be attached before the
            // user presses Return.
            V = Vec.coord(n_x.Val, n_y.Val, n_z.Val);
            Changed();
        }

        private void n_esf_Return(NumBox sender) {
            // Converts the elevation box back to the polar angle before building the vector; an
            // elevation of π/2 gives a polar angle of 0.
            V = Vec.coord_esf(n_phi.Val, Math.PI / 2.0 - n_theta.Val, n_rho.Val);
            Changed();
        }

        /// <summary>
        /// Zero tolerance relative to the arrow radius; vectors shorter than this are drawn as a
        /// point.
        /// </summary>
        private static double Tol => radio_flecha * 1e-10;

        /// <summary>
        /// Label offset along (1,1,1); with radio_flecha = 0.1 it is (0.15, 0.15, 0.15).
        /// </summary>
        public static Vec Off_tex => 1.5 * radio_flecha * Vec.coord(1.0, 1.0, 1.0);

        /// <summary>
        /// Takes an already scaled vector and draws no label, components or angle; a vector shorter
        /// than Tol becomes a point marker.
        /// </summary>
        public static void dibujar(Vec vec_esc, Vec ori, Color col) {
            if(vec_esc.Radio < Tol) {
                dibujar_punto(ori, col);
                return;
            }

            Draveza.flecha(ori, ori + vec_esc, radio_flecha, grosor, col);
        }

        public static void dibujar(Vec vec, double esc, Vec ori, Color col,
            bool com, bool ang, bool ent) {
            if(vec.Radio < Tol) {
                dibujar_punto(ori, col);

                if(tex) Draveza.texto("0", ori + Off_tex, true, col);

                return;
            }

            // The label shows the unscaled length; only the drawn arrow is multiplied by esc.
            var vec_esc = vec * esc;

            // With ent set the arrow ends at ori instead of starting there, and the label goes at
            // the tail because Convert.ToInt32(!ent) is 0.
            if(ent) ori -= vec_esc;

            Draveza.flecha(ori, ori + vec_esc, radio_flecha, grosor, col);

            // When ent is false the multiplier is 1 and the label sits at the head. For example,
            // ent true with ori (1,0,0) and vec_esc (1,0,0) moves ori to (0,0,0), and the label
            // goes at (0,0,0) + Off_tex.
            if(tex)
                Draveza.texto(((float)Math.Abs(vec.Radio)).ToString(),
                    ori + vec_esc * (double)Convert.ToInt32(!ent) + Off_tex, true, col);

            // Components are drawn only for arrows that start at ori, since the projections are
            // measured from the tail.
            if(com && !ent) dibujar_componentes(vec, esc, ori);

            if(ang) dibujar_angulo_ref(vec, ori);
        }

        /// <summary>
        /// Draws a rotation arrow via flecha_giro instead of a straight arrow, passing plano
        /// through unchanged.
        /// </summary>
        public static void dibujar_angular(Vec vec_esc, Vec ori, Color col, bool plano) {
            if(vec_esc.Radio < Tol) {
                dibujar_punto(ori, col);
                return;
            }

            Draveza.flecha_giro(ori, vec_esc, radio_flecha, plano, grosor, col);
        }

        public static void dibujar_angular(Vec vec, double esc, Vec ori, Color col,
            bool com, bool ang, bool plano) {
            if(vec.Radio < Tol) {
                dibujar_punto(ori, col);

                if(tex) Draveza.texto("0", ori + Off_tex, true, col);

                return;
            }

            // As in dibujar, the arrow is drawn scaled by esc while the label shows the unscaled
            // length.
            Draveza.flecha_giro(ori, vec * esc, radio_flecha, plano, grosor, col);

            if(tex)
                if(plano) {
                    // In plane mode the rotation arrow lies in the plane, so the label sits at
                    // half the z magnitude below the origin along Y.
                    Draveza.texto(((float)Math.Abs(vec.Radio)).ToString(),
                        ori + -Vec.vy(vec.z * esc / 2.0) + Off_tex, true, col);
                }
                else {
                    Draveza.texto(((float)Math.Abs(vec.Radio)).ToString(),
                        ori + vec * esc + Off_tex, true, col);
                }

            // Plane rotation arrows get no components or reference angle.
            if(plano) return;

            if(com) dibujar_componentes(vec, esc, ori);

            if(ang) dibujar_angulo_ref(vec, ori);
        }

        /// <summary>
        /// Shorthand that forces plano true, so no components or angle are drawn and the label goes
        /// below the origin.
        /// </summary>
        public static void dibujar_angular(Vec vec, double esc, Vec ori, Color col) {
            dibujar_angular(vec, esc, ori, col, false, false, true);
        }

        /// <summary>
        /// Components are drawn only when at least two are nonzero; a vector along an axis has
        /// nothing to project. Dashed guide lines join each axis projection to the corners of the
        /// box spanned by the vector.
        /// </summary>
        private static void dibujar_componentes(Vec vec, double esc, Vec ori) {
            // Positions use the scaled vector, but each component is tested against Tol on the
            // unscaled vec.
            var vec_esc = vec * esc;

            var valido = new[]
            {
                Math.Abs(vec.x) > Tol,
                Math.Abs(vec.y) > Tol,
                Math.Abs(vec.z) > Tol
            };

            // X block: a thinner X arrow, then dashed guides from the Y and Z axis points to the
            // matching corners. For example, vec (1,2,0) with esc 1 draws the X arrow to (1,0,0)
            // and one guide from (0,2,0) to (1,2,0).
            if(valido[0])
                if(valido[1] || valido[2]) {
                    Draveza.flecha(ori, ori + Vec.vx(vec_esc.x), radio_flecha / 1.5, grosor - 1, col_com);

                    if(tex)
                        Draveza.texto(((float)Math.Abs(vec.x)).ToString(),
                            ori + Vec.vx(vec_esc.x) + Off_tex, true, col_com);

                    if(valido[1])
                        Draveza.linea_discontinua(ori + Vec.coord(0.0, vec_esc.y, 0.0),
                            ori + Vec.coord(vec_esc.x, vec_esc.y, 0.0), 1, col_ref);
                    if(valido[2])
                        Draveza.linea_discontinua(ori + Vec.coord(0.0, 0.0, vec_esc.z),
                            ori + Vec.coord(vec_esc.x, 0.0, vec_esc.z), 1, col_ref);

                    // Only when all three components are nonzero does each block add a guide from
                    // its face corner to the tip, giving three guides into the tip in total.
                    if(valido[1] && valido[2])
                        Draveza.linea_discontinua(ori + Vec.coord(0.0, vec_esc.y, vec_esc.z), ori + vec_esc,
                            1, col_ref);
                }

            // Y block mirrors the X block, with guides ending at (x,y,0) and (0,y,z) and, when all
            // three are nonzero, one from (x,0,z) to the tip.
            if(valido[1])
                if(valido[0] || valido[2]) {
                    Draveza.flecha(ori, ori + Vec.vy(vec_esc.y), radio_flecha / 1.5, grosor - 1, col_com);

                    if(tex)
                        Draveza.texto(((float)Math.Abs(vec.y)).ToString(),
                            ori + Vec.vy(vec_esc.y) + Off_tex, true, col_com);

                    if(valido[0])
                        Draveza.linea_discontinua(ori + Vec.coord(vec_esc.x, 0.0, 0.0),
                            ori + Vec.coord(vec_esc.x, vec_esc.y, 0.0), 1, col_ref);
                    if(valido[2])
                        Draveza.linea_discontinua(ori + Vec.coord(0.0, 0.0, vec_esc.z),
                            ori + Vec.coord(0.0, vec_esc.y, vec_esc.z), 1, col_ref);

                    if(valido[0] && valido[2])
                        Draveza.linea_discontinua(ori + Vec.coord(vec_esc.x, 0.0, vec_esc.z), ori + vec_esc,
                            1, col_ref);
                }

            // Z block mirrors the others, ending at (x,0,z) and (0,y,z) and, when all three are
            // nonzero, adding a guide from (x,y,0) to the tip.
            if(valido[2])
                if(valido[0] || valido[1]) {
                    Draveza.flecha(ori, ori + Vec.vz(vec_esc.z), radio_flecha / 1.5, grosor - 1, col_com);

                    if(tex)
                        Draveza.texto(((float)Math.Abs(vec.z)).ToString(),
                            ori + Vec.vz(vec_esc.z) + Off_tex, true, col_com);

                    if(valido[0])
                        Draveza.linea_discontinua(ori + Vec.coord(vec_esc.x, 0.0, 0.0),
                            ori + Vec.coord(vec_esc.x, 0.0, vec_esc.z), 1, col_ref);
                    if(valido[1])
                        Draveza.linea_discontinua(ori + Vec.coord(0.0, vec_esc.y, 0.0),
                            ori + Vec.coord(0.0, vec_esc.y, vec_esc.z), 1, col_ref);

                    if(valido[0] && valido[1])
                        Draveza.linea_discontinua(ori + Vec.coord(vec_esc.x, vec_esc.y, 0.0), ori + vec_esc,
                            1, col_ref);
                }
        }

        public static void dibujar_angulo_ref(Vec vec, Vec ori) {
            // Reference angle phi: an X axis segment, a segment at phi, and an arc between them at
            // 7/8 of that length, labelled in degrees at phi/2.
            Draveza.linea(ori, ori + Vec.vx(radio_flecha * 8.0), 1, col_ref);
            Draveza.linea(ori, ori + Vec.coord_polP(radio_flecha * 8.0, vec.Phi), 1, col_ref);
            Draveza.arco(ori, Vec.Uz, radio_flecha * 7.0, 0.0, vec.Phi, 1, col_ref);

            // The absolute value is taken, so a negative Phi is labelled without its sign, with a
            // degree sign appended.
            Draveza.texto(((float)Math.Abs(vec.Phi * Ang.RaG)).ToString() + "°",
                ori + Vec.coord_polP(radio_flecha * 8.0, vec.Phi / 2.0), true, col_ref);
        }

        /// <summary>
        /// Marker radius is radio_flecha / 1.5, the same radius the component arrows use.
        /// </summary>
        public static void dibujar_punto(Vec o, Color col) {
            Draveza.punto_esfera(o, radio_flecha / 1.5, col);
        }

        #region Libre

        /// <summary>
        /// The component container is disposed only on an explicit dispose with a non-null
        /// container, before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two top-docked groups, each holding a three-column table with labels above boxes;
        /// the Cartesian group sits above the spherical one, matching their Locations. n_rho alone
        /// gets Minimo, PositivoEstricto and ExtremosIncluidos, while n_phi and n_theta get Angulo.
        /// </summary>
        private void InitializeComponent() {
            label_y = new Label();
            label_phi = new Label();
            label_rho = new Label();
            label_x = new Label();
            group_car = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            label_z = new Label();
            n_x = new NumBox();
            n_y = new NumBox();
            n_z = new NumBox();
            group_esf = new GroupBox();
            p_info_panel_esf = new TableLayoutPanel();
            label_theta = new Label();
            n_rho = new NumBox();
            n_phi = new NumBox();
            n_theta = new NumBox();
            group_car.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            group_esf.SuspendLayout();
            p_info_panel_esf.SuspendLayout();
            SuspendLayout();
            // 
            // label_y
            // 
            label_y.AutoSize = true;
            label_y.Dock = DockStyle.Top;
            label_y.Location = new Point(65, 0);
            label_y.Name = "label_y";
            label_y.Size = new Size(56, 13);
            label_y.TabIndex = 12;
            label_y.Text = "Y";
            label_y.TextAlign = ContentAlignment.TopCenter;
            // 
            // label_phi
            // 
            label_phi.AutoSize = true;
            label_phi.Dock = DockStyle.Top;
            label_phi.Font = new Font("Symbol", 10F, FontStyle.Regular, GraphicsUnit.Point, 2);
            label_phi.Location = new Point(65, 0);
            label_phi.Name = "label_phi";
            label_phi.Size = new Size(56, 17);
            label_phi.TabIndex = 8;
            label_phi.Text = "f";
            label_phi.TextAlign = ContentAlignment.TopCenter;
            // 
            // label_rho
            // 
            label_rho.AutoSize = true;
            label_rho.Dock = DockStyle.Top;
            label_rho.Font = new Font("Symbol", 10F, FontStyle.Regular, GraphicsUnit.Point, 2);
            label_rho.Location = new Point(3, 0);
            label_rho.Name = "label_rho";
            label_rho.Size = new Size(56, 17);
            label_rho.TabIndex = 10;
            label_rho.Text = "r";
            label_rho.TextAlign = ContentAlignment.TopCenter;
            // 
            // label_x
            // 
            label_x.AutoSize = true;
            label_x.Dock = DockStyle.Top;
            label_x.Location = new Point(3, 0);
            label_x.Name = "label_x";
            label_x.Size = new Size(56, 13);
            label_x.TabIndex = 11;
            label_x.Text = "X";
            label_x.TextAlign = ContentAlignment.TopCenter;
            // 
            // group_car
            // 
            group_car.AutoSize = true;
            group_car.Controls.Add(tableLayoutPanel1);
            group_car.Dock = DockStyle.Top;
            group_car.Location = new Point(0, 0);
            group_car.Name = "group_car";
            group_car.Size = new Size(195, 58);
            group_car.TabIndex = 0;
            group_car.TabStop = false;
            group_car.Text = "Cartesian components";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            tableLayoutPanel1.Controls.Add(label_z, 2, 0);
            tableLayoutPanel1.Controls.Add(label_y, 1, 0);
            tableLayoutPanel1.Controls.Add(label_x, 0, 0);
            tableLayoutPanel1.Controls.Add(n_x, 0, 1);
            tableLayoutPanel1.Controls.Add(n_y, 1, 1);
            tableLayoutPanel1.Controls.Add(n_z, 2, 1);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(3, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(189, 39);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // label_z
            // 
            label_z.AutoSize = true;
            label_z.Dock = DockStyle.Top;
            label_z.Location = new Point(127, 0);
            label_z.Name = "label_z";
            label_z.Size = new Size(59, 13);
            label_z.TabIndex = 13;
            label_z.Text = "Z";
            label_z.TextAlign = ContentAlignment.TopCenter;
            // 
            // n_x
            // 
            n_x.Dock = DockStyle.Top;
            n_x.Grados = 0D;
            n_x.Location = new Point(3, 16);
            n_x.Name = "n_x";
            n_x.NumPasos = 10;
            n_x.Size = new Size(56, 20);
            n_x.TabIndex = 14;
            n_x.Text = "0";
            n_x.Val = 0D;
            n_x.Return += n_car_Return;
            // 
            // n_y
            // 
            n_y.Dock = DockStyle.Top;
            n_y.Grados = 0D;
            n_y.Location = new Point(65, 16);
            n_y.Name = "n_y";
            n_y.NumPasos = 10;
            n_y.Size = new Size(56, 20);
            n_y.TabIndex = 15;
            n_y.Text = "0";
            n_y.Val = 0D;
            n_y.Return += n_car_Return;
            // 
            // n_z
            // 
            n_z.Dock = DockStyle.Top;
            n_z.Grados = 0D;
            n_z.Location = new Point(127, 16);
            n_z.Name = "n_z";
            n_z.NumPasos = 10;
            n_z.Size = new Size(59, 20);
            n_z.TabIndex = 16;
            n_z.Text = "0";
            n_z.Val = 0D;
            n_z.Return += n_car_Return;
            // 
            // group_esf
            // 
            group_esf.AutoSize = true;
            group_esf.Controls.Add(p_info_panel_esf);
            group_esf.Dock = DockStyle.Top;
            group_esf.Location = new Point(0, 58);
            group_esf.Name = "group_esf";
            group_esf.Size = new Size(195, 62);
            group_esf.TabIndex = 1;
            group_esf.TabStop = false;
            group_esf.Text = "Spherical coordinates";
            // 
            // p_info_panel_esf
            // 
            p_info_panel_esf.AutoSize = true;
            p_info_panel_esf.ColumnCount = 3;
            p_info_panel_esf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            p_info_panel_esf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            p_info_panel_esf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            p_info_panel_esf.Controls.Add(label_phi, 1, 0);
            p_info_panel_esf.Controls.Add(label_theta, 2, 0);
            p_info_panel_esf.Controls.Add(label_rho, 0, 0);
            p_info_panel_esf.Controls.Add(n_rho, 0, 1);
            p_info_panel_esf.Controls.Add(n_phi, 1, 1);
            p_info_panel_esf.Controls.Add(n_theta, 2, 1);
            p_info_panel_esf.Dock = DockStyle.Top;
            p_info_panel_esf.Location = new Point(3, 16);
            p_info_panel_esf.Name = "p_info_panel_esf";
            p_info_panel_esf.RowCount = 2;
            p_info_panel_esf.RowStyles.Add(new RowStyle());
            p_info_panel_esf.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            p_info_panel_esf.Size = new Size(189, 43);
            p_info_panel_esf.TabIndex = 4;
            // 
            // label_theta
            // 
            label_theta.AutoSize = true;
            label_theta.Dock = DockStyle.Top;
            label_theta.Font = new Font("Symbol", 10F, FontStyle.Regular, GraphicsUnit.Point, 2);
            label_theta.Location = new Point(127, 0);
            label_theta.Name = "label_theta";
            label_theta.Size = new Size(59, 17);
            label_theta.TabIndex = 9;
            label_theta.Text = "b";
            label_theta.TextAlign = ContentAlignment.TopCenter;
            // 
            // n_rho
            // 
            n_rho.Dock = DockStyle.Top;
            n_rho.ExtremosIncluidos = false;
            n_rho.Grados = 0D;
            n_rho.Location = new Point(3, 20);
            n_rho.Minimo = 0D;
            n_rho.Name = "n_rho";
            n_rho.NumPasos = 10;
            n_rho.PositivoEstricto = true;
            n_rho.Size = new Size(56, 20);
            n_rho.TabIndex = 11;
            n_rho.Text = "0";
            n_rho.Val = 0D;
            n_rho.Return += n_esf_Return;
            // 
            // n_phi
            // 
            n_phi.Angulo = true;
            n_phi.Dock = DockStyle.Top;
            n_phi.Grados = 0D;
            n_phi.Location = new Point(65, 20);
            n_phi.Name = "n_phi";
            n_phi.NumPasos = 10;
            n_phi.Size = new Size(56, 20);
            n_phi.TabIndex = 12;
            n_phi.Text = "0";
            n_phi.Val = 0D;
            n_phi.Return += n_esf_Return;
            // 
            // n_theta
            // 
            n_theta.Angulo = true;
            n_theta.Dock = DockStyle.Top;
            n_theta.Grados = 0D;
            n_theta.Location = new Point(127, 20);
            n_theta.Name = "n_theta";
            n_theta.NumPasos = 10;
            n_theta.Size = new Size(59, 20);
            n_theta.TabIndex = 13;
            n_theta.Text = "0";
            n_theta.Val = 0D;
            n_theta.Return += n_esf_Return;
            // 
            // Vector
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(group_esf);
            Controls.Add(group_car);
            Name = "Vector";
            Size = new Size(195, 120);
            group_car.ResumeLayout(false);
            group_car.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            group_esf.ResumeLayout(false);
            group_esf.PerformLayout();
            p_info_panel_esf.ResumeLayout(false);
            p_info_panel_esf.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
