namespace MEC
{
    partial class Cpe
    {
        /// <summary>Contenedor de los componentes del control</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Libera los recursos usados</summary>
        /// <param name="disposing">Indica si se liberan los recursos administrados</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.panel_posicion = new System.Windows.Forms.GroupBox();
            this.p_pto_panel_punto_en_linea = new System.Windows.Forms.TableLayoutPanel();
            this.label_dist_desl = new System.Windows.Forms.Label();
            this.label_dist_entre_extremos = new System.Windows.Forms.Label();
            this.p_pto_lin_pto1 = new System.Windows.Forms.RadioButton();
            this.label_deslizadera = new System.Windows.Forms.Label();
            this.n_pto_lin_dist_entre_ptos = new DRAVEZA.NumBox();
            this.n_pto_lin_dist = new DRAVEZA.NumBox();
            this.p_pto_panel_coordenadas = new System.Windows.Forms.TableLayoutPanel();
            this.p_posic_label_coord_x = new System.Windows.Forms.Label();
            this.p_posic_label_coord_y = new System.Windows.Forms.Label();
            this.p_posic_label_coord_z = new System.Windows.Forms.Label();
            this.n_posic_coord_x = new DRAVEZA.NumBox();
            this.n_posic_coord_y = new DRAVEZA.NumBox();
            this.n_posic_coord_z = new DRAVEZA.NumBox();
            this.panel_orientacion = new System.Windows.Forms.GroupBox();
            this.p_orient_panel_ang_euler = new System.Windows.Forms.TableLayoutPanel();
            this.label_phi = new System.Windows.Forms.Label();
            this.p_orient_label_theta = new System.Windows.Forms.Label();
            this.p_orient_label_psi = new System.Windows.Forms.Label();
            this.label_eje_zp = new System.Windows.Forms.Label();
            this.p_orient_label_orient_z = new System.Windows.Forms.Label();
            this.n_orient_phi = new DRAVEZA.NumBox();
            this.n_orient_theta = new DRAVEZA.NumBox();
            this.n_orient_psi = new DRAVEZA.NumBox();
            this.n_orient_x = new DRAVEZA.NumBox();
            this.n_orient_y = new DRAVEZA.NumBox();
            this.n_orient_z = new DRAVEZA.NumBox();
            this.p_orient_panel_perpen = new System.Windows.Forms.TableLayoutPanel();
            this.p_orient_eje_z = new System.Windows.Forms.RadioButton();
            this.p_orient_ejes_x_y = new System.Windows.Forms.RadioButton();
            this.p_orient_panel_perpen_ejes = new System.Windows.Forms.Panel();
            this.p_orient_eje_1 = new System.Windows.Forms.RadioButton();
            this.n_orient_ang_perpen = new DRAVEZA.NumBox();
            this.p_orient_panel_controles = new System.Windows.Forms.TableLayoutPanel();
            this.p_orient_exact = new System.Windows.Forms.CheckBox();
            this.p_orient_perpendicularidad = new System.Windows.Forms.CheckBox();
            this.panel_aceptar = new System.Windows.Forms.Button();
            System.Windows.Forms.Label label_medido_desde = new System.Windows.Forms.Label();
            System.Windows.Forms.RadioButton radio_dist_pto2 = new System.Windows.Forms.RadioButton();
            System.Windows.Forms.Label label_orient_x = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label_orient_y = new System.Windows.Forms.Label();
            System.Windows.Forms.RadioButton radio_eje_2 = new System.Windows.Forms.RadioButton();
            System.Windows.Forms.Label label_ang_perpen = new System.Windows.Forms.Label();
            this.panel_posicion.SuspendLayout();
            this.p_pto_panel_punto_en_linea.SuspendLayout();
            this.p_pto_panel_coordenadas.SuspendLayout();
            this.panel_orientacion.SuspendLayout();
            this.p_orient_panel_ang_euler.SuspendLayout();
            this.p_orient_panel_perpen.SuspendLayout();
            this.p_orient_panel_perpen_ejes.SuspendLayout();
            this.p_orient_panel_controles.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_medido_desde
            // 
            label_medido_desde.AutoSize = true;
            label_medido_desde.Dock = System.Windows.Forms.DockStyle.Fill;
            label_medido_desde.Location = new System.Drawing.Point(3, 75);
            label_medido_desde.Name = "label_medido_desde";
            label_medido_desde.Size = new System.Drawing.Size(58, 23);
            label_medido_desde.TabIndex = 22;
            label_medido_desde.Text = "From";
            label_medido_desde.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radio_dist_pto2
            // 
            radio_dist_pto2.AutoSize = true;
            radio_dist_pto2.Dock = System.Windows.Forms.DockStyle.Top;
            radio_dist_pto2.Location = new System.Drawing.Point(131, 78);
            radio_dist_pto2.Name = "radio_dist_pto2";
            radio_dist_pto2.Size = new System.Drawing.Size(60, 17);
            radio_dist_pto2.TabIndex = 19;
            radio_dist_pto2.Text = "Point 2";
            radio_dist_pto2.UseVisualStyleBackColor = true;
            // 
            // label_orient_x
            // 
            label_orient_x.AutoSize = true;
            label_orient_x.Dock = System.Windows.Forms.DockStyle.Top;
            label_orient_x.Location = new System.Drawing.Point(3, 69);
            label_orient_x.Name = "label_orient_x";
            label_orient_x.Size = new System.Drawing.Size(58, 13);
            label_orient_x.TabIndex = 12;
            label_orient_x.Text = "X";
            label_orient_x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_orient_y
            // 
            label_orient_y.AutoSize = true;
            label_orient_y.Dock = System.Windows.Forms.DockStyle.Top;
            label_orient_y.Location = new System.Drawing.Point(67, 69);
            label_orient_y.Name = "label_orient_y";
            label_orient_y.Size = new System.Drawing.Size(58, 13);
            label_orient_y.TabIndex = 11;
            label_orient_y.Text = "Y";
            label_orient_y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radio_eje_2
            // 
            radio_eje_2.AutoSize = true;
            radio_eje_2.Dock = System.Windows.Forms.DockStyle.Top;
            radio_eje_2.Location = new System.Drawing.Point(0, 17);
            radio_eje_2.Name = "radio_eje_2";
            radio_eje_2.Size = new System.Drawing.Size(59, 17);
            radio_eje_2.TabIndex = 27;
            radio_eje_2.Text = "Y' axis";
            radio_eje_2.UseVisualStyleBackColor = true;
            // 
            // label_ang_perpen
            // 
            label_ang_perpen.AutoSize = true;
            label_ang_perpen.Dock = System.Windows.Forms.DockStyle.Fill;
            label_ang_perpen.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            label_ang_perpen.Location = new System.Drawing.Point(3, 63);
            label_ang_perpen.Name = "label_ang_perpen";
            label_ang_perpen.Size = new System.Drawing.Size(123, 26);
            label_ang_perpen.TabIndex = 0;
            label_ang_perpen.Text = "a";
            label_ang_perpen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_posicion
            // 
            this.panel_posicion.AutoSize = true;
            this.panel_posicion.Controls.Add(this.p_pto_panel_punto_en_linea);
            this.panel_posicion.Controls.Add(this.p_pto_panel_coordenadas);
            this.panel_posicion.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_posicion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_posicion.Location = new System.Drawing.Point(0, 0);
            this.panel_posicion.Name = "panel_posicion";
            this.panel_posicion.Size = new System.Drawing.Size(200, 156);
            this.panel_posicion.TabIndex = 8;
            this.panel_posicion.TabStop = false;
            this.panel_posicion.Text = "Position";
            this.panel_posicion.Visible = false;
            // 
            // p_pto_panel_punto_en_linea
            // 
            this.p_pto_panel_punto_en_linea.AutoSize = true;
            this.p_pto_panel_punto_en_linea.ColumnCount = 3;
            this.p_pto_panel_punto_en_linea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.p_pto_panel_punto_en_linea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.p_pto_panel_punto_en_linea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.p_pto_panel_punto_en_linea.Controls.Add(this.label_dist_desl, 0, 1);
            this.p_pto_panel_punto_en_linea.Controls.Add(this.label_dist_entre_extremos, 0, 2);
            this.p_pto_panel_punto_en_linea.Controls.Add(label_medido_desde, 0, 3);
            this.p_pto_panel_punto_en_linea.Controls.Add(this.p_pto_lin_pto1, 1, 3);
            this.p_pto_panel_punto_en_linea.Controls.Add(radio_dist_pto2, 2, 3);
            this.p_pto_panel_punto_en_linea.Controls.Add(this.label_deslizadera, 0, 0);
            this.p_pto_panel_punto_en_linea.Controls.Add(this.n_pto_lin_dist_entre_ptos, 2, 2);
            this.p_pto_panel_punto_en_linea.Controls.Add(this.n_pto_lin_dist, 2, 1);
            this.p_pto_panel_punto_en_linea.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_pto_panel_punto_en_linea.Location = new System.Drawing.Point(3, 55);
            this.p_pto_panel_punto_en_linea.Name = "p_pto_panel_punto_en_linea";
            this.p_pto_panel_punto_en_linea.RowCount = 4;
            this.p_pto_panel_punto_en_linea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_pto_panel_punto_en_linea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_pto_panel_punto_en_linea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_pto_panel_punto_en_linea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_pto_panel_punto_en_linea.Size = new System.Drawing.Size(194, 98);
            this.p_pto_panel_punto_en_linea.TabIndex = 23;
            // 
            // label_dist_desl
            // 
            this.label_dist_desl.AutoSize = true;
            this.p_pto_panel_punto_en_linea.SetColumnSpan(this.label_dist_desl, 2);
            this.label_dist_desl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_dist_desl.Location = new System.Drawing.Point(3, 23);
            this.label_dist_desl.Name = "label_dist_desl";
            this.label_dist_desl.Size = new System.Drawing.Size(122, 26);
            this.label_dist_desl.TabIndex = 15;
            this.label_dist_desl.Text = "Distance from reference";
            this.label_dist_desl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_dist_entre_extremos
            // 
            this.label_dist_entre_extremos.AutoSize = true;
            this.p_pto_panel_punto_en_linea.SetColumnSpan(this.label_dist_entre_extremos, 2);
            this.label_dist_entre_extremos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_dist_entre_extremos.Location = new System.Drawing.Point(3, 49);
            this.label_dist_entre_extremos.Name = "label_dist_entre_extremos";
            this.label_dist_entre_extremos.Size = new System.Drawing.Size(122, 26);
            this.label_dist_entre_extremos.TabIndex = 20;
            this.label_dist_entre_extremos.Text = "Sliding distance";
            this.label_dist_entre_extremos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_pto_lin_pto1
            // 
            this.p_pto_lin_pto1.AutoSize = true;
            this.p_pto_lin_pto1.Checked = true;
            this.p_pto_lin_pto1.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_pto_lin_pto1.Location = new System.Drawing.Point(67, 78);
            this.p_pto_lin_pto1.Name = "p_pto_lin_pto1";
            this.p_pto_lin_pto1.Size = new System.Drawing.Size(58, 17);
            this.p_pto_lin_pto1.TabIndex = 18;
            this.p_pto_lin_pto1.TabStop = true;
            this.p_pto_lin_pto1.Text = "Point 1";
            this.p_pto_lin_pto1.UseVisualStyleBackColor = true;
            this.p_pto_lin_pto1.CheckedChanged += new System.EventHandler(this.p_pto_lin_pto1_CheckedChanged);
            // 
            // label_deslizadera
            // 
            this.label_deslizadera.AutoSize = true;
            this.p_pto_panel_punto_en_linea.SetColumnSpan(this.label_deslizadera, 2);
            this.label_deslizadera.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_deslizadera.Location = new System.Drawing.Point(3, 10);
            this.label_deslizadera.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label_deslizadera.Name = "label_deslizadera";
            this.label_deslizadera.Size = new System.Drawing.Size(122, 13);
            this.label_deslizadera.TabIndex = 23;
            this.label_deslizadera.Text = "Sliding point";
            // 
            // n_pto_lin_dist_entre_ptos
            // 
            this.n_pto_lin_dist_entre_ptos.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_pto_lin_dist_entre_ptos.Grados = 0D;
            this.n_pto_lin_dist_entre_ptos.Location = new System.Drawing.Point(131, 52);
            this.n_pto_lin_dist_entre_ptos.Name = "n_pto_lin_dist_entre_ptos";
            this.n_pto_lin_dist_entre_ptos.ReadOnly = true;
            this.n_pto_lin_dist_entre_ptos.Size = new System.Drawing.Size(60, 20);
            this.n_pto_lin_dist_entre_ptos.TabIndex = 24;
            this.n_pto_lin_dist_entre_ptos.Text = "0";
            this.n_pto_lin_dist_entre_ptos.Val = 0D;
            // 
            // n_pto_lin_dist
            // 
            this.n_pto_lin_dist.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_pto_lin_dist.Grados = 0D;
            this.n_pto_lin_dist.Location = new System.Drawing.Point(131, 26);
            this.n_pto_lin_dist.Name = "n_pto_lin_dist";
            this.n_pto_lin_dist.NumPasos = 10;
            this.n_pto_lin_dist.Size = new System.Drawing.Size(60, 20);
            this.n_pto_lin_dist.TabIndex = 25;
            this.n_pto_lin_dist.Text = "0";
            this.n_pto_lin_dist.Val = 0D;
            this.n_pto_lin_dist.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_pto_lin_dist_Return);
            // 
            // p_pto_panel_coordenadas
            // 
            this.p_pto_panel_coordenadas.AutoSize = true;
            this.p_pto_panel_coordenadas.ColumnCount = 3;
            this.p_pto_panel_coordenadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.p_pto_panel_coordenadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.p_pto_panel_coordenadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.p_pto_panel_coordenadas.Controls.Add(this.p_posic_label_coord_x, 0, 0);
            this.p_pto_panel_coordenadas.Controls.Add(this.p_posic_label_coord_y, 1, 0);
            this.p_pto_panel_coordenadas.Controls.Add(this.p_posic_label_coord_z, 2, 0);
            this.p_pto_panel_coordenadas.Controls.Add(this.n_posic_coord_x, 0, 1);
            this.p_pto_panel_coordenadas.Controls.Add(this.n_posic_coord_y, 1, 1);
            this.p_pto_panel_coordenadas.Controls.Add(this.n_posic_coord_z, 2, 1);
            this.p_pto_panel_coordenadas.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_pto_panel_coordenadas.Location = new System.Drawing.Point(3, 16);
            this.p_pto_panel_coordenadas.Name = "p_pto_panel_coordenadas";
            this.p_pto_panel_coordenadas.RowCount = 2;
            this.p_pto_panel_coordenadas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_pto_panel_coordenadas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_pto_panel_coordenadas.Size = new System.Drawing.Size(194, 39);
            this.p_pto_panel_coordenadas.TabIndex = 10;
            // 
            // p_posic_label_coord_x
            // 
            this.p_posic_label_coord_x.AutoSize = true;
            this.p_posic_label_coord_x.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_posic_label_coord_x.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.p_posic_label_coord_x.Location = new System.Drawing.Point(3, 0);
            this.p_posic_label_coord_x.Name = "p_posic_label_coord_x";
            this.p_posic_label_coord_x.Size = new System.Drawing.Size(58, 13);
            this.p_posic_label_coord_x.TabIndex = 6;
            this.p_posic_label_coord_x.Text = "X";
            this.p_posic_label_coord_x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_posic_label_coord_y
            // 
            this.p_posic_label_coord_y.AutoSize = true;
            this.p_posic_label_coord_y.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_posic_label_coord_y.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.p_posic_label_coord_y.Location = new System.Drawing.Point(67, 0);
            this.p_posic_label_coord_y.Name = "p_posic_label_coord_y";
            this.p_posic_label_coord_y.Size = new System.Drawing.Size(58, 13);
            this.p_posic_label_coord_y.TabIndex = 5;
            this.p_posic_label_coord_y.Text = "Y";
            this.p_posic_label_coord_y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_posic_label_coord_z
            // 
            this.p_posic_label_coord_z.AutoSize = true;
            this.p_posic_label_coord_z.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_posic_label_coord_z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.p_posic_label_coord_z.Location = new System.Drawing.Point(131, 0);
            this.p_posic_label_coord_z.Name = "p_posic_label_coord_z";
            this.p_posic_label_coord_z.Size = new System.Drawing.Size(60, 13);
            this.p_posic_label_coord_z.TabIndex = 4;
            this.p_posic_label_coord_z.Text = "Z";
            this.p_posic_label_coord_z.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // n_posic_coord_x
            // 
            this.n_posic_coord_x.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_posic_coord_x.Grados = 0D;
            this.n_posic_coord_x.Location = new System.Drawing.Point(3, 16);
            this.n_posic_coord_x.Name = "n_posic_coord_x";
            this.n_posic_coord_x.NumPasos = 10;
            this.n_posic_coord_x.Size = new System.Drawing.Size(58, 20);
            this.n_posic_coord_x.TabIndex = 10;
            this.n_posic_coord_x.Text = "0";
            this.n_posic_coord_x.Val = 0D;
            this.n_posic_coord_x.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_posic_coord_Return);
            // 
            // n_posic_coord_y
            // 
            this.n_posic_coord_y.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_posic_coord_y.Grados = 0D;
            this.n_posic_coord_y.Location = new System.Drawing.Point(67, 16);
            this.n_posic_coord_y.Name = "n_posic_coord_y";
            this.n_posic_coord_y.NumPasos = 10;
            this.n_posic_coord_y.Size = new System.Drawing.Size(58, 20);
            this.n_posic_coord_y.TabIndex = 11;
            this.n_posic_coord_y.Text = "0";
            this.n_posic_coord_y.Val = 0D;
            this.n_posic_coord_y.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_posic_coord_Return);
            // 
            // n_posic_coord_z
            // 
            this.n_posic_coord_z.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_posic_coord_z.Grados = 0D;
            this.n_posic_coord_z.Location = new System.Drawing.Point(131, 16);
            this.n_posic_coord_z.Name = "n_posic_coord_z";
            this.n_posic_coord_z.NumPasos = 10;
            this.n_posic_coord_z.Size = new System.Drawing.Size(60, 20);
            this.n_posic_coord_z.TabIndex = 12;
            this.n_posic_coord_z.Text = "0";
            this.n_posic_coord_z.Val = 0D;
            this.n_posic_coord_z.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_posic_coord_Return);
            // 
            // panel_orientacion
            // 
            this.panel_orientacion.AutoSize = true;
            this.panel_orientacion.Controls.Add(this.p_orient_panel_ang_euler);
            this.panel_orientacion.Controls.Add(this.p_orient_panel_perpen);
            this.panel_orientacion.Controls.Add(this.p_orient_panel_controles);
            this.panel_orientacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_orientacion.Location = new System.Drawing.Point(0, 156);
            this.panel_orientacion.Name = "panel_orientacion";
            this.panel_orientacion.Size = new System.Drawing.Size(200, 262);
            this.panel_orientacion.TabIndex = 23;
            this.panel_orientacion.TabStop = false;
            this.panel_orientacion.Text = "Orientation";
            this.panel_orientacion.Visible = false;
            // 
            // p_orient_panel_ang_euler
            // 
            this.p_orient_panel_ang_euler.AutoSize = true;
            this.p_orient_panel_ang_euler.ColumnCount = 3;
            this.p_orient_panel_ang_euler.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3311F));
            this.p_orient_panel_ang_euler.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33111F));
            this.p_orient_panel_ang_euler.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33778F));
            this.p_orient_panel_ang_euler.Controls.Add(this.label_phi, 0, 0);
            this.p_orient_panel_ang_euler.Controls.Add(this.p_orient_label_theta, 1, 0);
            this.p_orient_panel_ang_euler.Controls.Add(this.p_orient_label_psi, 2, 0);
            this.p_orient_panel_ang_euler.Controls.Add(this.label_eje_zp, 0, 2);
            this.p_orient_panel_ang_euler.Controls.Add(label_orient_x, 0, 3);
            this.p_orient_panel_ang_euler.Controls.Add(label_orient_y, 1, 3);
            this.p_orient_panel_ang_euler.Controls.Add(this.p_orient_label_orient_z, 2, 3);
            this.p_orient_panel_ang_euler.Controls.Add(this.n_orient_phi, 0, 1);
            this.p_orient_panel_ang_euler.Controls.Add(this.n_orient_theta, 1, 1);
            this.p_orient_panel_ang_euler.Controls.Add(this.n_orient_psi, 2, 1);
            this.p_orient_panel_ang_euler.Controls.Add(this.n_orient_x, 0, 4);
            this.p_orient_panel_ang_euler.Controls.Add(this.n_orient_y, 1, 4);
            this.p_orient_panel_ang_euler.Controls.Add(this.n_orient_z, 2, 4);
            this.p_orient_panel_ang_euler.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_panel_ang_euler.Location = new System.Drawing.Point(3, 151);
            this.p_orient_panel_ang_euler.Name = "p_orient_panel_ang_euler";
            this.p_orient_panel_ang_euler.RowCount = 5;
            this.p_orient_panel_ang_euler.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_orient_panel_ang_euler.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_orient_panel_ang_euler.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_orient_panel_ang_euler.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_orient_panel_ang_euler.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_orient_panel_ang_euler.Size = new System.Drawing.Size(194, 108);
            this.p_orient_panel_ang_euler.TabIndex = 32;
            // 
            // label_phi
            // 
            this.label_phi.AutoSize = true;
            this.label_phi.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_phi.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_phi.Location = new System.Drawing.Point(3, 0);
            this.label_phi.Name = "label_phi";
            this.label_phi.Size = new System.Drawing.Size(58, 20);
            this.label_phi.TabIndex = 14;
            this.label_phi.Text = "j";
            this.label_phi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_orient_label_theta
            // 
            this.p_orient_label_theta.AutoSize = true;
            this.p_orient_label_theta.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_label_theta.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.p_orient_label_theta.Location = new System.Drawing.Point(67, 0);
            this.p_orient_label_theta.Name = "p_orient_label_theta";
            this.p_orient_label_theta.Size = new System.Drawing.Size(58, 20);
            this.p_orient_label_theta.TabIndex = 13;
            this.p_orient_label_theta.Text = "q";
            this.p_orient_label_theta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_orient_label_psi
            // 
            this.p_orient_label_psi.AutoSize = true;
            this.p_orient_label_psi.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_label_psi.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.p_orient_label_psi.Location = new System.Drawing.Point(131, 0);
            this.p_orient_label_psi.Name = "p_orient_label_psi";
            this.p_orient_label_psi.Size = new System.Drawing.Size(60, 20);
            this.p_orient_label_psi.TabIndex = 12;
            this.p_orient_label_psi.Text = "y";
            this.p_orient_label_psi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_eje_zp
            // 
            this.label_eje_zp.AutoSize = true;
            this.p_orient_panel_ang_euler.SetColumnSpan(this.label_eje_zp, 2);
            this.label_eje_zp.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_eje_zp.Location = new System.Drawing.Point(3, 56);
            this.label_eje_zp.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label_eje_zp.Name = "label_eje_zp";
            this.label_eje_zp.Size = new System.Drawing.Size(122, 13);
            this.label_eje_zp.TabIndex = 22;
            this.label_eje_zp.Text = "Z' axis direction";
            // 
            // p_orient_label_orient_z
            // 
            this.p_orient_label_orient_z.AutoSize = true;
            this.p_orient_label_orient_z.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_label_orient_z.Location = new System.Drawing.Point(131, 69);
            this.p_orient_label_orient_z.Name = "p_orient_label_orient_z";
            this.p_orient_label_orient_z.Size = new System.Drawing.Size(60, 13);
            this.p_orient_label_orient_z.TabIndex = 10;
            this.p_orient_label_orient_z.Text = "Z";
            this.p_orient_label_orient_z.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // n_orient_phi
            // 
            this.n_orient_phi.Angulo = true;
            this.n_orient_phi.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_orient_phi.Grados = 0D;
            this.n_orient_phi.Location = new System.Drawing.Point(3, 23);
            this.n_orient_phi.Name = "n_orient_phi";
            this.n_orient_phi.NumPasos = 10;
            this.n_orient_phi.Size = new System.Drawing.Size(58, 20);
            this.n_orient_phi.TabIndex = 23;
            this.n_orient_phi.Text = "0";
            this.n_orient_phi.Val = 0D;
            this.n_orient_phi.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_orient_ang_Return);
            // 
            // n_orient_theta
            // 
            this.n_orient_theta.Angulo = true;
            this.n_orient_theta.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_orient_theta.Grados = 0D;
            this.n_orient_theta.Location = new System.Drawing.Point(67, 23);
            this.n_orient_theta.Name = "n_orient_theta";
            this.n_orient_theta.NumPasos = 10;
            this.n_orient_theta.Size = new System.Drawing.Size(58, 20);
            this.n_orient_theta.TabIndex = 24;
            this.n_orient_theta.Text = "0";
            this.n_orient_theta.Val = 0D;
            this.n_orient_theta.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_orient_ang_Return);
            // 
            // n_orient_psi
            // 
            this.n_orient_psi.Angulo = true;
            this.n_orient_psi.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_orient_psi.Grados = 0D;
            this.n_orient_psi.Location = new System.Drawing.Point(131, 23);
            this.n_orient_psi.Name = "n_orient_psi";
            this.n_orient_psi.NumPasos = 10;
            this.n_orient_psi.Size = new System.Drawing.Size(60, 20);
            this.n_orient_psi.TabIndex = 25;
            this.n_orient_psi.Text = "0";
            this.n_orient_psi.Val = 0D;
            this.n_orient_psi.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_orient_ang_Return);
            // 
            // n_orient_x
            // 
            this.n_orient_x.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_orient_x.Grados = 0D;
            this.n_orient_x.Location = new System.Drawing.Point(3, 85);
            this.n_orient_x.Name = "n_orient_x";
            this.n_orient_x.NumPasos = 10;
            this.n_orient_x.Size = new System.Drawing.Size(58, 20);
            this.n_orient_x.TabIndex = 26;
            this.n_orient_x.Text = "0";
            this.n_orient_x.Val = 0D;
            this.n_orient_x.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_orient_nz_Return);
            // 
            // n_orient_y
            // 
            this.n_orient_y.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_orient_y.Grados = 0D;
            this.n_orient_y.Location = new System.Drawing.Point(67, 85);
            this.n_orient_y.Name = "n_orient_y";
            this.n_orient_y.NumPasos = 10;
            this.n_orient_y.Size = new System.Drawing.Size(58, 20);
            this.n_orient_y.TabIndex = 27;
            this.n_orient_y.Text = "0";
            this.n_orient_y.Val = 0D;
            this.n_orient_y.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_orient_nz_Return);
            // 
            // n_orient_z
            // 
            this.n_orient_z.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_orient_z.Grados = 0D;
            this.n_orient_z.Location = new System.Drawing.Point(131, 85);
            this.n_orient_z.Name = "n_orient_z";
            this.n_orient_z.NumPasos = 10;
            this.n_orient_z.Size = new System.Drawing.Size(60, 20);
            this.n_orient_z.TabIndex = 28;
            this.n_orient_z.Text = "0";
            this.n_orient_z.Val = 0D;
            this.n_orient_z.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_orient_nz_Return);
            // 
            // p_orient_panel_perpen
            // 
            this.p_orient_panel_perpen.AutoSize = true;
            this.p_orient_panel_perpen.ColumnCount = 2;
            this.p_orient_panel_perpen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66F));
            this.p_orient_panel_perpen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.p_orient_panel_perpen.Controls.Add(this.p_orient_eje_z, 0, 0);
            this.p_orient_panel_perpen.Controls.Add(this.p_orient_ejes_x_y, 0, 1);
            this.p_orient_panel_perpen.Controls.Add(this.p_orient_panel_perpen_ejes, 1, 1);
            this.p_orient_panel_perpen.Controls.Add(label_ang_perpen, 0, 2);
            this.p_orient_panel_perpen.Controls.Add(this.n_orient_ang_perpen, 1, 2);
            this.p_orient_panel_perpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_panel_perpen.Location = new System.Drawing.Point(3, 62);
            this.p_orient_panel_perpen.Name = "p_orient_panel_perpen";
            this.p_orient_panel_perpen.RowCount = 3;
            this.p_orient_panel_perpen.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_orient_panel_perpen.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_orient_panel_perpen.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_orient_panel_perpen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.p_orient_panel_perpen.Size = new System.Drawing.Size(194, 89);
            this.p_orient_panel_perpen.TabIndex = 33;
            this.p_orient_panel_perpen.Visible = false;
            // 
            // p_orient_eje_z
            // 
            this.p_orient_eje_z.AutoSize = true;
            this.p_orient_eje_z.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_eje_z.Location = new System.Drawing.Point(3, 3);
            this.p_orient_eje_z.Name = "p_orient_eje_z";
            this.p_orient_eje_z.Size = new System.Drawing.Size(123, 17);
            this.p_orient_eje_z.TabIndex = 28;
            this.p_orient_eje_z.Text = "Z' axis";
            this.p_orient_eje_z.CheckedChanged += new System.EventHandler(this.p_orient_eje_z_CheckedChanged);
            // 
            // p_orient_ejes_x_y
            // 
            this.p_orient_ejes_x_y.AutoSize = true;
            this.p_orient_ejes_x_y.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_ejes_x_y.Location = new System.Drawing.Point(3, 26);
            this.p_orient_ejes_x_y.Name = "p_orient_ejes_x_y";
            this.p_orient_ejes_x_y.Size = new System.Drawing.Size(123, 17);
            this.p_orient_ejes_x_y.TabIndex = 29;
            this.p_orient_ejes_x_y.Text = "X' and Y' axes";
            this.p_orient_ejes_x_y.UseVisualStyleBackColor = true;
            // 
            // p_orient_panel_perpen_ejes
            // 
            this.p_orient_panel_perpen_ejes.AutoSize = true;
            this.p_orient_panel_perpen_ejes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.p_orient_panel_perpen_ejes.Controls.Add(radio_eje_2);
            this.p_orient_panel_perpen_ejes.Controls.Add(this.p_orient_eje_1);
            this.p_orient_panel_perpen_ejes.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_panel_perpen_ejes.Location = new System.Drawing.Point(132, 26);
            this.p_orient_panel_perpen_ejes.Name = "p_orient_panel_perpen_ejes";
            this.p_orient_panel_perpen_ejes.Size = new System.Drawing.Size(59, 34);
            this.p_orient_panel_perpen_ejes.TabIndex = 30;
            this.p_orient_panel_perpen_ejes.Visible = false;
            // 
            // p_orient_eje_1
            // 
            this.p_orient_eje_1.AutoSize = true;
            this.p_orient_eje_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_eje_1.Location = new System.Drawing.Point(0, 0);
            this.p_orient_eje_1.Name = "p_orient_eje_1";
            this.p_orient_eje_1.Size = new System.Drawing.Size(59, 17);
            this.p_orient_eje_1.TabIndex = 26;
            this.p_orient_eje_1.Text = "X' axis";
            this.p_orient_eje_1.CheckedChanged += new System.EventHandler(this.p_orient_eje_1_CheckedChanged);
            // 
            // n_orient_ang_perpen
            // 
            this.n_orient_ang_perpen.Angulo = true;
            this.n_orient_ang_perpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_orient_ang_perpen.Grados = 0D;
            this.n_orient_ang_perpen.Location = new System.Drawing.Point(132, 66);
            this.n_orient_ang_perpen.Name = "n_orient_ang_perpen";
            this.n_orient_ang_perpen.NumPasos = 10;
            this.n_orient_ang_perpen.Size = new System.Drawing.Size(59, 20);
            this.n_orient_ang_perpen.TabIndex = 31;
            this.n_orient_ang_perpen.Text = "0";
            this.n_orient_ang_perpen.Val = 0D;
            this.n_orient_ang_perpen.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_orient_ang_perpen_Return);
            // 
            // p_orient_panel_controles
            // 
            this.p_orient_panel_controles.AutoSize = true;
            this.p_orient_panel_controles.ColumnCount = 2;
            this.p_orient_panel_controles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66F));
            this.p_orient_panel_controles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.p_orient_panel_controles.Controls.Add(this.p_orient_exact, 0, 0);
            this.p_orient_panel_controles.Controls.Add(this.p_orient_perpendicularidad, 0, 1);
            this.p_orient_panel_controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_panel_controles.Location = new System.Drawing.Point(3, 16);
            this.p_orient_panel_controles.Name = "p_orient_panel_controles";
            this.p_orient_panel_controles.RowCount = 2;
            this.p_orient_panel_controles.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_orient_panel_controles.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.p_orient_panel_controles.Size = new System.Drawing.Size(194, 46);
            this.p_orient_panel_controles.TabIndex = 34;
            // 
            // p_orient_exact
            // 
            this.p_orient_exact.AutoSize = true;
            this.p_orient_panel_controles.SetColumnSpan(this.p_orient_exact, 3);
            this.p_orient_exact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_orient_exact.Location = new System.Drawing.Point(3, 3);
            this.p_orient_exact.Name = "p_orient_exact";
            this.p_orient_exact.Size = new System.Drawing.Size(188, 17);
            this.p_orient_exact.TabIndex = 21;
            this.p_orient_exact.Text = "Z' axis exact orientations";
            this.p_orient_exact.UseVisualStyleBackColor = true;
            this.p_orient_exact.CheckedChanged += new System.EventHandler(this.p_orient_exact_CheckedChanged);
            // 
            // p_orient_perpendicularidad
            // 
            this.p_orient_perpendicularidad.AutoSize = true;
            this.p_orient_panel_controles.SetColumnSpan(this.p_orient_perpendicularidad, 3);
            this.p_orient_perpendicularidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_orient_perpendicularidad.Location = new System.Drawing.Point(3, 26);
            this.p_orient_perpendicularidad.Name = "p_orient_perpendicularidad";
            this.p_orient_perpendicularidad.Size = new System.Drawing.Size(188, 17);
            this.p_orient_perpendicularidad.TabIndex = 23;
            this.p_orient_perpendicularidad.Text = "Perpendicular";
            this.p_orient_perpendicularidad.UseVisualStyleBackColor = true;
            this.p_orient_perpendicularidad.CheckedChanged += new System.EventHandler(this.p_orient_perpendicularidad_CheckedChanged);
            // 
            // panel_aceptar
            // 
            this.panel_aceptar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_aceptar.Location = new System.Drawing.Point(0, 418);
            this.panel_aceptar.Name = "panel_aceptar";
            this.panel_aceptar.Size = new System.Drawing.Size(200, 25);
            this.panel_aceptar.TabIndex = 24;
            this.panel_aceptar.Text = "OK";
            this.panel_aceptar.Visible = false;
            this.panel_aceptar.Click += new System.EventHandler(this.panel_aceptar_Click);
            // 
            // Cpe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panel_aceptar);
            this.Controls.Add(this.panel_orientacion);
            this.Controls.Add(this.panel_posicion);
            this.Name = "Cpe";
            this.Size = new System.Drawing.Size(200, 444);
            this.panel_posicion.ResumeLayout(false);
            this.panel_posicion.PerformLayout();
            this.p_pto_panel_punto_en_linea.ResumeLayout(false);
            this.p_pto_panel_punto_en_linea.PerformLayout();
            this.p_pto_panel_coordenadas.ResumeLayout(false);
            this.p_pto_panel_coordenadas.PerformLayout();
            this.panel_orientacion.ResumeLayout(false);
            this.panel_orientacion.PerformLayout();
            this.p_orient_panel_ang_euler.ResumeLayout(false);
            this.p_orient_panel_ang_euler.PerformLayout();
            this.p_orient_panel_perpen.ResumeLayout(false);
            this.p_orient_panel_perpen.PerformLayout();
            this.p_orient_panel_perpen_ejes.ResumeLayout(false);
            this.p_orient_panel_perpen_ejes.PerformLayout();
            this.p_orient_panel_controles.ResumeLayout(false);
            this.p_orient_panel_controles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel p_pto_panel_punto_en_linea;
        private System.Windows.Forms.Label label_dist_desl;
        private System.Windows.Forms.Label label_dist_entre_extremos;
        private System.Windows.Forms.RadioButton p_pto_lin_pto1;
        private System.Windows.Forms.Label label_deslizadera;
        private System.Windows.Forms.TableLayoutPanel p_pto_panel_coordenadas;
        private System.Windows.Forms.Label p_posic_label_coord_x;
        private System.Windows.Forms.Label p_posic_label_coord_y;
        private System.Windows.Forms.Label p_posic_label_coord_z;
        private System.Windows.Forms.TableLayoutPanel p_orient_panel_ang_euler;
        private System.Windows.Forms.Label label_phi;
        private System.Windows.Forms.Label p_orient_label_theta;
        private System.Windows.Forms.Label p_orient_label_psi;
        private System.Windows.Forms.Label label_eje_zp;
        private System.Windows.Forms.Label p_orient_label_orient_z;
        private System.Windows.Forms.TableLayoutPanel p_orient_panel_perpen;
        private System.Windows.Forms.RadioButton p_orient_eje_z;
        private System.Windows.Forms.RadioButton p_orient_ejes_x_y;
        private System.Windows.Forms.Panel p_orient_panel_perpen_ejes;
        private System.Windows.Forms.RadioButton p_orient_eje_1;
        private System.Windows.Forms.TableLayoutPanel p_orient_panel_controles;
        private System.Windows.Forms.CheckBox p_orient_exact;
        private System.Windows.Forms.CheckBox p_orient_perpendicularidad;
        private System.Windows.Forms.Button panel_aceptar;
        private DRAVEZA.NumBox n_pto_lin_dist_entre_ptos;
        private DRAVEZA.NumBox n_pto_lin_dist;
        private DRAVEZA.NumBox n_posic_coord_x;
        private DRAVEZA.NumBox n_posic_coord_y;
        private DRAVEZA.NumBox n_posic_coord_z;
        private DRAVEZA.NumBox n_orient_ang_perpen;
        private DRAVEZA.NumBox n_orient_phi;
        private DRAVEZA.NumBox n_orient_theta;
        private DRAVEZA.NumBox n_orient_psi;
        private DRAVEZA.NumBox n_orient_x;
        private DRAVEZA.NumBox n_orient_y;
        private DRAVEZA.NumBox n_orient_z;
    }
}
