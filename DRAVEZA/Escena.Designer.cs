using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEZA {
    partial class Escena {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private StatusStrip barra_estado;
        private ToolStripStatusLabel t_mensaje;
        private ToolStripDropDownButton t_copiar_imagen;
        private ToolStripDropDownButton t_guardar_imagen;
        private ToolStripDropDownButton t_grabar_video;
        private ToolStripStatusLabel t_dimensiones;
        private Panel panel_opciones;
        private TableLayoutPanel table_giro;
        private NumericUpDown c_phi;
        private NumericUpDown c_theta;
        private Label label_phi;
        private Label label_theta;
        private Label label_cz;
        private TableLayoutPanel table_centro;
        private CheckBox c_ver_centro;
        private GroupBox group_giro;
        private TableLayoutPanel table_perspectiva;
        private RadioButton radio_proy_orto;
        private RadioButton c_perspectiva;
        private CheckBox c_fallos;
        private CheckBox c_ejes;
        private Button c_vista_def;
        private TableLayoutPanel table_vistas;
        private Button c_vista_x;
        private Button c_vista_xn;
        private Button c_vista_y;
        private Button c_vista_yn;
        private Button c_vista_z;
        private Button c_vista_zn;
        private ToolStripStatusLabel t_color_fondo;
        private Button c_centro_auto;
        private GroupBox group_centro;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStripDropDownButton t_opciones;
        private ToolStripStatusLabel t_color_borde;
        private OpenFileDialog abrir_imagen;
        private Button c_textura;
        private Button c_borrar_fondo;
        private NumBox n_cx;
        private NumBox n_cy;
        private NumBox n_zoom;
        private NumBox n_centro_x;
        private NumBox n_centro_y;
        private NumBox n_centro_z;
        private Label label_cx;
        private Label label_cy;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label_centroz;
        private Label label_centroy;
        private Label label_centrox;
        private GroupBox panel_desplazamiento;
        private GroupBox panel_proy;
        private ToolStripDropDownButton t_capterik;
        private Button b_fuente;
        private FontDialog fontDialog;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.group_giro = new System.Windows.Forms.GroupBox();
            this.table_vistas = new System.Windows.Forms.TableLayoutPanel();
            this.table_giro = new System.Windows.Forms.TableLayoutPanel();
            this.c_vista_def = new System.Windows.Forms.Button();
            this.c_phi = new System.Windows.Forms.NumericUpDown();
            this.c_theta = new System.Windows.Forms.NumericUpDown();
            this.label_phi = new System.Windows.Forms.Label();
            this.label_theta = new System.Windows.Forms.Label();
            this.group_centro = new System.Windows.Forms.GroupBox();
            this.table_centro = new System.Windows.Forms.TableLayoutPanel();
            this.label_cx = new System.Windows.Forms.Label();
            this.label_cy = new System.Windows.Forms.Label();
            this.label_cz = new System.Windows.Forms.Label();
            this.c_ver_centro = new System.Windows.Forms.CheckBox();
            this.c_centro_auto = new System.Windows.Forms.Button();
            this.table_perspectiva = new System.Windows.Forms.TableLayoutPanel();
            this.radio_proy_orto = new System.Windows.Forms.RadioButton();
            this.c_perspectiva = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.c_borrar_fondo = new System.Windows.Forms.Button();
            this.c_textura = new System.Windows.Forms.Button();
            this.c_vista_x = new System.Windows.Forms.Button();
            this.c_vista_xn = new System.Windows.Forms.Button();
            this.c_vista_y = new System.Windows.Forms.Button();
            this.c_vista_yn = new System.Windows.Forms.Button();
            this.c_vista_z = new System.Windows.Forms.Button();
            this.c_vista_zn = new System.Windows.Forms.Button();
            this.panel_desplazamiento = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label_centroz = new System.Windows.Forms.Label();
            this.label_centroy = new System.Windows.Forms.Label();
            this.label_centrox = new System.Windows.Forms.Label();
            this.panel_proy = new System.Windows.Forms.GroupBox();
            this.c_ejes = new System.Windows.Forms.CheckBox();
            this.c_fallos = new System.Windows.Forms.CheckBox();
            this.barra_estado = new System.Windows.Forms.StatusStrip();
            this.t_opciones = new System.Windows.Forms.ToolStripDropDownButton();
            this.t_mensaje = new System.Windows.Forms.ToolStripStatusLabel();
            this.t_color_fondo = new System.Windows.Forms.ToolStripStatusLabel();
            this.t_color_borde = new System.Windows.Forms.ToolStripStatusLabel();
            this.t_dimensiones = new System.Windows.Forms.ToolStripStatusLabel();
            this.t_copiar_imagen = new System.Windows.Forms.ToolStripDropDownButton();
            this.t_guardar_imagen = new System.Windows.Forms.ToolStripDropDownButton();
            this.t_grabar_video = new System.Windows.Forms.ToolStripDropDownButton();
            this.t_capterik = new System.Windows.Forms.ToolStripDropDownButton();
            this.panel_opciones = new System.Windows.Forms.Panel();
            this.abrir_imagen = new System.Windows.Forms.OpenFileDialog();
            this.b_fuente = new System.Windows.Forms.Button();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.n_centro_x = new DRAVEZA.NumBox();
            this.n_centro_y = new DRAVEZA.NumBox();
            this.n_centro_z = new DRAVEZA.NumBox();
            this.n_cx = new DRAVEZA.NumBox();
            this.n_cy = new DRAVEZA.NumBox();
            this.n_zoom = new DRAVEZA.NumBox();
            this.group_giro.SuspendLayout();
            this.table_vistas.SuspendLayout();
            this.table_giro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_phi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_theta)).BeginInit();
            this.group_centro.SuspendLayout();
            this.table_centro.SuspendLayout();
            this.table_perspectiva.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel_desplazamiento.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel_proy.SuspendLayout();
            this.barra_estado.SuspendLayout();
            this.panel_opciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_giro
            // 
            this.group_giro.AutoSize = true;
            this.group_giro.Controls.Add(this.table_vistas);
            this.group_giro.Controls.Add(this.table_giro);
            this.group_giro.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_giro.Location = new System.Drawing.Point(0, 0);
            this.group_giro.Name = "group_giro";
            this.group_giro.Size = new System.Drawing.Size(101, 152);
            this.group_giro.TabIndex = 0;
            this.group_giro.TabStop = false;
            this.group_giro.Text = "Rotation";
            // 
            // table_vistas
            // 
            this.table_vistas.AutoSize = true;
            this.table_vistas.ColumnCount = 3;
            this.table_vistas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.table_vistas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.table_vistas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.table_vistas.Controls.Add(this.c_vista_x, 0, 0);
            this.table_vistas.Controls.Add(this.c_vista_xn, 0, 1);
            this.table_vistas.Controls.Add(this.c_vista_y, 1, 0);
            this.table_vistas.Controls.Add(this.c_vista_yn, 1, 1);
            this.table_vistas.Controls.Add(this.c_vista_z, 2, 0);
            this.table_vistas.Controls.Add(this.c_vista_zn, 2, 1);
            this.table_vistas.Dock = System.Windows.Forms.DockStyle.Top;
            this.table_vistas.Location = new System.Drawing.Point(3, 91);
            this.table_vistas.Name = "table_vistas";
            this.table_vistas.RowCount = 2;
            this.table_vistas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_vistas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_vistas.Size = new System.Drawing.Size(95, 58);
            this.table_vistas.TabIndex = 0;
            // 
            // table_giro
            // 
            this.table_giro.AutoSize = true;
            this.table_giro.ColumnCount = 2;
            this.table_giro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_giro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_giro.Controls.Add(this.c_vista_def, 0, 2);
            this.table_giro.Controls.Add(this.c_phi, 1, 0);
            this.table_giro.Controls.Add(this.c_theta, 1, 1);
            this.table_giro.Controls.Add(this.label_phi, 0, 0);
            this.table_giro.Controls.Add(this.label_theta, 0, 1);
            this.table_giro.Dock = System.Windows.Forms.DockStyle.Top;
            this.table_giro.Location = new System.Drawing.Point(3, 16);
            this.table_giro.Name = "table_giro";
            this.table_giro.RowCount = 3;
            this.table_giro.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_giro.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_giro.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_giro.Size = new System.Drawing.Size(95, 75);
            this.table_giro.TabIndex = 0;
            this.table_giro.SetColumnSpan(this.c_vista_def, 2);
            // 
            // c_vista_def
            // 
            this.c_vista_def.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_vista_def.Location = new System.Drawing.Point(3, 49);
            this.c_vista_def.Name = "c_vista_def";
            this.c_vista_def.Size = new System.Drawing.Size(89, 23);
            this.c_vista_def.TabIndex = 0;
            this.c_vista_def.Text = "Default";
            this.c_vista_def.UseVisualStyleBackColor = true;
            this.c_vista_def.Click += new System.EventHandler(this.c_vista_def_Click);
            // 
            // c_phi
            // 
            this.c_phi.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_phi.Location = new System.Drawing.Point(50, 2);
            this.c_phi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.c_phi.Maximum = new decimal(new int[] {
            181,
            0,
            0,
            0});
            this.c_phi.Minimum = new decimal(new int[] {
            181,
            0,
            0,
            -2147483648});
            this.c_phi.Name = "c_phi";
            this.c_phi.ReadOnly = true;
            this.c_phi.Size = new System.Drawing.Size(42, 20);
            this.c_phi.TabIndex = 0;
            this.c_phi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c_phi.Click += new System.EventHandler(this.c_phi_Click);
            // 
            // c_theta
            // 
            this.c_theta.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_theta.Location = new System.Drawing.Point(50, 25);
            this.c_theta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.c_theta.Maximum = new decimal(new int[] {
            181,
            0,
            0,
            0});
            this.c_theta.Minimum = new decimal(new int[] {
            181,
            0,
            0,
            -2147483648});
            this.c_theta.Name = "c_theta";
            this.c_theta.ReadOnly = true;
            this.c_theta.Size = new System.Drawing.Size(42, 20);
            this.c_theta.TabIndex = 1;
            this.c_theta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c_theta.Click += new System.EventHandler(this.c_theta_Click);
            // 
            // label_phi
            // 
            this.label_phi.AutoSize = true;
            this.label_phi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_phi.Font = new System.Drawing.Font("Symbol", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label_phi.Location = new System.Drawing.Point(3, 0);
            this.label_phi.Name = "label_phi";
            this.label_phi.Size = new System.Drawing.Size(41, 23);
            this.label_phi.TabIndex = 2;
            this.label_phi.Text = "j";
            this.label_phi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_theta
            // 
            this.label_theta.AutoSize = true;
            this.label_theta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_theta.Font = new System.Drawing.Font("Symbol", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label_theta.Location = new System.Drawing.Point(3, 23);
            this.label_theta.Name = "label_theta";
            this.label_theta.Size = new System.Drawing.Size(41, 23);
            this.label_theta.TabIndex = 3;
            this.label_theta.Text = "q";
            this.label_theta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // group_centro
            // 
            this.group_centro.AutoSize = true;
            this.group_centro.Controls.Add(this.table_centro);
            this.group_centro.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_centro.Location = new System.Drawing.Point(0, 249);
            this.group_centro.Name = "group_centro";
            this.group_centro.Size = new System.Drawing.Size(101, 126);
            this.group_centro.TabIndex = 1;
            this.group_centro.TabStop = false;
            this.group_centro.Text = "Rotation center";
            // 
            // table_centro
            // 
            this.table_centro.AutoSize = true;
            this.table_centro.ColumnCount = 2;
            this.table_centro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_centro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_centro.Controls.Add(this.label_cx, 0, 0);
            this.table_centro.Controls.Add(this.label_cy, 0, 1);
            this.table_centro.Controls.Add(this.label_cz, 0, 2);
            this.table_centro.Controls.Add(this.c_ver_centro, 1, 3);
            this.table_centro.Controls.Add(this.c_centro_auto, 0, 3);
            this.table_centro.Controls.Add(this.n_centro_x, 1, 0);
            this.table_centro.Controls.Add(this.n_centro_y, 1, 1);
            this.table_centro.Controls.Add(this.n_centro_z, 1, 2);
            this.table_centro.Dock = System.Windows.Forms.DockStyle.Top;
            this.table_centro.Location = new System.Drawing.Point(3, 16);
            this.table_centro.Name = "table_centro";
            this.table_centro.RowCount = 4;
            this.table_centro.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_centro.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_centro.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_centro.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_centro.Size = new System.Drawing.Size(95, 107);
            this.table_centro.TabIndex = 0;
            // 
            // label_cx
            // 
            this.label_cx.AutoSize = true;
            this.label_cx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_cx.Location = new System.Drawing.Point(3, 0);
            this.label_cx.Name = "label_cx";
            this.label_cx.Size = new System.Drawing.Size(41, 26);
            this.label_cx.TabIndex = 0;
            this.label_cx.Text = "x";
            this.label_cx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_cy
            // 
            this.label_cy.AutoSize = true;
            this.label_cy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_cy.Location = new System.Drawing.Point(3, 26);
            this.label_cy.Name = "label_cy";
            this.label_cy.Size = new System.Drawing.Size(41, 26);
            this.label_cy.TabIndex = 1;
            this.label_cy.Text = "y";
            this.label_cy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_cz
            // 
            this.label_cz.AutoSize = true;
            this.label_cz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_cz.Location = new System.Drawing.Point(3, 52);
            this.label_cz.Name = "label_cz";
            this.label_cz.Size = new System.Drawing.Size(41, 26);
            this.label_cz.TabIndex = 2;
            this.label_cz.Text = "z";
            this.label_cz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c_ver_centro
            // 
            this.c_ver_centro.Appearance = System.Windows.Forms.Appearance.Button;
            this.c_ver_centro.AutoSize = true;
            this.c_ver_centro.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_ver_centro.Location = new System.Drawing.Point(50, 81);
            this.c_ver_centro.Name = "c_ver_centro";
            this.c_ver_centro.Size = new System.Drawing.Size(42, 23);
            this.c_ver_centro.TabIndex = 2;
            this.c_ver_centro.Text = "Show";
            this.c_ver_centro.UseVisualStyleBackColor = true;
            this.c_ver_centro.CheckedChanged += new System.EventHandler(this.c_ver_centro_CheckedChanged);
            // 
            // c_centro_auto
            // 
            this.c_centro_auto.AutoSize = true;
            this.c_centro_auto.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_centro_auto.Location = new System.Drawing.Point(3, 81);
            this.c_centro_auto.Name = "c_centro_auto";
            this.c_centro_auto.Size = new System.Drawing.Size(41, 23);
            this.c_centro_auto.TabIndex = 6;
            this.c_centro_auto.Text = "Auto";
            this.c_centro_auto.UseVisualStyleBackColor = true;
            this.c_centro_auto.Click += new System.EventHandler(this.c_centro_auto_Click);
            // 
            // table_perspectiva
            // 
            this.table_perspectiva.AutoSize = true;
            this.table_perspectiva.ColumnCount = 2;
            this.table_perspectiva.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_perspectiva.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_perspectiva.Controls.Add(this.radio_proy_orto, 0, 0);
            this.table_perspectiva.Controls.Add(this.c_perspectiva, 1, 0);
            this.table_perspectiva.Dock = System.Windows.Forms.DockStyle.Top;
            this.table_perspectiva.Location = new System.Drawing.Point(3, 16);
            this.table_perspectiva.Name = "table_perspectiva";
            this.table_perspectiva.RowCount = 1;
            this.table_perspectiva.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_perspectiva.Size = new System.Drawing.Size(95, 29);
            this.table_perspectiva.TabIndex = 4;
            // 
            // radio_proy_orto
            // 
            this.radio_proy_orto.Appearance = System.Windows.Forms.Appearance.Button;
            this.radio_proy_orto.AutoSize = true;
            this.radio_proy_orto.Checked = true;
            this.radio_proy_orto.Dock = System.Windows.Forms.DockStyle.Top;
            this.radio_proy_orto.Location = new System.Drawing.Point(3, 3);
            this.radio_proy_orto.Name = "radio_proy_orto";
            this.radio_proy_orto.Size = new System.Drawing.Size(41, 23);
            this.radio_proy_orto.TabIndex = 0;
            this.radio_proy_orto.TabStop = true;
            this.radio_proy_orto.Text = "Ortho";
            this.radio_proy_orto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_proy_orto.UseVisualStyleBackColor = true;
            this.radio_proy_orto.Click += new System.EventHandler(this.radio_proy_orto_Click);
            // 
            // c_perspectiva
            // 
            this.c_perspectiva.Appearance = System.Windows.Forms.Appearance.Button;
            this.c_perspectiva.AutoSize = true;
            this.c_perspectiva.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_perspectiva.Location = new System.Drawing.Point(50, 3);
            this.c_perspectiva.Name = "c_perspectiva";
            this.c_perspectiva.Size = new System.Drawing.Size(42, 23);
            this.c_perspectiva.TabIndex = 1;
            this.c_perspectiva.Text = "Persp";
            this.c_perspectiva.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c_perspectiva.UseVisualStyleBackColor = true;
            this.c_perspectiva.Click += new System.EventHandler(this.c_perspectiva_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 423);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(101, 48);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Back image";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.c_borrar_fondo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.c_textura, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(95, 29);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // c_borrar_fondo
            // 
            this.c_borrar_fondo.AutoSize = true;
            this.c_borrar_fondo.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_borrar_fondo.Location = new System.Drawing.Point(50, 3);
            this.c_borrar_fondo.Name = "c_borrar_fondo";
            this.c_borrar_fondo.Size = new System.Drawing.Size(42, 23);
            this.c_borrar_fondo.TabIndex = 7;
            this.c_borrar_fondo.Text = "Clear";
            this.c_borrar_fondo.UseVisualStyleBackColor = true;
            this.c_borrar_fondo.Click += new System.EventHandler(this.c_borrar_fondo_Click);
            // 
            // c_textura
            // 
            this.c_textura.AutoSize = true;
            this.c_textura.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_textura.Location = new System.Drawing.Point(3, 3);
            this.c_textura.Name = "c_textura";
            this.c_textura.Size = new System.Drawing.Size(41, 23);
            this.c_textura.TabIndex = 6;
            this.c_textura.Text = "Open";
            this.c_textura.UseVisualStyleBackColor = true;
            this.c_textura.Click += new System.EventHandler(this.c_textura_Click);
            // 
            // c_vista_x
            // 
            this.c_vista_x.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_vista_x.Location = new System.Drawing.Point(3, 3);
            this.c_vista_x.Name = "c_vista_x";
            this.c_vista_x.Size = new System.Drawing.Size(26, 23);
            this.c_vista_x.TabIndex = 0;
            this.c_vista_x.Text = "x";
            this.c_vista_x.UseVisualStyleBackColor = true;
            this.c_vista_x.Click += new System.EventHandler(this.c_vista_x_Click);
            // 
            // c_vista_xn
            // 
            this.c_vista_xn.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_vista_xn.Location = new System.Drawing.Point(3, 32);
            this.c_vista_xn.Name = "c_vista_xn";
            this.c_vista_xn.Size = new System.Drawing.Size(26, 23);
            this.c_vista_xn.TabIndex = 1;
            this.c_vista_xn.Text = "-x";
            this.c_vista_xn.UseVisualStyleBackColor = true;
            this.c_vista_xn.Click += new System.EventHandler(this.c_vista_xn_Click);
            // 
            // c_vista_y
            // 
            this.c_vista_y.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_vista_y.Location = new System.Drawing.Point(35, 3);
            this.c_vista_y.Name = "c_vista_y";
            this.c_vista_y.Size = new System.Drawing.Size(26, 23);
            this.c_vista_y.TabIndex = 2;
            this.c_vista_y.Text = "y";
            this.c_vista_y.UseVisualStyleBackColor = true;
            this.c_vista_y.Click += new System.EventHandler(this.c_vista_y_Click);
            // 
            // c_vista_yn
            // 
            this.c_vista_yn.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_vista_yn.Location = new System.Drawing.Point(35, 32);
            this.c_vista_yn.Name = "c_vista_yn";
            this.c_vista_yn.Size = new System.Drawing.Size(26, 23);
            this.c_vista_yn.TabIndex = 3;
            this.c_vista_yn.Text = "-y";
            this.c_vista_yn.UseVisualStyleBackColor = true;
            this.c_vista_yn.Click += new System.EventHandler(this.c_vista_yn_Click);
            // 
            // c_vista_z
            // 
            this.c_vista_z.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_vista_z.Location = new System.Drawing.Point(67, 3);
            this.c_vista_z.Name = "c_vista_z";
            this.c_vista_z.Size = new System.Drawing.Size(26, 23);
            this.c_vista_z.TabIndex = 4;
            this.c_vista_z.Text = "z";
            this.c_vista_z.UseVisualStyleBackColor = true;
            this.c_vista_z.Click += new System.EventHandler(this.c_vista_z_Click);
            // 
            // c_vista_zn
            // 
            this.c_vista_zn.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_vista_zn.Location = new System.Drawing.Point(67, 32);
            this.c_vista_zn.Name = "c_vista_zn";
            this.c_vista_zn.Size = new System.Drawing.Size(26, 23);
            this.c_vista_zn.TabIndex = 5;
            this.c_vista_zn.Text = "-z";
            this.c_vista_zn.UseVisualStyleBackColor = true;
            this.c_vista_zn.Click += new System.EventHandler(this.c_vista_zn_Click);
            // 
            // panel_desplazamiento
            // 
            this.panel_desplazamiento.AutoSize = true;
            this.panel_desplazamiento.Controls.Add(this.tableLayoutPanel2);
            this.panel_desplazamiento.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_desplazamiento.Location = new System.Drawing.Point(0, 152);
            this.panel_desplazamiento.Name = "panel_desplazamiento";
            this.panel_desplazamiento.Size = new System.Drawing.Size(101, 97);
            this.panel_desplazamiento.TabIndex = 8;
            this.panel_desplazamiento.TabStop = false;
            this.panel_desplazamiento.Text = "Displacement";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.label_centroz, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_centroy, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_centrox, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.n_cx, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.n_cy, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.n_zoom, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(95, 78);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label_centroz
            // 
            this.label_centroz.AutoSize = true;
            this.label_centroz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_centroz.Location = new System.Drawing.Point(3, 0);
            this.label_centroz.Name = "label1";
            this.label_centroz.Size = new System.Drawing.Size(41, 26);
            this.label_centroz.TabIndex = 0;
            this.label_centroz.Text = "C x";
            this.label_centroz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_centroy
            // 
            this.label_centroy.AutoSize = true;
            this.label_centroy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_centroy.Location = new System.Drawing.Point(3, 26);
            this.label_centroy.Name = "label2";
            this.label_centroy.Size = new System.Drawing.Size(41, 26);
            this.label_centroy.TabIndex = 1;
            this.label_centroy.Text = "C y";
            this.label_centroy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_centrox
            // 
            this.label_centrox.AutoSize = true;
            this.label_centrox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_centrox.Location = new System.Drawing.Point(3, 52);
            this.label_centrox.Name = "label3";
            this.label_centrox.Size = new System.Drawing.Size(41, 26);
            this.label_centrox.TabIndex = 2;
            this.label_centrox.Text = "Zoom";
            this.label_centrox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_proy
            // 
            this.panel_proy.AutoSize = true;
            this.panel_proy.Controls.Add(this.table_perspectiva);
            this.panel_proy.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_proy.Location = new System.Drawing.Point(0, 375);
            this.panel_proy.Name = "panel_proy";
            this.panel_proy.Size = new System.Drawing.Size(101, 48);
            this.panel_proy.TabIndex = 6;
            this.panel_proy.TabStop = false;
            this.panel_proy.Text = "Projection";
            // 
            // c_ejes
            // 
            this.c_ejes.AutoSize = true;
            this.c_ejes.Checked = true;
            this.c_ejes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.c_ejes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c_ejes.Location = new System.Drawing.Point(0, 584);
            this.c_ejes.Name = "c_ejes";
            this.c_ejes.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.c_ejes.Size = new System.Drawing.Size(101, 17);
            this.c_ejes.TabIndex = 2;
            this.c_ejes.Text = "Axes";
            this.c_ejes.UseVisualStyleBackColor = true;
            this.c_ejes.Click += new System.EventHandler(this.c_ejes_Click);
            // 
            // c_fallos
            // 
            this.c_fallos.AutoSize = true;
            this.c_fallos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c_fallos.Location = new System.Drawing.Point(0, 601);
            this.c_fallos.Name = "c_fallos";
            this.c_fallos.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.c_fallos.Size = new System.Drawing.Size(101, 17);
            this.c_fallos.TabIndex = 4;
            this.c_fallos.Text = "Error safe";
            this.c_fallos.UseVisualStyleBackColor = true;
            // 
            // barra_estado
            // 
            this.barra_estado.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_opciones,
            this.t_mensaje,
            this.t_color_fondo,
            this.t_color_borde,
            this.t_dimensiones,
            this.t_copiar_imagen,
            this.t_guardar_imagen,
            this.t_grabar_video,
            this.t_capterik});
            this.barra_estado.Location = new System.Drawing.Point(0, 622);
            this.barra_estado.Name = "barra_estado";
            this.barra_estado.Size = new System.Drawing.Size(500, 22);
            this.barra_estado.SizingGrip = false;
            this.barra_estado.TabIndex = 1;
            // 
            // t_opciones
            // 
            this.t_opciones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_opciones.Image = global::DRAVEZA.Properties.Resources.opciones;
            this.t_opciones.ImageTransparentColor = System.Drawing.Color.White;
            this.t_opciones.Name = "t_opciones";
            this.t_opciones.ShowDropDownArrow = false;
            this.t_opciones.Size = new System.Drawing.Size(20, 20);
            this.t_opciones.ToolTipText = "Toggle options panel";
            this.t_opciones.Click += new System.EventHandler(this.t_opciones_Click);
            // 
            // t_mensaje
            // 
            this.t_mensaje.Name = "t_mensaje";
            this.t_mensaje.Size = new System.Drawing.Size(317, 17);
            this.t_mensaje.Spring = true;
            this.t_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t_color_fondo
            // 
            this.t_color_fondo.AutoSize = false;
            this.t_color_fondo.AutoToolTip = true;
            this.t_color_fondo.BackColor = System.Drawing.Color.White;
            this.t_color_fondo.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.t_color_fondo.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.t_color_fondo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.t_color_fondo.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.t_color_fondo.Name = "t_color_fondo";
            this.t_color_fondo.Size = new System.Drawing.Size(17, 17);
            this.t_color_fondo.ToolTipText = "Back color";
            this.t_color_fondo.Click += new System.EventHandler(this.t_color_Click);
            // 
            // t_color_borde
            // 
            this.t_color_borde.AutoSize = false;
            this.t_color_borde.AutoToolTip = true;
            this.t_color_borde.BackColor = System.Drawing.Color.Black;
            this.t_color_borde.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.t_color_borde.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.t_color_borde.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.t_color_borde.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.t_color_borde.Name = "t_color_borde";
            this.t_color_borde.Size = new System.Drawing.Size(17, 17);
            this.t_color_borde.ToolTipText = "Back color";
            this.t_color_borde.Click += new System.EventHandler(this.t_color_Click);
            // 
            // t_dimensiones
            // 
            this.t_dimensiones.Name = "t_dimensiones";
            this.t_dimensiones.Size = new System.Drawing.Size(34, 17);
            this.t_dimensiones.Text = "w x h";
            // 
            // t_copiar_imagen
            // 
            this.t_copiar_imagen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_copiar_imagen.Image = global::DRAVEZA.Properties.Resources.picture;
            this.t_copiar_imagen.ImageTransparentColor = System.Drawing.Color.Black;
            this.t_copiar_imagen.Name = "t_copiar_imagen";
            this.t_copiar_imagen.ShowDropDownArrow = false;
            this.t_copiar_imagen.Size = new System.Drawing.Size(20, 20);
            this.t_copiar_imagen.ToolTipText = "Copy image to clipboard";
            this.t_copiar_imagen.Click += new System.EventHandler(this.t_copiar_imagen_Click);
            // 
            // t_guardar_imagen
            // 
            this.t_guardar_imagen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_guardar_imagen.Image = global::DRAVEZA.Properties.Resources.save;
            this.t_guardar_imagen.ImageTransparentColor = System.Drawing.Color.Black;
            this.t_guardar_imagen.Name = "t_guardar_imagen";
            this.t_guardar_imagen.ShowDropDownArrow = false;
            this.t_guardar_imagen.Size = new System.Drawing.Size(20, 20);
            this.t_guardar_imagen.ToolTipText = "Save image as png";
            this.t_guardar_imagen.Click += new System.EventHandler(this.t_guardar_imagen_Click);
            // 
            // t_grabar_video
            // 
            this.t_grabar_video.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_grabar_video.Image = global::DRAVEZA.Properties.Resources.record;
            this.t_grabar_video.ImageTransparentColor = System.Drawing.Color.Black;
            this.t_grabar_video.Name = "t_grabar_video";
            this.t_grabar_video.ShowDropDownArrow = false;
            this.t_grabar_video.Size = new System.Drawing.Size(20, 20);
            this.t_grabar_video.ToolTipText = "Record video";
            this.t_grabar_video.Click += new System.EventHandler(this.t_grabar_video_Click);
            // 
            // t_capterik
            // 
            this.t_capterik.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_capterik.Image = global::DRAVEZA.Properties.Resources.camera;
            this.t_capterik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.t_capterik.Name = "t_capterik";
            this.t_capterik.ShowDropDownArrow = false;
            this.t_capterik.Size = new System.Drawing.Size(20, 20);
            this.t_capterik.ToolTipText = "Launch Capterik";
            this.t_capterik.Click += new System.EventHandler(this.t_capterik_Click);
            // 
            // panel_opciones
            // 
            this.panel_opciones.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_opciones.Controls.Add(this.b_fuente);
            this.panel_opciones.Controls.Add(this.groupBox1);
            this.panel_opciones.Controls.Add(this.c_ejes);
            this.panel_opciones.Controls.Add(this.c_fallos);
            this.panel_opciones.Controls.Add(this.panel_proy);
            this.panel_opciones.Controls.Add(this.group_centro);
            this.panel_opciones.Controls.Add(this.panel_desplazamiento);
            this.panel_opciones.Controls.Add(this.group_giro);
            this.panel_opciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_opciones.Location = new System.Drawing.Point(395, 0);
            this.panel_opciones.Name = "panel_opciones";
            this.panel_opciones.Size = new System.Drawing.Size(105, 622);
            this.panel_opciones.TabIndex = 2;
            // 
            // abrir_imagen
            // 
            this.abrir_imagen.Filter = "Image files|*.jpg;*.png;*.bmp";
            this.abrir_imagen.FileOk += new System.ComponentModel.CancelEventHandler(this.abrir_imagen_FileOk);
            // 
            // b_fuente
            // 
            this.b_fuente.Dock = System.Windows.Forms.DockStyle.Top;
            this.b_fuente.Location = new System.Drawing.Point(0, 471);
            this.b_fuente.Name = "b_fuente";
            this.b_fuente.Size = new System.Drawing.Size(101, 23);
            this.b_fuente.TabIndex = 9;
            this.b_fuente.Text = "Font";
            this.b_fuente.UseVisualStyleBackColor = true;
            this.b_fuente.Click += new System.EventHandler(this.b_fuente_Click);
            // 
            // fontDialog
            // 
            this.fontDialog.ShowApply = true;
            this.fontDialog.Apply += new System.EventHandler(this.fontDialog_Apply);
            // 
            // n_centro_x
            // 
            this.n_centro_x.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_centro_x.Grados = 0;
            this.n_centro_x.Location = new System.Drawing.Point(50, 3);
            this.n_centro_x.Name = "n_centro_x";
            this.n_centro_x.Size = new System.Drawing.Size(42, 20);
            this.n_centro_x.TabIndex = 7;
            this.n_centro_x.Text = "0";
            this.n_centro_x.Val = 0;
            this.n_centro_x.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_Return);
            // 
            // n_centro_y
            // 
            this.n_centro_y.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_centro_y.Grados = 0;
            this.n_centro_y.Location = new System.Drawing.Point(50, 29);
            this.n_centro_y.Name = "n_centro_y";
            this.n_centro_y.Size = new System.Drawing.Size(42, 20);
            this.n_centro_y.TabIndex = 8;
            this.n_centro_y.Text = "0";
            this.n_centro_y.Val = 0;
            this.n_centro_y.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_Return);
            // 
            // n_centro_z
            // 
            this.n_centro_z.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_centro_z.Grados = 0;
            this.n_centro_z.Location = new System.Drawing.Point(50, 55);
            this.n_centro_z.Name = "n_centro_z";
            this.n_centro_z.Size = new System.Drawing.Size(42, 20);
            this.n_centro_z.TabIndex = 9;
            this.n_centro_z.Text = "0";
            this.n_centro_z.Val = 0;
            this.n_centro_z.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_Return);
            // 
            // n_cx
            // 
            this.n_cx.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cx.Grados = 0;
            this.n_cx.Location = new System.Drawing.Point(50, 3);
            this.n_cx.Name = "n_cx";
            this.n_cx.Size = new System.Drawing.Size(42, 20);
            this.n_cx.TabIndex = 3;
            this.n_cx.Text = "0";
            this.n_cx.Val = 0;
            this.n_cx.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_Return);
            // 
            // n_cy
            // 
            this.n_cy.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cy.Grados = 0;
            this.n_cy.Location = new System.Drawing.Point(50, 29);
            this.n_cy.Name = "n_cy";
            this.n_cy.Size = new System.Drawing.Size(42, 20);
            this.n_cy.TabIndex = 4;
            this.n_cy.Text = "0";
            this.n_cy.Val = 0;
            this.n_cy.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_Return);
            // 
            // n_zoom
            // 
            this.n_zoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_zoom.ExtremosIncluidos = false;
            this.n_zoom.Grados = 0;
            this.n_zoom.Location = new System.Drawing.Point(50, 55);
            this.n_zoom.Minimo = 0;
            this.n_zoom.Name = "n_zoom";
            this.n_zoom.PositivoEstricto = true;
            this.n_zoom.Size = new System.Drawing.Size(42, 20);
            this.n_zoom.TabIndex = 5;
            this.n_zoom.Text = "0";
            this.n_zoom.Val = 0;
            this.n_zoom.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_Return);
            // 
            // Escena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_opciones);
            this.Controls.Add(this.barra_estado);
            this.Name = "Escena";
            this.Size = new System.Drawing.Size(500, 644);
            this.group_giro.ResumeLayout(false);
            this.group_giro.PerformLayout();
            this.table_vistas.ResumeLayout(false);
            this.table_giro.ResumeLayout(false);
            this.table_giro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_phi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_theta)).EndInit();
            this.group_centro.ResumeLayout(false);
            this.group_centro.PerformLayout();
            this.table_centro.ResumeLayout(false);
            this.table_centro.PerformLayout();
            this.table_perspectiva.ResumeLayout(false);
            this.table_perspectiva.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel_desplazamiento.ResumeLayout(false);
            this.panel_desplazamiento.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel_proy.ResumeLayout(false);
            this.panel_proy.PerformLayout();
            this.barra_estado.ResumeLayout(false);
            this.barra_estado.PerformLayout();
            this.panel_opciones.ResumeLayout(false);
            this.panel_opciones.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
