namespace SYN {
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Collections.Generic;
	using MEC;
	using DRAVEZA;

	/// <summary>
	/// Summary description for Syn.
	/// </summary>
	public partial class Syn : Mec {
		/// <summary>
		/// Builds the form's controls; layout is suspended until all are added, then resumed.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Syn));
			this.col_trans = new System.Windows.Forms.Label();
			this.col_cog_2 = new System.Windows.Forms.Label();
			this.col_cog_1 = new System.Windows.Forms.Label();
			this.col_cruzado = new System.Windows.Forms.Label();
			this.p_trans_1 = new System.Windows.Forms.RadioButton();
			this.p_trans_2 = new System.Windows.Forms.RadioButton();
			this.ver_cognado_1 = new System.Windows.Forms.CheckBox();
			this.ver_cruzado = new System.Windows.Forms.CheckBox();
			this.p_cambiar_cog_1 = new System.Windows.Forms.Button();
			this.p_cambiar_cog_2 = new System.Windows.Forms.Button();
			this.p_cambiar_cruzado = new System.Windows.Forms.Button();
			this.ver_mec_trasl = new System.Windows.Forms.CheckBox();
			this.ver_cognado_2 = new System.Windows.Forms.CheckBox();
			this.n_r1 = new DRAVEZA.NumBox();
			this.n_theta1 = new DRAVEZA.NumBox();
			this.n_theta2 = new DRAVEZA.NumBox();
			this.n_l = new DRAVEZA.NumBox();
			this.n_lambda = new DRAVEZA.NumBox();
			this.n_f = new DRAVEZA.NumBox();
			this.n_beta = new DRAVEZA.NumBox();
			this.n_phi = new DRAVEZA.NumBox();
			this.n_r2 = new DRAVEZA.NumBox();
			this.label_r1 = new System.Windows.Forms.Label();
			this.label_r2 = new System.Windows.Forms.Label();
			this.label_l = new System.Windows.Forms.Label();
			this.label_d = new System.Windows.Forms.Label();
			this.label_f = new System.Windows.Forms.Label();
			this.label_theta1 = new System.Windows.Forms.Label();
			this.label_theta2 = new System.Windows.Forms.Label();
			this.label_lambda = new System.Windows.Forms.Label();
			this.label_beta = new System.Windows.Forms.Label();
			this.label_phi = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.p_incr_neg = new System.Windows.Forms.RadioButton();
			this.p_incr_pos = new System.Windows.Forms.RadioButton();
			this.n_d = new DRAVEZA.NumBox();
			this.n_incr = new DRAVEZA.NumBox();
			this.n_cubicas_num_tramos = new DRAVEZA.NumBox();
			this.n_cubicas_num_puntos = new DRAVEZA.NumBox();
			this.ver_ball = new System.Windows.Forms.CheckBox();
			this.p_cambiar_ball = new System.Windows.Forms.Button();
			this.col_ball = new System.Windows.Forms.Label();
			this.ver_cce = new System.Windows.Forms.CheckBox();
			this.ver_ccce = new System.Windows.Forms.CheckBox();
			this.col_ccce = new System.Windows.Forms.Label();
			this.col_cce = new System.Windows.Forms.Label();
			this.col_circ_focos = new System.Windows.Forms.Label();
			this.ver_circ_focos = new System.Windows.Forms.CheckBox();
			this.ver_tray_cruz = new System.Windows.Forms.CheckBox();
			this.col_savary = new System.Windows.Forms.Label();
			this.col_curv_locus = new System.Windows.Forms.Label();
			this.col_curv = new System.Windows.Forms.Label();
			this.col_rangos = new System.Windows.Forms.Label();
			this.col_tray = new System.Windows.Forms.Label();
			this.ver_curvatura = new System.Windows.Forms.CheckBox();
			this.ver_curv_locus = new System.Windows.Forms.CheckBox();
			this.ver_tray = new System.Windows.Forms.CheckBox();
			this.ver_rangos = new System.Windows.Forms.CheckBox();
			this.ver_envolvente = new System.Windows.Forms.CheckBox();
			this.label_submodo = new System.Windows.Forms.Label();
			this.p_submodo = new System.Windows.Forms.ComboBox();
			this.p_modo = new System.Windows.Forms.ComboBox();
			this.col_gf_3 = new System.Windows.Forms.Label();
			this.col_gf_2 = new System.Windows.Forms.Label();
			this.col_gf_1 = new System.Windows.Forms.Label();
			this.col_gf_0 = new System.Windows.Forms.Label();
			this.n_gf_01 = new DRAVEZA.NumBox();
			this.n_gf_02 = new DRAVEZA.NumBox();
			this.n_gf_11 = new DRAVEZA.NumBox();
			this.n_gf_12 = new DRAVEZA.NumBox();
			this.n_gf_21 = new DRAVEZA.NumBox();
			this.n_gf_22 = new DRAVEZA.NumBox();
			this.n_gf_31 = new DRAVEZA.NumBox();
			this.n_gf_32 = new DRAVEZA.NumBox();
			this.g_prec_4 = new System.Windows.Forms.GroupBox();
			this.p_prec_4n = new System.Windows.Forms.RadioButton();
			this.p_prec_4p = new System.Windows.Forms.RadioButton();
			this.g_prec_1 = new System.Windows.Forms.GroupBox();
			this.p_prec_1n = new System.Windows.Forms.RadioButton();
			this.p_prec_1p = new System.Windows.Forms.RadioButton();
			this.g_prec_2 = new System.Windows.Forms.GroupBox();
			this.p_prec_2n = new System.Windows.Forms.RadioButton();
			this.p_prec_2p = new System.Windows.Forms.RadioButton();
			this.g_prec_3 = new System.Windows.Forms.GroupBox();
			this.p_prec_3n = new System.Windows.Forms.RadioButton();
			this.p_prec_3p = new System.Windows.Forms.RadioButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.t_red_11 = new System.Windows.Forms.ToolStripButton();
			this.t_red_12 = new System.Windows.Forms.ToolStripButton();
			this.t_red_2 = new System.Windows.Forms.ToolStrip();
			this.t_red_22 = new System.Windows.Forms.ToolStripButton();
			this.t_red_21 = new System.Windows.Forms.ToolStripButton();
			this.ver_vel = new System.Windows.Forms.CheckBox();
			this.ver_leyenda = new System.Windows.Forms.CheckBox();
			this.ver_editables = new System.Windows.Forms.CheckBox();
			this.ver_construcciones = new System.Windows.Forms.CheckBox();
			this.table_elemento = new System.Windows.Forms.TableLayoutPanel();
			this.ver_tang_polar = new System.Windows.Forms.CheckBox();
			this.col_tang_polar = new System.Windows.Forms.Label();
			this.ver_ruleta_2 = new System.Windows.Forms.CheckBox();
			this.ver_cir_2 = new System.Windows.Forms.CheckBox();
			this.ver_base_2 = new System.Windows.Forms.CheckBox();
			this.ver_retroc = new System.Windows.Forms.CheckBox();
			this.ver_inflex = new System.Windows.Forms.CheckBox();
			this.ver_cir = new System.Windows.Forms.CheckBox();
			this.ver_ruleta = new System.Windows.Forms.CheckBox();
			this.ver_base = new System.Windows.Forms.CheckBox();
			this.col_retroc = new System.Windows.Forms.Label();
			this.col_inflex = new System.Windows.Forms.Label();
			this.col_ruleta = new System.Windows.Forms.Label();
			this.col_base = new System.Windows.Forms.Label();
			this.col_cir = new System.Windows.Forms.Label();
			this.label_grashof = new System.Windows.Forms.Label();
			this.p_grashof = new System.Windows.Forms.Label();
			this.panel_guiado = new System.Windows.Forms.TableLayoutPanel();
			this.ver_barrido = new System.Windows.Forms.CheckBox();
			this.col_barrido = new System.Windows.Forms.Label();
			this.n_pos_elem = new DRAVEZA.NumBox();
			this.barra_2 = new System.Windows.Forms.ToolStrip();
			this.panel_puntos_prec = new System.Windows.Forms.GroupBox();
			this.panel_red = new System.Windows.Forms.GroupBox();
			this.panel_funcion = new System.Windows.Forms.GroupBox();
			this.reproductor = new DRAVEZA.Reproductor();
			this.barra_1 = new System.Windows.Forms.ToolStrip();
			var tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			var groupBox1 = new System.Windows.Forms.GroupBox();
			var tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			var label18 = new System.Windows.Forms.Label();
			var tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			var label14 = new System.Windows.Forms.Label();
			var label15 = new System.Windows.Forms.Label();
			var tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			var tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
			var panel_sintesis = new System.Windows.Forms.GroupBox();
			var panel_modo = new System.Windows.Forms.TableLayoutPanel();
			var label_modo = new System.Windows.Forms.Label();
			var panel_gen_fun = new System.Windows.Forms.TableLayoutPanel();
			var label_col_gf_3 = new System.Windows.Forms.Label();
			var label_col_gf_2 = new System.Windows.Forms.Label();
			var label_col_gf_1 = new System.Windows.Forms.Label();
			var label17 = new System.Windows.Forms.Label();
			var label16 = new System.Windows.Forms.Label();
			var label_col_gf_0 = new System.Windows.Forms.Label();
			var tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			var table_reduccion = new System.Windows.Forms.TableLayoutPanel();
			var toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			var toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			var group_show = new System.Windows.Forms.GroupBox();
			var table_show = new System.Windows.Forms.TableLayoutPanel();
			var panel_resultados = new System.Windows.Forms.TabControl();
			var tab_punto = new System.Windows.Forms.TabPage();
			var tab_elemento = new System.Windows.Forms.TabPage();
			var tab_cubicas = new System.Windows.Forms.TabPage();
			var tab_mecanismos = new System.Windows.Forms.TabPage();
			var label1 = new System.Windows.Forms.Label();
			var t_liberar = new System.Windows.Forms.ToolStripButton();
			var panel_propiedades = new System.Windows.Forms.GroupBox();
			var table_propiedades = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.separador)).BeginInit();
			this.separador.Panel1.SuspendLayout();
			this.separador.Panel2.SuspendLayout();
			this.separador.SuspendLayout();
			this.panel_superior.SuspendLayout();
			this.panel_inferior.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.Panel1.SuspendLayout();
			this.panel2.Panel2.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel_grafico)).BeginInit();
			this.panel_grafico.SuspendLayout();
			this.panel_super.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			groupBox1.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel5.SuspendLayout();
			tableLayoutPanel8.SuspendLayout();
			tableLayoutPanel10.SuspendLayout();
			panel_sintesis.SuspendLayout();
			panel_modo.SuspendLayout();
			panel_gen_fun.SuspendLayout();
			tableLayoutPanel9.SuspendLayout();
			this.g_prec_4.SuspendLayout();
			this.g_prec_1.SuspendLayout();
			this.g_prec_2.SuspendLayout();
			this.g_prec_3.SuspendLayout();
			table_reduccion.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.t_red_2.SuspendLayout();
			group_show.SuspendLayout();
			table_show.SuspendLayout();
			panel_resultados.SuspendLayout();
			tab_punto.SuspendLayout();
			tab_elemento.SuspendLayout();
			this.table_elemento.SuspendLayout();
			tab_cubicas.SuspendLayout();
			tab_mecanismos.SuspendLayout();
			panel_propiedades.SuspendLayout();
			table_propiedades.SuspendLayout();
			this.panel_guiado.SuspendLayout();
			this.panel_puntos_prec.SuspendLayout();
			this.panel_red.SuspendLayout();
			this.panel_funcion.SuspendLayout();
			this.barra_1.SuspendLayout();
			this.SuspendLayout();
			// 
			// separador
			// 
			this.separador.Panel1.Controls.Add(this.barra_1);
			// 
			// panel_superior
			// 
			this.panel_superior.Controls.Add(this.panel_guiado);
			this.panel_superior.Controls.Add(this.panel_funcion);
			this.panel_superior.Controls.Add(this.panel_red);
			this.panel_superior.Controls.Add(this.panel_puntos_prec);
			this.panel_superior.Controls.Add(panel_sintesis);
			this.panel_superior.Controls.Add(panel_resultados);
			this.panel_superior.Controls.Add(group_show);
			this.panel_superior.Controls.Add(groupBox1);
			this.panel_superior.Location = new System.Drawing.Point(0, 124);
			this.panel_superior.Size = new System.Drawing.Size(195, 709);
			// 
			// panel_inferior
			// 
			this.panel_inferior.Location = new System.Drawing.Point(0, 833);
			this.panel_inferior.Size = new System.Drawing.Size(195, 0);
			// 
			// panel2
			// 
			this.panel2.Panel1.Controls.Add(this.barra_2);
			this.panel2.Panel2Collapsed = true;
			this.panel2.Size = new System.Drawing.Size(842, 762);
			// 
			// panel_grafico
			// 
			this.panel_grafico.Size = new System.Drawing.Size(417, 762);
			this.panel_grafico.SplitterDistance = 413;
			// 
			// cpe
			// 
			this.cpe.Size = new System.Drawing.Size(195, 0);
			this.cpe.Procesar += new MEC.Evento_procesar(this.cpe_Procesar);
			// 
			// dibujo
			// 
			this.dibujo.Barra_estado = true;
			this.dibujo.Location = new System.Drawing.Point(30, 0);
			this.dibujo.Size = new System.Drawing.Size(808, 758);
			this.dibujo.Dibujar += new DRAVEZA.Evento(this.dibujo_Dibujar);
			this.dibujo.Seleccionar += new DRAVEZA.Evento(this.dibujo_Seleccionar);
			this.dibujo.Mouse_Move += new DRAVEZA.Evento_arrastrar(this.dibujo_Mouse_Move);
			this.dibujo.Mouse_Down += new DRAVEZA.Evento_seccionado(this.dibujo_Mouse_Down);
			this.dibujo.Mouse_Up += new DRAVEZA.Evento(this.dibujo_Mouse_Up);
			// 
			// panel_super
			// 
			this.panel_super.Controls.Add(panel_propiedades);
			this.panel_super.Controls.Add(this.reproductor);
			this.panel_super.Location = new System.Drawing.Point(0, 25);
			this.panel_super.Size = new System.Drawing.Size(195, 99);
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.AutoSize = true;
			tableLayoutPanel3.ColumnCount = 4;
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel3.Controls.Add(this.col_trans, 3, 3);
			tableLayoutPanel3.Controls.Add(this.col_cog_2, 3, 2);
			tableLayoutPanel3.Controls.Add(this.col_cog_1, 3, 1);
			tableLayoutPanel3.Controls.Add(this.col_cruzado, 3, 0);
			tableLayoutPanel3.Controls.Add(this.p_trans_1, 1, 3);
			tableLayoutPanel3.Controls.Add(this.p_trans_2, 2, 3);
			tableLayoutPanel3.Controls.Add(this.ver_cognado_1, 0, 1);
			tableLayoutPanel3.Controls.Add(this.ver_cruzado, 0, 0);
			tableLayoutPanel3.Controls.Add(this.p_cambiar_cog_1, 1, 1);
			tableLayoutPanel3.Controls.Add(this.p_cambiar_cog_2, 1, 2);
			tableLayoutPanel3.Controls.Add(this.p_cambiar_cruzado, 1, 0);
			tableLayoutPanel3.Controls.Add(this.ver_mec_trasl, 0, 3);
			tableLayoutPanel3.Controls.Add(this.ver_cognado_2, 0, 2);
			tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel3.Name = "table_mecanismos";
			tableLayoutPanel3.RowCount = 4;
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel3.Size = new System.Drawing.Size(181, 92);
			tableLayoutPanel3.TabIndex = 0;
			// 
			// col_trans
			// 
			this.col_trans.BackColor = System.Drawing.Color.Tomato;
			this.col_trans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_trans.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_trans.Location = new System.Drawing.Point(164, 71);
			this.col_trans.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_trans.Name = "col_trans";
			this.col_trans.Size = new System.Drawing.Size(17, 17);
			this.col_trans.TabIndex = 41;
			this.col_trans.Click += new System.EventHandler(this.color_Click);
			// 
			// col_cog_2
			// 
			this.col_cog_2.BackColor = System.Drawing.Color.LightSteelBlue;
			this.col_cog_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_cog_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_cog_2.Location = new System.Drawing.Point(164, 48);
			this.col_cog_2.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_cog_2.Name = "col_cog_2";
			this.col_cog_2.Size = new System.Drawing.Size(17, 17);
			this.col_cog_2.TabIndex = 40;
			this.col_cog_2.Click += new System.EventHandler(this.color_Click);
			// 
			// col_cog_1
			// 
			this.col_cog_1.BackColor = System.Drawing.Color.Plum;
			this.col_cog_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_cog_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_cog_1.Location = new System.Drawing.Point(164, 25);
			this.col_cog_1.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_cog_1.Name = "col_cog_1";
			this.col_cog_1.Size = new System.Drawing.Size(17, 17);
			this.col_cog_1.TabIndex = 39;
			this.col_cog_1.Click += new System.EventHandler(this.color_Click);
			// 
			// col_cruzado
			// 
			this.col_cruzado.BackColor = System.Drawing.Color.LightSalmon;
			this.col_cruzado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_cruzado.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_cruzado.Location = new System.Drawing.Point(164, 2);
			this.col_cruzado.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_cruzado.Name = "col_cruzado";
			this.col_cruzado.Size = new System.Drawing.Size(17, 17);
			this.col_cruzado.TabIndex = 37;
			this.col_cruzado.Click += new System.EventHandler(this.color_Click);
			// 
			// p_trans_1
			// 
			this.p_trans_1.Appearance = System.Windows.Forms.Appearance.Button;
			this.p_trans_1.AutoSize = true;
			this.p_trans_1.Checked = true;
			this.p_trans_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_trans_1.Location = new System.Drawing.Point(84, 69);
			this.p_trans_1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.p_trans_1.Name = "p_trans_1";
			this.p_trans_1.Size = new System.Drawing.Size(37, 23);
			this.p_trans_1.TabIndex = 34;
			this.p_trans_1.TabStop = true;
			this.p_trans_1.Text = "C1";
			this.p_trans_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p_trans_1.UseVisualStyleBackColor = true;
			this.p_trans_1.Visible = false;
			this.p_trans_1.Click += new System.EventHandler(this.ver_Changed);
			// 
			// p_trans_2
			// 
			this.p_trans_2.Appearance = System.Windows.Forms.Appearance.Button;
			this.p_trans_2.AutoSize = true;
			this.p_trans_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_trans_2.Location = new System.Drawing.Point(121, 69);
			this.p_trans_2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.p_trans_2.Name = "p_trans_2";
			this.p_trans_2.Size = new System.Drawing.Size(37, 23);
			this.p_trans_2.TabIndex = 35;
			this.p_trans_2.TabStop = true;
			this.p_trans_2.Text = "C2";
			this.p_trans_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p_trans_2.UseVisualStyleBackColor = true;
			this.p_trans_2.Visible = false;
			this.p_trans_2.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_cognado_1
			// 
			this.ver_cognado_1.AutoSize = true;
			this.ver_cognado_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_cognado_1.Location = new System.Drawing.Point(3, 26);
			this.ver_cognado_1.Name = "ver_cognado_1";
			this.ver_cognado_1.Size = new System.Drawing.Size(75, 17);
			this.ver_cognado_1.TabIndex = 28;
			this.ver_cognado_1.Text = "Cognate 1";
			this.ver_cognado_1.UseVisualStyleBackColor = true;
			this.ver_cognado_1.CheckedChanged += new System.EventHandler(this.ver_cognado_1_CheckedChanged);
			this.ver_cognado_1.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_cruzado
			// 
			this.ver_cruzado.AutoSize = true;
			this.ver_cruzado.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_cruzado.Location = new System.Drawing.Point(3, 3);
			this.ver_cruzado.Name = "ver_cruzado";
			this.ver_cruzado.Size = new System.Drawing.Size(75, 17);
			this.ver_cruzado.TabIndex = 27;
			this.ver_cruzado.Text = "Crossed";
			this.ver_cruzado.UseVisualStyleBackColor = true;
			this.ver_cruzado.CheckedChanged += new System.EventHandler(this.ver_cruzado_CheckedChanged);
			this.ver_cruzado.Click += new System.EventHandler(this.ver_Changed);
			// 
			// p_cambiar_cog_1
			// 
			tableLayoutPanel3.SetColumnSpan(this.p_cambiar_cog_1, 2);
			this.p_cambiar_cog_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_cambiar_cog_1.Location = new System.Drawing.Point(84, 23);
			this.p_cambiar_cog_1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.p_cambiar_cog_1.Name = "p_cambiar_cog_1";
			this.p_cambiar_cog_1.Size = new System.Drawing.Size(74, 23);
			this.p_cambiar_cog_1.TabIndex = 29;
			this.p_cambiar_cog_1.Text = "Change";
			this.p_cambiar_cog_1.Visible = false;
			this.p_cambiar_cog_1.Click += new System.EventHandler(this.p_cambiar_cog_1_Click);
			// 
			// p_cambiar_cog_2
			// 
			tableLayoutPanel3.SetColumnSpan(this.p_cambiar_cog_2, 2);
			this.p_cambiar_cog_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_cambiar_cog_2.Location = new System.Drawing.Point(84, 46);
			this.p_cambiar_cog_2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.p_cambiar_cog_2.Name = "p_cambiar_cog_2";
			this.p_cambiar_cog_2.Size = new System.Drawing.Size(74, 23);
			this.p_cambiar_cog_2.TabIndex = 30;
			this.p_cambiar_cog_2.Text = "Change";
			this.p_cambiar_cog_2.Visible = false;
			this.p_cambiar_cog_2.Click += new System.EventHandler(this.p_cambiar_cog_2_Click);
			// 
			// p_cambiar_cruzado
			// 
			tableLayoutPanel3.SetColumnSpan(this.p_cambiar_cruzado, 2);
			this.p_cambiar_cruzado.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_cambiar_cruzado.Location = new System.Drawing.Point(84, 0);
			this.p_cambiar_cruzado.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.p_cambiar_cruzado.Name = "p_cambiar_cruzado";
			this.p_cambiar_cruzado.Size = new System.Drawing.Size(74, 23);
			this.p_cambiar_cruzado.TabIndex = 31;
			this.p_cambiar_cruzado.Text = "Change";
			this.p_cambiar_cruzado.Visible = false;
			this.p_cambiar_cruzado.Click += new System.EventHandler(this.p_cambiar_cruzado_Click);
			// 
			// ver_mec_trasl
			// 
			this.ver_mec_trasl.AutoSize = true;
			this.ver_mec_trasl.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_mec_trasl.Location = new System.Drawing.Point(3, 72);
			this.ver_mec_trasl.Name = "ver_mec_trasl";
			this.ver_mec_trasl.Size = new System.Drawing.Size(75, 17);
			this.ver_mec_trasl.TabIndex = 32;
			this.ver_mec_trasl.Text = "Translate";
			this.ver_mec_trasl.ThreeState = true;
			this.ver_mec_trasl.UseVisualStyleBackColor = true;
			this.ver_mec_trasl.CheckStateChanged += new System.EventHandler(this.ver_mec_trasl_CheckStateChanged);
			this.ver_mec_trasl.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_cognado_2
			// 
			this.ver_cognado_2.AutoSize = true;
			this.ver_cognado_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_cognado_2.Location = new System.Drawing.Point(3, 49);
			this.ver_cognado_2.Name = "ver_cognado_2";
			this.ver_cognado_2.Size = new System.Drawing.Size(75, 17);
			this.ver_cognado_2.TabIndex = 36;
			this.ver_cognado_2.Text = "Cognate 2";
			this.ver_cognado_2.UseVisualStyleBackColor = true;
			this.ver_cognado_2.CheckedChanged += new System.EventHandler(this.ver_cognado_2_CheckedChanged);
			this.ver_cognado_2.Click += new System.EventHandler(this.ver_Changed);
			// 
			// groupBox1
			// 
			groupBox1.AutoSize = true;
			groupBox1.Controls.Add(tableLayoutPanel4);
			groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			groupBox1.Location = new System.Drawing.Point(0, 0);
			groupBox1.Name = "group_longitudes";
			groupBox1.Size = new System.Drawing.Size(195, 145);
			groupBox1.TabIndex = 27;
			groupBox1.TabStop = false;
			groupBox1.Text = "Longitudes and angles";
			// 
			// tableLayoutPanel4
			// 
			tableLayoutPanel4.AutoSize = true;
			tableLayoutPanel4.ColumnCount = 4;
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel4.Controls.Add(label18, 0, 5);
			tableLayoutPanel4.Controls.Add(this.n_r1, 1, 0);
			tableLayoutPanel4.Controls.Add(this.n_theta1, 3, 0);
			tableLayoutPanel4.Controls.Add(this.n_theta2, 3, 1);
			tableLayoutPanel4.Controls.Add(this.n_l, 1, 3);
			tableLayoutPanel4.Controls.Add(this.n_lambda, 3, 3);
			tableLayoutPanel4.Controls.Add(this.n_f, 1, 2);
			tableLayoutPanel4.Controls.Add(this.n_beta, 3, 4);
			tableLayoutPanel4.Controls.Add(this.n_phi, 3, 2);
			tableLayoutPanel4.Controls.Add(this.n_r2, 1, 1);
			tableLayoutPanel4.Controls.Add(this.label_r1, 0, 0);
			tableLayoutPanel4.Controls.Add(this.label_r2, 0, 1);
			tableLayoutPanel4.Controls.Add(this.label_l, 0, 3);
			tableLayoutPanel4.Controls.Add(this.label_d, 0, 4);
			tableLayoutPanel4.Controls.Add(this.label_f, 0, 2);
			tableLayoutPanel4.Controls.Add(this.label_theta1, 2, 0);
			tableLayoutPanel4.Controls.Add(this.label_theta2, 2, 1);
			tableLayoutPanel4.Controls.Add(this.label_lambda, 2, 3);
			tableLayoutPanel4.Controls.Add(this.label_beta, 2, 4);
			tableLayoutPanel4.Controls.Add(this.label_phi, 2, 2);
			tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 2, 5);
			tableLayoutPanel4.Controls.Add(this.n_d, 1, 4);
			tableLayoutPanel4.Controls.Add(this.n_incr, 3, 5);
			tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
			tableLayoutPanel4.Name = "table_longitudes";
			tableLayoutPanel4.RowCount = 6;
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel4.Size = new System.Drawing.Size(189, 126);
			tableLayoutPanel4.TabIndex = 0;
			// 
			// label18
			// 
			label18.AutoSize = true;
			tableLayoutPanel4.SetColumnSpan(label18, 2);
			label18.Dock = System.Windows.Forms.DockStyle.Fill;
			label18.Location = new System.Drawing.Point(3, 100);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(88, 26);
			label18.TabIndex = 3;
			label18.Text = "Increment";
			label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// n_r1
			// 
			this.n_r1.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_r1.ExtremosIncluidos = false;
			this.n_r1.Grados = 0D;
			this.n_r1.Location = new System.Drawing.Point(43, 0);
			this.n_r1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.n_r1.Minimo = 0D;
			this.n_r1.Name = "n_r1";
			this.n_r1.NumPasos = 10;
			this.n_r1.PositivoEstricto = true;
			this.n_r1.Size = new System.Drawing.Size(48, 20);
			this.n_r1.TabIndex = 0;
			this.n_r1.Text = "0";
			this.n_r1.Val = 0D;
			this.n_r1.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_r1_Return);
			// 
			// n_theta1
			// 
			this.n_theta1.Angulo = true;
			this.n_theta1.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_theta1.Grados = 0D;
			this.n_theta1.Location = new System.Drawing.Point(137, 0);
			this.n_theta1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.n_theta1.Name = "n_theta1";
			this.n_theta1.NumPasos = 10;
			this.n_theta1.Size = new System.Drawing.Size(49, 20);
			this.n_theta1.TabIndex = 5;
			this.n_theta1.Text = "0";
			this.n_theta1.Val = 0D;
			this.n_theta1.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_theta1_Return);
			// 
			// n_theta2
			// 
			this.n_theta2.Angulo = true;
			this.n_theta2.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_theta2.Grados = 0D;
			this.n_theta2.Location = new System.Drawing.Point(137, 20);
			this.n_theta2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.n_theta2.Name = "n_theta2";
			this.n_theta2.NumPasos = 10;
			this.n_theta2.Size = new System.Drawing.Size(49, 20);
			this.n_theta2.TabIndex = 6;
			this.n_theta2.Text = "0";
			this.n_theta2.Val = 0D;
			this.n_theta2.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_theta2_Return);
			// 
			// n_l
			// 
			this.n_l.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_l.ExtremosIncluidos = false;
			this.n_l.Grados = 0D;
			this.n_l.Location = new System.Drawing.Point(43, 60);
			this.n_l.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.n_l.Minimo = 0D;
			this.n_l.Name = "n_l";
			this.n_l.NumPasos = 10;
			this.n_l.PositivoEstricto = true;
			this.n_l.Size = new System.Drawing.Size(48, 20);
			this.n_l.TabIndex = 3;
			this.n_l.Text = "0";
			this.n_l.Val = 0D;
			this.n_l.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_l_Return);
			// 
			// n_lambda
			// 
			this.n_lambda.Angulo = true;
			this.n_lambda.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_lambda.Grados = 0D;
			this.n_lambda.Location = new System.Drawing.Point(137, 60);
			this.n_lambda.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.n_lambda.Name = "n_lambda";
			this.n_lambda.NumPasos = 10;
			this.n_lambda.Size = new System.Drawing.Size(49, 20);
			this.n_lambda.TabIndex = 8;
			this.n_lambda.Text = "0";
			this.n_lambda.Val = 0D;
			this.n_lambda.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_lambda_Return);
			// 
			// n_f
			// 
			this.n_f.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_f.ExtremosIncluidos = false;
			this.n_f.Grados = 0D;
			this.n_f.Location = new System.Drawing.Point(43, 40);
			this.n_f.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.n_f.Minimo = 0D;
			this.n_f.Name = "n_f";
			this.n_f.NumPasos = 10;
			this.n_f.PositivoEstricto = true;
			this.n_f.Size = new System.Drawing.Size(48, 20);
			this.n_f.TabIndex = 2;
			this.n_f.Text = "0";
			this.n_f.Val = 0D;
			this.n_f.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_f_Return);
			// 
			// n_beta
			// 
			this.n_beta.Angulo = true;
			this.n_beta.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_beta.Grados = 0D;
			this.n_beta.Location = new System.Drawing.Point(137, 80);
			this.n_beta.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.n_beta.Name = "n_beta";
			this.n_beta.NumPasos = 10;
			this.n_beta.Size = new System.Drawing.Size(49, 20);
			this.n_beta.TabIndex = 9;
			this.n_beta.Text = "0";
			this.n_beta.Val = 0D;
			this.n_beta.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_beta_Return);
			// 
			// n_phi
			// 
			this.n_phi.Angulo = true;
			this.n_phi.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_phi.Grados = 0D;
			this.n_phi.Location = new System.Drawing.Point(137, 40);
			this.n_phi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.n_phi.Name = "n_phi";
			this.n_phi.NumPasos = 10;
			this.n_phi.Size = new System.Drawing.Size(49, 20);
			this.n_phi.TabIndex = 7;
			this.n_phi.Text = "0";
			this.n_phi.Val = 0D;
			this.n_phi.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_phi_Return);
			// 
			// n_r2
			// 
			this.n_r2.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_r2.ExtremosIncluidos = false;
			this.n_r2.Grados = 0D;
			this.n_r2.Location = new System.Drawing.Point(43, 20);
			this.n_r2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.n_r2.Minimo = 0D;
			this.n_r2.Name = "n_r2";
			this.n_r2.NumPasos = 10;
			this.n_r2.PositivoEstricto = true;
			this.n_r2.Size = new System.Drawing.Size(48, 20);
			this.n_r2.TabIndex = 1;
			this.n_r2.Text = "0";
			this.n_r2.Val = 0D;
			this.n_r2.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_r2_Return);
			// 
			// label_r1
			// 
			this.label_r1.AutoSize = true;
			this.label_r1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_r1.ForeColor = System.Drawing.Color.DarkBlue;
			this.label_r1.Location = new System.Drawing.Point(3, 0);
			this.label_r1.Name = "label_r1";
			this.label_r1.Size = new System.Drawing.Size(34, 20);
			this.label_r1.TabIndex = 13;
			this.label_r1.Text = "R1";
			this.label_r1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_r2
			// 
			this.label_r2.AutoSize = true;
			this.label_r2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_r2.ForeColor = System.Drawing.Color.DarkBlue;
			this.label_r2.Location = new System.Drawing.Point(3, 20);
			this.label_r2.Name = "label_r2";
			this.label_r2.Size = new System.Drawing.Size(34, 20);
			this.label_r2.TabIndex = 14;
			this.label_r2.Text = "R2";
			this.label_r2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_l
			// 
			this.label_l.AutoSize = true;
			this.label_l.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_l.ForeColor = System.Drawing.Color.DarkBlue;
			this.label_l.Location = new System.Drawing.Point(3, 60);
			this.label_l.Name = "label_l";
			this.label_l.Size = new System.Drawing.Size(34, 20);
			this.label_l.TabIndex = 15;
			this.label_l.Text = "L";
			this.label_l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_d
			// 
			this.label_d.AutoSize = true;
			this.label_d.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_d.ForeColor = System.Drawing.Color.DarkBlue;
			this.label_d.Location = new System.Drawing.Point(3, 80);
			this.label_d.Name = "label_d";
			this.label_d.Size = new System.Drawing.Size(34, 20);
			this.label_d.TabIndex = 16;
			this.label_d.Text = "D";
			this.label_d.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_f
			// 
			this.label_f.AutoSize = true;
			this.label_f.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_f.ForeColor = System.Drawing.Color.DarkBlue;
			this.label_f.Location = new System.Drawing.Point(3, 40);
			this.label_f.Name = "label_f";
			this.label_f.Size = new System.Drawing.Size(34, 20);
			this.label_f.TabIndex = 18;
			this.label_f.Text = "F";
			this.label_f.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_theta1
			// 
			this.label_theta1.AutoSize = true;
			this.label_theta1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_theta1.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.label_theta1.ForeColor = System.Drawing.Color.DarkGreen;
			this.label_theta1.Location = new System.Drawing.Point(97, 0);
			this.label_theta1.Name = "label_theta1";
			this.label_theta1.Size = new System.Drawing.Size(34, 20);
			this.label_theta1.TabIndex = 19;
			this.label_theta1.Text = "q1";
			this.label_theta1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_theta2
			// 
			this.label_theta2.AutoSize = true;
			this.label_theta2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_theta2.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.label_theta2.ForeColor = System.Drawing.Color.DarkGreen;
			this.label_theta2.Location = new System.Drawing.Point(97, 20);
			this.label_theta2.Name = "label_theta2";
			this.label_theta2.Size = new System.Drawing.Size(34, 20);
			this.label_theta2.TabIndex = 20;
			this.label_theta2.Text = "q2";
			this.label_theta2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_lambda
			// 
			this.label_lambda.AutoSize = true;
			this.label_lambda.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_lambda.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.label_lambda.ForeColor = System.Drawing.Color.DarkGreen;
			this.label_lambda.Location = new System.Drawing.Point(97, 60);
			this.label_lambda.Name = "label_lambda";
			this.label_lambda.Size = new System.Drawing.Size(34, 20);
			this.label_lambda.TabIndex = 21;
			this.label_lambda.Text = "l";
			this.label_lambda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_beta
			// 
			this.label_beta.AutoSize = true;
			this.label_beta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_beta.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.label_beta.ForeColor = System.Drawing.Color.DarkGreen;
			this.label_beta.Location = new System.Drawing.Point(97, 80);
			this.label_beta.Name = "label_beta";
			this.label_beta.Size = new System.Drawing.Size(34, 20);
			this.label_beta.TabIndex = 22;
			this.label_beta.Text = "b";
			this.label_beta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_phi
			// 
			this.label_phi.AutoSize = true;
			this.label_phi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_phi.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.label_phi.ForeColor = System.Drawing.Color.DarkGreen;
			this.label_phi.Location = new System.Drawing.Point(97, 40);
			this.label_phi.Name = "label_phi";
			this.label_phi.Size = new System.Drawing.Size(34, 20);
			this.label_phi.TabIndex = 24;
			this.label_phi.Text = "f";
			this.label_phi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.p_incr_neg, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.p_incr_pos, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(94, 100);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(40, 26);
			this.tableLayoutPanel1.TabIndex = 25;
			// 
			// p_incr_neg
			// 
			this.p_incr_neg.Appearance = System.Windows.Forms.Appearance.Button;
			this.p_incr_neg.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_incr_neg.Image = global::SYN.Properties.Resources.giro_neg;
			this.p_incr_neg.Location = new System.Drawing.Point(20, 3);
			this.p_incr_neg.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.p_incr_neg.Name = "p_incr_neg";
			this.p_incr_neg.Size = new System.Drawing.Size(20, 20);
			this.p_incr_neg.TabIndex = 2;
			this.p_incr_neg.Click += new System.EventHandler(this.p_sign_incr_Click);
			// 
			// p_incr_pos
			// 
			this.p_incr_pos.Appearance = System.Windows.Forms.Appearance.Button;
			this.p_incr_pos.Checked = true;
			this.p_incr_pos.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_incr_pos.Image = global::SYN.Properties.Resources.giro_pos;
			this.p_incr_pos.Location = new System.Drawing.Point(0, 3);
			this.p_incr_pos.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.p_incr_pos.Name = "p_incr_pos";
			this.p_incr_pos.Size = new System.Drawing.Size(20, 20);
			this.p_incr_pos.TabIndex = 1;
			this.p_incr_pos.TabStop = true;
			this.p_incr_pos.Click += new System.EventHandler(this.p_sign_incr_Click);
			// 
			// n_d
			// 
			this.n_d.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_d.Grados = 0D;
			this.n_d.Location = new System.Drawing.Point(43, 80);
			this.n_d.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.n_d.Minimo = 0D;
			this.n_d.Name = "n_d";
			this.n_d.NumPasos = 10;
			this.n_d.Size = new System.Drawing.Size(48, 20);
			this.n_d.TabIndex = 4;
			this.n_d.Text = "0";
			this.n_d.Val = 0D;
			this.n_d.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_d_Return);
			// 
			// n_incr
			// 
			this.n_incr.Angulo = true;
			this.n_incr.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_incr.ExtremosIncluidos = false;
			this.n_incr.Grados = 3D;
			this.n_incr.Location = new System.Drawing.Point(137, 103);
			this.n_incr.Minimo = 0D;
			this.n_incr.Name = "n_incr";
			this.n_incr.PositivoEstricto = true;
			this.n_incr.Size = new System.Drawing.Size(49, 20);
			this.n_incr.TabIndex = 10;
			this.n_incr.Text = "3";
			this.n_incr.Val = 0.05235987755982988D;
			this.n_incr.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_incr_Return);
			// 
			// tableLayoutPanel5
			// 
			tableLayoutPanel5.AutoSize = true;
			tableLayoutPanel5.ColumnCount = 5;
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			tableLayoutPanel5.Controls.Add(label14, 4, 0);
			tableLayoutPanel5.Controls.Add(label15, 2, 0);
			tableLayoutPanel5.Controls.Add(this.n_cubicas_num_tramos, 1, 0);
			tableLayoutPanel5.Controls.Add(this.n_cubicas_num_puntos, 3, 0);
			tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			tableLayoutPanel5.Location = new System.Drawing.Point(3, 99);
			tableLayoutPanel5.Name = "table_opciones_cubicas";
			tableLayoutPanel5.RowCount = 1;
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel5.Size = new System.Drawing.Size(181, 26);
			tableLayoutPanel5.TabIndex = 27;
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Dock = System.Windows.Forms.DockStyle.Fill;
			label14.Location = new System.Drawing.Point(137, 0);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(41, 26);
			label14.TabIndex = 2;
			label14.Text = "points";
			label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.Dock = System.Windows.Forms.DockStyle.Fill;
			label15.Location = new System.Drawing.Point(70, 0);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(14, 26);
			label15.TabIndex = 3;
			label15.Text = "x";
			label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// n_cubicas_num_tramos
			// 
			this.n_cubicas_num_tramos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.n_cubicas_num_tramos.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_cubicas_num_tramos.Entero = true;
			this.n_cubicas_num_tramos.ExtremosIncluidos = false;
			this.n_cubicas_num_tramos.Grados = 10D;
			this.n_cubicas_num_tramos.Location = new System.Drawing.Point(23, 3);
			this.n_cubicas_num_tramos.Minimo = 0D;
			this.n_cubicas_num_tramos.Name = "n_cubicas_num_tramos";
			this.n_cubicas_num_tramos.PositivoEstricto = true;
			this.n_cubicas_num_tramos.Size = new System.Drawing.Size(41, 20);
			this.n_cubicas_num_tramos.TabIndex = 4;
			this.n_cubicas_num_tramos.Text = "10";
			this.n_cubicas_num_tramos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.n_cubicas_num_tramos.Val = 10D;
			this.n_cubicas_num_tramos.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_Return_redibujar);
			// 
			// n_cubicas_num_puntos
			// 
			this.n_cubicas_num_puntos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.n_cubicas_num_puntos.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_cubicas_num_puntos.Entero = true;
			this.n_cubicas_num_puntos.ExtremosIncluidos = false;
			this.n_cubicas_num_puntos.Grados = 100D;
			this.n_cubicas_num_puntos.Location = new System.Drawing.Point(90, 3);
			this.n_cubicas_num_puntos.Minimo = 0D;
			this.n_cubicas_num_puntos.Name = "n_cubicas_num_puntos";
			this.n_cubicas_num_puntos.PositivoEstricto = true;
			this.n_cubicas_num_puntos.Size = new System.Drawing.Size(41, 20);
			this.n_cubicas_num_puntos.TabIndex = 5;
			this.n_cubicas_num_puntos.Text = "100";
			this.n_cubicas_num_puntos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.n_cubicas_num_puntos.Val = 100D;
			this.n_cubicas_num_puntos.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_Return_redibujar);
			// 
			// tableLayoutPanel8
			// 
			tableLayoutPanel8.AutoSize = true;
			tableLayoutPanel8.ColumnCount = 3;
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel8.Controls.Add(this.ver_ball, 0, 2);
			tableLayoutPanel8.Controls.Add(this.p_cambiar_ball, 1, 2);
			tableLayoutPanel8.Controls.Add(this.col_ball, 2, 2);
			tableLayoutPanel8.Controls.Add(this.ver_cce, 0, 0);
			tableLayoutPanel8.Controls.Add(this.ver_ccce, 0, 1);
			tableLayoutPanel8.Controls.Add(this.col_ccce, 2, 1);
			tableLayoutPanel8.Controls.Add(this.col_cce, 2, 0);
			tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
			tableLayoutPanel8.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel8.Name = "table_cubicas";
			tableLayoutPanel8.RowCount = 3;
			tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel8.Size = new System.Drawing.Size(181, 69);
			tableLayoutPanel8.TabIndex = 0;
			// 
			// ver_ball
			// 
			this.ver_ball.AutoSize = true;
			this.ver_ball.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_ball.Location = new System.Drawing.Point(3, 49);
			this.ver_ball.Name = "ver_ball";
			this.ver_ball.Size = new System.Drawing.Size(67, 17);
			this.ver_ball.TabIndex = 8;
			this.ver_ball.Text = "Ball point";
			this.ver_ball.UseVisualStyleBackColor = true;
			this.ver_ball.CheckedChanged += new System.EventHandler(this.ver_ball_CheckedChanged);
			this.ver_ball.Click += new System.EventHandler(this.ver_Changed);
			// 
			// p_cambiar_ball
			// 
			this.p_cambiar_ball.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_cambiar_ball.Location = new System.Drawing.Point(76, 46);
			this.p_cambiar_ball.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.p_cambiar_ball.Name = "p_cambiar_ball";
			this.p_cambiar_ball.Size = new System.Drawing.Size(82, 23);
			this.p_cambiar_ball.TabIndex = 9;
			this.p_cambiar_ball.Text = "Go";
			this.p_cambiar_ball.Visible = false;
			this.p_cambiar_ball.Click += new System.EventHandler(this.p_cambiar_ball_Click);
			// 
			// col_ball
			// 
			this.col_ball.BackColor = System.Drawing.Color.Turquoise;
			this.col_ball.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_ball.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_ball.Location = new System.Drawing.Point(164, 48);
			this.col_ball.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_ball.Name = "col_ball";
			this.col_ball.Size = new System.Drawing.Size(17, 17);
			this.col_ball.TabIndex = 38;
			this.col_ball.Click += new System.EventHandler(this.color_Click);
			// 
			// ver_cce
			// 
			this.ver_cce.AutoSize = true;
			this.ver_cce.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_cce.Location = new System.Drawing.Point(3, 3);
			this.ver_cce.Name = "ver_cce";
			this.ver_cce.Size = new System.Drawing.Size(155, 17);
			this.ver_cce.TabIndex = 7;
			this.ver_cce.Text = "Cubic of stationary curvature";
			this.ver_cce.UseVisualStyleBackColor = true;
			this.ver_cce.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_ccce
			// 
			this.ver_ccce.AutoSize = true;
			this.ver_ccce.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_ccce.Location = new System.Drawing.Point(3, 26);
			this.ver_ccce.Name = "ver_ccce";
			this.ver_ccce.Size = new System.Drawing.Size(155, 17);
			this.ver_ccce.TabIndex = 6;
			this.ver_ccce.Text = "Pivot point curve";
			this.ver_ccce.UseVisualStyleBackColor = true;
			this.ver_ccce.Click += new System.EventHandler(this.ver_Changed);
			// 
			// col_ccce
			// 
			this.col_ccce.BackColor = System.Drawing.Color.YellowGreen;
			this.col_ccce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_ccce.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_ccce.Location = new System.Drawing.Point(164, 25);
			this.col_ccce.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_ccce.Name = "col_ccce";
			this.col_ccce.Size = new System.Drawing.Size(17, 17);
			this.col_ccce.TabIndex = 5;
			this.col_ccce.Click += new System.EventHandler(this.color_Click);
			// 
			// col_cce
			// 
			this.col_cce.BackColor = System.Drawing.Color.LightCoral;
			this.col_cce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_cce.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_cce.Location = new System.Drawing.Point(164, 2);
			this.col_cce.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_cce.Name = "col_cce";
			this.col_cce.Size = new System.Drawing.Size(17, 17);
			this.col_cce.TabIndex = 4;
			this.col_cce.Click += new System.EventHandler(this.color_Click);
			// 
			// tableLayoutPanel10
			// 
			tableLayoutPanel10.AutoSize = true;
			tableLayoutPanel10.ColumnCount = 3;
			tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel10.Controls.Add(this.col_circ_focos, 1, 1);
			tableLayoutPanel10.Controls.Add(this.ver_circ_focos, 0, 1);
			tableLayoutPanel10.Controls.Add(this.ver_tray_cruz, 1, 0);
			tableLayoutPanel10.Controls.Add(this.col_savary, 2, 5);
			tableLayoutPanel10.Controls.Add(this.col_curv_locus, 2, 4);
			tableLayoutPanel10.Controls.Add(this.col_curv, 2, 3);
			tableLayoutPanel10.Controls.Add(this.col_rangos, 2, 2);
			tableLayoutPanel10.Controls.Add(this.col_tray, 2, 0);
			tableLayoutPanel10.Controls.Add(this.ver_curvatura, 0, 3);
			tableLayoutPanel10.Controls.Add(this.ver_curv_locus, 0, 4);
			tableLayoutPanel10.Controls.Add(this.ver_tray, 0, 0);
			tableLayoutPanel10.Controls.Add(this.ver_rangos, 0, 2);
			tableLayoutPanel10.Controls.Add(this.ver_envolvente, 0, 5);
			tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
			tableLayoutPanel10.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel10.Name = "table_punto";
			tableLayoutPanel10.RowCount = 6;
			tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel10.Size = new System.Drawing.Size(181, 120);
			tableLayoutPanel10.TabIndex = 0;
			// 
			// col_circ_focos
			// 
			this.col_circ_focos.BackColor = System.Drawing.Color.LimeGreen;
			this.col_circ_focos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_circ_focos.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_circ_focos.Location = new System.Drawing.Point(164, 22);
			this.col_circ_focos.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_circ_focos.Name = "col_circ_focos";
			this.col_circ_focos.Size = new System.Drawing.Size(17, 17);
			this.col_circ_focos.TabIndex = 49;
			this.col_circ_focos.Click += new System.EventHandler(this.color_Click);
			// 
			// ver_circ_focos
			// 
			this.ver_circ_focos.AutoSize = true;
			tableLayoutPanel10.SetColumnSpan(this.ver_circ_focos, 2);
			this.ver_circ_focos.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_circ_focos.Location = new System.Drawing.Point(3, 23);
			this.ver_circ_focos.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_circ_focos.Name = "ver_circ_focos";
			this.ver_circ_focos.Size = new System.Drawing.Size(155, 17);
			this.ver_circ_focos.TabIndex = 48;
			this.ver_circ_focos.Text = "Foci circle";
			this.ver_circ_focos.UseVisualStyleBackColor = true;
			this.ver_circ_focos.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_tray_cruz
			// 
			this.ver_tray_cruz.AutoSize = true;
			this.ver_tray_cruz.Checked = true;
			this.ver_tray_cruz.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ver_tray_cruz.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_tray_cruz.Location = new System.Drawing.Point(94, 3);
			this.ver_tray_cruz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_tray_cruz.Name = "ver_tray_cruz";
			this.ver_tray_cruz.Size = new System.Drawing.Size(64, 17);
			this.ver_tray_cruz.TabIndex = 29;
			this.ver_tray_cruz.Text = "Crossed";
			this.ver_tray_cruz.UseVisualStyleBackColor = true;
			this.ver_tray_cruz.Click += new System.EventHandler(this.ver_Changed);
			// 
			// col_savary
			// 
			this.col_savary.BackColor = System.Drawing.Color.SkyBlue;
			this.col_savary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_savary.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_savary.Location = new System.Drawing.Point(164, 102);
			this.col_savary.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_savary.Name = "col_savary";
			this.col_savary.Size = new System.Drawing.Size(17, 17);
			this.col_savary.TabIndex = 47;
			this.col_savary.Click += new System.EventHandler(this.color_Click);
			// 
			// col_curv_locus
			// 
			this.col_curv_locus.BackColor = System.Drawing.Color.HotPink;
			this.col_curv_locus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_curv_locus.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_curv_locus.Location = new System.Drawing.Point(164, 82);
			this.col_curv_locus.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_curv_locus.Name = "col_curv_locus";
			this.col_curv_locus.Size = new System.Drawing.Size(17, 17);
			this.col_curv_locus.TabIndex = 46;
			this.col_curv_locus.Click += new System.EventHandler(this.color_Click);
			// 
			// col_curv
			// 
			this.col_curv.BackColor = System.Drawing.Color.DarkKhaki;
			this.col_curv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_curv.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_curv.Location = new System.Drawing.Point(164, 62);
			this.col_curv.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_curv.Name = "col_curv";
			this.col_curv.Size = new System.Drawing.Size(17, 17);
			this.col_curv.TabIndex = 45;
			this.col_curv.Click += new System.EventHandler(this.color_Click);
			// 
			// col_rangos
			// 
			this.col_rangos.BackColor = System.Drawing.Color.LightPink;
			this.col_rangos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_rangos.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_rangos.Location = new System.Drawing.Point(164, 42);
			this.col_rangos.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_rangos.Name = "col_rangos";
			this.col_rangos.Size = new System.Drawing.Size(17, 17);
			this.col_rangos.TabIndex = 44;
			this.col_rangos.Click += new System.EventHandler(this.color_Click);
			// 
			// col_tray
			// 
			this.col_tray.BackColor = System.Drawing.Color.DodgerBlue;
			this.col_tray.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_tray.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_tray.Location = new System.Drawing.Point(164, 2);
			this.col_tray.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_tray.Name = "col_tray";
			this.col_tray.Size = new System.Drawing.Size(17, 17);
			this.col_tray.TabIndex = 43;
			this.col_tray.Click += new System.EventHandler(this.color_Click);
			// 
			// ver_curvatura
			// 
			this.ver_curvatura.AutoSize = true;
			tableLayoutPanel10.SetColumnSpan(this.ver_curvatura, 2);
			this.ver_curvatura.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_curvatura.Location = new System.Drawing.Point(3, 63);
			this.ver_curvatura.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_curvatura.Name = "ver_curvatura";
			this.ver_curvatura.Size = new System.Drawing.Size(155, 17);
			this.ver_curvatura.TabIndex = 34;
			this.ver_curvatura.Text = "Curvature center";
			this.ver_curvatura.UseVisualStyleBackColor = true;
			this.ver_curvatura.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_curv_locus
			// 
			this.ver_curv_locus.AutoSize = true;
			tableLayoutPanel10.SetColumnSpan(this.ver_curv_locus, 2);
			this.ver_curv_locus.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_curv_locus.Location = new System.Drawing.Point(3, 83);
			this.ver_curv_locus.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_curv_locus.Name = "ver_curv_locus";
			this.ver_curv_locus.Size = new System.Drawing.Size(155, 17);
			this.ver_curv_locus.TabIndex = 35;
			this.ver_curv_locus.Text = "Curvature locus";
			this.ver_curv_locus.UseVisualStyleBackColor = true;
			this.ver_curv_locus.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_tray
			// 
			this.ver_tray.AutoSize = true;
			this.ver_tray.Checked = true;
			this.ver_tray.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ver_tray.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_tray.Location = new System.Drawing.Point(3, 3);
			this.ver_tray.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_tray.Name = "ver_tray";
			this.ver_tray.Size = new System.Drawing.Size(85, 17);
			this.ver_tray.TabIndex = 32;
			this.ver_tray.Text = "Trajectory";
			this.ver_tray.UseVisualStyleBackColor = true;
			this.ver_tray.CheckedChanged += new System.EventHandler(this.ver_tray_CheckedChanged);
			this.ver_tray.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_rangos
			// 
			this.ver_rangos.AutoSize = true;
			tableLayoutPanel10.SetColumnSpan(this.ver_rangos, 2);
			this.ver_rangos.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_rangos.Location = new System.Drawing.Point(3, 43);
			this.ver_rangos.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_rangos.Name = "ver_rangos";
			this.ver_rangos.Size = new System.Drawing.Size(155, 17);
			this.ver_rangos.TabIndex = 37;
			this.ver_rangos.Text = "Motion ranges";
			this.ver_rangos.UseVisualStyleBackColor = true;
			this.ver_rangos.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_envolvente
			// 
			this.ver_envolvente.AutoSize = true;
			tableLayoutPanel10.SetColumnSpan(this.ver_envolvente, 2);
			this.ver_envolvente.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_envolvente.Location = new System.Drawing.Point(3, 103);
			this.ver_envolvente.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_envolvente.Name = "ver_envolvente";
			this.ver_envolvente.Size = new System.Drawing.Size(155, 17);
			this.ver_envolvente.TabIndex = 39;
			this.ver_envolvente.Text = "Line envelope";
			this.ver_envolvente.UseVisualStyleBackColor = true;
			this.ver_envolvente.Click += new System.EventHandler(this.ver_Changed);
			// 
			// panel_sintesis
			// 
			panel_sintesis.AutoSize = true;
			panel_sintesis.Controls.Add(panel_modo);
			panel_sintesis.Dock = System.Windows.Forms.DockStyle.Top;
			panel_sintesis.Location = new System.Drawing.Point(0, 364);
			panel_sintesis.Name = "panel_sintesis";
			panel_sintesis.Size = new System.Drawing.Size(195, 73);
			panel_sintesis.TabIndex = 26;
			panel_sintesis.TabStop = false;
			panel_sintesis.Text = "Synthesis";
			// 
			// panel_modo
			// 
			panel_modo.AutoSize = true;
			panel_modo.ColumnCount = 3;
			panel_modo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
			panel_modo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			panel_modo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			panel_modo.Controls.Add(this.label_submodo, 0, 1);
			panel_modo.Controls.Add(this.p_submodo, 1, 1);
			panel_modo.Controls.Add(this.p_modo, 1, 0);
			panel_modo.Controls.Add(label_modo, 0, 0);
			panel_modo.Dock = System.Windows.Forms.DockStyle.Top;
			panel_modo.Location = new System.Drawing.Point(3, 16);
			panel_modo.Name = "panel_modo";
			panel_modo.RowCount = 2;
			panel_modo.RowStyles.Add(new System.Windows.Forms.RowStyle());
			panel_modo.RowStyles.Add(new System.Windows.Forms.RowStyle());
			panel_modo.Size = new System.Drawing.Size(189, 54);
			panel_modo.TabIndex = 0;
			// 
			// label_submodo
			// 
			this.label_submodo.AutoSize = true;
			this.label_submodo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_submodo.Location = new System.Drawing.Point(3, 27);
			this.label_submodo.Name = "label_submodo";
			this.label_submodo.Size = new System.Drawing.Size(56, 27);
			this.label_submodo.TabIndex = 1;
			this.label_submodo.Text = "Submode";
			this.label_submodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_submodo.Visible = false;
			// 
			// p_submodo
			// 
			panel_modo.SetColumnSpan(this.p_submodo, 2);
			this.p_submodo.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_submodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.p_submodo.FormattingEnabled = true;
			this.p_submodo.Location = new System.Drawing.Point(65, 30);
			this.p_submodo.Name = "p_submodo";
			this.p_submodo.Size = new System.Drawing.Size(121, 21);
			this.p_submodo.TabIndex = 0;
			this.p_submodo.Visible = false;
			this.p_submodo.SelectedIndexChanged += new System.EventHandler(this.p_submodo_SelectedIndexChanged);
			// 
			// p_modo
			// 
			panel_modo.SetColumnSpan(this.p_modo, 2);
			this.p_modo.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_modo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.p_modo.FormattingEnabled = true;
			this.p_modo.Items.AddRange(new object[] {
            "Free",
            "Precision points",
            "Solid element guiding",
            "Function generation"});
			this.p_modo.Location = new System.Drawing.Point(65, 3);
			this.p_modo.Name = "p_modo";
			this.p_modo.Size = new System.Drawing.Size(121, 21);
			this.p_modo.TabIndex = 0;
			this.p_modo.SelectedIndexChanged += new System.EventHandler(this.p_modo_SelectedIndexChanged);
			// 
			// label_modo
			// 
			label_modo.AutoSize = true;
			label_modo.Dock = System.Windows.Forms.DockStyle.Fill;
			label_modo.Location = new System.Drawing.Point(3, 0);
			label_modo.Name = "label_modo";
			label_modo.Size = new System.Drawing.Size(56, 27);
			label_modo.TabIndex = 1;
			label_modo.Text = "Mode";
			label_modo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel_gen_fun
			// 
			panel_gen_fun.AutoSize = true;
			panel_gen_fun.ColumnCount = 4;
			panel_gen_fun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			panel_gen_fun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			panel_gen_fun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			panel_gen_fun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			panel_gen_fun.Controls.Add(this.col_gf_3, 4, 4);
			panel_gen_fun.Controls.Add(this.col_gf_2, 3, 3);
			panel_gen_fun.Controls.Add(this.col_gf_1, 3, 2);
			panel_gen_fun.Controls.Add(this.col_gf_0, 3, 1);
			panel_gen_fun.Controls.Add(label_col_gf_3, 0, 4);
			panel_gen_fun.Controls.Add(label_col_gf_2, 0, 3);
			panel_gen_fun.Controls.Add(label_col_gf_1, 0, 2);
			panel_gen_fun.Controls.Add(label17, 2, 0);
			panel_gen_fun.Controls.Add(label16, 1, 0);
			panel_gen_fun.Controls.Add(label_col_gf_0, 0, 1);
			panel_gen_fun.Controls.Add(this.n_gf_01, 1, 1);
			panel_gen_fun.Controls.Add(this.n_gf_02, 2, 1);
			panel_gen_fun.Controls.Add(this.n_gf_11, 1, 2);
			panel_gen_fun.Controls.Add(this.n_gf_12, 2, 2);
			panel_gen_fun.Controls.Add(this.n_gf_21, 1, 3);
			panel_gen_fun.Controls.Add(this.n_gf_22, 2, 3);
			panel_gen_fun.Controls.Add(this.n_gf_31, 1, 4);
			panel_gen_fun.Controls.Add(this.n_gf_32, 2, 4);
			panel_gen_fun.Dock = System.Windows.Forms.DockStyle.Top;
			panel_gen_fun.Location = new System.Drawing.Point(3, 16);
			panel_gen_fun.Name = "panel_gen_fun";
			panel_gen_fun.RowCount = 5;
			panel_gen_fun.RowStyles.Add(new System.Windows.Forms.RowStyle());
			panel_gen_fun.RowStyles.Add(new System.Windows.Forms.RowStyle());
			panel_gen_fun.RowStyles.Add(new System.Windows.Forms.RowStyle());
			panel_gen_fun.RowStyles.Add(new System.Windows.Forms.RowStyle());
			panel_gen_fun.RowStyles.Add(new System.Windows.Forms.RowStyle());
			panel_gen_fun.Size = new System.Drawing.Size(189, 111);
			panel_gen_fun.TabIndex = 28;
			// 
			// col_gf_3
			// 
			this.col_gf_3.BackColor = System.Drawing.Color.CornflowerBlue;
			this.col_gf_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_gf_3.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_gf_3.Location = new System.Drawing.Point(170, 90);
			this.col_gf_3.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_gf_3.Name = "col_gf_3";
			this.col_gf_3.Size = new System.Drawing.Size(19, 17);
			this.col_gf_3.TabIndex = 45;
			this.col_gf_3.Click += new System.EventHandler(this.color_Click);
			// 
			// col_gf_2
			// 
			this.col_gf_2.BackColor = System.Drawing.Color.BlueViolet;
			this.col_gf_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_gf_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_gf_2.Location = new System.Drawing.Point(170, 67);
			this.col_gf_2.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_gf_2.Name = "col_gf_2";
			this.col_gf_2.Size = new System.Drawing.Size(19, 17);
			this.col_gf_2.TabIndex = 44;
			this.col_gf_2.Click += new System.EventHandler(this.color_Click);
			// 
			// col_gf_1
			// 
			this.col_gf_1.BackColor = System.Drawing.Color.Violet;
			this.col_gf_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_gf_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_gf_1.Location = new System.Drawing.Point(170, 44);
			this.col_gf_1.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_gf_1.Name = "col_gf_1";
			this.col_gf_1.Size = new System.Drawing.Size(19, 17);
			this.col_gf_1.TabIndex = 43;
			this.col_gf_1.Click += new System.EventHandler(this.color_Click);
			// 
			// col_gf_0
			// 
			this.col_gf_0.BackColor = System.Drawing.Color.DarkGray;
			this.col_gf_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_gf_0.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_gf_0.Location = new System.Drawing.Point(170, 21);
			this.col_gf_0.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_gf_0.Name = "col_gf_0";
			this.col_gf_0.Size = new System.Drawing.Size(19, 17);
			this.col_gf_0.TabIndex = 42;
			this.col_gf_0.Click += new System.EventHandler(this.color_Click);
			// 
			// label_col_gf_3
			// 
			label_col_gf_3.AutoSize = true;
			label_col_gf_3.Dock = System.Windows.Forms.DockStyle.Fill;
			label_col_gf_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_col_gf_3.Location = new System.Drawing.Point(3, 91);
			label_col_gf_3.Margin = new System.Windows.Forms.Padding(3);
			label_col_gf_3.Name = "label_col_gf_3";
			label_col_gf_3.Size = new System.Drawing.Size(57, 17);
			label_col_gf_3.TabIndex = 24;
			label_col_gf_3.Text = "Position 3";
			label_col_gf_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_col_gf_2
			// 
			label_col_gf_2.AutoSize = true;
			label_col_gf_2.Dock = System.Windows.Forms.DockStyle.Fill;
			label_col_gf_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_col_gf_2.Location = new System.Drawing.Point(3, 68);
			label_col_gf_2.Margin = new System.Windows.Forms.Padding(3);
			label_col_gf_2.Name = "label_col_gf_2";
			label_col_gf_2.Size = new System.Drawing.Size(57, 17);
			label_col_gf_2.TabIndex = 23;
			label_col_gf_2.Text = "Position 2";
			label_col_gf_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_col_gf_1
			// 
			label_col_gf_1.AutoSize = true;
			label_col_gf_1.Dock = System.Windows.Forms.DockStyle.Fill;
			label_col_gf_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_col_gf_1.Location = new System.Drawing.Point(3, 45);
			label_col_gf_1.Margin = new System.Windows.Forms.Padding(3);
			label_col_gf_1.Name = "label_col_gf_1";
			label_col_gf_1.Size = new System.Drawing.Size(57, 17);
			label_col_gf_1.TabIndex = 22;
			label_col_gf_1.Text = "Position 1";
			label_col_gf_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.Dock = System.Windows.Forms.DockStyle.Top;
			label17.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			label17.Location = new System.Drawing.Point(118, 0);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(46, 19);
			label17.TabIndex = 21;
			label17.Text = "q2";
			label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.Dock = System.Windows.Forms.DockStyle.Top;
			label16.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			label16.Location = new System.Drawing.Point(66, 0);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(46, 19);
			label16.TabIndex = 20;
			label16.Text = "q1";
			label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_col_gf_0
			// 
			label_col_gf_0.AutoSize = true;
			label_col_gf_0.Dock = System.Windows.Forms.DockStyle.Fill;
			label_col_gf_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_col_gf_0.Location = new System.Drawing.Point(3, 22);
			label_col_gf_0.Margin = new System.Windows.Forms.Padding(3);
			label_col_gf_0.Name = "label_col_gf_0";
			label_col_gf_0.Size = new System.Drawing.Size(57, 17);
			label_col_gf_0.TabIndex = 31;
			label_col_gf_0.Text = "Reference";
			label_col_gf_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// n_gf_01
			// 
			this.n_gf_01.Angulo = true;
			this.n_gf_01.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_gf_01.Grados = 14.999999999999998D;
			this.n_gf_01.Location = new System.Drawing.Point(66, 22);
			this.n_gf_01.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.n_gf_01.Name = "n_gf_01";
			this.n_gf_01.NumPasos = 10;
			this.n_gf_01.Size = new System.Drawing.Size(46, 20);
			this.n_gf_01.TabIndex = 11;
			this.n_gf_01.Text = "15";
			this.n_gf_01.Val = 0.2617993877991494D;
			this.n_gf_01.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_gf_Return);
			// 
			// n_gf_02
			// 
			this.n_gf_02.Angulo = true;
			this.n_gf_02.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_gf_02.Grados = -29.999999999999996D;
			this.n_gf_02.Location = new System.Drawing.Point(118, 22);
			this.n_gf_02.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.n_gf_02.Name = "n_gf_02";
			this.n_gf_02.NumPasos = 10;
			this.n_gf_02.Size = new System.Drawing.Size(46, 20);
			this.n_gf_02.TabIndex = 12;
			this.n_gf_02.Text = "-30";
			this.n_gf_02.Val = -0.5235987755982988D;
			this.n_gf_02.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_gf_Return);
			// 
			// n_gf_11
			// 
			this.n_gf_11.Angulo = true;
			this.n_gf_11.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_gf_11.Grados = 29.999999999999996D;
			this.n_gf_11.Location = new System.Drawing.Point(66, 45);
			this.n_gf_11.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.n_gf_11.Name = "n_gf_11";
			this.n_gf_11.NumPasos = 10;
			this.n_gf_11.Size = new System.Drawing.Size(46, 20);
			this.n_gf_11.TabIndex = 13;
			this.n_gf_11.Text = "30";
			this.n_gf_11.Val = 0.5235987755982988D;
			this.n_gf_11.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_gf_Return);
			// 
			// n_gf_12
			// 
			this.n_gf_12.Angulo = true;
			this.n_gf_12.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_gf_12.Grados = 59.99999999999999D;
			this.n_gf_12.Location = new System.Drawing.Point(118, 45);
			this.n_gf_12.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.n_gf_12.Name = "n_gf_12";
			this.n_gf_12.NumPasos = 10;
			this.n_gf_12.Size = new System.Drawing.Size(46, 20);
			this.n_gf_12.TabIndex = 14;
			this.n_gf_12.Text = "60";
			this.n_gf_12.Val = 1.0471975511965976D;
			this.n_gf_12.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_gf_Return);
			// 
			// n_gf_21
			// 
			this.n_gf_21.Angulo = true;
			this.n_gf_21.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_gf_21.Grados = 45D;
			this.n_gf_21.Location = new System.Drawing.Point(66, 68);
			this.n_gf_21.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.n_gf_21.Name = "n_gf_21";
			this.n_gf_21.NumPasos = 10;
			this.n_gf_21.Size = new System.Drawing.Size(46, 20);
			this.n_gf_21.TabIndex = 15;
			this.n_gf_21.Text = "45";
			this.n_gf_21.Val = 0.7853981633974483D;
			this.n_gf_21.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_gf_Return);
			// 
			// n_gf_22
			// 
			this.n_gf_22.Angulo = true;
			this.n_gf_22.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_gf_22.Grados = 90D;
			this.n_gf_22.Location = new System.Drawing.Point(118, 68);
			this.n_gf_22.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.n_gf_22.Name = "n_gf_22";
			this.n_gf_22.NumPasos = 10;
			this.n_gf_22.Size = new System.Drawing.Size(46, 20);
			this.n_gf_22.TabIndex = 16;
			this.n_gf_22.Text = "90";
			this.n_gf_22.Val = 1.5707963267948966D;
			this.n_gf_22.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_gf_Return);
			// 
			// n_gf_31
			// 
			this.n_gf_31.Angulo = true;
			this.n_gf_31.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_gf_31.Grados = 59.99999999999999D;
			this.n_gf_31.Location = new System.Drawing.Point(66, 91);
			this.n_gf_31.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.n_gf_31.Name = "n_gf_31";
			this.n_gf_31.NumPasos = 10;
			this.n_gf_31.Size = new System.Drawing.Size(46, 20);
			this.n_gf_31.TabIndex = 17;
			this.n_gf_31.Text = "60";
			this.n_gf_31.Val = 1.0471975511965976D;
			this.n_gf_31.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_gf_Return);
			// 
			// n_gf_32
			// 
			this.n_gf_32.Angulo = true;
			this.n_gf_32.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_gf_32.Grados = 119.99999999999999D;
			this.n_gf_32.Location = new System.Drawing.Point(118, 91);
			this.n_gf_32.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.n_gf_32.Name = "n_gf_32";
			this.n_gf_32.NumPasos = 10;
			this.n_gf_32.Size = new System.Drawing.Size(46, 20);
			this.n_gf_32.TabIndex = 18;
			this.n_gf_32.Text = "120";
			this.n_gf_32.Val = 2.0943951023931953D;
			this.n_gf_32.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_gf_Return);
			// 
			// tableLayoutPanel9
			// 
			tableLayoutPanel9.AutoSize = true;
			tableLayoutPanel9.ColumnCount = 4;
			tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel9.Controls.Add(this.g_prec_4, 3, 0);
			tableLayoutPanel9.Controls.Add(this.g_prec_1, 0, 0);
			tableLayoutPanel9.Controls.Add(this.g_prec_2, 1, 0);
			tableLayoutPanel9.Controls.Add(this.g_prec_3, 2, 0);
			tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
			tableLayoutPanel9.Location = new System.Drawing.Point(3, 16);
			tableLayoutPanel9.Name = "table_puntos_prec";
			tableLayoutPanel9.RowCount = 1;
			tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel9.Size = new System.Drawing.Size(189, 59);
			tableLayoutPanel9.TabIndex = 0;
			// 
			// g_prec_4
			// 
			this.g_prec_4.AutoSize = true;
			this.g_prec_4.Controls.Add(this.p_prec_4n);
			this.g_prec_4.Controls.Add(this.p_prec_4p);
			this.g_prec_4.Dock = System.Windows.Forms.DockStyle.Top;
			this.g_prec_4.Location = new System.Drawing.Point(144, 3);
			this.g_prec_4.Name = "g_prec_4";
			this.g_prec_4.Size = new System.Drawing.Size(42, 53);
			this.g_prec_4.TabIndex = 14;
			this.g_prec_4.TabStop = false;
			this.g_prec_4.Text = "4";
			// 
			// p_prec_4n
			// 
			this.p_prec_4n.AutoSize = true;
			this.p_prec_4n.BackColor = System.Drawing.Color.Turquoise;
			this.p_prec_4n.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p_prec_4n.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_prec_4n.Location = new System.Drawing.Point(3, 33);
			this.p_prec_4n.Name = "p_prec_4n";
			this.p_prec_4n.Size = new System.Drawing.Size(36, 17);
			this.p_prec_4n.TabIndex = 1;
			this.p_prec_4n.Text = " ";
			this.p_prec_4n.UseVisualStyleBackColor = false;
			this.p_prec_4n.Click += new System.EventHandler(this.p_prec_Click);
			// 
			// p_prec_4p
			// 
			this.p_prec_4p.AutoSize = true;
			this.p_prec_4p.BackColor = System.Drawing.Color.Coral;
			this.p_prec_4p.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p_prec_4p.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_prec_4p.Location = new System.Drawing.Point(3, 16);
			this.p_prec_4p.Name = "p_prec_4p";
			this.p_prec_4p.Size = new System.Drawing.Size(36, 17);
			this.p_prec_4p.TabIndex = 0;
			this.p_prec_4p.Text = " ";
			this.p_prec_4p.UseVisualStyleBackColor = false;
			this.p_prec_4p.Click += new System.EventHandler(this.p_prec_Click);
			// 
			// g_prec_1
			// 
			this.g_prec_1.AutoSize = true;
			this.g_prec_1.Controls.Add(this.p_prec_1n);
			this.g_prec_1.Controls.Add(this.p_prec_1p);
			this.g_prec_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.g_prec_1.Location = new System.Drawing.Point(3, 3);
			this.g_prec_1.Name = "g_prec_1";
			this.g_prec_1.Size = new System.Drawing.Size(41, 53);
			this.g_prec_1.TabIndex = 13;
			this.g_prec_1.TabStop = false;
			// 
			// p_prec_1n
			// 
			this.p_prec_1n.AutoSize = true;
			this.p_prec_1n.BackColor = System.Drawing.Color.Turquoise;
			this.p_prec_1n.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p_prec_1n.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_prec_1n.Location = new System.Drawing.Point(3, 33);
			this.p_prec_1n.Name = "p_prec_1n";
			this.p_prec_1n.Size = new System.Drawing.Size(35, 17);
			this.p_prec_1n.TabIndex = 1;
			this.p_prec_1n.Text = " ";
			this.p_prec_1n.UseVisualStyleBackColor = false;
			this.p_prec_1n.Click += new System.EventHandler(this.p_prec_Click);
			// 
			// p_prec_1p
			// 
			this.p_prec_1p.AutoSize = true;
			this.p_prec_1p.BackColor = System.Drawing.Color.Coral;
			this.p_prec_1p.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p_prec_1p.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_prec_1p.Location = new System.Drawing.Point(3, 16);
			this.p_prec_1p.Name = "p_prec_1p";
			this.p_prec_1p.Size = new System.Drawing.Size(35, 17);
			this.p_prec_1p.TabIndex = 0;
			this.p_prec_1p.Text = " ";
			this.p_prec_1p.UseVisualStyleBackColor = false;
			this.p_prec_1p.Click += new System.EventHandler(this.p_prec_Click);
			// 
			// g_prec_2
			// 
			this.g_prec_2.AutoSize = true;
			this.g_prec_2.Controls.Add(this.p_prec_2n);
			this.g_prec_2.Controls.Add(this.p_prec_2p);
			this.g_prec_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.g_prec_2.Location = new System.Drawing.Point(50, 3);
			this.g_prec_2.Name = "g_prec_2";
			this.g_prec_2.Size = new System.Drawing.Size(41, 53);
			this.g_prec_2.TabIndex = 12;
			this.g_prec_2.TabStop = false;
			// 
			// p_prec_2n
			// 
			this.p_prec_2n.AutoSize = true;
			this.p_prec_2n.BackColor = System.Drawing.Color.Turquoise;
			this.p_prec_2n.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p_prec_2n.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_prec_2n.Location = new System.Drawing.Point(3, 33);
			this.p_prec_2n.Name = "p_prec_2n";
			this.p_prec_2n.Size = new System.Drawing.Size(35, 17);
			this.p_prec_2n.TabIndex = 1;
			this.p_prec_2n.Text = " ";
			this.p_prec_2n.UseVisualStyleBackColor = false;
			this.p_prec_2n.Click += new System.EventHandler(this.p_prec_Click);
			// 
			// p_prec_2p
			// 
			this.p_prec_2p.AutoSize = true;
			this.p_prec_2p.BackColor = System.Drawing.Color.Coral;
			this.p_prec_2p.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p_prec_2p.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_prec_2p.Location = new System.Drawing.Point(3, 16);
			this.p_prec_2p.Name = "p_prec_2p";
			this.p_prec_2p.Size = new System.Drawing.Size(35, 17);
			this.p_prec_2p.TabIndex = 0;
			this.p_prec_2p.Text = " ";
			this.p_prec_2p.UseVisualStyleBackColor = false;
			this.p_prec_2p.Click += new System.EventHandler(this.p_prec_Click);
			// 
			// g_prec_3
			// 
			this.g_prec_3.AutoSize = true;
			this.g_prec_3.Controls.Add(this.p_prec_3n);
			this.g_prec_3.Controls.Add(this.p_prec_3p);
			this.g_prec_3.Dock = System.Windows.Forms.DockStyle.Top;
			this.g_prec_3.Location = new System.Drawing.Point(97, 3);
			this.g_prec_3.Name = "g_prec_3";
			this.g_prec_3.Size = new System.Drawing.Size(41, 53);
			this.g_prec_3.TabIndex = 11;
			this.g_prec_3.TabStop = false;
			// 
			// p_prec_3n
			// 
			this.p_prec_3n.AutoSize = true;
			this.p_prec_3n.BackColor = System.Drawing.Color.Turquoise;
			this.p_prec_3n.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p_prec_3n.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_prec_3n.Location = new System.Drawing.Point(3, 33);
			this.p_prec_3n.Name = "p_prec_3n";
			this.p_prec_3n.Size = new System.Drawing.Size(35, 17);
			this.p_prec_3n.TabIndex = 1;
			this.p_prec_3n.Text = " ";
			this.p_prec_3n.UseVisualStyleBackColor = false;
			this.p_prec_3n.Click += new System.EventHandler(this.p_prec_Click);
			// 
			// p_prec_3p
			// 
			this.p_prec_3p.AutoSize = true;
			this.p_prec_3p.BackColor = System.Drawing.Color.Coral;
			this.p_prec_3p.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p_prec_3p.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_prec_3p.Location = new System.Drawing.Point(3, 16);
			this.p_prec_3p.Name = "p_prec_3p";
			this.p_prec_3p.Size = new System.Drawing.Size(35, 17);
			this.p_prec_3p.TabIndex = 0;
			this.p_prec_3p.Text = " ";
			this.p_prec_3p.UseVisualStyleBackColor = false;
			this.p_prec_3p.Click += new System.EventHandler(this.p_prec_Click);
			// 
			// table_reduccion
			// 
			table_reduccion.AutoSize = true;
			table_reduccion.ColumnCount = 2;
			table_reduccion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			table_reduccion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			table_reduccion.Controls.Add(this.toolStrip1, 0, 0);
			table_reduccion.Controls.Add(this.t_red_2, 1, 0);
			table_reduccion.Dock = System.Windows.Forms.DockStyle.Top;
			table_reduccion.Location = new System.Drawing.Point(3, 16);
			table_reduccion.Name = "table_reduccion";
			table_reduccion.RowCount = 1;
			table_reduccion.RowStyles.Add(new System.Windows.Forms.RowStyle());
			table_reduccion.Size = new System.Drawing.Size(189, 25);
			table_reduccion.TabIndex = 0;
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_red_11,
            toolStripLabel3,
            this.t_red_12});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(94, 25);
			this.toolStrip1.TabIndex = 6;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// t_red_11
			// 
			this.t_red_11.CheckOnClick = true;
			this.t_red_11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.t_red_11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.t_red_11.ForeColor = System.Drawing.Color.Red;
			this.t_red_11.Image = ((System.Drawing.Image)(resources.GetObject("t_red_11.Image")));
			this.t_red_11.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.t_red_11.Name = "t_red_11";
			this.t_red_11.Size = new System.Drawing.Size(23, 22);
			this.t_red_11.Text = "0";
			this.t_red_11.ToolTipText = "Set reduction point";
			this.t_red_11.Click += new System.EventHandler(this.t_red_Click);
			// 
			// toolStripLabel3
			// 
			toolStripLabel3.Name = "toolStripLabel3";
			toolStripLabel3.Size = new System.Drawing.Size(30, 22);
			toolStripLabel3.Text = "with";
			// 
			// t_red_12
			// 
			this.t_red_12.CheckOnClick = true;
			this.t_red_12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.t_red_12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.t_red_12.ForeColor = System.Drawing.Color.Red;
			this.t_red_12.Image = ((System.Drawing.Image)(resources.GetObject("t_red_12.Image")));
			this.t_red_12.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.t_red_12.Name = "t_red_12";
			this.t_red_12.Size = new System.Drawing.Size(23, 22);
			this.t_red_12.Text = "0";
			this.t_red_12.ToolTipText = "Set reduction point";
			this.t_red_12.Click += new System.EventHandler(this.t_red_Click);
			// 
			// t_red_2
			// 
			this.t_red_2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.t_red_2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_red_22,
            toolStripLabel4,
            this.t_red_21});
			this.t_red_2.Location = new System.Drawing.Point(94, 0);
			this.t_red_2.Name = "t_red_2";
			this.t_red_2.Size = new System.Drawing.Size(95, 25);
			this.t_red_2.TabIndex = 7;
			this.t_red_2.Text = "toolStrip2";
			// 
			// t_red_22
			// 
			this.t_red_22.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.t_red_22.CheckOnClick = true;
			this.t_red_22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.t_red_22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.t_red_22.ForeColor = System.Drawing.Color.Red;
			this.t_red_22.Image = ((System.Drawing.Image)(resources.GetObject("t_red_22.Image")));
			this.t_red_22.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.t_red_22.Name = "t_red_22";
			this.t_red_22.Size = new System.Drawing.Size(23, 22);
			this.t_red_22.Text = "0";
			this.t_red_22.ToolTipText = "Set reduction point";
			this.t_red_22.Click += new System.EventHandler(this.t_red_Click);
			// 
			// toolStripLabel4
			// 
			toolStripLabel4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			toolStripLabel4.Name = "toolStripLabel4";
			toolStripLabel4.Size = new System.Drawing.Size(30, 22);
			toolStripLabel4.Text = "with";
			// 
			// t_red_21
			// 
			this.t_red_21.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.t_red_21.CheckOnClick = true;
			this.t_red_21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.t_red_21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.t_red_21.ForeColor = System.Drawing.Color.Red;
			this.t_red_21.Image = ((System.Drawing.Image)(resources.GetObject("t_red_21.Image")));
			this.t_red_21.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.t_red_21.Name = "t_red_21";
			this.t_red_21.Size = new System.Drawing.Size(23, 22);
			this.t_red_21.Text = "0";
			this.t_red_21.ToolTipText = "Set reduction point";
			this.t_red_21.Click += new System.EventHandler(this.t_red_Click);
			// 
			// group_show
			// 
			group_show.AutoSize = true;
			group_show.Controls.Add(table_show);
			group_show.Dock = System.Windows.Forms.DockStyle.Top;
			group_show.Location = new System.Drawing.Point(0, 145);
			group_show.Name = "group_show";
			group_show.Size = new System.Drawing.Size(195, 65);
			group_show.TabIndex = 1;
			group_show.TabStop = false;
			group_show.Text = "Show";
			// 
			// table_show
			// 
			table_show.AutoSize = true;
			table_show.ColumnCount = 2;
			table_show.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			table_show.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			table_show.Controls.Add(this.ver_vel, 1, 0);
			table_show.Controls.Add(this.ver_leyenda, 0, 0);
			table_show.Controls.Add(this.ver_editables, 1, 1);
			table_show.Controls.Add(this.ver_construcciones, 0, 1);
			table_show.Dock = System.Windows.Forms.DockStyle.Top;
			table_show.Location = new System.Drawing.Point(3, 16);
			table_show.Name = "table_show";
			table_show.RowCount = 2;
			table_show.RowStyles.Add(new System.Windows.Forms.RowStyle());
			table_show.RowStyles.Add(new System.Windows.Forms.RowStyle());
			table_show.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			table_show.Size = new System.Drawing.Size(189, 46);
			table_show.TabIndex = 0;
			// 
			// ver_vel
			// 
			this.ver_vel.AutoSize = true;
			this.ver_vel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_vel.ForeColor = System.Drawing.Color.Red;
			this.ver_vel.Location = new System.Drawing.Point(99, 3);
			this.ver_vel.Name = "ver_vel";
			this.ver_vel.Size = new System.Drawing.Size(87, 17);
			this.ver_vel.TabIndex = 29;
			this.ver_vel.Text = "Velocities";
			this.ver_vel.UseVisualStyleBackColor = true;
			this.ver_vel.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_leyenda
			// 
			this.ver_leyenda.AutoSize = true;
			this.ver_leyenda.Checked = true;
			this.ver_leyenda.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ver_leyenda.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_leyenda.Location = new System.Drawing.Point(3, 3);
			this.ver_leyenda.Name = "ver_leyenda";
			this.ver_leyenda.Size = new System.Drawing.Size(90, 17);
			this.ver_leyenda.TabIndex = 28;
			this.ver_leyenda.Text = "Legend";
			this.ver_leyenda.UseVisualStyleBackColor = true;
			this.ver_leyenda.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_editables
			// 
			this.ver_editables.AutoSize = true;
			this.ver_editables.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_editables.ForeColor = System.Drawing.Color.DeepPink;
			this.ver_editables.Location = new System.Drawing.Point(99, 26);
			this.ver_editables.Name = "ver_editables";
			this.ver_editables.Size = new System.Drawing.Size(87, 17);
			this.ver_editables.TabIndex = 2;
			this.ver_editables.Text = "Editable";
			this.ver_editables.UseVisualStyleBackColor = true;
			this.ver_editables.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_construcciones
			// 
			this.ver_construcciones.AutoSize = true;
			this.ver_construcciones.Checked = true;
			this.ver_construcciones.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ver_construcciones.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_construcciones.ForeColor = System.Drawing.Color.DarkOrange;
			this.ver_construcciones.Location = new System.Drawing.Point(3, 26);
			this.ver_construcciones.Name = "ver_construcciones";
			this.ver_construcciones.Size = new System.Drawing.Size(90, 17);
			this.ver_construcciones.TabIndex = 14;
			this.ver_construcciones.Text = "Constructions";
			this.ver_construcciones.UseVisualStyleBackColor = true;
			this.ver_construcciones.Click += new System.EventHandler(this.ver_Changed);
			// 
			// panel_resultados
			// 
			panel_resultados.Controls.Add(tab_punto);
			panel_resultados.Controls.Add(tab_elemento);
			panel_resultados.Controls.Add(tab_cubicas);
			panel_resultados.Controls.Add(tab_mecanismos);
			panel_resultados.Dock = System.Windows.Forms.DockStyle.Top;
			panel_resultados.Location = new System.Drawing.Point(0, 210);
			panel_resultados.Name = "panel_resultados";
			panel_resultados.SelectedIndex = 0;
			panel_resultados.Size = new System.Drawing.Size(195, 154);
			panel_resultados.TabIndex = 1;
			// 
			// tab_punto
			// 
			tab_punto.Controls.Add(tableLayoutPanel10);
			tab_punto.Location = new System.Drawing.Point(4, 22);
			tab_punto.Name = "tab_punto";
			tab_punto.Padding = new System.Windows.Forms.Padding(3);
			tab_punto.Size = new System.Drawing.Size(187, 128);
			tab_punto.TabIndex = 0;
			tab_punto.Text = "Point";
			tab_punto.UseVisualStyleBackColor = true;
			// 
			// tab_elemento
			// 
			tab_elemento.Controls.Add(this.table_elemento);
			tab_elemento.Location = new System.Drawing.Point(4, 22);
			tab_elemento.Name = "tab_elemento";
			tab_elemento.Padding = new System.Windows.Forms.Padding(3);
			tab_elemento.Size = new System.Drawing.Size(187, 128);
			tab_elemento.TabIndex = 1;
			tab_elemento.Text = "Element";
			tab_elemento.UseVisualStyleBackColor = true;
			// 
			// table_elemento
			// 
			this.table_elemento.AutoSize = true;
			this.table_elemento.ColumnCount = 3;
			this.table_elemento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.table_elemento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.table_elemento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.table_elemento.Controls.Add(this.ver_tang_polar, 0, 3);
			this.table_elemento.Controls.Add(this.col_tang_polar, 3, 3);
			this.table_elemento.Controls.Add(this.ver_ruleta_2, 1, 2);
			this.table_elemento.Controls.Add(this.ver_cir_2, 1, 0);
			this.table_elemento.Controls.Add(this.ver_base_2, 1, 1);
			this.table_elemento.Controls.Add(this.ver_retroc, 0, 5);
			this.table_elemento.Controls.Add(this.ver_inflex, 0, 4);
			this.table_elemento.Controls.Add(this.ver_cir, 0, 0);
			this.table_elemento.Controls.Add(this.ver_ruleta, 0, 2);
			this.table_elemento.Controls.Add(this.ver_base, 0, 1);
			this.table_elemento.Controls.Add(this.col_retroc, 2, 5);
			this.table_elemento.Controls.Add(this.col_inflex, 2, 4);
			this.table_elemento.Controls.Add(this.col_ruleta, 2, 2);
			this.table_elemento.Controls.Add(this.col_base, 2, 1);
			this.table_elemento.Controls.Add(this.col_cir, 2, 0);
			this.table_elemento.Dock = System.Windows.Forms.DockStyle.Top;
			this.table_elemento.Location = new System.Drawing.Point(3, 3);
			this.table_elemento.Name = "table_elemento";
			this.table_elemento.RowCount = 6;
			this.table_elemento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.table_elemento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.table_elemento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.table_elemento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.table_elemento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.table_elemento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.table_elemento.Size = new System.Drawing.Size(181, 120);
			this.table_elemento.TabIndex = 0;
			// 
			// ver_tang_polar
			// 
			this.ver_tang_polar.AutoSize = true;
			this.ver_tang_polar.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_tang_polar.Location = new System.Drawing.Point(3, 63);
			this.ver_tang_polar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_tang_polar.Name = "ver_tang_polar";
			this.ver_tang_polar.Size = new System.Drawing.Size(135, 17);
			this.ver_tang_polar.TabIndex = 49;
			this.ver_tang_polar.Text = "Centrode tangent";
			this.ver_tang_polar.UseVisualStyleBackColor = true;
			this.ver_tang_polar.Click += new System.EventHandler(this.ver_Changed);
			// 
			// col_tang_polar
			// 
			this.col_tang_polar.BackColor = System.Drawing.Color.HotPink;
			this.col_tang_polar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_tang_polar.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_tang_polar.Location = new System.Drawing.Point(164, 62);
			this.col_tang_polar.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_tang_polar.Name = "col_tang_polar";
			this.col_tang_polar.Size = new System.Drawing.Size(17, 17);
			this.col_tang_polar.TabIndex = 48;
			this.col_tang_polar.Click += new System.EventHandler(this.color_Click);
			// 
			// ver_ruleta_2
			// 
			this.ver_ruleta_2.AutoSize = true;
			this.ver_ruleta_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_ruleta_2.Location = new System.Drawing.Point(144, 43);
			this.ver_ruleta_2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_ruleta_2.Name = "ver_ruleta_2";
			this.ver_ruleta_2.Size = new System.Drawing.Size(14, 14);
			this.ver_ruleta_2.TabIndex = 46;
			this.ver_ruleta_2.UseVisualStyleBackColor = true;
			this.ver_ruleta_2.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_cir_2
			// 
			this.ver_cir_2.AutoSize = true;
			this.ver_cir_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_cir_2.Location = new System.Drawing.Point(144, 3);
			this.ver_cir_2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_cir_2.Name = "ver_cir_2";
			this.ver_cir_2.Size = new System.Drawing.Size(14, 14);
			this.ver_cir_2.TabIndex = 45;
			this.ver_cir_2.UseVisualStyleBackColor = true;
			this.ver_cir_2.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_base_2
			// 
			this.ver_base_2.AutoSize = true;
			this.ver_base_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_base_2.Location = new System.Drawing.Point(144, 23);
			this.ver_base_2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_base_2.Name = "ver_base_2";
			this.ver_base_2.Size = new System.Drawing.Size(14, 14);
			this.ver_base_2.TabIndex = 38;
			this.ver_base_2.UseVisualStyleBackColor = true;
			this.ver_base_2.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_retroc
			// 
			this.ver_retroc.AutoSize = true;
			this.ver_retroc.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_retroc.Location = new System.Drawing.Point(3, 103);
			this.ver_retroc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_retroc.Name = "ver_retroc";
			this.ver_retroc.Size = new System.Drawing.Size(135, 17);
			this.ver_retroc.TabIndex = 36;
			this.ver_retroc.Text = "Return circle";
			this.ver_retroc.UseVisualStyleBackColor = true;
			this.ver_retroc.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_inflex
			// 
			this.ver_inflex.AutoSize = true;
			this.ver_inflex.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_inflex.Location = new System.Drawing.Point(3, 83);
			this.ver_inflex.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_inflex.Name = "ver_inflex";
			this.ver_inflex.Size = new System.Drawing.Size(135, 17);
			this.ver_inflex.TabIndex = 35;
			this.ver_inflex.Text = "Inflection circle";
			this.ver_inflex.UseVisualStyleBackColor = true;
			this.ver_inflex.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_cir
			// 
			this.ver_cir.AutoSize = true;
			this.ver_cir.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_cir.Location = new System.Drawing.Point(3, 3);
			this.ver_cir.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_cir.Name = "ver_cir";
			this.ver_cir.Size = new System.Drawing.Size(135, 17);
			this.ver_cir.TabIndex = 44;
			this.ver_cir.Text = "ICR";
			this.ver_cir.UseVisualStyleBackColor = true;
			this.ver_cir.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_ruleta
			// 
			this.ver_ruleta.AutoSize = true;
			this.ver_ruleta.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_ruleta.Location = new System.Drawing.Point(3, 43);
			this.ver_ruleta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_ruleta.Name = "ver_ruleta";
			this.ver_ruleta.Size = new System.Drawing.Size(135, 17);
			this.ver_ruleta.TabIndex = 43;
			this.ver_ruleta.Text = "Moving centrode";
			this.ver_ruleta.UseVisualStyleBackColor = true;
			this.ver_ruleta.Click += new System.EventHandler(this.ver_Changed);
			// 
			// ver_base
			// 
			this.ver_base.AutoSize = true;
			this.ver_base.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_base.Location = new System.Drawing.Point(3, 23);
			this.ver_base.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_base.Name = "ver_base";
			this.ver_base.Size = new System.Drawing.Size(135, 17);
			this.ver_base.TabIndex = 33;
			this.ver_base.Text = "Fixed centrode";
			this.ver_base.UseVisualStyleBackColor = true;
			this.ver_base.Click += new System.EventHandler(this.ver_Changed);
			// 
			// col_retroc
			// 
			this.col_retroc.BackColor = System.Drawing.Color.DarkGoldenrod;
			this.col_retroc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_retroc.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_retroc.Location = new System.Drawing.Point(164, 102);
			this.col_retroc.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_retroc.Name = "col_retroc";
			this.col_retroc.Size = new System.Drawing.Size(17, 17);
			this.col_retroc.TabIndex = 42;
			this.col_retroc.Click += new System.EventHandler(this.color_Click);
			// 
			// col_inflex
			// 
			this.col_inflex.BackColor = System.Drawing.Color.LightSeaGreen;
			this.col_inflex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_inflex.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_inflex.Location = new System.Drawing.Point(164, 82);
			this.col_inflex.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_inflex.Name = "col_inflex";
			this.col_inflex.Size = new System.Drawing.Size(17, 17);
			this.col_inflex.TabIndex = 41;
			this.col_inflex.Click += new System.EventHandler(this.color_Click);
			// 
			// col_ruleta
			// 
			this.col_ruleta.BackColor = System.Drawing.Color.OrangeRed;
			this.col_ruleta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_ruleta.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_ruleta.Location = new System.Drawing.Point(164, 42);
			this.col_ruleta.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_ruleta.Name = "col_ruleta";
			this.col_ruleta.Size = new System.Drawing.Size(17, 17);
			this.col_ruleta.TabIndex = 40;
			this.col_ruleta.Click += new System.EventHandler(this.color_Click);
			// 
			// col_base
			// 
			this.col_base.BackColor = System.Drawing.Color.BlueViolet;
			this.col_base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_base.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_base.Location = new System.Drawing.Point(164, 22);
			this.col_base.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_base.Name = "col_base";
			this.col_base.Size = new System.Drawing.Size(17, 17);
			this.col_base.TabIndex = 39;
			this.col_base.Click += new System.EventHandler(this.color_Click);
			// 
			// col_cir
			// 
			this.col_cir.BackColor = System.Drawing.Color.Green;
			this.col_cir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_cir.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_cir.Location = new System.Drawing.Point(164, 2);
			this.col_cir.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_cir.Name = "col_cir";
			this.col_cir.Size = new System.Drawing.Size(17, 17);
			this.col_cir.TabIndex = 38;
			this.col_cir.Click += new System.EventHandler(this.color_Click);
			// 
			// tab_cubicas
			// 
			tab_cubicas.Controls.Add(tableLayoutPanel5);
			tab_cubicas.Controls.Add(tableLayoutPanel8);
			tab_cubicas.Location = new System.Drawing.Point(4, 22);
			tab_cubicas.Name = "tab_cubicas";
			tab_cubicas.Padding = new System.Windows.Forms.Padding(3);
			tab_cubicas.Size = new System.Drawing.Size(187, 128);
			tab_cubicas.TabIndex = 3;
			tab_cubicas.Text = "Cubics";
			tab_cubicas.UseVisualStyleBackColor = true;
			// 
			// tab_mecanismos
			// 
			tab_mecanismos.Controls.Add(tableLayoutPanel3);
			tab_mecanismos.Location = new System.Drawing.Point(4, 22);
			tab_mecanismos.Name = "tab_mecanismos";
			tab_mecanismos.Padding = new System.Windows.Forms.Padding(3);
			tab_mecanismos.Size = new System.Drawing.Size(187, 128);
			tab_mecanismos.TabIndex = 2;
			tab_mecanismos.Text = "Mech";
			tab_mecanismos.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Dock = System.Windows.Forms.DockStyle.Fill;
			label1.Location = new System.Drawing.Point(72, 0);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(57, 20);
			label1.TabIndex = 47;
			label1.Text = "draw each";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// t_liberar
			// 
			t_liberar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			t_liberar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			t_liberar.Image = ((System.Drawing.Image)(resources.GetObject("t_liberar.Image")));
			t_liberar.ImageTransparentColor = System.Drawing.Color.Magenta;
			t_liberar.Name = "t_liberar";
			t_liberar.Size = new System.Drawing.Size(33, 22);
			t_liberar.Text = "Free";
			t_liberar.Click += new System.EventHandler(this.t_liberar_Click);
			// 
			// panel_propiedades
			// 
			panel_propiedades.AutoSize = true;
			panel_propiedades.Controls.Add(table_propiedades);
			panel_propiedades.Dock = System.Windows.Forms.DockStyle.Top;
			panel_propiedades.Location = new System.Drawing.Point(0, 61);
			panel_propiedades.Name = "panel_propiedades";
			panel_propiedades.Size = new System.Drawing.Size(195, 38);
			panel_propiedades.TabIndex = 10;
			panel_propiedades.TabStop = false;
			// 
			// table_propiedades
			// 
			table_propiedades.AutoSize = true;
			table_propiedades.ColumnCount = 2;
			table_propiedades.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
			table_propiedades.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
			table_propiedades.Controls.Add(this.label_grashof, 0, 0);
			table_propiedades.Controls.Add(this.p_grashof, 1, 0);
			table_propiedades.Dock = System.Windows.Forms.DockStyle.Top;
			table_propiedades.Location = new System.Drawing.Point(3, 16);
			table_propiedades.Name = "tabla_prop";
			table_propiedades.RowCount = 1;
			table_propiedades.RowStyles.Add(new System.Windows.Forms.RowStyle());
			table_propiedades.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
			table_propiedades.Size = new System.Drawing.Size(189, 19);
			table_propiedades.TabIndex = 0;
			// 
			// label_grashof
			// 
			this.label_grashof.AutoSize = true;
			this.label_grashof.Dock = System.Windows.Forms.DockStyle.Top;
			this.label_grashof.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_grashof.Location = new System.Drawing.Point(5, 3);
			this.label_grashof.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
			this.label_grashof.Name = "label_grashof";
			this.label_grashof.Size = new System.Drawing.Size(116, 13);
			this.label_grashof.TabIndex = 0;
			this.label_grashof.Text = "Grashof";
			// 
			// p_grashof
			// 
			this.p_grashof.AutoSize = true;
			this.p_grashof.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_grashof.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.p_grashof.ForeColor = System.Drawing.Color.Red;
			this.p_grashof.Location = new System.Drawing.Point(127, 3);
			this.p_grashof.Margin = new System.Windows.Forms.Padding(3);
			this.p_grashof.Name = "p_grashof";
			this.p_grashof.Size = new System.Drawing.Size(59, 13);
			this.p_grashof.TabIndex = 1;
			this.p_grashof.Text = "Grashof";
			this.p_grashof.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel_guiado
			// 
			this.panel_guiado.AutoSize = true;
			this.panel_guiado.ColumnCount = 4;
			this.panel_guiado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.panel_guiado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panel_guiado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.panel_guiado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.panel_guiado.Controls.Add(this.ver_barrido, 0, 0);
			this.panel_guiado.Controls.Add(this.col_barrido, 3, 0);
			this.panel_guiado.Controls.Add(this.n_pos_elem, 2, 0);
			this.panel_guiado.Controls.Add(label1, 1, 0);
			this.panel_guiado.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_guiado.Location = new System.Drawing.Point(0, 689);
			this.panel_guiado.Name = "panel_guiado";
			this.panel_guiado.Padding = new System.Windows.Forms.Padding(6, 0, 3, 0);
			this.panel_guiado.RowCount = 1;
			this.panel_guiado.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panel_guiado.Size = new System.Drawing.Size(195, 20);
			this.panel_guiado.TabIndex = 1;
			// 
			// ver_barrido
			// 
			this.ver_barrido.AutoSize = true;
			this.ver_barrido.Checked = true;
			this.ver_barrido.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ver_barrido.Dock = System.Windows.Forms.DockStyle.Top;
			this.ver_barrido.Location = new System.Drawing.Point(9, 3);
			this.ver_barrido.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ver_barrido.Name = "ver_barrido";
			this.ver_barrido.Size = new System.Drawing.Size(57, 17);
			this.ver_barrido.TabIndex = 46;
			this.ver_barrido.Text = "Swept";
			this.ver_barrido.UseVisualStyleBackColor = true;
			this.ver_barrido.Click += new System.EventHandler(this.ver_Changed);
			// 
			// col_barrido
			// 
			this.col_barrido.BackColor = System.Drawing.Color.PaleGreen;
			this.col_barrido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.col_barrido.Dock = System.Windows.Forms.DockStyle.Top;
			this.col_barrido.Location = new System.Drawing.Point(175, 2);
			this.col_barrido.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
			this.col_barrido.Name = "col_barrido";
			this.col_barrido.Size = new System.Drawing.Size(17, 17);
			this.col_barrido.TabIndex = 45;
			this.col_barrido.Click += new System.EventHandler(this.color_Click);
			// 
			// n_pos_elem
			// 
			this.n_pos_elem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.n_pos_elem.Dock = System.Windows.Forms.DockStyle.Top;
			this.n_pos_elem.Entero = true;
			this.n_pos_elem.Grados = 5D;
			this.n_pos_elem.Location = new System.Drawing.Point(132, 0);
			this.n_pos_elem.Margin = new System.Windows.Forms.Padding(0);
			this.n_pos_elem.Minimo = 1D;
			this.n_pos_elem.Name = "n_pos_elem";
			this.n_pos_elem.Size = new System.Drawing.Size(40, 20);
			this.n_pos_elem.TabIndex = 7;
			this.n_pos_elem.Text = "5";
			this.n_pos_elem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.n_pos_elem.Val = 5D;
			this.n_pos_elem.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_Return_redibujar);
			// 
			// barra_2
			// 
			this.barra_2.AutoSize = false;
			this.barra_2.Dock = System.Windows.Forms.DockStyle.Left;
			this.barra_2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.barra_2.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.barra_2.Location = new System.Drawing.Point(0, 0);
			this.barra_2.Name = "barra_2";
			this.barra_2.Size = new System.Drawing.Size(30, 758);
			this.barra_2.TabIndex = 1;
			// 
			// panel_puntos_prec
			// 
			this.panel_puntos_prec.AutoSize = true;
			this.panel_puntos_prec.Controls.Add(tableLayoutPanel9);
			this.panel_puntos_prec.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_puntos_prec.Location = new System.Drawing.Point(0, 437);
			this.panel_puntos_prec.Name = "panel_puntos_prec";
			this.panel_puntos_prec.Size = new System.Drawing.Size(195, 78);
			this.panel_puntos_prec.TabIndex = 28;
			this.panel_puntos_prec.TabStop = false;
			this.panel_puntos_prec.Text = "Configurations";
			// 
			// panel_red
			// 
			this.panel_red.AutoSize = true;
			this.panel_red.Controls.Add(table_reduccion);
			this.panel_red.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_red.Location = new System.Drawing.Point(0, 515);
			this.panel_red.Name = "panel_red";
			this.panel_red.Size = new System.Drawing.Size(195, 44);
			this.panel_red.TabIndex = 28;
			this.panel_red.TabStop = false;
			this.panel_red.Text = "Positions to reduce";
			// 
			// panel_funcion
			// 
			this.panel_funcion.AutoSize = true;
			this.panel_funcion.Controls.Add(panel_gen_fun);
			this.panel_funcion.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_funcion.Location = new System.Drawing.Point(0, 559);
			this.panel_funcion.Name = "panel_funcion";
			this.panel_funcion.Size = new System.Drawing.Size(195, 130);
			this.panel_funcion.TabIndex = 28;
			this.panel_funcion.TabStop = false;
			this.panel_funcion.Text = "Function angle couples";
			// 
			// reproductor
			// 
			this.reproductor.AutoSize = true;
			this.reproductor.Dock = System.Windows.Forms.DockStyle.Top;
			this.reproductor.Location = new System.Drawing.Point(0, 0);
			this.reproductor.Max = 0;
			this.reproductor.Min = 0;
			this.reproductor.Name = "reproductor";
			this.reproductor.Pos = 0;
			this.reproductor.Size = new System.Drawing.Size(195, 61);
			this.reproductor.TabIndex = 1;
			this.reproductor.ValChanged += new DRAVEZA.Evento(this.reproductor_ValChanged);
			// 
			// barra_1
			// 
			this.barra_1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.barra_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            t_liberar});
			this.barra_1.Location = new System.Drawing.Point(0, 0);
			this.barra_1.Name = "barra_1";
			this.barra_1.Size = new System.Drawing.Size(195, 25);
			this.barra_1.TabIndex = 1;
			// 
			// Syn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1062, 762);
			this.Name = "Syn";
			this.Text = "Synthesis";
			this.separador.Panel1.ResumeLayout(false);
			this.separador.Panel1.PerformLayout();
			this.separador.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.separador)).EndInit();
			this.separador.ResumeLayout(false);
			this.panel_superior.ResumeLayout(false);
			this.panel_superior.PerformLayout();
			this.panel_inferior.ResumeLayout(false);
			this.panel_inferior.PerformLayout();
			this.panel2.Panel1.ResumeLayout(false);
			this.panel2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panel_grafico)).EndInit();
			this.panel_grafico.ResumeLayout(false);
			this.panel_super.ResumeLayout(false);
			this.panel_super.PerformLayout();
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel3.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel5.ResumeLayout(false);
			tableLayoutPanel5.PerformLayout();
			tableLayoutPanel8.ResumeLayout(false);
			tableLayoutPanel8.PerformLayout();
			tableLayoutPanel10.ResumeLayout(false);
			tableLayoutPanel10.PerformLayout();
			panel_sintesis.ResumeLayout(false);
			panel_sintesis.PerformLayout();
			panel_modo.ResumeLayout(false);
			panel_modo.PerformLayout();
			panel_gen_fun.ResumeLayout(false);
			panel_gen_fun.PerformLayout();
			tableLayoutPanel9.ResumeLayout(false);
			tableLayoutPanel9.PerformLayout();
			this.g_prec_4.ResumeLayout(false);
			this.g_prec_4.PerformLayout();
			this.g_prec_1.ResumeLayout(false);
			this.g_prec_1.PerformLayout();
			this.g_prec_2.ResumeLayout(false);
			this.g_prec_2.PerformLayout();
			this.g_prec_3.ResumeLayout(false);
			this.g_prec_3.PerformLayout();
			table_reduccion.ResumeLayout(false);
			table_reduccion.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.t_red_2.ResumeLayout(false);
			this.t_red_2.PerformLayout();
			group_show.ResumeLayout(false);
			group_show.PerformLayout();
			table_show.ResumeLayout(false);
			table_show.PerformLayout();
			panel_resultados.ResumeLayout(false);
			tab_punto.ResumeLayout(false);
			tab_punto.PerformLayout();
			tab_elemento.ResumeLayout(false);
			tab_elemento.PerformLayout();
			this.table_elemento.ResumeLayout(false);
			this.table_elemento.PerformLayout();
			tab_cubicas.ResumeLayout(false);
			tab_cubicas.PerformLayout();
			tab_mecanismos.ResumeLayout(false);
			tab_mecanismos.PerformLayout();
			panel_propiedades.ResumeLayout(false);
			panel_propiedades.PerformLayout();
			table_propiedades.ResumeLayout(false);
			table_propiedades.PerformLayout();
			this.panel_guiado.ResumeLayout(false);
			this.panel_guiado.PerformLayout();
			this.panel_puntos_prec.ResumeLayout(false);
			this.panel_puntos_prec.PerformLayout();
			this.panel_red.ResumeLayout(false);
			this.panel_red.PerformLayout();
			this.panel_funcion.ResumeLayout(false);
			this.panel_funcion.PerformLayout();
			this.barra_1.ResumeLayout(false);
			this.barra_1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
