using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace DRAVEZA
{
    public class Reproductor : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TrackBar posicion;
        private ToolStripButton paso_adelante;
        private ToolStripButton play;
        private ToolStripButton paso_atras;
        private ToolStripButton opciones;
        private Timer temporizador;
        private TableLayoutPanel panel_opciones;
        private CheckBox mov_cont;
        private NumBox milisegundos;
        private NumBox n_pos;
        private NumBox n_max;

        public Reproductor()
        {
            InitializeComponent();
            // An empty handler is subscribed at once so ValChanged is never null and
            // posicion_ValueChanged can raise it without a null check.
            ValChanged += new Evento(valchanged);
        }

        public event Evento ValChanged;
        private void valchanged()
        {
        }

        private void paso_adelante_Click(object sender, EventArgs e)
        {
            if (posicion.Value < posicion.Maximum)
            {
                posicion.Value++;
            }
            else
            {
                // Stepping past Maximum wraps to Min (n_pos.Minimo), not to the TrackBar's own
                // Minimum, which stays at 0.
                posicion.Value = (int)n_pos.Minimo;
            }
        }

        private void paso_atras_Click(object sender, EventArgs e)
        {
            if (posicion.Value > (int)n_pos.Minimo)
            {
                posicion.Value--;
            }
            else
            {
                // Stepping below Min wraps to Maximum, so previous and next form a closed loop
                // over [Min, Max].
                posicion.Value = posicion.Maximum;
            }
        }

        private void play_Click(object sender, EventArgs e)
        {
            if (play.Checked)
            {
                play.Image = DRAVEZA.Properties.Resources.Pause;
            }
            else
            {
                play.Image = DRAVEZA.Properties.Resources.Play;
            }
            temporizador.Enabled = play.Checked;
        }

        public void parar()
        {
            // Clearing Checked raises CheckedChanged, so play_Click stops the timer and swaps the
            // image; no separate timer handling is needed here.
            play.Checked = false;
        }

        private void posicion_ValueChanged(object sender, EventArgs e)
        {
            // The event is raised before n_pos is updated, so handlers that read n_pos during the
            // event still see the previous position.
            ValChanged();
            n_pos.Val = posicion.Value;
        }

        private void posicion_Scroll(object sender, EventArgs e)
        {
            // The TrackBar's own Minimum is never raised, so a drag can reach values below Min;
            // this pulls it back after each scroll.
            if (posicion.Value < Min)
            {
                posicion.Value = Min;
            }
        }

        private void temporizador_Tick(object sender, EventArgs e)
        {
            if (play.Checked)
            {
                // Each tick reuses the step-forward logic, so in continuous mode playback wraps
                // from Max back to Min and never stops on its own.
                paso_adelante_Click(null, null);
                if (!mov_cont.Checked)
                {
                    // The check runs after the step, so playback stops with Max showing; pressing
                    // play again at Max first wraps to Min.
                    if (posicion.Value == posicion.Maximum)
                    {
                        // Clearing Checked raises CheckedChanged, so play_Click disables the timer
                        // and restores the Play image.
                        play.Checked = false;
                    }
                }
            }
        }
        public int Pos
        {
            get
            {
                return posicion.Value;
            }
            set
            {
                // Values above Maximum are silently ignored; values below Min are not checked
                // here, and a value below 0 makes the TrackBar throw.
                if (value <= posicion.Maximum)
                {
                    posicion.Value = value;
                }
            }
        }
        public int Max
        {
            get
            {
                return posicion.Maximum;
            }
            set
            {
                // Assignment runs right to left: the TrackBar Maximum is set first, which clamps
                // its Value, then the same value is copied to the display box and to n_pos.Maximo.
                n_pos.Maximo = n_max.Val = posicion.Maximum = value;
                // n_pos may still show a position above the new maximum, so its displayed value is
                // clamped as well.
                if (n_pos.Val > value)
                {
                    n_pos.Val = value;
                }
            }
        }
        public int Min
        {
            get
            {
                return (int)n_pos.Minimo;
            }
            set
            {
                // A Min below 0 or above n_pos.Maximo is ignored, but the position is still pulled
                // up to whatever Min is in effect.
                if (value >= 0 && value <= n_pos.Maximo)
                {
                    n_pos.Minimo = value;
                }
                if (posicion.Value < n_pos.Minimo)
                {
                    posicion.Value = (int)n_pos.Minimo;
                }
            }
        }

        private void opciones_Click(object sender, EventArgs e)
        {
            panel_opciones.Visible = opciones.Checked;
        }

        private void milisegundos_Return(NumBox sender)
        {
            // The box holds an integer; Windows Forms Timer rejects an Interval below 1.
            temporizador.Interval = (int)milisegundos.Val;
        }

        private void n_pos_Return(NumBox sender)
        {
            // Setting the TrackBar raises ValueChanged, which raises ValChanged and writes the
            // value back into n_pos.
            posicion.Value = (int)sender.Val;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.paso_atras = new System.Windows.Forms.ToolStripButton();
            this.play = new System.Windows.Forms.ToolStripButton();
            this.paso_adelante = new System.Windows.Forms.ToolStripButton();
            this.opciones = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStrip barra = new System.Windows.Forms.ToolStrip();
            this.n_pos = new DRAVEZA.NumBox();
            this.n_max = new DRAVEZA.NumBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tab_principal = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label intervalo = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.posicion = new System.Windows.Forms.TrackBar();
            this.temporizador = new System.Windows.Forms.Timer(this.components);
            this.panel_opciones = new System.Windows.Forms.TableLayoutPanel();
            this.mov_cont = new System.Windows.Forms.CheckBox();
            this.milisegundos = new DRAVEZA.NumBox();
            barra.SuspendLayout();
            tab_principal.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posicion)).BeginInit();
            this.panel_opciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // barra
            // 
            barra.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            barra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paso_atras,
            this.play,
            this.paso_adelante,
            this.opciones});
            barra.Location = new System.Drawing.Point(0, 0);
            barra.Name = "barra";
            barra.Size = new System.Drawing.Size(105, 25);
            barra.TabIndex = 29;
            // 
            // paso_atras
            // 
            this.paso_atras.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.paso_atras.Image = global::DRAVEZA.Properties.Resources.Prev;
            this.paso_atras.ImageTransparentColor = System.Drawing.Color.White;
            this.paso_atras.Name = "paso_atras";
            this.paso_atras.Size = new System.Drawing.Size(23, 22);
            this.paso_atras.ToolTipText = "Previous position";
            this.paso_atras.Click += new System.EventHandler(this.paso_atras_Click);
            // 
            // play
            // 
            this.play.CheckOnClick = true;
            this.play.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.play.Image = global::DRAVEZA.Properties.Resources.Play;
            this.play.ImageTransparentColor = System.Drawing.Color.White;
            this.play.Name = "play";
            this.play.Size = new System.Drawing.Size(23, 22);
            this.play.ToolTipText = "Play/Pause";
            this.play.CheckedChanged += new System.EventHandler(this.play_Click);
            // 
            // paso_adelante
            // 
            this.paso_adelante.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.paso_adelante.Image = global::DRAVEZA.Properties.Resources.Next;
            this.paso_adelante.ImageTransparentColor = System.Drawing.Color.White;
            this.paso_adelante.Name = "paso_adelante";
            this.paso_adelante.Size = new System.Drawing.Size(23, 22);
            this.paso_adelante.ToolTipText = "Next position";
            this.paso_adelante.Click += new System.EventHandler(this.paso_adelante_Click);
            // 
            // opciones
            // 
            this.opciones.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.opciones.CheckOnClick = true;
            this.opciones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.opciones.Image = global::DRAVEZA.Properties.Resources.OptionsHS;
            this.opciones.ImageTransparentColor = System.Drawing.Color.White;
            this.opciones.Name = "opciones";
            this.opciones.Size = new System.Drawing.Size(23, 22);
            this.opciones.ToolTipText = "Player options";
            this.opciones.Click += new System.EventHandler(this.opciones_Click);
            // 
            // n_pos
            // 
            this.n_pos.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_pos.Entero = true;
            this.n_pos.Grados = 0D;
            this.n_pos.Location = new System.Drawing.Point(30, 2);
            this.n_pos.Margin = new System.Windows.Forms.Padding(3, 2, 0, 2);
            this.n_pos.Minimo = 0D;
            this.n_pos.Name = "n_pos";
            this.n_pos.Size = new System.Drawing.Size(30, 20);
            this.n_pos.TabIndex = 0;
            this.n_pos.Text = "0";
            this.n_pos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.n_pos.Val = 0D;
            this.n_pos.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_pos_Return);
            // 
            // n_max
            // 
            this.n_max.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_max.Grados = 0D;
            this.n_max.Location = new System.Drawing.Point(72, 2);
            this.n_max.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.n_max.Name = "n_max";
            this.n_max.ReadOnly = true;
            this.n_max.Size = new System.Drawing.Size(30, 20);
            this.n_max.TabIndex = 1;
            this.n_max.Text = "0";
            this.n_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.n_max.Val = 0D;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Location = new System.Drawing.Point(60, 0);
            label1.Margin = new System.Windows.Forms.Padding(0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(12, 24);
            label1.TabIndex = 2;
            label1.Text = "/";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tab_principal
            // 
            tab_principal.AutoSize = true;
            tab_principal.ColumnCount = 2;
            tab_principal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tab_principal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tab_principal.Controls.Add(barra, 0, 0);
            tab_principal.Controls.Add(tableLayoutPanel2, 1, 0);
            tab_principal.Dock = System.Windows.Forms.DockStyle.Top;
            tab_principal.Location = new System.Drawing.Point(0, 0);
            tab_principal.Name = "tableLayoutPanel1";
            tab_principal.RowCount = 1;
            tab_principal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tab_principal.Size = new System.Drawing.Size(210, 25);
            tab_principal.TabIndex = 31;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(this.n_pos, 1, 0);
            tableLayoutPanel2.Controls.Add(this.n_max, 3, 0);
            tableLayoutPanel2.Controls.Add(label1, 2, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(105, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(105, 24);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // posicion
            // 
            this.posicion.AutoSize = false;
            this.posicion.Dock = System.Windows.Forms.DockStyle.Top;
            this.posicion.LargeChange = 1;
            this.posicion.Location = new System.Drawing.Point(0, 25);
            this.posicion.Maximum = 0;
            this.posicion.Name = "posicion";
            this.posicion.Size = new System.Drawing.Size(210, 36);
            this.posicion.TabIndex = 28;
            this.posicion.TickFrequency = 0;
            this.posicion.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.posicion.Scroll += new System.EventHandler(this.posicion_Scroll);
            this.posicion.ValueChanged += new System.EventHandler(this.posicion_ValueChanged);
            // 
            // temporizador
            // 
            this.temporizador.Interval = 10;
            this.temporizador.Tick += new System.EventHandler(this.temporizador_Tick);
            // 
            // panel_opciones
            // 
            this.panel_opciones.AutoSize = true;
            this.panel_opciones.ColumnCount = 3;
            this.panel_opciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panel_opciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_opciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panel_opciones.Controls.Add(this.mov_cont, 0, 0);
            this.panel_opciones.Controls.Add(this.milisegundos, 2, 0);
            this.panel_opciones.Controls.Add(intervalo, 1, 0);
            this.panel_opciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_opciones.Location = new System.Drawing.Point(0, 61);
            this.panel_opciones.Name = "panel_opciones";
            this.panel_opciones.RowCount = 1;
            this.panel_opciones.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_opciones.Size = new System.Drawing.Size(210, 23);
            this.panel_opciones.TabIndex = 30;
            this.panel_opciones.Visible = false;
            // 
            // mov_cont
            // 
            this.mov_cont.AutoSize = true;
            this.mov_cont.Checked = true;
            this.mov_cont.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mov_cont.Dock = System.Windows.Forms.DockStyle.Top;
            this.mov_cont.Location = new System.Drawing.Point(7, 3);
            this.mov_cont.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.mov_cont.Name = "mov_cont";
            this.mov_cont.Size = new System.Drawing.Size(79, 17);
            this.mov_cont.TabIndex = 0;
            this.mov_cont.Text = "Continuous";
            this.mov_cont.UseVisualStyleBackColor = true;
            // 
            // intervalo
            // 
            intervalo.AutoSize = true;
            intervalo.Dock = System.Windows.Forms.DockStyle.Fill;
            intervalo.Location = new System.Drawing.Point(92, 0);
            intervalo.Name = "intervalo";
            intervalo.Size = new System.Drawing.Size(79, 23);
            intervalo.TabIndex = 2;
            intervalo.Text = "Miliseconds";
            intervalo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // milisegundos
            // 
            this.milisegundos.Entero = true;
            this.milisegundos.ExtremosIncluidos = false;
            this.milisegundos.Grados = 10D;
            this.milisegundos.Location = new System.Drawing.Point(177, 1);
            this.milisegundos.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.milisegundos.Minimo = 0D;
            this.milisegundos.Name = "milisegundos";
            this.milisegundos.PositivoEstricto = true;
            this.milisegundos.Size = new System.Drawing.Size(30, 20);
            this.milisegundos.TabIndex = 1;
            this.milisegundos.Text = "10";
            this.milisegundos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.milisegundos.Val = 10D;
            this.milisegundos.Return += new DRAVEZA.Evento_NumBox_Validar(this.milisegundos_Return);
            // 
            // Reproductor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panel_opciones);
            this.Controls.Add(this.posicion);
            this.Controls.Add(tab_principal);
            this.Name = "Reproductor";
            this.Size = new System.Drawing.Size(210, 88);
            barra.ResumeLayout(false);
            barra.PerformLayout();
            tab_principal.ResumeLayout(false);
            tab_principal.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posicion)).EndInit();
            this.panel_opciones.ResumeLayout(false);
            this.panel_opciones.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// This is a value type, so the property setters below replace the whole struct through "this"
    /// and change only the local copy they are called on.
    /// </summary>
    public struct Vec
    {
        public double x, y, z;
        #region Propiedades
        #region Constructoras
        /// <summary>
        /// Asigna directamente sus componentes.
        /// </summary>
        private Vec(double coord_x, double coord_y, double coord_z) { x = coord_x; y = coord_y; z = coord_z; }

        /// <summary>
        /// Any index other than 0 or 1 reads or writes z; for example [-1] and [5] both reach z,
        /// and no exception is thrown.
        /// </summary>
        public double this[int i]
        {
            get
            {
                if(i == 0)
                {
                    return x;
                }
                else if(i == 1)
                {
                    return y;
                }
                else
                {
                    return z;
                }
            }
            set
            {
                if(i == 0)
                {
                    x = value;
                }
                else if (i == 1)
                {
                    y = value;
                }
                else
                {
                    z = value;
                }
            }
        }
        /// <summary>
        /// A new three-element array is built on each read, so writing into it does not change the
        /// vector.
        /// </summary>
        public double[] Array
        {
            get
            {
                return new double[] { x, y, z };
            }
        }
        #endregion
        #region Operaciones internas
        /// <summary>
        /// Suma de vectores.
        /// </summary>
        public static Vec operator +(Vec v1, Vec v2) { return new Vec(v1.x + v2.x, v1.y + v2.y, v1.z + v2.z); }
        /// <summary>
        /// Diferencia de vectores.
        /// </summary>
        public static Vec operator -(Vec v1, Vec v2) { return new Vec(v1.x - v2.x, v1.y - v2.y, v1.z - v2.z); }
        /// <summary>
        /// Vector opuesto.
        /// </summary>
        public static Vec operator -(Vec v) { return new Vec(-v.x, -v.y, -v.z); }
        /// <summary>
        /// Producto escalar.
        /// </summary>
        public static double operator *(Vec v1, Vec v2) { return v1.x * v2.x + v1.y * v2.y + v1.z * v2.z; }
        /// <summary>
        /// Multiplicación por un escalar.
        /// </summary>
        public static Vec operator *(double a, Vec v) { return new Vec(a * v.x, a * v.y, a * v.z); }
        /// <summary>
        /// Multiplicación por un escalar.
        /// </summary>
        public static Vec operator *(Vec v, double a) { return new Vec(a * v.x, a * v.y, a * v.z); }
        /// <summary>
        /// Producto vectorial.
        /// </summary>
        public static Vec operator /(Vec v1, Vec v2) { return new Vec(v1.y * v2.z - v1.z * v2.y, v1.z * v2.x - v1.x * v2.z, v1.x * v2.y - v1.y * v2.x); }
        /// <summary>
        /// División entre un vector y un escalar.
        /// </summary>
        public static Vec operator /(Vec v, double a) { return new Vec(v.x / a, v.y / a, v.z / a); }

        /// <summary>
        /// Devuelve un vector a partir de coordenadas esféricas
        /// </summary>
        /// <param name="phi">ángulo del vector proyectado en el plano XY respecto al eje X</param>
        /// <param name="theta">ángulo del vector respecto al eje Z</param>
        /// <param name="radio">longitud del vector</param>
        public static Vec coord_esf(double phi, double theta, double radio)
        { return new Vec(radio * Math.Sin(theta) * Math.Cos(phi)
            , radio * Math.Sin(theta) * Math.Sin(phi), radio * Math.Cos(theta)); }

        /// <summary>
        /// Ángulo del vector proyectado en el plano XY
        /// </summary>
        public double Phi
        { get { return Math.Atan2(y, x); } set { this = coord_esf(value, Theta, Radio); } }
        /// <summary>
        /// Ángulo entre el vector y el eje Z.
        /// </summary>
        public double Theta
        { get { return Math.Atan2(Math.Sqrt(x * x + y * y), z); } set { this = coord_esf(Phi, value, Radio); } }
        /// <summary>
        /// Longitud del vector.
        /// </summary>
        public double Radio
        { get { return Math.Sqrt(x * x + y * y + z * z); } set { this = coord_esf(Phi, Theta, value); } }

        /// <summary>
        /// Comprueba si el vector es nulo.
        /// </summary>
        public bool Nulo { get { return x == 0 && y == 0 && z == 0; } }

        /// <summary>
        /// Devuelve un vector perpendicular al vector dado, ortonormal a él y (0,0,1).
        /// </summary>
        public Vec Per_ux { get { return new Ang(Phi, Theta, 0).Eje_x; } }

        /// <summary>
        /// Builds a point in the XY plane with z = 0; for example (2, π/2) gives about (0, 2, 0).
        /// </summary>
        public static Vec coord_polP(double radio, double ang) { return new Vec(radio * Math.Cos(ang), radio * Math.Sin(ang), 0); }

        /// <summary>
        /// A zero vector returns O instead of dividing by zero, so callers get (0,0,0) rather than
        /// NaN components.
        /// </summary>
        public Vec U { get { double radio = Radio; return radio > 0 ? this / radio : O; } }

        /// <summary>
        /// Crea un vector de esa dirección y sentido y longitud unidad.
        /// </summary>
        /// <param name="direcc">0 par el eje x, 1 para el y, 2 para el z</param>
        public static Vec u(int direcc) { Vec r = new Vec(); r[direcc] = 1; return r; }

        #endregion
        #region Operaciones 2D
        /// <summary>
        /// 2D dot product; z is ignored.
        /// </summary>
        public static double dotP(Vec v1, Vec v2) { return v1.x * v2.x + v1.y * v2.y; }
        /// <summary>
        /// z component of the 3D cross product. For example crsP((1,0),(0,1)) = 1, and a positive
        /// value means v2 lies counterclockwise of v1.
        /// </summary>
        public static double crsP(Vec v1, Vec v2) { return v1.x * v2.y - v1.y * v2.x; }

        /// <summary>
        /// Devuelve el vector perpendicular en 2D.
        /// </summary>
        public Vec PerP { get { return coord(-y, x, z); } }

        /// <summary>
        /// Devuelve el cuadrado del módulo en 2D.
        /// </summary>
        public double R2P { get { return dotP(this, this); } }
        /// <summary>
        /// Rota en 2D, el ángulo en sentido antihorario.
        /// </summary>
        public Vec girarP(double angulo)
        { return this * Math.Cos(angulo) + PerP * Math.Sin(angulo); }

        /// <summary>
        /// Calcula la reflexión en 2D, el vector en la recta que pasa por los puntos.
        /// </summary>
        public Vec reflejoP(Vec r1, Vec r2)
        {
            // The plane through this point with normal r2-r1 meets the line at the foot of the
            // perpendicular F, and the reflection is 2F - this. If r1 equals r2, the result is
            // NaN.
            return interseccion_recta_plano(r1, r2, this, r2 - r1) * 2 - this;
        }

        /// <summary>
        /// Traslada un punto adaptándose a la transformación que llevaría un par de puntos a otro.
        /// </summary>
        /// <param name="o1">Primer punto inicial.</param>
        /// <param name="a1">Segundo punto inicial.</param>
        /// <param name="o2">Primer punto final.</param>
        /// <param name="a2">Segundo punto final.</param>
        public Vec transportarP(Vec o1, Vec a1, Vec o2, Vec a2)
        {
            // The point becomes relative to o1, and the two segments become direction vectors.
            a1 -= o1; a2 -= o2; o1 = this - o1;
            // Dividing by |a1||a2| leaves a pure rotation by the angle from a1 to a2, so lengths
            // are kept. For example, a1=(1,0) and a2=(0,2) give dot 0 and cross 2, and dividing by
            // 2 gives o1.PerP, a 90° turn.
            return o2 + (o1 * dotP(a1, a2) + o1.PerP * crsP(a1, a2)) / Math.Sqrt(dotP(a1, a1) * dotP(a2, a2));
        }
        #endregion
        #region Operaciones geométricas
        /// <summary>
        /// Calcula la base de polos en 3D: el origen y tres vectores ortogonales.
        /// </summary>
        /// <param name="p0">Origen de la base</param>
        /// <param name="p1">Auxiliar a p1-p0</param>
        /// <param name="p2">Auxiliar a p2-p0 pero no a p2-p1</param>
        private static Vec[] mat_rot_tra(Vec p0, Vec p1, Vec p2)
        {
            p1 -= p0;
            p2 -= p0;
            // The / operator is the cross product, so p2 becomes the normal to the plane of the
            // three points. If the points are collinear, it is the zero vector.
            p2 = p1 / p2;
            // Setting Radio on the zero vector yields (0,0,1), because Atan2(0,0) is 0 for both
            // angles, so collinear input silently gives a Z normal.
            p1.Radio = p2.Radio = 1;
            // The third axis is p1 × normal, which completes a right-handed orthonormal set {p1,
            // normal, p1×normal}.
            return  new Vec[] { p0, p1, p2, p1 / p2 };
        }
        /// <summary>
        /// Calcula las coordenadas de los vectores respecto a un sistema de referencia.
        /// </summary>
        /// <param name="rt">Base de polos</param>
        /// <param name="transportar">Los puntos son tratados como punto a transportar / vectores a girar</param>
        public Vec coord_locales(Vec[] rt, bool transportar)
        {
            Vec r;
            if (transportar) r = this - rt[0];
            else r = this;
            return coord(r * rt[1], r * rt[2], r * rt[3]);
        }
        /// <summary>
        /// Calcula las coordenadas de los vectores en absolutos respecto de sus locales.
        /// </summary>
        /// <param name="rt">Base de polos</param>
        /// <param name="transportar">Los puntos son tratados como punto a transportar / vectores a girar</param>
        public Vec coord_globales(Vec[] rt, bool transportar)
        {
            // u, v and w are the rows of the transposed basis; for an orthonormal basis the
            // transpose is the inverse, which undoes coord_locales.
            Vec u = coord(rt[1].x, rt[2].x, rt[3].x), v = coord(rt[1].y, rt[2].y, rt[3].y), w = coord(rt[1].z, rt[2].z, rt[3].z);
            if (transportar) return rt[0] + coord(this * u, this * v, this * w);
            else return coord(this * u, this * v, this * w);
        }
        /// <summary>
        /// Traslada el vector adaptándose a la transformación que llevaría el punto/sistema definido por p0, p1 y p2 a el definido por q0, q1 y q2.
        /// </summary>
        /// <param name="p0">Origen de la base</param>
        /// <param name="p1">Auxiliar a p1-p0</param>
        /// <param name="p2">Auxiliar a p2-p0 pero no a p2-p1</param>
        /// <param name="q0">Origen de la base final</param>
        /// <param name="q1">Auxiliar a q1-q0</param>
        /// <param name="q2">Auxiliar a q2-q0 pero no a q2-q1</param>
        public Vec transportar(Vec p0, Vec p1, Vec p2, Vec q0, Vec q1, Vec q2)
        { return coord_locales(mat_rot_tra(p0, p1, p2), true).coord_globales(mat_rot_tra(q0, q1, q2), true); }
        /// <summary>
        /// Gira el vector adaptándose a la transformación que llevaría los polos definidos por p0, p1 y p2 a los definidos por q0, q1 y q2.
        /// </summary>
        /// <param name="p0">Origen de los polos iniciales</param>
        /// <param name="p1">Auxiliar a p1-p0</param>
        /// <param name="p2">Auxiliar a p2-p0 pero no a p2-p1</param>
        /// <param name="q0">Origen de los polos finales</param>
        /// <param name="q1">Auxiliar a q1-q0</param>
        /// <param name="q2">Auxiliar a q2-q0 pero no a q2-q1</param>
        public Vec girar(Vec p0, Vec p1, Vec p2, Vec q0, Vec q1, Vec q2)
        { return coord_locales(mat_rot_tra(p0, p1, p2), false).coord_globales(mat_rot_tra(q0, q1, q2), false); }

        /// <summary>
        /// Gira un vector según la inversa de Euler (como si se girase el sistema), es decir, de local a global
        /// </summary>
        public static Vec girar_vector_angulos_euler(Vec v, Ang a)
        {
            double x = (Math.Cos(a.phi) * Math.Cos(a.theta) * Math.Cos(a.psi) - Math.Sin(a.phi) * Math.Sin(a.psi)) * v.x
                - (Math.Cos(a.phi) * Math.Cos(a.theta) * Math.Sin(a.psi) + Math.Sin(a.phi) * Math.Cos(a.psi)) * v.y + Math.Cos(a.phi) * Math.Sin(a.theta) * v.z;
            double y = (Math.Sin(a.phi) * Math.Cos(a.theta) * Math.Cos(a.psi) + Math.Cos(a.phi) * Math.Sin(a.psi)) * v.x
                + (-Math.Sin(a.phi) * Math.Cos(a.theta) * Math.Sin(a.psi) + Math.Cos(a.phi) * Math.Cos(a.psi)) * v.y + Math.Sin(a.phi) * Math.Sin(a.theta) * v.z;
            double z = -Math.Sin(a.theta) * Math.Cos(a.psi) * v.x + Math.Sin(a.theta) * Math.Sin(a.psi) * v.y + Math.Cos(a.theta) * v.z;
            return new Vec(x, y, z);
        }

        /// <summary>
        /// Devuelve las coordenadas respecto una base locar de un vector en global
        /// </summary>
        public static Vec coordenadas_relativas(Vec v, Vec o, Ang a)
        { return Vec.girar_vector_angulos_euler(v - o, new Ang(-a.psi, -a.theta, -a.phi)); }

        /// <summary>
        /// Devuelve las coordenadas absolutas de un vector en local.
        /// </summary>
        public static Vec coordenadas_absolutas(Vec v, Vec o, Ang a)
        { return o + Vec.girar_vector_angulos_euler(v, a); }

        /// <summary>
        /// Gira un vector según el eje un ángulo dado (determinado por el sentido del mismo). (El propio eje también)
        /// </summary>
        /// <param name="v">vector a girar</param>
        /// <param name="eje">eje</param>
        /// <param name="ang">ángulo</param>
        public static Vec girar_vector_eje_angulo(Vec v, Vec eje, double ang)
        {
            // Rodrigues' rotation: the axial part is kept, the perpendicular part turns by ang,
            // and eje / v adds the cross-product term. eje is a struct copy, so normalising it
            // does not affect the caller. For eje*v*eje, the dot product is taken first and then
            // scales eje.
            eje.Radio = 1; return eje * v * eje + Math.Cos(ang) * (v - eje * v * eje) + Math.Sin(ang) * (eje / v);
        }

        /// <summary>
        /// Devuelve el ángulo psi del vector gira según euler que lo llevaría a otro.
        /// </summary>
        /// <param name="v">Vector a llevar a otro.</param>
        /// <param name="eje">El vector hasta el cual llevar el otro.</param>
        public static double psi(Vec v, Vec eje)
        {
            // Turns eje onto the Z axis, then reads the remaining angle of v in the XY plane.
            return Vec.girar_vector_angulos_euler(v, new Ang(0, -eje.Theta, -eje.Phi)).Phi;
        }

        public static double psi_pro(Vec v, Vec eje) { return psi(eje / (v / eje), eje); }
        #endregion

        #region Condicionales
        public static bool iguales(Vec vector_1, Vec vector_2, double tolerancia)
        {
            return Math.Abs(vector_1.x - vector_2.x) <= tolerancia
                && Math.Abs(vector_1.y - vector_2.y) <= tolerancia
                && Math.Abs(vector_1.z - vector_2.z) <= tolerancia;
        }

        /// <summary>
        /// Here tolerancia is an angle in radians, compared through its cosine. A zero vector has U
        /// = O, so it is never parallel to anything for small tolerances.
        /// </summary>
        public static bool paralelos(Vec vector_1, Vec vector_2, double tolerancia)
        { return (Math.Abs(vector_1.U * vector_2.U) >= Math.Cos(tolerancia)); }

        /// <summary>
        /// Here tolerancia is a cosine, not an angle. A zero vector counts as perpendicular to
        /// everything.
        /// </summary>
        public static bool perpendiculares(Vec vector_1, Vec vector_2, double tolerancia)
        { return (Math.Abs(vector_1.U * vector_2.U) <= tolerancia); }

        public static bool alineados(Vec punto_1, Vec punto_2, Vec punto_3, double tolerancia)
        { return paralelos(punto_2 - punto_1, punto_3 - punto_1, tolerancia); }

        /// <summary>
        /// Compares the plane normal with the direction to the fourth point; a value near 0 means
        /// the point is in the plane.
        /// </summary>
        public static bool en_plano(Vec punto_1, Vec punto_2, Vec punto_3, Vec punto_4, double tolerancia)
        { return (Math.Abs(((punto_2 - punto_1) / (punto_3 - punto_1)).U * (punto_4 - punto_1).U) <= tolerancia); }

        /// <summary>
        /// Grows a bounding box. v_max and v_min must start at the extremes, or at the first point,
        /// before the first call.
        /// </summary>
        public void establecer_max_min(ref Vec v_max, ref Vec v_min)
        {
            if (x > v_max.x) v_max.x = x;
            if (y > v_max.y) v_max.y = y;
            if (z > v_max.z) v_max.z = z;
            if (x < v_min.x) v_min.x = x;
            if (y < v_min.y) v_min.y = y;
            if (z < v_min.z) v_min.z = z;
        }
        #endregion
        #region Intersecciones
        /// <summary>
        /// Retorna el punto de intersección de la recta con el plano dados dos puntos de la recta, un punto del plano
        /// y un vector normal a éste.
        /// Devuelve un punto de componentes NaN si la recta es paralela al plano.
        /// </summary>
        public static Vec interseccion_recta_plano(Vec r1, Vec r2, Vec p, Vec n)
        {
            double den = n * (r2 - r1);
            // Also reached when r1 equals r2.
            if (den == 0) return O * double.NaN;
            // The operators run left to right: the scalar t = n·(p-r1)/den scales r2-r1. For
            // example r1=(0,0,0), r2=(0,0,2), p=(0,0,1) and n=Uz give t=0.5, so the result is
            // (0,0,1).
            return r1 + n * (p - r1) / den * (r2 - r1);
        }
        /// <summary>
        /// Retorna el punto de intersección de las dos rectas dadas dos puntos por las que pasa cada una de ellas.
        /// Devuelve un punto de componentes NaN, si son paralelas.
        /// </summary>
        public static Vec interseccion_rectasP(Vec r1, Vec r2, Vec p1, Vec p2)
        {
            return interseccion_recta_plano(r1, r2, p1, (p2 - p1).PerP);
        }
        /// <summary>
        /// Retorna los puntos de intersección de la recta y la esfera dados dos puntos de la recta, el centro y el radio de la esfera
        /// Devuelve una lista vacía, si la recta no corta la esfera.
        /// </summary>
        public static Vec[] interseccion_recta_esfera(Vec r1, Vec r2, Vec centro, double radio)
        {
            // r2 becomes the direction and r1 becomes relative to the centre, so the quadratic is
            // in the line parameter.
            r2 -= r1; r1 -= centro;
            double a = r2 * r2, b = r1 * r2 * 2, c = r1 * r1 - radio * radio;
            double discrim = b * b - 4 * a * c;
            // a is 0 only when both line points coincide. With a tangent line, the two returned
            // points are equal.
            if(discrim < 0 || a == 0) return new Vec[] { };
            else return new Vec[] { r1 + centro + (-b - Math.Sqrt(discrim))   / 2 / a * r2, r1 + centro + (-b + Math.Sqrt(discrim))   / 2 / a * r2 };
        }
        /// <summary>
        /// Devuelve el punto/s de intersección entre una circunferencia y una esfera.
        /// </summary>
        /// <param name="oc">Centro de la circunferencia</param>
        /// <param name="ec">Eje de la circunferencia</param>
        /// <param name="rc">Radio de la circunferencia</param>
        /// <param name="oe">Centro de la esfera</param>
        /// <param name="re">Radio de la esfera</param>
        public static Vec[] interseccion_circunf_esfera(Vec oc, Vec ec, double rc, Vec oe, double re)
        {
            Vec aux = oe;
            // Projects the sphere centre onto the circle's plane; d is then its distance from that
            // plane.
            oe = interseccion_recta_plano(oe, oe + ec, oc, ec);
            double d = (aux - oe).Radio;
            
            if (d > re) return new Vec[] { };
            // Radius of the sphere's cut by the plane; for example re=5 and d=3 give 4.
            re = Math.Sqrt(re * re - d * d);
            aux = oe - oc;
            d = aux.Radio;

            // Two coplanar circles meet only when |re-rc| ≤ d ≤ re+rc; concentric circles (d=0)
            // return nothing.
            if (d > re + rc || d < Math.Abs(re - rc) || d == 0) return new Vec[] { };

            Vec op = (oe * oe - oc * oc + rc * rc - re * re) / 2 / d / d * aux;
            op = Vec.interseccion_recta_plano(oc, oe, op, aux);

            // aux / ec points along the common chord, which lies in the plane and is perpendicular
            // to the line of centres.
            return interseccion_recta_esfera(op, op + aux / ec, oe, re);
        }
        /// <summary>
        /// Indica si la recta corta el triángulo y devuelve el punto de intersección con su plano.
        /// </summary>
        /// <param name="r1">punto inicial de la recta</param>
        /// <param name="r2">punto final de la recta</param>
        /// <param name="t1">Vértice del triángulo</param>
        /// <param name="t2">Vértice del triángulo</param>
        /// <param name="t3">Vértice del triángulo</param>
        public static bool recta_corta_triangulo(Vec r1, Vec r2, Vec t1, Vec t2, Vec t3, out Vec p)
        {
            // The triangle normal; a degenerate triangle has zero length and returns false. Each
            // sign test below accepts 0, so points on the edges count as inside.
            Vec t = (t2 - t1) / (t1 - t3);
            p = interseccion_recta_plano(r1, r2, t1, t);
            return t.Radio != 0 && t * ((t2 - p) / (p - t3)) >= 0
                && t * ((p - t1) / (t1 - t3)) >= 0 && t * ((t2 - t1) / (t1 - p)) >= 0;
        }
        /// <summary>
        /// Retorna el centro de la circunferencia definida por tres puntos de ella.
        /// </summary>
        public static Vec centro_circunf(Vec p1, Vec p2, Vec p3)
        {
            // Both vectors become half-chords from p1, so their tips are the chord midpoints.
            p2 -= p1; p2 /= 2;
            p3 -= p1; p3 /= 2;
            // The perpendicular bisector of the first chord is intersected with the bisecting
            // plane of the second. Collinear points give NaN.
            return p1 + interseccion_recta_plano(p2, p2 + p2.PerP, p3, p3);
        }
        #endregion
        #region Condicionales dentro de figuras
        /// <summary>
        /// Determina si un punto está dentro del triángulo.
        /// </summary>
        public bool en_triangulo(Vec t1, Vec t2, Vec t3)
        {
            Vec t = (t2 - t1) / (t1 - t3);
            return t.Radio != 0 && t * ((t2 - this) / (this - t3)) >= 0
                && t * ((this - t1) / (t1 - t3)) >= 0 && t * ((t2 - t1) / (t1 - this)) >= 0;
        }
        #endregion
        #region Interpolaciones
        public double interpolacion_triangulo(Vec v1, double d1, Vec v2, double d2, Vec v3, double d3)
        {
            // Each vertex is raised along the triangle normal by its value, and the raised plane
            // is then intersected.
            Vec normal = ((v2 - v1) / (v3 - v1)).U;
            v1 += normal * d1;
            v2 += normal * d2;
            v3 += normal * d3;
            Vec x = interseccion_recta_plano(this, this + normal, v1, (v2 - v1) / (v3 - v1));
            // Signed height of the raised plane above this point along the normal. For example,
            // values 1, 1, 1 give 1 everywhere.
            return (x - this) * normal;
        }
        #endregion

        /// <summary>
        /// Devuelve un vector a partir de coordenadas cartesianas.
        /// </summary>
        public static Vec coord(double x, double y, double z) { return new Vec(x, y, z); }
        /// <summary>
        /// Devuelve un vector en dirección x, u opuesta, de módulo indicado por el parámetto..
        /// </summary>
        public static Vec vx(double x) { return new Vec(x, 0, 0); }
        /// <summary>
        /// Devuelve un vector en dirección y, u opuesta, de módulo indicado por el parámetto..
        /// </summary>
        public static Vec vy(double y) { return new Vec(0, y, 0); }
        /// <summary>
        /// Devuelve un vector en dirección z, u opuesta, de módulo indicado por el parámetto..
        /// </summary>
        public static Vec vz(double z) { return new Vec(0, 0, z); }

        public static Vec Ux { get { return new Vec(1, 0, 0); } }
        public static Vec Uy { get { return new Vec(0, 1, 0); } }
        public static Vec Uz { get { return new Vec(0, 0, 1); } }
        public static Vec O { get { return new Vec(0, 0, 0); } }

        /// <summary>
        /// Vector normal a un plano definido por tres puntos de él
        /// </summary>
        public static Vec normal(Vec p1, Vec p2, Vec p3)
        { return ((p2 - p1) / (p3 - p1)).U; }

        /// <summary>
        /// Rota el vector según la transformación que lleve la base declarada a la cartesiana: (1,0,0); (0,1,0); (0,0,1).
        /// </summary>
        public Vec rotar(Vec[] R)
        {
            // R must hold exactly three vectors; any other length returns O.
            return R.Length == 3 ? coord(this * R[0], this * R[1], this * R[2]) : Vec.O;
        }
        public Vec[] R_hasta_xy
        {
            get
            {
                // Uses the negated angles of this vector; R_desde_xy uses the same angles
                // unnegated.
                double phi = -this.Phi, theta = -this.Theta;
                double sin_phi = Math.Sin(phi), cos_phi = Math.Cos(phi);
                double sin_theta = Math.Sin(theta), cos_theta = Math.Cos(theta);
                return new Vec[] {coord(cos_theta*cos_phi,-cos_theta*sin_phi,sin_theta),
                coord(sin_phi,cos_phi,0),coord(-sin_theta*cos_phi,sin_theta*sin_phi,cos_theta)};
            }
        }
        public Vec[] R_desde_xy
        {
            get
            {
                double phi = this.Phi, theta = this.Theta;
                double sin_phi = Math.Sin(phi), cos_phi = Math.Cos(phi);
                double sin_theta = Math.Sin(theta), cos_theta = Math.Cos(theta);
                return new Vec[] {coord(cos_phi*cos_theta,-sin_phi,cos_phi*sin_theta),
                coord(sin_phi*cos_theta,cos_phi,sin_phi*sin_theta),coord(-sin_theta,0,cos_theta)};
            }
        }
        #endregion
    }
}
