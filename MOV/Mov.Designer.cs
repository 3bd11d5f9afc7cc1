namespace MOV
{
    partial class Mov
    {
        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TableLayoutPanel tabla_elementos;
            System.Windows.Forms.TableLayoutPanel tabla_campos_puntos;
            System.Windows.Forms.TableLayoutPanel tabla_info;
            System.Windows.Forms.TabPage tab_puntos;
            System.Windows.Forms.TabPage tab_elementos;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.TabControl tabControl1;
            System.Windows.Forms.TabPage tabPage1;
            System.Windows.Forms.TabPage tabPage2;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.ToolStripSeparator t_separador_acc;
            System.Windows.Forms.TableLayoutPanel tabla_prop;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.GroupBox panel_propiedades;
            System.Windows.Forms.TableLayoutPanel table_auto;
            System.Windows.Forms.GroupBox group_escalas;
            System.Windows.Forms.TableLayoutPanel table_escala;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label_escala;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mov));
            this.p_elem_alpha_res = new System.Windows.Forms.CheckBox();
            this.p_elem_alpha_rel_abs = new System.Windows.Forms.CheckBox();
            this.p_elem_alpha_arr = new System.Windows.Forms.CheckBox();
            this.p_elem_omega_rel_abs = new System.Windows.Forms.CheckBox();
            this.p_elem_omega_arr = new System.Windows.Forms.CheckBox();
            this.col_alpha_arr = new System.Windows.Forms.Label();
            this.col_omega_arr = new System.Windows.Forms.Label();
            this.col_alpha_res = new System.Windows.Forms.Label();
            this.col_alpha_rel = new System.Windows.Forms.Label();
            this.col_omega_rel = new System.Windows.Forms.Label();
            this.n_elem_cada_n = new DRAVEZA.NumBox();
            this.p_campo_barrido = new System.Windows.Forms.CheckBox();
            this.col_alpha = new System.Windows.Forms.Label();
            this.p_elem_alpha = new System.Windows.Forms.CheckBox();
            this.col_omega = new System.Windows.Forms.Label();
            this.p_elem_omega = new System.Windows.Forms.CheckBox();
            this.col_circ_retroc = new System.Windows.Forms.Label();
            this.col_savary = new System.Windows.Forms.Label();
            this.p_elem_circ_retroc = new System.Windows.Forms.CheckBox();
            this.p_elem_savary = new System.Windows.Forms.CheckBox();
            this.p_elem_polo_ace_componentes = new System.Windows.Forms.CheckBox();
            this.col_circ_bresse = new System.Windows.Forms.Label();
            this.col_circ_inflex = new System.Windows.Forms.Label();
            this.col_polo_ace = new System.Windows.Forms.Label();
            this.col_tang_polar = new System.Windows.Forms.Label();
            this.p_elem_circ_bresse = new System.Windows.Forms.CheckBox();
            this.p_elem_vel_cir = new System.Windows.Forms.CheckBox();
            this.p_elem_circ_inflex = new System.Windows.Forms.CheckBox();
            this.p_elem_polo_ace = new System.Windows.Forms.CheckBox();
            this.p_elem_tang_polar = new System.Windows.Forms.CheckBox();
            this.p_elem_barrido = new System.Windows.Forms.CheckBox();
            this.p_elem_cir = new System.Windows.Forms.CheckBox();
            this.p_elem_base = new System.Windows.Forms.CheckBox();
            this.p_elem_ruleta = new System.Windows.Forms.CheckBox();
            this.col_ruleta = new System.Windows.Forms.Label();
            this.col_base = new System.Windows.Forms.Label();
            this.col_cir = new System.Windows.Forms.Label();
            this.col_barrido = new System.Windows.Forms.Label();
            this.p_forzar_inflex = new System.Windows.Forms.CheckBox();
            this.p_forzar_bresse = new System.Windows.Forms.CheckBox();
            this.p_campo_omega = new System.Windows.Forms.CheckBox();
            this.p_campo_alpha = new System.Windows.Forms.CheckBox();
            this.p_punt_tray_desl = new System.Windows.Forms.CheckBox();
            this.col_tray_desl = new System.Windows.Forms.Label();
            this.p_campo_tray = new System.Windows.Forms.CheckBox();
            this.col_ace_rel_abs = new System.Windows.Forms.Label();
            this.p_punt_ace_rel_abs = new System.Windows.Forms.CheckBox();
            this.col_vel_rel_abs = new System.Windows.Forms.Label();
            this.p_punt_vel_rel_abs = new System.Windows.Forms.CheckBox();
            this.col_curv_locus = new System.Windows.Forms.Label();
            this.p_punt_curv_locus = new System.Windows.Forms.CheckBox();
            this.col_centro_curv = new System.Windows.Forms.Label();
            this.p_punt_curv = new System.Windows.Forms.CheckBox();
            this.col_tray = new System.Windows.Forms.Label();
            this.p_punt_tray = new System.Windows.Forms.CheckBox();
            this.col_ace_cor = new System.Windows.Forms.Label();
            this.col_ace_arr = new System.Windows.Forms.Label();
            this.col_vel_arr = new System.Windows.Forms.Label();
            this.p_punt_ace_nor = new System.Windows.Forms.CheckBox();
            this.col_ace_nor = new System.Windows.Forms.Label();
            this.col_ace_tan = new System.Windows.Forms.Label();
            this.col_ace = new System.Windows.Forms.Label();
            this.p_punt_vel = new System.Windows.Forms.CheckBox();
            this.col_vel = new System.Windows.Forms.Label();
            this.p_punt_ace = new System.Windows.Forms.CheckBox();
            this.p_punt_ace_tan = new System.Windows.Forms.CheckBox();
            this.p_punt_vel_arr = new System.Windows.Forms.CheckBox();
            this.p_punt_ace_arr = new System.Windows.Forms.CheckBox();
            this.p_punt_ace_cor = new System.Windows.Forms.CheckBox();
            this.n_punt_cada_n = new DRAVEZA.NumBox();
            this.p_campo_vel = new System.Windows.Forms.CheckBox();
            this.p_campo_ace = new System.Windows.Forms.CheckBox();
            this.p_info_eje = new System.Windows.Forms.ComboBox();
            this.p_info_entidad = new System.Windows.Forms.ComboBox();
            this.p_info_parametro = new System.Windows.Forms.ComboBox();
            this.p_info_componente = new System.Windows.Forms.ComboBox();
            this.p_grafico = new System.Windows.Forms.CheckBox();
            this.graf_ite = new DRAVEZA.Graf();
            this.graf_err = new DRAVEZA.Graf();
            this.label_auto_max = new System.Windows.Forms.Label();
            this.max_fac = new DRAVEZA.NumBox();
            this.max_ite = new DRAVEZA.NumBox();
            this.max_dis = new DRAVEZA.NumBox();
            this.max_err = new DRAVEZA.NumBox();
            this.max_vel = new DRAVEZA.NumBox();
            this.max_ace = new DRAVEZA.NumBox();
            this.n_auto_max = new DRAVEZA.NumBox();
            this.mensaje_error = new System.Windows.Forms.Label();
            this.p_prop_gdl = new System.Windows.Forms.Label();
            this.label_redundant = new System.Windows.Forms.Label();
            this.p_prop_red = new System.Windows.Forms.Label();
            this.n_auto_inc = new DRAVEZA.NumBox();
            this.r_mov_auto = new System.Windows.Forms.RadioButton();
            this.r_mov_contr = new System.Windows.Forms.RadioButton();
            this.label_auto_inc = new System.Windows.Forms.Label();
            this.r_mov_posi = new System.Windows.Forms.RadioButton();
            this.n_max_alpha = new DRAVEZA.NumBox();
            this.n_esc_alpha = new DRAVEZA.NumBox();
            this.n_max_omega = new DRAVEZA.NumBox();
            this.n_max_ace = new DRAVEZA.NumBox();
            this.n_max_vel = new DRAVEZA.NumBox();
            this.n_esc_omega = new DRAVEZA.NumBox();
            this.n_esc_ace = new DRAVEZA.NumBox();
            this.n_esc_vel = new DRAVEZA.NumBox();
            this.n_res = new DRAVEZA.NumBox();
            this.n_res_pasos = new DRAVEZA.NumBox();
            this.n_acc_ace = new DRAVEZA.NumBox();
            this.n_acc_vel = new DRAVEZA.NumBox();
            this.panel_resultados = new System.Windows.Forms.TabControl();
            this.tab_rodaduras = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.p_rod_contacto = new System.Windows.Forms.CheckBox();
            this.p_rod_tray = new System.Windows.Forms.CheckBox();
            this.col_rod = new System.Windows.Forms.Label();
            this.p_rod_ace = new System.Windows.Forms.CheckBox();
            this.p_rod_vel = new System.Windows.Forms.CheckBox();
            this.p_rod_tangente = new System.Windows.Forms.CheckBox();
            this.tab_opciones = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.p_ver_elipsoides = new System.Windows.Forms.CheckBox();
            this.p_ver_espacio_movimiento = new System.Windows.Forms.CheckBox();
            this.p_ver_axoides_solidos = new System.Windows.Forms.CheckBox();
            this.p_ver_orientaciones = new System.Windows.Forms.CheckBox();
            this.p_ver_curva_solida = new System.Windows.Forms.CheckBox();
            this.p_ver_autogiros = new System.Windows.Forms.CheckBox();
            this.col_autogiros = new System.Windows.Forms.Label();
            this.p_ver_componentes = new System.Windows.Forms.CheckBox();
            this.p_ver_act = new System.Windows.Forms.CheckBox();
            this.col_acc = new System.Windows.Forms.Label();
            this.barra_1 = new System.Windows.Forms.ToolStrip();
            this.t_borrar = new System.Windows.Forms.ToolStripButton();
            this.t_opciones = new System.Windows.Forms.ToolStripButton();
            this.t_nuevo_mov = new System.Windows.Forms.ToolStripButton();
            this.panel_info = new System.Windows.Forms.GroupBox();
            this.vector_info = new DRAVEZA.Vector();
            this.barra_2 = new System.Windows.Forms.ToolStrip();
            this.t_acc_r_fijo = new System.Windows.Forms.ToolStripButton();
            this.t_acc_r_flot = new System.Windows.Forms.ToolStripButton();
            this.t_acc_r_desl = new System.Windows.Forms.ToolStripButton();
            this.t_acc_desliz = new System.Windows.Forms.ToolStripButton();
            this.t_acc_embolo = new System.Windows.Forms.ToolStripButton();
            this.t_acc_cilind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.t_acc_coor_x = new System.Windows.Forms.ToolStripButton();
            this.t_acc_coor_y = new System.Windows.Forms.ToolStripButton();
            this.t_acc_coor_z = new System.Windows.Forms.ToolStripButton();
            this.t_acc_modifi = new System.Windows.Forms.ToolStripButton();
            this.t_acc_borrar = new System.Windows.Forms.ToolStripButton();
            this.t_edit_res = new System.Windows.Forms.ToolStripButton();
            this.t_relativo = new System.Windows.Forms.ToolStripButton();
            this.t_modif = new System.Windows.Forms.ToolStripButton();
            this.t_info = new System.Windows.Forms.ToolStripButton();
            this.t_trayectorias = new System.Windows.Forms.ToolStripButton();
            this.reproductor = new DRAVEZA.Reproductor();
            this.panel_opciones_alg = new System.Windows.Forms.GroupBox();
            this.grafico = new DRAVEZA.Graf();
            this.reproductor1 = new DRAVEZA.Reproductor();
            this.panel_edit_res = new System.Windows.Forms.GroupBox();
            this.panel_acc = new System.Windows.Forms.GroupBox();
            this.control_acc = new Control_fun();
            tabla_elementos = new System.Windows.Forms.TableLayoutPanel();
            tabla_campos_puntos = new System.Windows.Forms.TableLayoutPanel();
            tabla_info = new System.Windows.Forms.TableLayoutPanel();
            tab_puntos = new System.Windows.Forms.TabPage();
            tab_elementos = new System.Windows.Forms.TabPage();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            label11 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            t_separador_acc = new System.Windows.Forms.ToolStripSeparator();
            tabla_prop = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            panel_propiedades = new System.Windows.Forms.GroupBox();
            table_auto = new System.Windows.Forms.TableLayoutPanel();
            group_escalas = new System.Windows.Forms.GroupBox();
            table_escala = new System.Windows.Forms.TableLayoutPanel();
            label12 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label_escala = new System.Windows.Forms.Label();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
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
            this.panel_grafico.Panel1.SuspendLayout();
            this.panel_grafico.Panel2.SuspendLayout();
            this.panel_grafico.SuspendLayout();
            this.panel_super.SuspendLayout();
            tabla_elementos.SuspendLayout();
            tabla_campos_puntos.SuspendLayout();
            tabla_info.SuspendLayout();
            tab_puntos.SuspendLayout();
            tab_elementos.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tabla_prop.SuspendLayout();
            panel_propiedades.SuspendLayout();
            table_auto.SuspendLayout();
            group_escalas.SuspendLayout();
            table_escala.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            this.panel_resultados.SuspendLayout();
            this.tab_rodaduras.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tab_opciones.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.barra_1.SuspendLayout();
            this.panel_info.SuspendLayout();
            this.barra_2.SuspendLayout();
            this.panel_opciones_alg.SuspendLayout();
            this.panel_edit_res.SuspendLayout();
            this.panel_acc.SuspendLayout();
            this.SuspendLayout();
            // 
            // separador
            // 
            this.separador.Margin = new System.Windows.Forms.Padding(2);
            // 
            // separador.Panel1
            // 
            this.separador.Panel1.Controls.Add(this.barra_1);
            this.separador.Size = new System.Drawing.Size(1062, 679);
            this.separador.SplitterWidth = 3;
            // 
            // panel_superior
            // 
            this.panel_superior.Controls.Add(this.panel_info);
            this.panel_superior.Controls.Add(this.panel_resultados);
            this.panel_superior.Location = new System.Drawing.Point(0, 635);
            this.panel_superior.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_superior.Size = new System.Drawing.Size(195, 523);
            // 
            // panel_inferior
            // 
            this.panel_inferior.Controls.Add(this.panel_acc);
            this.panel_inferior.Controls.Add(this.panel_edit_res);
            this.panel_inferior.Location = new System.Drawing.Point(0, 1158);
            this.panel_inferior.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_inferior.Size = new System.Drawing.Size(195, 135);
            this.panel_inferior.Controls.SetChildIndex(this.cpe, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_edit_res, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_acc, 0);
            // 
            // panel2
            // 
            this.panel2.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            // 
            // panel2.Panel1
            // 
            this.panel2.Panel1.Controls.Add(this.barra_2);
            this.panel2.Size = new System.Drawing.Size(843, 679);
            this.panel2.SplitterDistance = 434;
            this.panel2.SplitterWidth = 9;
            // 
            // panel_grafico
            // 
            this.panel_grafico.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            // 
            // panel_grafico.Panel1
            // 
            this.panel_grafico.Panel1.Controls.Add(this.control_acc);
            // 
            // panel_grafico.Panel2
            // 
            this.panel_grafico.Panel2.Controls.Add(this.grafico);
            this.panel_grafico.Size = new System.Drawing.Size(400, 679);
            this.panel_grafico.SplitterDistance = 282;
            this.panel_grafico.SplitterWidth = 6;
            // 
            // cpe
            // 
            this.cpe.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.cpe.Procesar += new MEC.Evento_procesar(this.cpe_Procesar);
            this.cpe.Size = new System.Drawing.Size(195, 0);
            // 
            // dibujo
            // 
            this.dibujo.Barra_estado = true;
            this.dibujo.Location = new System.Drawing.Point(30, 0);
            this.dibujo.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.dibujo.Dibujar += new DRAVEZA.Evento(this.dibujo_Dibujar);
            this.dibujo.Seleccionar += new DRAVEZA.Evento(this.dibujo_Seleccionar);
            this.dibujo.Mouse_Move += new DRAVEZA.Evento_arrastrar(this.dibujo_Mouse_Move);
            this.dibujo.Mouse_Down += new DRAVEZA.Evento_seccionado(this.dibujo_Mouse_Down);
            this.dibujo.Mouse_Up += new DRAVEZA.Evento(this.dibujo_Mouse_Up);
            this.dibujo.Size = new System.Drawing.Size(400, 675);
            // 
            // panel_super
            // 
            this.panel_super.Controls.Add(this.reproductor1);
            this.panel_super.Controls.Add(this.panel_opciones_alg);
            this.panel_super.Controls.Add(panel_propiedades);
            this.panel_super.Controls.Add(this.reproductor);
            this.panel_super.Location = new System.Drawing.Point(0, 25);
            this.panel_super.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_super.Size = new System.Drawing.Size(195, 610);
            // 
            // tabla_elementos
            // 
            tabla_elementos.AutoSize = true;
            tabla_elementos.ColumnCount = 7;
            tabla_elementos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_elementos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tabla_elementos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabla_elementos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_elementos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_elementos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_elementos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_elementos.Controls.Add(this.p_elem_alpha_res, 1, 7);
            tabla_elementos.Controls.Add(this.p_elem_alpha_rel_abs, 1, 6);
            tabla_elementos.Controls.Add(this.p_elem_alpha_arr, 1, 5);
            tabla_elementos.Controls.Add(this.p_elem_omega_rel_abs, 1, 3);
            tabla_elementos.Controls.Add(this.p_elem_omega_arr, 1, 2);
            tabla_elementos.Controls.Add(this.col_alpha_arr, 6, 5);
            tabla_elementos.Controls.Add(this.col_omega_arr, 6, 2);
            tabla_elementos.Controls.Add(this.col_alpha_res, 6, 7);
            tabla_elementos.Controls.Add(this.col_alpha_rel, 6, 6);
            tabla_elementos.Controls.Add(this.col_omega_rel, 6, 3);
            tabla_elementos.Controls.Add(this.n_elem_cada_n, 4, 0);
            tabla_elementos.Controls.Add(this.p_campo_barrido, 2, 0);
            tabla_elementos.Controls.Add(this.col_alpha, 6, 4);
            tabla_elementos.Controls.Add(this.p_elem_alpha, 0, 4);
            tabla_elementos.Controls.Add(this.col_omega, 6, 1);
            tabla_elementos.Controls.Add(this.p_elem_omega, 0, 1);
            tabla_elementos.Controls.Add(this.col_circ_retroc, 6, 16);
            tabla_elementos.Controls.Add(this.col_savary, 6, 15);
            tabla_elementos.Controls.Add(this.p_elem_circ_retroc, 1, 16);
            tabla_elementos.Controls.Add(this.p_elem_savary, 0, 15);
            tabla_elementos.Controls.Add(this.p_elem_polo_ace_componentes, 2, 12);
            tabla_elementos.Controls.Add(this.col_circ_bresse, 6, 14);
            tabla_elementos.Controls.Add(this.col_circ_inflex, 6, 13);
            tabla_elementos.Controls.Add(this.col_polo_ace, 6, 12);
            tabla_elementos.Controls.Add(this.col_tang_polar, 6, 11);
            tabla_elementos.Controls.Add(this.p_elem_circ_bresse, 1, 14);
            tabla_elementos.Controls.Add(this.p_elem_vel_cir, 2, 8);
            tabla_elementos.Controls.Add(this.p_elem_circ_inflex, 1, 13);
            tabla_elementos.Controls.Add(this.p_elem_polo_ace, 0, 12);
            tabla_elementos.Controls.Add(this.p_elem_tang_polar, 1, 11);
            tabla_elementos.Controls.Add(this.p_elem_barrido, 0, 0);
            tabla_elementos.Controls.Add(this.p_elem_cir, 0, 8);
            tabla_elementos.Controls.Add(this.p_elem_base, 1, 9);
            tabla_elementos.Controls.Add(this.p_elem_ruleta, 1, 10);
            tabla_elementos.Controls.Add(this.col_ruleta, 6, 10);
            tabla_elementos.Controls.Add(this.col_base, 6, 9);
            tabla_elementos.Controls.Add(this.col_cir, 6, 8);
            tabla_elementos.Controls.Add(this.col_barrido, 6, 0);
            tabla_elementos.Controls.Add(this.p_forzar_inflex, 4, 13);
            tabla_elementos.Controls.Add(this.p_forzar_bresse, 4, 14);
            tabla_elementos.Controls.Add(this.p_campo_omega, 3, 1);
            tabla_elementos.Controls.Add(this.p_campo_alpha, 3, 4);
            tabla_elementos.Dock = System.Windows.Forms.DockStyle.Top;
            tabla_elementos.Location = new System.Drawing.Point(3, 3);
            tabla_elementos.Name = "tabla_elementos";
            tabla_elementos.RowCount = 17;
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_elementos.Size = new System.Drawing.Size(164, 346);
            tabla_elementos.TabIndex = 10;
            // 
            // p_elem_alpha_res
            // 
            this.p_elem_alpha_res.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_alpha_res, 5);
            this.p_elem_alpha_res.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_alpha_res.Location = new System.Drawing.Point(23, 143);
            this.p_elem_alpha_res.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_alpha_res.Name = "p_elem_alpha_res";
            this.p_elem_alpha_res.Size = new System.Drawing.Size(118, 17);
            this.p_elem_alpha_res.TabIndex = 40;
            this.p_elem_alpha_res.Text = "Resal ang. acceler.";
            this.p_elem_alpha_res.UseVisualStyleBackColor = true;
            this.p_elem_alpha_res.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_alpha_rel_abs
            // 
            this.p_elem_alpha_rel_abs.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_alpha_rel_abs, 5);
            this.p_elem_alpha_rel_abs.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_alpha_rel_abs.Location = new System.Drawing.Point(23, 123);
            this.p_elem_alpha_rel_abs.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_alpha_rel_abs.Name = "p_elem_alpha_rel_abs";
            this.p_elem_alpha_rel_abs.Size = new System.Drawing.Size(118, 17);
            this.p_elem_alpha_rel_abs.TabIndex = 39;
            this.p_elem_alpha_rel_abs.Text = "Absolute ang. acceler.";
            this.p_elem_alpha_rel_abs.UseVisualStyleBackColor = true;
            this.p_elem_alpha_rel_abs.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_alpha_arr
            // 
            this.p_elem_alpha_arr.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_alpha_arr, 5);
            this.p_elem_alpha_arr.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_alpha_arr.Location = new System.Drawing.Point(23, 103);
            this.p_elem_alpha_arr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_alpha_arr.Name = "p_elem_alpha_arr";
            this.p_elem_alpha_arr.Size = new System.Drawing.Size(118, 17);
            this.p_elem_alpha_arr.TabIndex = 38;
            this.p_elem_alpha_arr.Text = "Fame ang. acceler.";
            this.p_elem_alpha_arr.UseVisualStyleBackColor = true;
            this.p_elem_alpha_arr.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_omega_rel_abs
            // 
            this.p_elem_omega_rel_abs.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_omega_rel_abs, 5);
            this.p_elem_omega_rel_abs.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_omega_rel_abs.Location = new System.Drawing.Point(23, 63);
            this.p_elem_omega_rel_abs.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_omega_rel_abs.Name = "p_elem_omega_rel_abs";
            this.p_elem_omega_rel_abs.Size = new System.Drawing.Size(118, 17);
            this.p_elem_omega_rel_abs.TabIndex = 37;
            this.p_elem_omega_rel_abs.Text = "Absolute ang. veloc.";
            this.p_elem_omega_rel_abs.UseVisualStyleBackColor = true;
            this.p_elem_omega_rel_abs.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_omega_arr
            // 
            this.p_elem_omega_arr.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_omega_arr, 5);
            this.p_elem_omega_arr.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_omega_arr.Location = new System.Drawing.Point(23, 43);
            this.p_elem_omega_arr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_omega_arr.Name = "p_elem_omega_arr";
            this.p_elem_omega_arr.Size = new System.Drawing.Size(118, 17);
            this.p_elem_omega_arr.TabIndex = 36;
            this.p_elem_omega_arr.Text = "Frame ang. velocity";
            this.p_elem_omega_arr.UseVisualStyleBackColor = true;
            this.p_elem_omega_arr.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_alpha_arr
            // 
            this.col_alpha_arr.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.col_alpha_arr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_alpha_arr.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_alpha_arr.Location = new System.Drawing.Point(147, 102);
            this.col_alpha_arr.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_alpha_arr.Name = "col_alpha_arr";
            this.col_alpha_arr.Size = new System.Drawing.Size(17, 17);
            this.col_alpha_arr.TabIndex = 35;
            this.col_alpha_arr.Click += new System.EventHandler(this.color_Click);
            // 
            // col_omega_arr
            // 
            this.col_omega_arr.BackColor = System.Drawing.Color.MediumPurple;
            this.col_omega_arr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_omega_arr.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_omega_arr.Location = new System.Drawing.Point(147, 42);
            this.col_omega_arr.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_omega_arr.Name = "col_omega_arr";
            this.col_omega_arr.Size = new System.Drawing.Size(17, 17);
            this.col_omega_arr.TabIndex = 34;
            this.col_omega_arr.Click += new System.EventHandler(this.color_Click);
            // 
            // col_alpha_res
            // 
            this.col_alpha_res.BackColor = System.Drawing.Color.Aqua;
            this.col_alpha_res.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_alpha_res.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_alpha_res.Location = new System.Drawing.Point(147, 142);
            this.col_alpha_res.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_alpha_res.Name = "col_alpha_res";
            this.col_alpha_res.Size = new System.Drawing.Size(17, 17);
            this.col_alpha_res.TabIndex = 33;
            this.col_alpha_res.Click += new System.EventHandler(this.color_Click);
            // 
            // col_alpha_rel
            // 
            this.col_alpha_rel.BackColor = System.Drawing.Color.Chartreuse;
            this.col_alpha_rel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_alpha_rel.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_alpha_rel.Location = new System.Drawing.Point(147, 122);
            this.col_alpha_rel.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_alpha_rel.Name = "col_alpha_rel";
            this.col_alpha_rel.Size = new System.Drawing.Size(17, 17);
            this.col_alpha_rel.TabIndex = 32;
            this.col_alpha_rel.Click += new System.EventHandler(this.color_Click);
            // 
            // col_omega_rel
            // 
            this.col_omega_rel.BackColor = System.Drawing.Color.Fuchsia;
            this.col_omega_rel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_omega_rel.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_omega_rel.Location = new System.Drawing.Point(147, 62);
            this.col_omega_rel.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_omega_rel.Name = "col_omega_rel";
            this.col_omega_rel.Size = new System.Drawing.Size(17, 17);
            this.col_omega_rel.TabIndex = 31;
            this.col_omega_rel.Click += new System.EventHandler(this.color_Click);
            // 
            // n_elem_cada_n
            // 
            this.n_elem_cada_n.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabla_elementos.SetColumnSpan(this.n_elem_cada_n, 2);
            this.n_elem_cada_n.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_elem_cada_n.Entero = true;
            this.n_elem_cada_n.Grados = 1D;
            this.n_elem_cada_n.Location = new System.Drawing.Point(104, 0);
            this.n_elem_cada_n.Margin = new System.Windows.Forms.Padding(0);
            this.n_elem_cada_n.Minimo = 1D;
            this.n_elem_cada_n.Name = "n_elem_cada_n";
            this.n_elem_cada_n.Size = new System.Drawing.Size(40, 20);
            this.n_elem_cada_n.TabIndex = 30;
            this.n_elem_cada_n.Text = "1";
            this.n_elem_cada_n.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.n_elem_cada_n.Val = 1D;
            this.n_elem_cada_n.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_cada_n_Return);
            // 
            // p_campo_barrido
            // 
            this.p_campo_barrido.AutoSize = true;
            this.p_campo_barrido.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_campo_barrido.Location = new System.Drawing.Point(87, 3);
            this.p_campo_barrido.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_campo_barrido.Name = "p_campo_barrido";
            this.p_campo_barrido.Size = new System.Drawing.Size(14, 14);
            this.p_campo_barrido.TabIndex = 29;
            this.p_campo_barrido.UseVisualStyleBackColor = true;
            this.p_campo_barrido.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_alpha
            // 
            this.col_alpha.BackColor = System.Drawing.Color.RoyalBlue;
            this.col_alpha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_alpha.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_alpha.Location = new System.Drawing.Point(147, 82);
            this.col_alpha.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_alpha.Name = "col_alpha";
            this.col_alpha.Size = new System.Drawing.Size(17, 17);
            this.col_alpha.TabIndex = 12;
            this.col_alpha.Click += new System.EventHandler(this.color_Click);
            // 
            // p_elem_alpha
            // 
            this.p_elem_alpha.AutoSize = true;
            this.p_elem_alpha.Checked = true;
            this.p_elem_alpha.CheckState = System.Windows.Forms.CheckState.Checked;
            tabla_elementos.SetColumnSpan(this.p_elem_alpha, 3);
            this.p_elem_alpha.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_alpha.Location = new System.Drawing.Point(3, 83);
            this.p_elem_alpha.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_alpha.Name = "p_elem_alpha";
            this.p_elem_alpha.Size = new System.Drawing.Size(78, 17);
            this.p_elem_alpha.TabIndex = 5;
            this.p_elem_alpha.Text = "Ang. acceler.";
            this.p_elem_alpha.UseVisualStyleBackColor = true;
            this.p_elem_alpha.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_omega
            // 
            this.col_omega.BackColor = System.Drawing.Color.Red;
            this.col_omega.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_omega.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_omega.Location = new System.Drawing.Point(147, 22);
            this.col_omega.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_omega.Name = "col_omega";
            this.col_omega.Size = new System.Drawing.Size(17, 17);
            this.col_omega.TabIndex = 11;
            this.col_omega.Click += new System.EventHandler(this.color_Click);
            // 
            // p_elem_omega
            // 
            this.p_elem_omega.AutoSize = true;
            this.p_elem_omega.Checked = true;
            this.p_elem_omega.CheckState = System.Windows.Forms.CheckState.Checked;
            tabla_elementos.SetColumnSpan(this.p_elem_omega, 3);
            this.p_elem_omega.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_omega.Location = new System.Drawing.Point(3, 23);
            this.p_elem_omega.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_omega.Name = "p_elem_omega";
            this.p_elem_omega.Size = new System.Drawing.Size(78, 17);
            this.p_elem_omega.TabIndex = 5;
            this.p_elem_omega.Text = "Ang. velocity";
            this.p_elem_omega.UseVisualStyleBackColor = true;
            this.p_elem_omega.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_circ_retroc
            // 
            this.col_circ_retroc.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.col_circ_retroc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_circ_retroc.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_circ_retroc.Location = new System.Drawing.Point(147, 328);
            this.col_circ_retroc.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_circ_retroc.Name = "col_circ_retroc";
            this.col_circ_retroc.Size = new System.Drawing.Size(17, 17);
            this.col_circ_retroc.TabIndex = 24;
            this.col_circ_retroc.Click += new System.EventHandler(this.color_Click);
            // 
            // col_savary
            // 
            this.col_savary.BackColor = System.Drawing.Color.SkyBlue;
            this.col_savary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_savary.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_savary.Location = new System.Drawing.Point(147, 308);
            this.col_savary.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_savary.Name = "col_savary";
            this.col_savary.Size = new System.Drawing.Size(17, 17);
            this.col_savary.TabIndex = 23;
            this.col_savary.Click += new System.EventHandler(this.color_Click);
            // 
            // p_elem_circ_retroc
            // 
            this.p_elem_circ_retroc.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_circ_retroc, 5);
            this.p_elem_circ_retroc.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_circ_retroc.Location = new System.Drawing.Point(23, 329);
            this.p_elem_circ_retroc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_circ_retroc.Name = "p_elem_circ_retroc";
            this.p_elem_circ_retroc.Size = new System.Drawing.Size(118, 17);
            this.p_elem_circ_retroc.TabIndex = 22;
            this.p_elem_circ_retroc.Text = "Return circle";
            this.p_elem_circ_retroc.UseVisualStyleBackColor = true;
            this.p_elem_circ_retroc.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_savary
            // 
            this.p_elem_savary.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_savary, 6);
            this.p_elem_savary.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_savary.Location = new System.Drawing.Point(3, 309);
            this.p_elem_savary.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_savary.Name = "p_elem_savary";
            this.p_elem_savary.Size = new System.Drawing.Size(138, 17);
            this.p_elem_savary.TabIndex = 21;
            this.p_elem_savary.Text = "Line envelope";
            this.p_elem_savary.UseVisualStyleBackColor = true;
            this.p_elem_savary.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_polo_ace_componentes
            // 
            this.p_elem_polo_ace_componentes.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_polo_ace_componentes, 4);
            this.p_elem_polo_ace_componentes.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_polo_ace_componentes.Location = new System.Drawing.Point(63, 243);
            this.p_elem_polo_ace_componentes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_polo_ace_componentes.Name = "p_elem_polo_ace_componentes";
            this.p_elem_polo_ace_componentes.Size = new System.Drawing.Size(78, 17);
            this.p_elem_polo_ace_componentes.TabIndex = 20;
            this.p_elem_polo_ace_componentes.Text = "Components";
            this.p_elem_polo_ace_componentes.UseVisualStyleBackColor = true;
            this.p_elem_polo_ace_componentes.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_circ_bresse
            // 
            this.col_circ_bresse.BackColor = System.Drawing.Color.Orange;
            this.col_circ_bresse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_circ_bresse.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_circ_bresse.Location = new System.Drawing.Point(147, 285);
            this.col_circ_bresse.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_circ_bresse.Name = "col_circ_bresse";
            this.col_circ_bresse.Size = new System.Drawing.Size(17, 17);
            this.col_circ_bresse.TabIndex = 19;
            this.col_circ_bresse.Click += new System.EventHandler(this.color_Click);
            // 
            // col_circ_inflex
            // 
            this.col_circ_inflex.BackColor = System.Drawing.Color.LightSeaGreen;
            this.col_circ_inflex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_circ_inflex.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_circ_inflex.Location = new System.Drawing.Point(147, 262);
            this.col_circ_inflex.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_circ_inflex.Name = "col_circ_inflex";
            this.col_circ_inflex.Size = new System.Drawing.Size(17, 17);
            this.col_circ_inflex.TabIndex = 18;
            this.col_circ_inflex.Click += new System.EventHandler(this.color_Click);
            // 
            // col_polo_ace
            // 
            this.col_polo_ace.BackColor = System.Drawing.Color.Tomato;
            this.col_polo_ace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_polo_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_polo_ace.Location = new System.Drawing.Point(147, 242);
            this.col_polo_ace.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_polo_ace.Name = "col_polo_ace";
            this.col_polo_ace.Size = new System.Drawing.Size(17, 17);
            this.col_polo_ace.TabIndex = 17;
            this.col_polo_ace.Click += new System.EventHandler(this.color_Click);
            // 
            // col_tang_polar
            // 
            this.col_tang_polar.BackColor = System.Drawing.Color.HotPink;
            this.col_tang_polar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_tang_polar.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_tang_polar.Location = new System.Drawing.Point(147, 222);
            this.col_tang_polar.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_tang_polar.Name = "col_tang_polar";
            this.col_tang_polar.Size = new System.Drawing.Size(17, 17);
            this.col_tang_polar.TabIndex = 15;
            this.col_tang_polar.Click += new System.EventHandler(this.color_Click);
            // 
            // p_elem_circ_bresse
            // 
            this.p_elem_circ_bresse.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_circ_bresse, 3);
            this.p_elem_circ_bresse.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_circ_bresse.Location = new System.Drawing.Point(23, 286);
            this.p_elem_circ_bresse.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_circ_bresse.Name = "p_elem_circ_bresse";
            this.p_elem_circ_bresse.Size = new System.Drawing.Size(78, 17);
            this.p_elem_circ_bresse.TabIndex = 14;
            this.p_elem_circ_bresse.Text = "Inversion circle";
            this.p_elem_circ_bresse.UseVisualStyleBackColor = true;
            this.p_elem_circ_bresse.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_vel_cir
            // 
            this.p_elem_vel_cir.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_vel_cir, 4);
            this.p_elem_vel_cir.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_vel_cir.Location = new System.Drawing.Point(63, 163);
            this.p_elem_vel_cir.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_vel_cir.Name = "p_elem_vel_cir";
            this.p_elem_vel_cir.Size = new System.Drawing.Size(78, 17);
            this.p_elem_vel_cir.TabIndex = 13;
            this.p_elem_vel_cir.Text = "Pole velocity";
            this.p_elem_vel_cir.UseVisualStyleBackColor = true;
            this.p_elem_vel_cir.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_circ_inflex
            // 
            this.p_elem_circ_inflex.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_circ_inflex, 3);
            this.p_elem_circ_inflex.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_circ_inflex.Location = new System.Drawing.Point(23, 263);
            this.p_elem_circ_inflex.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_circ_inflex.Name = "p_elem_circ_inflex";
            this.p_elem_circ_inflex.Size = new System.Drawing.Size(78, 17);
            this.p_elem_circ_inflex.TabIndex = 12;
            this.p_elem_circ_inflex.Text = "Inflection circle";
            this.p_elem_circ_inflex.UseVisualStyleBackColor = true;
            this.p_elem_circ_inflex.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_polo_ace
            // 
            this.p_elem_polo_ace.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_polo_ace, 2);
            this.p_elem_polo_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_polo_ace.Location = new System.Drawing.Point(3, 243);
            this.p_elem_polo_ace.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_polo_ace.Name = "p_elem_polo_ace";
            this.p_elem_polo_ace.Size = new System.Drawing.Size(54, 17);
            this.p_elem_polo_ace.TabIndex = 11;
            this.p_elem_polo_ace.Text = "ICA";
            this.p_elem_polo_ace.UseVisualStyleBackColor = true;
            this.p_elem_polo_ace.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_tang_polar
            // 
            this.p_elem_tang_polar.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_tang_polar, 5);
            this.p_elem_tang_polar.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_tang_polar.Location = new System.Drawing.Point(23, 223);
            this.p_elem_tang_polar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_tang_polar.Name = "p_elem_tang_polar";
            this.p_elem_tang_polar.Size = new System.Drawing.Size(118, 17);
            this.p_elem_tang_polar.TabIndex = 10;
            this.p_elem_tang_polar.Text = "Centrode tangent";
            this.p_elem_tang_polar.UseVisualStyleBackColor = true;
            this.p_elem_tang_polar.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_barrido
            // 
            this.p_elem_barrido.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_barrido, 3);
            this.p_elem_barrido.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_barrido.Location = new System.Drawing.Point(3, 3);
            this.p_elem_barrido.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_barrido.Name = "p_elem_barrido";
            this.p_elem_barrido.Size = new System.Drawing.Size(78, 17);
            this.p_elem_barrido.TabIndex = 0;
            this.p_elem_barrido.Text = "Swept";
            this.p_elem_barrido.UseVisualStyleBackColor = true;
            this.p_elem_barrido.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_cir
            // 
            this.p_elem_cir.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_cir, 2);
            this.p_elem_cir.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_cir.Location = new System.Drawing.Point(3, 163);
            this.p_elem_cir.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_cir.Name = "p_elem_cir";
            this.p_elem_cir.Size = new System.Drawing.Size(54, 17);
            this.p_elem_cir.TabIndex = 9;
            this.p_elem_cir.Text = "ICR";
            this.p_elem_cir.UseVisualStyleBackColor = true;
            this.p_elem_cir.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_base
            // 
            this.p_elem_base.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_base, 5);
            this.p_elem_base.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_base.Location = new System.Drawing.Point(23, 183);
            this.p_elem_base.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_base.Name = "p_elem_base";
            this.p_elem_base.Size = new System.Drawing.Size(118, 17);
            this.p_elem_base.TabIndex = 1;
            this.p_elem_base.Text = "Fixed centrode";
            this.p_elem_base.UseVisualStyleBackColor = true;
            this.p_elem_base.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_elem_ruleta
            // 
            this.p_elem_ruleta.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_elem_ruleta, 5);
            this.p_elem_ruleta.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_elem_ruleta.Location = new System.Drawing.Point(23, 203);
            this.p_elem_ruleta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_elem_ruleta.Name = "p_elem_ruleta";
            this.p_elem_ruleta.Size = new System.Drawing.Size(118, 17);
            this.p_elem_ruleta.TabIndex = 2;
            this.p_elem_ruleta.Text = "Moving centrode";
            this.p_elem_ruleta.UseVisualStyleBackColor = true;
            this.p_elem_ruleta.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_ruleta
            // 
            this.col_ruleta.BackColor = System.Drawing.Color.OrangeRed;
            this.col_ruleta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_ruleta.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_ruleta.Location = new System.Drawing.Point(147, 202);
            this.col_ruleta.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_ruleta.Name = "col_ruleta";
            this.col_ruleta.Size = new System.Drawing.Size(17, 17);
            this.col_ruleta.TabIndex = 5;
            this.col_ruleta.Click += new System.EventHandler(this.color_Click);
            // 
            // col_base
            // 
            this.col_base.BackColor = System.Drawing.Color.BlueViolet;
            this.col_base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_base.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_base.Location = new System.Drawing.Point(147, 182);
            this.col_base.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_base.Name = "col_base";
            this.col_base.Size = new System.Drawing.Size(17, 17);
            this.col_base.TabIndex = 5;
            this.col_base.Click += new System.EventHandler(this.color_Click);
            // 
            // col_cir
            // 
            this.col_cir.BackColor = System.Drawing.Color.Green;
            this.col_cir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_cir.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_cir.Location = new System.Drawing.Point(147, 162);
            this.col_cir.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_cir.Name = "col_cir";
            this.col_cir.Size = new System.Drawing.Size(17, 17);
            this.col_cir.TabIndex = 5;
            this.col_cir.Click += new System.EventHandler(this.color_Click);
            // 
            // col_barrido
            // 
            this.col_barrido.BackColor = System.Drawing.Color.PaleGreen;
            this.col_barrido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_barrido.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_barrido.Location = new System.Drawing.Point(147, 2);
            this.col_barrido.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_barrido.Name = "col_barrido";
            this.col_barrido.Size = new System.Drawing.Size(17, 17);
            this.col_barrido.TabIndex = 4;
            this.col_barrido.Click += new System.EventHandler(this.color_Click);
            // 
            // p_forzar_inflex
            // 
            this.p_forzar_inflex.Appearance = System.Windows.Forms.Appearance.Button;
            this.p_forzar_inflex.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_forzar_inflex, 2);
            this.p_forzar_inflex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_forzar_inflex.Location = new System.Drawing.Point(104, 260);
            this.p_forzar_inflex.Margin = new System.Windows.Forms.Padding(0);
            this.p_forzar_inflex.Name = "p_forzar_inflex";
            this.p_forzar_inflex.Size = new System.Drawing.Size(40, 23);
            this.p_forzar_inflex.TabIndex = 25;
            this.p_forzar_inflex.Text = "Go";
            this.p_forzar_inflex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p_forzar_inflex.UseVisualStyleBackColor = true;
            this.p_forzar_inflex.Click += new System.EventHandler(this.p_forzar_circunf_Click);
            // 
            // p_forzar_bresse
            // 
            this.p_forzar_bresse.Appearance = System.Windows.Forms.Appearance.Button;
            this.p_forzar_bresse.AutoSize = true;
            tabla_elementos.SetColumnSpan(this.p_forzar_bresse, 2);
            this.p_forzar_bresse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_forzar_bresse.Location = new System.Drawing.Point(104, 283);
            this.p_forzar_bresse.Margin = new System.Windows.Forms.Padding(0);
            this.p_forzar_bresse.Name = "p_forzar_bresse";
            this.p_forzar_bresse.Size = new System.Drawing.Size(40, 23);
            this.p_forzar_bresse.TabIndex = 26;
            this.p_forzar_bresse.Text = "Go";
            this.p_forzar_bresse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p_forzar_bresse.UseVisualStyleBackColor = true;
            this.p_forzar_bresse.Click += new System.EventHandler(this.p_forzar_circunf_Click);
            // 
            // p_campo_omega
            // 
            this.p_campo_omega.AutoSize = true;
            this.p_campo_omega.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_campo_omega.Location = new System.Drawing.Point(87, 23);
            this.p_campo_omega.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_campo_omega.Name = "p_campo_omega";
            this.p_campo_omega.Size = new System.Drawing.Size(14, 14);
            this.p_campo_omega.TabIndex = 27;
            this.p_campo_omega.UseVisualStyleBackColor = true;
            this.p_campo_omega.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_campo_alpha
            // 
            this.p_campo_alpha.AutoSize = true;
            this.p_campo_alpha.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_campo_alpha.Location = new System.Drawing.Point(87, 83);
            this.p_campo_alpha.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_campo_alpha.Name = "p_campo_alpha";
            this.p_campo_alpha.Size = new System.Drawing.Size(14, 14);
            this.p_campo_alpha.TabIndex = 28;
            this.p_campo_alpha.UseVisualStyleBackColor = true;
            this.p_campo_alpha.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // tabla_campos_puntos
            // 
            tabla_campos_puntos.AutoSize = true;
            tabla_campos_puntos.ColumnCount = 5;
            tabla_campos_puntos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_campos_puntos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabla_campos_puntos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_campos_puntos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tabla_campos_puntos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_campos_puntos.Controls.Add(this.p_punt_tray_desl, 1, 1);
            tabla_campos_puntos.Controls.Add(this.col_tray_desl, 4, 1);
            tabla_campos_puntos.Controls.Add(this.p_campo_tray, 2, 0);
            tabla_campos_puntos.Controls.Add(this.col_ace_rel_abs, 4, 9);
            tabla_campos_puntos.Controls.Add(this.p_punt_ace_rel_abs, 1, 9);
            tabla_campos_puntos.Controls.Add(this.col_vel_rel_abs, 4, 4);
            tabla_campos_puntos.Controls.Add(this.p_punt_vel_rel_abs, 1, 4);
            tabla_campos_puntos.Controls.Add(this.col_curv_locus, 4, 12);
            tabla_campos_puntos.Controls.Add(this.p_punt_curv_locus, 1, 12);
            tabla_campos_puntos.Controls.Add(this.col_centro_curv, 4, 11);
            tabla_campos_puntos.Controls.Add(this.p_punt_curv, 0, 11);
            tabla_campos_puntos.Controls.Add(this.col_tray, 4, 0);
            tabla_campos_puntos.Controls.Add(this.p_punt_tray, 0, 0);
            tabla_campos_puntos.Controls.Add(this.col_ace_cor, 4, 10);
            tabla_campos_puntos.Controls.Add(this.col_ace_arr, 4, 8);
            tabla_campos_puntos.Controls.Add(this.col_vel_arr, 4, 3);
            tabla_campos_puntos.Controls.Add(this.p_punt_ace_nor, 1, 7);
            tabla_campos_puntos.Controls.Add(this.col_ace_nor, 4, 7);
            tabla_campos_puntos.Controls.Add(this.col_ace_tan, 4, 6);
            tabla_campos_puntos.Controls.Add(this.col_ace, 4, 5);
            tabla_campos_puntos.Controls.Add(this.p_punt_vel, 0, 2);
            tabla_campos_puntos.Controls.Add(this.col_vel, 4, 2);
            tabla_campos_puntos.Controls.Add(this.p_punt_ace, 0, 5);
            tabla_campos_puntos.Controls.Add(this.p_punt_ace_tan, 1, 6);
            tabla_campos_puntos.Controls.Add(this.p_punt_vel_arr, 1, 3);
            tabla_campos_puntos.Controls.Add(this.p_punt_ace_arr, 1, 8);
            tabla_campos_puntos.Controls.Add(this.p_punt_ace_cor, 1, 10);
            tabla_campos_puntos.Controls.Add(this.n_punt_cada_n, 3, 0);
            tabla_campos_puntos.Controls.Add(this.p_campo_vel, 2, 2);
            tabla_campos_puntos.Controls.Add(this.p_campo_ace, 2, 5);
            tabla_campos_puntos.Dock = System.Windows.Forms.DockStyle.Top;
            tabla_campos_puntos.Location = new System.Drawing.Point(3, 3);
            tabla_campos_puntos.Name = "tabla_campos_puntos";
            tabla_campos_puntos.RowCount = 13;
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_campos_puntos.Size = new System.Drawing.Size(181, 260);
            tabla_campos_puntos.TabIndex = 4;
            // 
            // p_punt_tray_desl
            // 
            this.p_punt_tray_desl.AutoSize = true;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_tray_desl, 3);
            this.p_punt_tray_desl.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_tray_desl.Location = new System.Drawing.Point(23, 23);
            this.p_punt_tray_desl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_tray_desl.Name = "p_punt_tray_desl";
            this.p_punt_tray_desl.Size = new System.Drawing.Size(135, 17);
            this.p_punt_tray_desl.TabIndex = 26;
            this.p_punt_tray_desl.Text = "Slider range";
            this.p_punt_tray_desl.UseVisualStyleBackColor = true;
            this.p_punt_tray_desl.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_tray_desl
            // 
            this.col_tray_desl.BackColor = System.Drawing.Color.DarkCyan;
            this.col_tray_desl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_tray_desl.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_tray_desl.Location = new System.Drawing.Point(164, 22);
            this.col_tray_desl.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_tray_desl.Name = "col_tray_desl";
            this.col_tray_desl.Size = new System.Drawing.Size(17, 17);
            this.col_tray_desl.TabIndex = 25;
            this.col_tray_desl.Click += new System.EventHandler(this.color_Click);
            // 
            // p_campo_tray
            // 
            this.p_campo_tray.AutoSize = true;
            this.p_campo_tray.Checked = true;
            this.p_campo_tray.CheckState = System.Windows.Forms.CheckState.Checked;
            this.p_campo_tray.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_campo_tray.Location = new System.Drawing.Point(104, 3);
            this.p_campo_tray.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_campo_tray.Name = "p_campo_tray";
            this.p_campo_tray.Size = new System.Drawing.Size(14, 14);
            this.p_campo_tray.TabIndex = 24;
            this.p_campo_tray.UseVisualStyleBackColor = true;
            this.p_campo_tray.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_ace_rel_abs
            // 
            this.col_ace_rel_abs.BackColor = System.Drawing.Color.Chartreuse;
            this.col_ace_rel_abs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_ace_rel_abs.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_ace_rel_abs.Location = new System.Drawing.Point(164, 182);
            this.col_ace_rel_abs.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_ace_rel_abs.Name = "col_ace_rel_abs";
            this.col_ace_rel_abs.Size = new System.Drawing.Size(17, 17);
            this.col_ace_rel_abs.TabIndex = 23;
            this.col_ace_rel_abs.Click += new System.EventHandler(this.color_Click);
            // 
            // p_punt_ace_rel_abs
            // 
            this.p_punt_ace_rel_abs.AutoSize = true;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_ace_rel_abs, 3);
            this.p_punt_ace_rel_abs.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_ace_rel_abs.Location = new System.Drawing.Point(23, 183);
            this.p_punt_ace_rel_abs.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_ace_rel_abs.Name = "p_punt_ace_rel_abs";
            this.p_punt_ace_rel_abs.Size = new System.Drawing.Size(135, 17);
            this.p_punt_ace_rel_abs.TabIndex = 22;
            this.p_punt_ace_rel_abs.Text = "Relative acceleration";
            this.p_punt_ace_rel_abs.UseVisualStyleBackColor = true;
            this.p_punt_ace_rel_abs.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_vel_rel_abs
            // 
            this.col_vel_rel_abs.BackColor = System.Drawing.Color.Fuchsia;
            this.col_vel_rel_abs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_vel_rel_abs.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_vel_rel_abs.Location = new System.Drawing.Point(164, 82);
            this.col_vel_rel_abs.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_vel_rel_abs.Name = "col_vel_rel_abs";
            this.col_vel_rel_abs.Size = new System.Drawing.Size(17, 17);
            this.col_vel_rel_abs.TabIndex = 21;
            this.col_vel_rel_abs.Click += new System.EventHandler(this.color_Click);
            // 
            // p_punt_vel_rel_abs
            // 
            this.p_punt_vel_rel_abs.AutoSize = true;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_vel_rel_abs, 3);
            this.p_punt_vel_rel_abs.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_vel_rel_abs.Location = new System.Drawing.Point(23, 83);
            this.p_punt_vel_rel_abs.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_vel_rel_abs.Name = "p_punt_vel_rel_abs";
            this.p_punt_vel_rel_abs.Size = new System.Drawing.Size(135, 17);
            this.p_punt_vel_rel_abs.TabIndex = 20;
            this.p_punt_vel_rel_abs.Text = "Relative velocity";
            this.p_punt_vel_rel_abs.UseVisualStyleBackColor = true;
            this.p_punt_vel_rel_abs.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_curv_locus
            // 
            this.col_curv_locus.BackColor = System.Drawing.Color.HotPink;
            this.col_curv_locus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_curv_locus.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_curv_locus.Location = new System.Drawing.Point(164, 242);
            this.col_curv_locus.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_curv_locus.Name = "col_curv_locus";
            this.col_curv_locus.Size = new System.Drawing.Size(17, 17);
            this.col_curv_locus.TabIndex = 6;
            this.col_curv_locus.Click += new System.EventHandler(this.color_Click);
            // 
            // p_punt_curv_locus
            // 
            this.p_punt_curv_locus.AutoSize = true;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_curv_locus, 3);
            this.p_punt_curv_locus.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_curv_locus.Location = new System.Drawing.Point(23, 243);
            this.p_punt_curv_locus.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_curv_locus.Name = "p_punt_curv_locus";
            this.p_punt_curv_locus.Size = new System.Drawing.Size(135, 17);
            this.p_punt_curv_locus.TabIndex = 2;
            this.p_punt_curv_locus.Text = "Curvature locus";
            this.p_punt_curv_locus.UseVisualStyleBackColor = true;
            this.p_punt_curv_locus.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_centro_curv
            // 
            this.col_centro_curv.BackColor = System.Drawing.Color.DarkKhaki;
            this.col_centro_curv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_centro_curv.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_centro_curv.Location = new System.Drawing.Point(164, 222);
            this.col_centro_curv.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_centro_curv.Name = "col_centro_curv";
            this.col_centro_curv.Size = new System.Drawing.Size(17, 17);
            this.col_centro_curv.TabIndex = 5;
            this.col_centro_curv.Click += new System.EventHandler(this.color_Click);
            // 
            // p_punt_curv
            // 
            this.p_punt_curv.AutoSize = true;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_curv, 4);
            this.p_punt_curv.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_curv.Location = new System.Drawing.Point(3, 223);
            this.p_punt_curv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_curv.Name = "p_punt_curv";
            this.p_punt_curv.Size = new System.Drawing.Size(155, 17);
            this.p_punt_curv.TabIndex = 1;
            this.p_punt_curv.Text = "Curvature center";
            this.p_punt_curv.UseVisualStyleBackColor = true;
            this.p_punt_curv.Click += new System.EventHandler(this.Click_Redibujar);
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
            this.col_tray.TabIndex = 4;
            this.col_tray.Click += new System.EventHandler(this.color_Click);
            // 
            // p_punt_tray
            // 
            this.p_punt_tray.AutoSize = true;
            this.p_punt_tray.Checked = true;
            this.p_punt_tray.CheckState = System.Windows.Forms.CheckState.Checked;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_tray, 2);
            this.p_punt_tray.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_tray.Location = new System.Drawing.Point(3, 3);
            this.p_punt_tray.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_tray.Name = "p_punt_tray";
            this.p_punt_tray.Size = new System.Drawing.Size(95, 17);
            this.p_punt_tray.TabIndex = 0;
            this.p_punt_tray.Text = "Trajectory";
            this.p_punt_tray.UseVisualStyleBackColor = true;
            this.p_punt_tray.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_ace_cor
            // 
            this.col_ace_cor.BackColor = System.Drawing.Color.Aqua;
            this.col_ace_cor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_ace_cor.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_ace_cor.Location = new System.Drawing.Point(164, 202);
            this.col_ace_cor.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_ace_cor.Name = "col_ace_cor";
            this.col_ace_cor.Size = new System.Drawing.Size(17, 17);
            this.col_ace_cor.TabIndex = 11;
            this.col_ace_cor.Click += new System.EventHandler(this.color_Click);
            // 
            // col_ace_arr
            // 
            this.col_ace_arr.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.col_ace_arr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_ace_arr.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_ace_arr.Location = new System.Drawing.Point(164, 162);
            this.col_ace_arr.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_ace_arr.Name = "col_ace_arr";
            this.col_ace_arr.Size = new System.Drawing.Size(17, 17);
            this.col_ace_arr.TabIndex = 10;
            this.col_ace_arr.Click += new System.EventHandler(this.color_Click);
            // 
            // col_vel_arr
            // 
            this.col_vel_arr.BackColor = System.Drawing.Color.MediumPurple;
            this.col_vel_arr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_vel_arr.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_vel_arr.Location = new System.Drawing.Point(164, 62);
            this.col_vel_arr.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_vel_arr.Name = "col_vel_arr";
            this.col_vel_arr.Size = new System.Drawing.Size(17, 17);
            this.col_vel_arr.TabIndex = 9;
            this.col_vel_arr.Click += new System.EventHandler(this.color_Click);
            // 
            // p_punt_ace_nor
            // 
            this.p_punt_ace_nor.AutoSize = true;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_ace_nor, 3);
            this.p_punt_ace_nor.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_ace_nor.Location = new System.Drawing.Point(23, 143);
            this.p_punt_ace_nor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_ace_nor.Name = "p_punt_ace_nor";
            this.p_punt_ace_nor.Size = new System.Drawing.Size(135, 17);
            this.p_punt_ace_nor.TabIndex = 5;
            this.p_punt_ace_nor.Text = "Normal acceleration";
            this.p_punt_ace_nor.UseVisualStyleBackColor = true;
            this.p_punt_ace_nor.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_ace_nor
            // 
            this.col_ace_nor.BackColor = System.Drawing.Color.DarkOrange;
            this.col_ace_nor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_ace_nor.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_ace_nor.Location = new System.Drawing.Point(164, 142);
            this.col_ace_nor.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_ace_nor.Name = "col_ace_nor";
            this.col_ace_nor.Size = new System.Drawing.Size(17, 17);
            this.col_ace_nor.TabIndex = 5;
            this.col_ace_nor.Click += new System.EventHandler(this.color_Click);
            // 
            // col_ace_tan
            // 
            this.col_ace_tan.BackColor = System.Drawing.Color.DarkViolet;
            this.col_ace_tan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_ace_tan.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_ace_tan.Location = new System.Drawing.Point(164, 122);
            this.col_ace_tan.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_ace_tan.Name = "col_ace_tan";
            this.col_ace_tan.Size = new System.Drawing.Size(17, 17);
            this.col_ace_tan.TabIndex = 4;
            this.col_ace_tan.Click += new System.EventHandler(this.color_Click);
            // 
            // col_ace
            // 
            this.col_ace.BackColor = System.Drawing.Color.RoyalBlue;
            this.col_ace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_ace.Location = new System.Drawing.Point(164, 102);
            this.col_ace.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_ace.Name = "col_ace";
            this.col_ace.Size = new System.Drawing.Size(17, 17);
            this.col_ace.TabIndex = 5;
            this.col_ace.Click += new System.EventHandler(this.color_Click);
            // 
            // p_punt_vel
            // 
            this.p_punt_vel.AutoSize = true;
            this.p_punt_vel.Checked = true;
            this.p_punt_vel.CheckState = System.Windows.Forms.CheckState.Checked;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_vel, 2);
            this.p_punt_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_vel.Location = new System.Drawing.Point(3, 43);
            this.p_punt_vel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_vel.Name = "p_punt_vel";
            this.p_punt_vel.Size = new System.Drawing.Size(95, 17);
            this.p_punt_vel.TabIndex = 0;
            this.p_punt_vel.Text = "Velocitiy";
            this.p_punt_vel.UseVisualStyleBackColor = true;
            this.p_punt_vel.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_vel
            // 
            this.col_vel.BackColor = System.Drawing.Color.Red;
            this.col_vel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_vel.Location = new System.Drawing.Point(164, 42);
            this.col_vel.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_vel.Name = "col_vel";
            this.col_vel.Size = new System.Drawing.Size(17, 17);
            this.col_vel.TabIndex = 3;
            this.col_vel.Click += new System.EventHandler(this.color_Click);
            // 
            // p_punt_ace
            // 
            this.p_punt_ace.AutoSize = true;
            this.p_punt_ace.Checked = true;
            this.p_punt_ace.CheckState = System.Windows.Forms.CheckState.Checked;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_ace, 2);
            this.p_punt_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_ace.Location = new System.Drawing.Point(3, 103);
            this.p_punt_ace.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_ace.Name = "p_punt_ace";
            this.p_punt_ace.Size = new System.Drawing.Size(95, 17);
            this.p_punt_ace.TabIndex = 1;
            this.p_punt_ace.Text = "Acceleration";
            this.p_punt_ace.UseVisualStyleBackColor = true;
            this.p_punt_ace.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_punt_ace_tan
            // 
            this.p_punt_ace_tan.AutoSize = true;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_ace_tan, 3);
            this.p_punt_ace_tan.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_ace_tan.Location = new System.Drawing.Point(23, 123);
            this.p_punt_ace_tan.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_ace_tan.Name = "p_punt_ace_tan";
            this.p_punt_ace_tan.Size = new System.Drawing.Size(135, 17);
            this.p_punt_ace_tan.TabIndex = 2;
            this.p_punt_ace_tan.Text = "Tangent acceleration";
            this.p_punt_ace_tan.UseVisualStyleBackColor = true;
            this.p_punt_ace_tan.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_punt_vel_arr
            // 
            this.p_punt_vel_arr.AutoSize = true;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_vel_arr, 3);
            this.p_punt_vel_arr.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_vel_arr.Location = new System.Drawing.Point(23, 63);
            this.p_punt_vel_arr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_vel_arr.Name = "p_punt_vel_arr";
            this.p_punt_vel_arr.Size = new System.Drawing.Size(135, 17);
            this.p_punt_vel_arr.TabIndex = 12;
            this.p_punt_vel_arr.Text = "Frame velocity";
            this.p_punt_vel_arr.UseVisualStyleBackColor = true;
            this.p_punt_vel_arr.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_punt_ace_arr
            // 
            this.p_punt_ace_arr.AutoSize = true;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_ace_arr, 3);
            this.p_punt_ace_arr.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_ace_arr.Location = new System.Drawing.Point(23, 163);
            this.p_punt_ace_arr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_ace_arr.Name = "p_punt_ace_arr";
            this.p_punt_ace_arr.Size = new System.Drawing.Size(135, 17);
            this.p_punt_ace_arr.TabIndex = 13;
            this.p_punt_ace_arr.Text = "Frame acceleration";
            this.p_punt_ace_arr.UseVisualStyleBackColor = true;
            this.p_punt_ace_arr.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_punt_ace_cor
            // 
            this.p_punt_ace_cor.AutoSize = true;
            tabla_campos_puntos.SetColumnSpan(this.p_punt_ace_cor, 3);
            this.p_punt_ace_cor.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_punt_ace_cor.Location = new System.Drawing.Point(23, 203);
            this.p_punt_ace_cor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_punt_ace_cor.Name = "p_punt_ace_cor";
            this.p_punt_ace_cor.Size = new System.Drawing.Size(135, 17);
            this.p_punt_ace_cor.TabIndex = 14;
            this.p_punt_ace_cor.Text = "Coriolis acceleration";
            this.p_punt_ace_cor.UseVisualStyleBackColor = true;
            this.p_punt_ace_cor.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // n_punt_cada_n
            // 
            this.n_punt_cada_n.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.n_punt_cada_n.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_punt_cada_n.Entero = true;
            this.n_punt_cada_n.Grados = 0D;
            this.n_punt_cada_n.Location = new System.Drawing.Point(121, 0);
            this.n_punt_cada_n.Margin = new System.Windows.Forms.Padding(0);
            this.n_punt_cada_n.Minimo = 0D;
            this.n_punt_cada_n.Name = "n_punt_cada_n";
            this.n_punt_cada_n.Size = new System.Drawing.Size(40, 20);
            this.n_punt_cada_n.TabIndex = 17;
            this.n_punt_cada_n.Text = "0";
            this.n_punt_cada_n.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.n_punt_cada_n.Val = 0D;
            this.n_punt_cada_n.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_cada_n_Return);
            // 
            // p_campo_vel
            // 
            this.p_campo_vel.AutoSize = true;
            this.p_campo_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_campo_vel.Location = new System.Drawing.Point(104, 43);
            this.p_campo_vel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_campo_vel.Name = "p_campo_vel";
            this.p_campo_vel.Size = new System.Drawing.Size(14, 14);
            this.p_campo_vel.TabIndex = 18;
            this.p_campo_vel.UseVisualStyleBackColor = true;
            this.p_campo_vel.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_campo_ace
            // 
            this.p_campo_ace.AutoSize = true;
            this.p_campo_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_campo_ace.Location = new System.Drawing.Point(104, 103);
            this.p_campo_ace.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_campo_ace.Name = "p_campo_ace";
            this.p_campo_ace.Size = new System.Drawing.Size(14, 14);
            this.p_campo_ace.TabIndex = 19;
            this.p_campo_ace.UseVisualStyleBackColor = true;
            this.p_campo_ace.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // tabla_info
            // 
            tabla_info.AutoSize = true;
            tabla_info.ColumnCount = 3;
            tabla_info.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tabla_info.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tabla_info.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            tabla_info.Controls.Add(this.p_info_eje, 0, 1);
            tabla_info.Controls.Add(this.p_info_entidad, 0, 0);
            tabla_info.Controls.Add(this.p_info_parametro, 1, 0);
            tabla_info.Controls.Add(this.p_info_componente, 2, 1);
            tabla_info.Controls.Add(this.p_grafico, 0, 1);
            tabla_info.Dock = System.Windows.Forms.DockStyle.Top;
            tabla_info.Location = new System.Drawing.Point(3, 16);
            tabla_info.Name = "tabla_info";
            tabla_info.RowCount = 2;
            tabla_info.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_info.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_info.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_info.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_info.Size = new System.Drawing.Size(189, 54);
            tabla_info.TabIndex = 2;
            // 
            // p_info_eje
            // 
            this.p_info_eje.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_info_eje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p_info_eje.FormattingEnabled = true;
            this.p_info_eje.Items.AddRange(new object[] {
            "Time",
            "Steps"});
            this.p_info_eje.Location = new System.Drawing.Point(65, 30);
            this.p_info_eje.Name = "p_info_eje";
            this.p_info_eje.Size = new System.Drawing.Size(56, 21);
            this.p_info_eje.TabIndex = 14;
            this.p_info_eje.Visible = false;
            this.p_info_eje.SelectedIndexChanged += new System.EventHandler(this.p_info_SelectedIndexChanged);
            // 
            // p_info_entidad
            // 
            this.p_info_entidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_info_entidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p_info_entidad.Items.AddRange(new object[] {
            "Point",
            "Element",
            "Rolling"});
            this.p_info_entidad.Location = new System.Drawing.Point(3, 3);
            this.p_info_entidad.Name = "p_info_entidad";
            this.p_info_entidad.Size = new System.Drawing.Size(56, 21);
            this.p_info_entidad.TabIndex = 0;
            this.p_info_entidad.SelectedIndexChanged += new System.EventHandler(this.p_info_entidad_SelectedIndexChanged);
            // 
            // p_info_parametro
            // 
            tabla_info.SetColumnSpan(this.p_info_parametro, 2);
            this.p_info_parametro.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_info_parametro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p_info_parametro.Location = new System.Drawing.Point(65, 3);
            this.p_info_parametro.Name = "p_info_parametro";
            this.p_info_parametro.Size = new System.Drawing.Size(121, 21);
            this.p_info_parametro.TabIndex = 1;
            this.p_info_parametro.SelectedIndexChanged += new System.EventHandler(this.p_info_parametro_SelectedIndexChanged);
            // 
            // p_info_componente
            // 
            this.p_info_componente.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_info_componente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p_info_componente.FormattingEnabled = true;
            this.p_info_componente.Items.AddRange(new object[] {
            "Module",
            "X",
            "Y",
            "Z",
            "Phi",
            "Theta"});
            this.p_info_componente.Location = new System.Drawing.Point(127, 30);
            this.p_info_componente.Name = "p_info_componente";
            this.p_info_componente.Size = new System.Drawing.Size(59, 21);
            this.p_info_componente.TabIndex = 12;
            this.p_info_componente.Visible = false;
            this.p_info_componente.SelectedIndexChanged += new System.EventHandler(this.p_info_SelectedIndexChanged);
            // 
            // p_grafico
            // 
            this.p_grafico.Appearance = System.Windows.Forms.Appearance.Button;
            this.p_grafico.AutoSize = true;
            this.p_grafico.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_grafico.Location = new System.Drawing.Point(2, 29);
            this.p_grafico.Margin = new System.Windows.Forms.Padding(2);
            this.p_grafico.Name = "p_grafico";
            this.p_grafico.Size = new System.Drawing.Size(58, 23);
            this.p_grafico.TabIndex = 13;
            this.p_grafico.Text = "Graphic";
            this.p_grafico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p_grafico.UseVisualStyleBackColor = true;
            this.p_grafico.CheckedChanged += new System.EventHandler(this.p_grafico_CheckedChanged);
            // 
            // tab_puntos
            // 
            tab_puntos.Controls.Add(tabla_campos_puntos);
            tab_puntos.Location = new System.Drawing.Point(4, 22);
            tab_puntos.Name = "tab_puntos";
            tab_puntos.Padding = new System.Windows.Forms.Padding(3);
            tab_puntos.Size = new System.Drawing.Size(187, 304);
            tab_puntos.TabIndex = 0;
            tab_puntos.Text = "Points";
            tab_puntos.UseVisualStyleBackColor = true;
            // 
            // tab_elementos
            // 
            tab_elementos.AutoScroll = true;
            tab_elementos.Controls.Add(tabla_elementos);
            tab_elementos.Location = new System.Drawing.Point(4, 22);
            tab_elementos.Name = "tab_elementos";
            tab_elementos.Padding = new System.Windows.Forms.Padding(3);
            tab_elementos.Size = new System.Drawing.Size(187, 304);
            tab_elementos.TabIndex = 1;
            tab_elementos.Text = "Elements";
            tab_elementos.UseVisualStyleBackColor = true;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(28, 6);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(28, 6);
            // 
            // graf_ite
            // 
            this.graf_ite.Color = System.Drawing.Color.Red;
            this.graf_ite.Controles = false;
            this.graf_ite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graf_ite.Grosor = 1;
            this.graf_ite.Location = new System.Drawing.Point(3, 3);
            this.graf_ite.Marca = true;
            this.graf_ite.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.graf_ite.Name = "graf_ite";
            this.graf_ite.Size = new System.Drawing.Size(175, 168);
            this.graf_ite.TabIndex = 0;
            this.graf_ite.Titulo = "";
            // 
            // graf_err
            // 
            this.graf_err.Color = System.Drawing.Color.Red;
            this.graf_err.Controles = false;
            this.graf_err.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graf_err.Grosor = 1;
            this.graf_err.Location = new System.Drawing.Point(3, 3);
            this.graf_err.Marca = true;
            this.graf_err.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.graf_err.Name = "graf_err";
            this.graf_err.Size = new System.Drawing.Size(175, 168);
            this.graf_err.TabIndex = 0;
            this.graf_err.Titulo = "";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            tableLayoutPanel3.Controls.Add(this.label_auto_max, 0, 6);
            tableLayoutPanel3.Controls.Add(this.max_fac, 1, 1);
            tableLayoutPanel3.Controls.Add(label11, 0, 1);
            tableLayoutPanel3.Controls.Add(label7, 0, 5);
            tableLayoutPanel3.Controls.Add(label6, 0, 4);
            tableLayoutPanel3.Controls.Add(label5, 0, 3);
            tableLayoutPanel3.Controls.Add(label4, 0, 2);
            tableLayoutPanel3.Controls.Add(label3, 0, 0);
            tableLayoutPanel3.Controls.Add(this.max_ite, 1, 0);
            tableLayoutPanel3.Controls.Add(this.max_dis, 1, 3);
            tableLayoutPanel3.Controls.Add(this.max_err, 1, 2);
            tableLayoutPanel3.Controls.Add(this.max_vel, 1, 4);
            tableLayoutPanel3.Controls.Add(this.max_ace, 1, 5);
            tableLayoutPanel3.Controls.Add(this.n_auto_max, 1, 6);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 7;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new System.Drawing.Size(189, 182);
            // Room for the labels as they wrap under Mono, whose preferred height is that of one line.
            tableLayoutPanel3.MinimumSize = new System.Drawing.Size(0, 205);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // label_auto_max
            // 
            this.label_auto_max.AutoSize = true;
            this.label_auto_max.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_auto_max.Location = new System.Drawing.Point(3, 156);
            this.label_auto_max.Name = "label_auto_max";
            this.label_auto_max.Size = new System.Drawing.Size(118, 26);
            this.label_auto_max.TabIndex = 25;
            this.label_auto_max.Text = "Maximum steps";
            this.label_auto_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // max_fac
            // 
            this.max_fac.Dock = System.Windows.Forms.DockStyle.Top;
            this.max_fac.Entero = true;
            this.max_fac.ExtremosIncluidos = false;
            this.max_fac.Grados = 1D;
            this.max_fac.Location = new System.Drawing.Point(127, 29);
            this.max_fac.Minimo = 0D;
            this.max_fac.Name = "max_fac";
            this.max_fac.PositivoEstricto = true;
            this.max_fac.Size = new System.Drawing.Size(59, 20);
            this.max_fac.TabIndex = 24;
            this.max_fac.Text = "1";
            this.max_fac.Val = 1D;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Dock = System.Windows.Forms.DockStyle.Fill;
            label11.Location = new System.Drawing.Point(3, 26);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(118, 26);
            label11.TabIndex = 23;
            label11.Text = "Maximum linear steps";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Location = new System.Drawing.Point(3, 130);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(118, 26);
            label7.TabIndex = 16;
            label7.Text = "Maximum acceleration";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = System.Windows.Forms.DockStyle.Fill;
            label6.Location = new System.Drawing.Point(3, 104);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(118, 26);
            label6.TabIndex = 15;
            label6.Text = "Maximum velocity";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(3, 78);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(118, 26);
            label5.TabIndex = 14;
            label5.Text = "Maximum position jump";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(3, 52);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(118, 26);
            label4.TabIndex = 2;
            label4.Text = "Maximum relative error";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Location = new System.Drawing.Point(3, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(118, 26);
            label3.TabIndex = 1;
            label3.Text = "Maximum iterations";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // max_ite
            // 
            this.max_ite.Dock = System.Windows.Forms.DockStyle.Top;
            this.max_ite.Entero = true;
            this.max_ite.ExtremosIncluidos = false;
            this.max_ite.Grados = 1D;
            this.max_ite.Location = new System.Drawing.Point(127, 3);
            this.max_ite.Minimo = 0D;
            this.max_ite.Name = "max_ite";
            this.max_ite.PositivoEstricto = true;
            this.max_ite.Size = new System.Drawing.Size(59, 20);
            this.max_ite.TabIndex = 17;
            this.max_ite.Text = "1";
            this.max_ite.Val = 1D;
            // 
            // max_dis
            // 
            this.max_dis.Dock = System.Windows.Forms.DockStyle.Top;
            this.max_dis.Grados = 0D;
            this.max_dis.Location = new System.Drawing.Point(127, 81);
            this.max_dis.Minimo = 0D;
            this.max_dis.Name = "max_dis";
            this.max_dis.Size = new System.Drawing.Size(59, 20);
            this.max_dis.TabIndex = 19;
            this.max_dis.Text = "0";
            this.max_dis.Val = 0D;
            // 
            // max_err
            // 
            this.max_err.Dock = System.Windows.Forms.DockStyle.Top;
            this.max_err.Grados = 1D;
            this.max_err.Location = new System.Drawing.Point(127, 55);
            this.max_err.Minimo = 0D;
            this.max_err.Name = "max_err";
            this.max_err.Size = new System.Drawing.Size(59, 20);
            this.max_err.TabIndex = 20;
            this.max_err.Text = "1";
            this.max_err.Val = 1D;
            // 
            // max_vel
            // 
            this.max_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.max_vel.Grados = 0D;
            this.max_vel.Location = new System.Drawing.Point(127, 107);
            this.max_vel.Minimo = 0D;
            this.max_vel.Name = "max_vel";
            this.max_vel.Size = new System.Drawing.Size(59, 20);
            this.max_vel.TabIndex = 21;
            this.max_vel.Text = "0";
            this.max_vel.Val = 0D;
            // 
            // max_ace
            // 
            this.max_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.max_ace.Grados = 0D;
            this.max_ace.Location = new System.Drawing.Point(127, 133);
            this.max_ace.Minimo = 0D;
            this.max_ace.Name = "max_ace";
            this.max_ace.Size = new System.Drawing.Size(59, 20);
            this.max_ace.TabIndex = 22;
            this.max_ace.Text = "0";
            this.max_ace.Val = 0D;
            // 
            // n_auto_max
            // 
            this.n_auto_max.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_auto_max.Entero = true;
            this.n_auto_max.ExtremosIncluidos = false;
            this.n_auto_max.Grados = 2000D;
            this.n_auto_max.Location = new System.Drawing.Point(127, 159);
            this.n_auto_max.Minimo = 0D;
            this.n_auto_max.Name = "n_auto_max";
            this.n_auto_max.PositivoEstricto = true;
            this.n_auto_max.Size = new System.Drawing.Size(59, 20);
            this.n_auto_max.TabIndex = 26;
            this.n_auto_max.Text = "2000";
            this.n_auto_max.Val = 2000D;
            this.n_auto_max.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_auto_Return);
            // 
            // t_separador_acc
            // 
            t_separador_acc.Name = "t_separador_acc";
            t_separador_acc.Size = new System.Drawing.Size(28, 6);
            // 
            // mensaje_error
            // 
            this.mensaje_error.AutoSize = true;
            tabla_prop.SetColumnSpan(this.mensaje_error, 2);
            this.mensaje_error.Dock = System.Windows.Forms.DockStyle.Top;
            this.mensaje_error.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mensaje_error.ForeColor = System.Drawing.Color.Red;
            this.mensaje_error.Location = new System.Drawing.Point(3, 38);
            this.mensaje_error.Name = "mensaje_error";
            this.mensaje_error.Size = new System.Drawing.Size(183, 13);
            this.mensaje_error.TabIndex = 4;
            this.mensaje_error.Text = "Error";
            this.mensaje_error.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_prop_gdl
            // 
            this.p_prop_gdl.AutoSize = true;
            this.p_prop_gdl.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_prop_gdl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.p_prop_gdl.ForeColor = System.Drawing.Color.Red;
            this.p_prop_gdl.Location = new System.Drawing.Point(132, 3);
            this.p_prop_gdl.Margin = new System.Windows.Forms.Padding(3);
            this.p_prop_gdl.Name = "p_prop_gdl";
            this.p_prop_gdl.Size = new System.Drawing.Size(54, 13);
            this.p_prop_gdl.TabIndex = 1;
            this.p_prop_gdl.Text = "0";
            // 
            // label_redundant
            // 
            this.label_redundant.AutoSize = true;
            this.label_redundant.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_redundant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_redundant.Location = new System.Drawing.Point(3, 22);
            this.label_redundant.Margin = new System.Windows.Forms.Padding(3);
            this.label_redundant.Name = "label_redundant";
            this.label_redundant.Size = new System.Drawing.Size(123, 13);
            this.label_redundant.TabIndex = 2;
            this.label_redundant.Text = "Kinematic redundancies:";
            // 
            // p_prop_red
            // 
            this.p_prop_red.AutoSize = true;
            this.p_prop_red.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_prop_red.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.p_prop_red.ForeColor = System.Drawing.Color.Red;
            this.p_prop_red.Location = new System.Drawing.Point(132, 22);
            this.p_prop_red.Margin = new System.Windows.Forms.Padding(3);
            this.p_prop_red.Name = "p_prop_red";
            this.p_prop_red.Size = new System.Drawing.Size(54, 13);
            this.p_prop_red.TabIndex = 3;
            this.p_prop_red.Text = "0";
            // 
            // n_auto_inc
            // 
            this.n_auto_inc.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_auto_inc.Grados = 1D;
            this.n_auto_inc.Location = new System.Drawing.Point(127, 55);
            this.n_auto_inc.Name = "n_auto_inc";
            this.n_auto_inc.Size = new System.Drawing.Size(59, 20);
            this.n_auto_inc.TabIndex = 6;
            this.n_auto_inc.Text = "1";
            this.n_auto_inc.Val = 1D;
            this.n_auto_inc.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_auto_Return);
            // 
            // r_mov_auto
            // 
            this.r_mov_auto.AutoSize = true;
            this.r_mov_auto.Dock = System.Windows.Forms.DockStyle.Top;
            this.r_mov_auto.Location = new System.Drawing.Point(3, 55);
            this.r_mov_auto.Name = "r_mov_auto";
            this.r_mov_auto.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.r_mov_auto.Size = new System.Drawing.Size(118, 20);
            this.r_mov_auto.TabIndex = 13;
            this.r_mov_auto.Text = "Automatic motion";
            this.r_mov_auto.UseVisualStyleBackColor = true;
            this.r_mov_auto.Click += new System.EventHandler(this.r_auto_Click);
            // 
            // r_mov_contr
            // 
            this.r_mov_contr.AutoSize = true;
            this.r_mov_contr.Checked = true;
            this.r_mov_contr.Dock = System.Windows.Forms.DockStyle.Top;
            this.r_mov_contr.Location = new System.Drawing.Point(3, 29);
            this.r_mov_contr.Name = "r_mov_contr";
            this.r_mov_contr.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.r_mov_contr.Size = new System.Drawing.Size(118, 20);
            this.r_mov_contr.TabIndex = 14;
            this.r_mov_contr.TabStop = true;
            this.r_mov_contr.Text = "Controlled motion";
            this.r_mov_contr.UseVisualStyleBackColor = true;
            this.r_mov_contr.Click += new System.EventHandler(this.r_auto_Click);
            // 
            // label_auto_inc
            // 
            this.label_auto_inc.AutoSize = true;
            this.label_auto_inc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_auto_inc.Location = new System.Drawing.Point(127, 26);
            this.label_auto_inc.Name = "label_auto_inc";
            this.label_auto_inc.Size = new System.Drawing.Size(59, 26);
            this.label_auto_inc.TabIndex = 15;
            this.label_auto_inc.Text = "Increment";
            this.label_auto_inc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // r_mov_posi
            // 
            this.r_mov_posi.AutoSize = true;
            table_auto.SetColumnSpan(this.r_mov_posi, 2);
            this.r_mov_posi.Dock = System.Windows.Forms.DockStyle.Top;
            this.r_mov_posi.Location = new System.Drawing.Point(3, 3);
            this.r_mov_posi.Name = "r_mov_posi";
            this.r_mov_posi.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.r_mov_posi.Size = new System.Drawing.Size(183, 20);
            this.r_mov_posi.TabIndex = 16;
            this.r_mov_posi.TabStop = true;
            this.r_mov_posi.Text = "Single position analisys";
            this.r_mov_posi.UseVisualStyleBackColor = true;
            this.r_mov_posi.Click += new System.EventHandler(this.r_auto_Click);
            // 
            // n_max_alpha
            // 
            this.n_max_alpha.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_max_alpha.ExtremosIncluidos = false;
            this.n_max_alpha.Grados = 0D;
            this.n_max_alpha.Location = new System.Drawing.Point(63, 94);
            this.n_max_alpha.Minimo = 0D;
            this.n_max_alpha.Name = "n_max_alpha";
            this.n_max_alpha.NumPasos = 10;
            this.n_max_alpha.PositivoEstricto = true;
            this.n_max_alpha.Size = new System.Drawing.Size(54, 20);
            this.n_max_alpha.TabIndex = 13;
            this.n_max_alpha.Text = "0";
            this.n_max_alpha.Val = 0D;
            this.n_max_alpha.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_factor_escala_Return);
            // 
            // n_esc_alpha
            // 
            this.n_esc_alpha.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_esc_alpha.ExtremosIncluidos = false;
            this.n_esc_alpha.Grados = 0D;
            this.n_esc_alpha.Location = new System.Drawing.Point(123, 94);
            this.n_esc_alpha.Minimo = 0D;
            this.n_esc_alpha.Name = "n_esc_alpha";
            this.n_esc_alpha.NumPasos = 10;
            this.n_esc_alpha.PositivoEstricto = true;
            this.n_esc_alpha.Size = new System.Drawing.Size(55, 20);
            this.n_esc_alpha.TabIndex = 12;
            this.n_esc_alpha.Text = "0";
            this.n_esc_alpha.Val = 0D;
            this.n_esc_alpha.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_factor_escala_Return);
            // 
            // n_max_omega
            // 
            this.n_max_omega.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_max_omega.ExtremosIncluidos = false;
            this.n_max_omega.Grados = 0D;
            this.n_max_omega.Location = new System.Drawing.Point(63, 68);
            this.n_max_omega.Minimo = 0D;
            this.n_max_omega.Name = "n_max_omega";
            this.n_max_omega.NumPasos = 10;
            this.n_max_omega.PositivoEstricto = true;
            this.n_max_omega.Size = new System.Drawing.Size(54, 20);
            this.n_max_omega.TabIndex = 11;
            this.n_max_omega.Text = "0";
            this.n_max_omega.Val = 0D;
            this.n_max_omega.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_factor_escala_Return);
            // 
            // n_max_ace
            // 
            this.n_max_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_max_ace.ExtremosIncluidos = false;
            this.n_max_ace.Grados = 0D;
            this.n_max_ace.Location = new System.Drawing.Point(63, 42);
            this.n_max_ace.Minimo = 0D;
            this.n_max_ace.Name = "n_max_ace";
            this.n_max_ace.NumPasos = 10;
            this.n_max_ace.PositivoEstricto = true;
            this.n_max_ace.Size = new System.Drawing.Size(54, 20);
            this.n_max_ace.TabIndex = 10;
            this.n_max_ace.Text = "0";
            this.n_max_ace.Val = 0D;
            this.n_max_ace.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_factor_escala_Return);
            // 
            // n_max_vel
            // 
            this.n_max_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_max_vel.ExtremosIncluidos = false;
            this.n_max_vel.Grados = 0D;
            this.n_max_vel.Location = new System.Drawing.Point(63, 16);
            this.n_max_vel.Minimo = 0D;
            this.n_max_vel.Name = "n_max_vel";
            this.n_max_vel.NumPasos = 10;
            this.n_max_vel.PositivoEstricto = true;
            this.n_max_vel.Size = new System.Drawing.Size(54, 20);
            this.n_max_vel.TabIndex = 9;
            this.n_max_vel.Text = "0";
            this.n_max_vel.Val = 0D;
            this.n_max_vel.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_factor_escala_Return);
            // 
            // n_esc_omega
            // 
            this.n_esc_omega.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_esc_omega.ExtremosIncluidos = false;
            this.n_esc_omega.Grados = 0D;
            this.n_esc_omega.Location = new System.Drawing.Point(123, 68);
            this.n_esc_omega.Minimo = 0D;
            this.n_esc_omega.Name = "n_esc_omega";
            this.n_esc_omega.NumPasos = 10;
            this.n_esc_omega.PositivoEstricto = true;
            this.n_esc_omega.Size = new System.Drawing.Size(55, 20);
            this.n_esc_omega.TabIndex = 7;
            this.n_esc_omega.Text = "0";
            this.n_esc_omega.Val = 0D;
            this.n_esc_omega.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_factor_escala_Return);
            // 
            // n_esc_ace
            // 
            this.n_esc_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_esc_ace.ExtremosIncluidos = false;
            this.n_esc_ace.Grados = 0D;
            this.n_esc_ace.Location = new System.Drawing.Point(123, 42);
            this.n_esc_ace.Minimo = 0D;
            this.n_esc_ace.Name = "n_esc_ace";
            this.n_esc_ace.NumPasos = 10;
            this.n_esc_ace.PositivoEstricto = true;
            this.n_esc_ace.Size = new System.Drawing.Size(55, 20);
            this.n_esc_ace.TabIndex = 5;
            this.n_esc_ace.Text = "0";
            this.n_esc_ace.Val = 0D;
            this.n_esc_ace.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_factor_escala_Return);
            // 
            // n_esc_vel
            // 
            this.n_esc_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_esc_vel.ExtremosIncluidos = false;
            this.n_esc_vel.Grados = 0D;
            this.n_esc_vel.Location = new System.Drawing.Point(123, 16);
            this.n_esc_vel.Minimo = 0D;
            this.n_esc_vel.Name = "n_esc_vel";
            this.n_esc_vel.NumPasos = 10;
            this.n_esc_vel.PositivoEstricto = true;
            this.n_esc_vel.Size = new System.Drawing.Size(55, 20);
            this.n_esc_vel.TabIndex = 1;
            this.n_esc_vel.Text = "0";
            this.n_esc_vel.Val = 0D;
            this.n_esc_vel.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_factor_escala_Return);
            // 
            // n_res
            // 
            this.n_res.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_res.Grados = 0D;
            this.n_res.Location = new System.Drawing.Point(129, 22);
            this.n_res.Name = "n_res";
            this.n_res.NumPasos = 20;
            this.n_res.Size = new System.Drawing.Size(57, 20);
            this.n_res.TabIndex = 2;
            this.n_res.Text = "0";
            this.n_res.Val = 0D;
            this.n_res.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_res_Return);
            // 
            // n_res_pasos
            // 
            this.n_res_pasos.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_res_pasos.Entero = true;
            this.n_res_pasos.ExtremosIncluidos = false;
            this.n_res_pasos.Grados = 20D;
            this.n_res_pasos.Location = new System.Drawing.Point(3, 22);
            this.n_res_pasos.Minimo = 0D;
            this.n_res_pasos.Name = "n_res_pasos";
            this.n_res_pasos.PositivoEstricto = true;
            this.n_res_pasos.Size = new System.Drawing.Size(56, 20);
            this.n_res_pasos.TabIndex = 3;
            this.n_res_pasos.Text = "20";
            this.n_res_pasos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.n_res_pasos.Val = 20D;
            this.n_res_pasos.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_res_pasos_Return);
            // 
            // n_acc_ace
            // 
            this.n_acc_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_acc_ace.Grados = 0D;
            this.n_acc_ace.Location = new System.Drawing.Point(129, 29);
            this.n_acc_ace.Name = "n_acc_ace";
            this.n_acc_ace.Size = new System.Drawing.Size(57, 20);
            this.n_acc_ace.TabIndex = 2;
            this.n_acc_ace.Text = "0";
            this.n_acc_ace.Val = 0D;
            this.n_acc_ace.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_acc_Return);
            // 
            // n_acc_vel
            // 
            this.n_acc_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_acc_vel.Grados = 0D;
            this.n_acc_vel.Location = new System.Drawing.Point(129, 3);
            this.n_acc_vel.Name = "n_acc_vel";
            this.n_acc_vel.Size = new System.Drawing.Size(57, 20);
            this.n_acc_vel.TabIndex = 3;
            this.n_acc_vel.Text = "0";
            this.n_acc_vel.Val = 0D;
            this.n_acc_vel.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_acc_Return);
            // 
            // panel_resultados
            // 
            this.panel_resultados.Controls.Add(tab_puntos);
            this.panel_resultados.Controls.Add(tab_elementos);
            this.panel_resultados.Controls.Add(this.tab_rodaduras);
            this.panel_resultados.Controls.Add(this.tab_opciones);
            this.panel_resultados.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_resultados.Location = new System.Drawing.Point(0, 0);
            this.panel_resultados.Name = "panel_resultados";
            this.panel_resultados.SelectedIndex = 0;
            this.panel_resultados.Size = new System.Drawing.Size(195, 330);
            this.panel_resultados.TabIndex = 11;
            // 
            // tab_rodaduras
            // 
            this.tab_rodaduras.Controls.Add(this.tableLayoutPanel1);
            this.tab_rodaduras.Location = new System.Drawing.Point(4, 22);
            this.tab_rodaduras.Name = "tab_rodaduras";
            this.tab_rodaduras.Padding = new System.Windows.Forms.Padding(3);
            this.tab_rodaduras.Size = new System.Drawing.Size(187, 304);
            this.tab_rodaduras.TabIndex = 0;
            this.tab_rodaduras.Text = "Rolling";
            this.tab_rodaduras.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.p_rod_contacto, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.p_rod_tray, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.col_rod, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.p_rod_ace, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.p_rod_vel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.p_rod_tangente, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(181, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // p_rod_contacto
            // 
            this.p_rod_contacto.AutoSize = true;
            this.p_rod_contacto.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_rod_contacto.Location = new System.Drawing.Point(3, 3);
            this.p_rod_contacto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_rod_contacto.Name = "p_rod_contacto";
            this.p_rod_contacto.Size = new System.Drawing.Size(155, 17);
            this.p_rod_contacto.TabIndex = 8;
            this.p_rod_contacto.Text = "Contact motion";
            this.p_rod_contacto.UseVisualStyleBackColor = true;
            this.p_rod_contacto.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_rod_tray
            // 
            this.p_rod_tray.AutoSize = true;
            this.p_rod_tray.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_rod_tray.Location = new System.Drawing.Point(3, 83);
            this.p_rod_tray.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_rod_tray.Name = "p_rod_tray";
            this.p_rod_tray.Size = new System.Drawing.Size(155, 17);
            this.p_rod_tray.TabIndex = 7;
            this.p_rod_tray.Text = "Contact point trajectory";
            this.p_rod_tray.UseVisualStyleBackColor = true;
            this.p_rod_tray.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_rod
            // 
            this.col_rod.BackColor = System.Drawing.Color.Coral;
            this.col_rod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_rod.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_rod.Location = new System.Drawing.Point(164, 2);
            this.col_rod.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_rod.Name = "col_rod";
            this.col_rod.Size = new System.Drawing.Size(17, 17);
            this.col_rod.TabIndex = 6;
            this.col_rod.Click += new System.EventHandler(this.color_Click);
            // 
            // p_rod_ace
            // 
            this.p_rod_ace.AutoSize = true;
            this.p_rod_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_rod_ace.Location = new System.Drawing.Point(3, 63);
            this.p_rod_ace.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_rod_ace.Name = "p_rod_ace";
            this.p_rod_ace.Size = new System.Drawing.Size(155, 17);
            this.p_rod_ace.TabIndex = 3;
            this.p_rod_ace.Text = "Contact accelerations";
            this.p_rod_ace.UseVisualStyleBackColor = true;
            this.p_rod_ace.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_rod_vel
            // 
            this.p_rod_vel.AutoSize = true;
            this.p_rod_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_rod_vel.Location = new System.Drawing.Point(3, 43);
            this.p_rod_vel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_rod_vel.Name = "p_rod_vel";
            this.p_rod_vel.Size = new System.Drawing.Size(155, 17);
            this.p_rod_vel.TabIndex = 2;
            this.p_rod_vel.Text = "Contact velocities";
            this.p_rod_vel.UseVisualStyleBackColor = true;
            this.p_rod_vel.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_rod_tangente
            // 
            this.p_rod_tangente.AutoSize = true;
            this.p_rod_tangente.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_rod_tangente.Location = new System.Drawing.Point(3, 23);
            this.p_rod_tangente.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_rod_tangente.Name = "p_rod_tangente";
            this.p_rod_tangente.Size = new System.Drawing.Size(155, 17);
            this.p_rod_tangente.TabIndex = 1;
            this.p_rod_tangente.Text = "Contact tangent";
            this.p_rod_tangente.UseVisualStyleBackColor = true;
            this.p_rod_tangente.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // tab_opciones
            // 
            this.tab_opciones.Controls.Add(this.tableLayoutPanel2);
            this.tab_opciones.Controls.Add(group_escalas);
            this.tab_opciones.Location = new System.Drawing.Point(4, 22);
            this.tab_opciones.Name = "tab_opciones";
            this.tab_opciones.Padding = new System.Windows.Forms.Padding(3);
            this.tab_opciones.Size = new System.Drawing.Size(187, 304);
            this.tab_opciones.TabIndex = 2;
            this.tab_opciones.Text = "Other";
            this.tab_opciones.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.p_ver_elipsoides, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.p_ver_espacio_movimiento, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.p_ver_axoides_solidos, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.p_ver_orientaciones, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.p_ver_curva_solida, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.p_ver_autogiros, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.col_autogiros, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.p_ver_componentes, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.p_ver_act, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.col_acc, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 139);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(181, 150);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // p_ver_elipsoides
            // 
            this.p_ver_elipsoides.AutoSize = true;
            this.p_ver_elipsoides.Checked = true;
            this.p_ver_elipsoides.CheckState = System.Windows.Forms.CheckState.Checked;
            this.p_ver_elipsoides.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_ver_elipsoides.Location = new System.Drawing.Point(166, 13);
            this.p_ver_elipsoides.Margin = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.p_ver_elipsoides.Name = "p_ver_elipsoides";
            this.p_ver_elipsoides.Size = new System.Drawing.Size(15, 17);
            this.p_ver_elipsoides.TabIndex = 17;
            this.p_ver_elipsoides.ThreeState = true;
            this.p_ver_elipsoides.UseVisualStyleBackColor = true;
            this.p_ver_elipsoides.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_ver_espacio_movimiento
            // 
            this.p_ver_espacio_movimiento.AutoSize = true;
            this.p_ver_espacio_movimiento.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_ver_espacio_movimiento.Location = new System.Drawing.Point(3, 13);
            this.p_ver_espacio_movimiento.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_ver_espacio_movimiento.Name = "p_ver_espacio_movimiento";
            this.p_ver_espacio_movimiento.Size = new System.Drawing.Size(155, 17);
            this.p_ver_espacio_movimiento.TabIndex = 16;
            this.p_ver_espacio_movimiento.Text = "Motion space";
            this.p_ver_espacio_movimiento.UseVisualStyleBackColor = true;
            this.p_ver_espacio_movimiento.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_ver_axoides_solidos
            // 
            this.p_ver_axoides_solidos.AutoSize = true;
            this.p_ver_axoides_solidos.Checked = true;
            this.p_ver_axoides_solidos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.p_ver_axoides_solidos.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_ver_axoides_solidos.Location = new System.Drawing.Point(3, 113);
            this.p_ver_axoides_solidos.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_ver_axoides_solidos.Name = "p_ver_axoides_solidos";
            this.p_ver_axoides_solidos.Size = new System.Drawing.Size(155, 17);
            this.p_ver_axoides_solidos.TabIndex = 15;
            this.p_ver_axoides_solidos.Text = "Solid axodes";
            this.p_ver_axoides_solidos.UseVisualStyleBackColor = true;
            this.p_ver_axoides_solidos.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_ver_orientaciones
            // 
            this.p_ver_orientaciones.AutoSize = true;
            this.p_ver_orientaciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_ver_orientaciones.Location = new System.Drawing.Point(3, 93);
            this.p_ver_orientaciones.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_ver_orientaciones.Name = "p_ver_orientaciones";
            this.p_ver_orientaciones.Size = new System.Drawing.Size(155, 17);
            this.p_ver_orientaciones.TabIndex = 14;
            this.p_ver_orientaciones.Text = "Orientations";
            this.p_ver_orientaciones.UseVisualStyleBackColor = true;
            this.p_ver_orientaciones.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_ver_curva_solida
            // 
            this.p_ver_curva_solida.AutoSize = true;
            this.p_ver_curva_solida.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_ver_curva_solida.Location = new System.Drawing.Point(3, 73);
            this.p_ver_curva_solida.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_ver_curva_solida.Name = "p_ver_curva_solida";
            this.p_ver_curva_solida.Size = new System.Drawing.Size(155, 17);
            this.p_ver_curva_solida.TabIndex = 13;
            this.p_ver_curva_solida.Text = "Solid curves";
            this.p_ver_curva_solida.UseVisualStyleBackColor = true;
            this.p_ver_curva_solida.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // p_ver_autogiros
            // 
            this.p_ver_autogiros.AutoSize = true;
            this.p_ver_autogiros.Checked = true;
            this.p_ver_autogiros.CheckState = System.Windows.Forms.CheckState.Checked;
            this.p_ver_autogiros.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_ver_autogiros.Location = new System.Drawing.Point(3, 53);
            this.p_ver_autogiros.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_ver_autogiros.Name = "p_ver_autogiros";
            this.p_ver_autogiros.Size = new System.Drawing.Size(155, 17);
            this.p_ver_autogiros.TabIndex = 12;
            this.p_ver_autogiros.Text = "Uncontrolled self rotations";
            this.p_ver_autogiros.UseVisualStyleBackColor = true;
            this.p_ver_autogiros.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_autogiros
            // 
            this.col_autogiros.BackColor = System.Drawing.Color.Orange;
            this.col_autogiros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_autogiros.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_autogiros.Location = new System.Drawing.Point(164, 52);
            this.col_autogiros.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_autogiros.Name = "col_autogiros";
            this.col_autogiros.Size = new System.Drawing.Size(17, 17);
            this.col_autogiros.TabIndex = 11;
            this.col_autogiros.Click += new System.EventHandler(this.color_Click);
            // 
            // p_ver_componentes
            // 
            this.p_ver_componentes.AutoSize = true;
            this.p_ver_componentes.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_ver_componentes.Location = new System.Drawing.Point(3, 133);
            this.p_ver_componentes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_ver_componentes.Name = "p_ver_componentes";
            this.p_ver_componentes.Size = new System.Drawing.Size(155, 17);
            this.p_ver_componentes.TabIndex = 10;
            this.p_ver_componentes.Text = "Vector components";
            this.p_ver_componentes.UseVisualStyleBackColor = true;
            this.p_ver_componentes.Click += new System.EventHandler(this.p_ver_valores_Click);
            // 
            // p_ver_act
            // 
            this.p_ver_act.AutoSize = true;
            this.p_ver_act.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_ver_act.Location = new System.Drawing.Point(3, 33);
            this.p_ver_act.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.p_ver_act.Name = "p_ver_act";
            this.p_ver_act.Size = new System.Drawing.Size(155, 17);
            this.p_ver_act.TabIndex = 8;
            this.p_ver_act.Text = "Actuators";
            this.p_ver_act.UseVisualStyleBackColor = true;
            this.p_ver_act.Click += new System.EventHandler(this.Click_Redibujar);
            // 
            // col_acc
            // 
            this.col_acc.BackColor = System.Drawing.Color.PaleVioletRed;
            this.col_acc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_acc.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_acc.Location = new System.Drawing.Point(164, 32);
            this.col_acc.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_acc.Name = "col_acc";
            this.col_acc.Size = new System.Drawing.Size(17, 17);
            this.col_acc.TabIndex = 6;
            this.col_acc.Click += new System.EventHandler(this.color_Click);
            // 
            // barra_1
            // 
            this.barra_1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.barra_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_borrar,
            this.t_opciones,
            this.t_nuevo_mov});
            this.barra_1.Location = new System.Drawing.Point(0, 0);
            this.barra_1.Name = "barra_1";
            this.barra_1.Size = new System.Drawing.Size(195, 25);
            this.barra_1.TabIndex = 3;
            // 
            // t_borrar
            // 
            this.t_borrar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.t_borrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_borrar.Image = global::MOV.Properties.Resources.borrar;
            this.t_borrar.ImageTransparentColor = System.Drawing.Color.White;
            this.t_borrar.Name = "t_borrar";
            this.t_borrar.Size = new System.Drawing.Size(23, 22);
            this.t_borrar.ToolTipText = "Delete up to current step";
            this.t_borrar.Click += new System.EventHandler(this.t_borrar_Click);
            // 
            // t_opciones
            // 
            this.t_opciones.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.t_opciones.CheckOnClick = true;
            this.t_opciones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_opciones.Image = global::MOV.Properties.Resources.Calculator;
            this.t_opciones.ImageTransparentColor = System.Drawing.Color.White;
            this.t_opciones.Name = "t_opciones";
            this.t_opciones.Size = new System.Drawing.Size(23, 22);
            this.t_opciones.ToolTipText = "Computation options";
            this.t_opciones.Click += new System.EventHandler(this.t_opciones_Click);
            // 
            // t_nuevo_mov
            // 
            this.t_nuevo_mov.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.t_nuevo_mov.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_nuevo_mov.Image = global::MOV.Properties.Resources.NewDocumentHS;
            this.t_nuevo_mov.ImageTransparentColor = System.Drawing.Color.White;
            this.t_nuevo_mov.Name = "t_nuevo_mov";
            this.t_nuevo_mov.Size = new System.Drawing.Size(23, 22);
            this.t_nuevo_mov.ToolTipText = "Add new motion";
            this.t_nuevo_mov.Click += new System.EventHandler(this.t_nuevo_mov_Click);
            // 
            // panel_info
            // 
            this.panel_info.AutoSize = true;
            this.panel_info.Controls.Add(this.vector_info);
            this.panel_info.Controls.Add(tabla_info);
            this.panel_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_info.Location = new System.Drawing.Point(0, 330);
            this.panel_info.Name = "panel_info";
            this.panel_info.Size = new System.Drawing.Size(195, 193);
            this.panel_info.TabIndex = 0;
            this.panel_info.TabStop = false;
            this.panel_info.Text = "Query";
            this.panel_info.Visible = false;
            // 
            // vector_info
            // 
            this.vector_info.Angular = false;
            this.vector_info.AutoSize = true;
            this.vector_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.vector_info.Editable = false;
            this.vector_info.Location = new System.Drawing.Point(3, 70);
            this.vector_info.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.vector_info.Name = "vector_info";
            this.vector_info.NumPasos = 10;
            this.vector_info.Plano = false;
            this.vector_info.Size = new System.Drawing.Size(189, 120);
            this.vector_info.TabIndex = 4;
            this.vector_info.Ver_Car = true;
            this.vector_info.Ver_Esf = true;
            // 
            // barra_2
            // 
            this.barra_2.AutoSize = false;
            this.barra_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.barra_2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.barra_2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.barra_2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_acc_r_fijo,
            this.t_acc_r_flot,
            this.t_acc_r_desl,
            this.t_acc_desliz,
            this.t_acc_embolo,
            this.t_acc_cilind,
            this.toolStripSeparator3,
            this.t_acc_coor_x,
            this.t_acc_coor_y,
            this.t_acc_coor_z,
            toolStripSeparator1,
            this.t_acc_modifi,
            this.t_acc_borrar,
            this.t_edit_res,
            t_separador_acc,
            this.t_relativo,
            this.t_modif,
            toolStripSeparator2,
            this.t_info,
            this.t_trayectorias});
            this.barra_2.Location = new System.Drawing.Point(0, 0);
            this.barra_2.Name = "barra_2";
            this.barra_2.Size = new System.Drawing.Size(30, 675);
            this.barra_2.TabIndex = 1;
            // 
            // t_acc_r_fijo
            // 
            this.t_acc_r_fijo.CheckOnClick = true;
            this.t_acc_r_fijo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_r_fijo.Image = global::MOV.Properties.Resources.r_fijo;
            this.t_acc_r_fijo.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_r_fijo.Name = "t_acc_r_fijo";
            this.t_acc_r_fijo.Size = new System.Drawing.Size(28, 28);
            this.t_acc_r_fijo.ToolTipText = "Absolute rotation actuator";
            this.t_acc_r_fijo.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // t_acc_r_flot
            // 
            this.t_acc_r_flot.CheckOnClick = true;
            this.t_acc_r_flot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_r_flot.Image = global::MOV.Properties.Resources.r_flot;
            this.t_acc_r_flot.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_r_flot.Name = "t_acc_r_flot";
            this.t_acc_r_flot.Size = new System.Drawing.Size(28, 28);
            this.t_acc_r_flot.ToolTipText = "Floating R actuator";
            this.t_acc_r_flot.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // t_acc_r_desl
            // 
            this.t_acc_r_desl.CheckOnClick = true;
            this.t_acc_r_desl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_r_desl.Image = global::MOV.Properties.Resources.r_desl;
            this.t_acc_r_desl.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_r_desl.Name = "t_acc_r_desl";
            this.t_acc_r_desl.Size = new System.Drawing.Size(28, 28);
            this.t_acc_r_desl.ToolTipText = "Slider R actuator";
            this.t_acc_r_desl.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // t_acc_desliz
            // 
            this.t_acc_desliz.CheckOnClick = true;
            this.t_acc_desliz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_desliz.Image = global::MOV.Properties.Resources.par_cilindrico1;
            this.t_acc_desliz.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_desliz.Name = "t_acc_desliz";
            this.t_acc_desliz.Size = new System.Drawing.Size(28, 28);
            this.t_acc_desliz.ToolTipText = "Slider actuator";
            this.t_acc_desliz.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // t_acc_embolo
            // 
            this.t_acc_embolo.CheckOnClick = true;
            this.t_acc_embolo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_embolo.Image = global::MOV.Properties.Resources.embolo1;
            this.t_acc_embolo.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_embolo.Name = "t_acc_embolo";
            this.t_acc_embolo.Size = new System.Drawing.Size(28, 28);
            this.t_acc_embolo.ToolTipText = "Piston actuator";
            this.t_acc_embolo.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // t_acc_cilind
            // 
            this.t_acc_cilind.CheckOnClick = true;
            this.t_acc_cilind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_cilind.Image = global::MOV.Properties.Resources.par_cilindrico;
            this.t_acc_cilind.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_cilind.Name = "t_acc_cilind";
            this.t_acc_cilind.Size = new System.Drawing.Size(28, 28);
            this.t_acc_cilind.ToolTipText = "Cylindrical actuator";
            this.t_acc_cilind.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(28, 6);
            // 
            // t_acc_coor_x
            // 
            this.t_acc_coor_x.AutoSize = false;
            this.t_acc_coor_x.CheckOnClick = true;
            this.t_acc_coor_x.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.t_acc_coor_x.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.t_acc_coor_x.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.t_acc_coor_x.Image = ((System.Drawing.Image)(resources.GetObject("t_acc_coor_x.Image")));
            this.t_acc_coor_x.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_coor_x.Name = "t_acc_coor_x";
            this.t_acc_coor_x.Size = new System.Drawing.Size(28, 28);
            this.t_acc_coor_x.Text = "X";
            this.t_acc_coor_x.ToolTipText = "Directional actuator X";
            this.t_acc_coor_x.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // t_acc_coor_y
            // 
            this.t_acc_coor_y.AutoSize = false;
            this.t_acc_coor_y.CheckOnClick = true;
            this.t_acc_coor_y.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.t_acc_coor_y.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.t_acc_coor_y.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.t_acc_coor_y.Image = ((System.Drawing.Image)(resources.GetObject("t_acc_coor_y.Image")));
            this.t_acc_coor_y.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_coor_y.Name = "t_acc_coor_y";
            this.t_acc_coor_y.Size = new System.Drawing.Size(28, 28);
            this.t_acc_coor_y.Text = "Y";
            this.t_acc_coor_y.ToolTipText = "Directional actuator Y";
            this.t_acc_coor_y.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // t_acc_coor_z
            // 
            this.t_acc_coor_z.AutoSize = false;
            this.t_acc_coor_z.CheckOnClick = true;
            this.t_acc_coor_z.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.t_acc_coor_z.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.t_acc_coor_z.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.t_acc_coor_z.Image = ((System.Drawing.Image)(resources.GetObject("t_acc_coor_z.Image")));
            this.t_acc_coor_z.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_coor_z.Name = "t_acc_coor_z";
            this.t_acc_coor_z.Size = new System.Drawing.Size(28, 28);
            this.t_acc_coor_z.Text = "Z";
            this.t_acc_coor_z.ToolTipText = "Directional actuator Z";
            this.t_acc_coor_z.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // t_acc_modifi
            // 
            this.t_acc_modifi.CheckOnClick = true;
            this.t_acc_modifi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_modifi.Image = global::MOV.Properties.Resources.accionamientos;
            this.t_acc_modifi.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_modifi.Name = "t_acc_modifi";
            this.t_acc_modifi.Size = new System.Drawing.Size(28, 28);
            this.t_acc_modifi.ToolTipText = "Modify actuator";
            this.t_acc_modifi.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // t_acc_borrar
            // 
            this.t_acc_borrar.CheckOnClick = true;
            this.t_acc_borrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_borrar.Image = global::MOV.Properties.Resources.borrar;
            this.t_acc_borrar.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_borrar.Name = "t_acc_borrar";
            this.t_acc_borrar.Size = new System.Drawing.Size(28, 28);
            this.t_acc_borrar.ToolTipText = "Delete actuator";
            this.t_acc_borrar.Click += new System.EventHandler(this.t_acc_Click);
            // 
            // t_edit_res
            // 
            this.t_edit_res.CheckOnClick = true;
            this.t_edit_res.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_edit_res.Image = global::MOV.Properties.Resources.SymbolHS;
            this.t_edit_res.ImageTransparentColor = System.Drawing.Color.White;
            this.t_edit_res.Name = "t_edit_res";
            this.t_edit_res.Size = new System.Drawing.Size(28, 28);
            this.t_edit_res.ToolTipText = "Edit constraint";
            this.t_edit_res.Click += new System.EventHandler(this.t_edit_res_Click);
            // 
            // t_relativo
            // 
            this.t_relativo.CheckOnClick = true;
            this.t_relativo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_relativo.Image = global::MOV.Properties.Resources.elem;
            this.t_relativo.ImageTransparentColor = System.Drawing.Color.White;
            this.t_relativo.Name = "t_relativo";
            this.t_relativo.Size = new System.Drawing.Size(28, 28);
            this.t_relativo.ToolTipText = "Reference element";
            this.t_relativo.Click += new System.EventHandler(this.t_relativo_Click);
            // 
            // t_modif
            // 
            this.t_modif.CheckOnClick = true;
            this.t_modif.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_modif.Image = global::MOV.Properties.Resources.modificar;
            this.t_modif.ImageTransparentColor = System.Drawing.Color.White;
            this.t_modif.Name = "t_modif";
            this.t_modif.Size = new System.Drawing.Size(28, 28);
            this.t_modif.ToolTipText = "Modify points";
            this.t_modif.Click += new System.EventHandler(this.t_modif_Click);
            // 
            // t_info
            // 
            this.t_info.CheckOnClick = true;
            this.t_info.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_info.Image = global::MOV.Properties.Resources.ShowRuler;
            this.t_info.ImageTransparentColor = System.Drawing.Color.White;
            this.t_info.Name = "t_info";
            this.t_info.Size = new System.Drawing.Size(28, 28);
            this.t_info.ToolTipText = "Query";
            this.t_info.Click += new System.EventHandler(this.t_info_Click);
            // 
            // t_trayectorias
            // 
            this.t_trayectorias.CheckOnClick = true;
            this.t_trayectorias.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_trayectorias.Image = global::MOV.Properties.Resources.trayec;
            this.t_trayectorias.ImageTransparentColor = System.Drawing.Color.White;
            this.t_trayectorias.Name = "t_trayectorias";
            this.t_trayectorias.Size = new System.Drawing.Size(28, 28);
            this.t_trayectorias.ToolTipText = "Results";
            this.t_trayectorias.Click += new System.EventHandler(this.t_trayectorias_Click);
            // 
            // reproductor
            // 
            this.reproductor.AutoSize = true;
            this.reproductor.Dock = System.Windows.Forms.DockStyle.Top;
            this.reproductor.Location = new System.Drawing.Point(0, 0);
            this.reproductor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.reproductor.Max = 0;
            this.reproductor.Min = 0;
            this.reproductor.Name = "reproductor";
            this.reproductor.Pos = 0;
            this.reproductor.Size = new System.Drawing.Size(195, 61);
            this.reproductor.TabIndex = 27;
            this.reproductor.ValChanged += new DRAVEZA.Evento(this.reproductor_ValChanged);
            // 
            // panel_opciones_alg
            // 
            this.panel_opciones_alg.AutoSize = true;
            this.panel_opciones_alg.Controls.Add(tabControl1);
            this.panel_opciones_alg.Controls.Add(tableLayoutPanel3);
            this.panel_opciones_alg.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_opciones_alg.Location = new System.Drawing.Point(0, 209);
            this.panel_opciones_alg.Name = "panel_opciones_alg";
            this.panel_opciones_alg.Size = new System.Drawing.Size(195, 401);
            this.panel_opciones_alg.TabIndex = 28;
            this.panel_opciones_alg.TabStop = false;
            this.panel_opciones_alg.Text = "Computation options";
            this.panel_opciones_alg.Visible = false;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            tabControl1.Location = new System.Drawing.Point(3, 198);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(189, 200);
            tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(this.graf_ite);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(181, 174);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Iterations";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(this.graf_err);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(181, 174);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Error";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabla_prop
            // 
            tabla_prop.AutoSize = true;
            tabla_prop.ColumnCount = 2;
            tabla_prop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tabla_prop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabla_prop.Controls.Add(this.mensaje_error, 0, 2);
            tabla_prop.Controls.Add(label1, 0, 0);
            tabla_prop.Controls.Add(this.p_prop_gdl, 1, 0);
            tabla_prop.Controls.Add(this.label_redundant, 0, 1);
            tabla_prop.Controls.Add(this.p_prop_red, 1, 1);
            tabla_prop.Dock = System.Windows.Forms.DockStyle.Top;
            tabla_prop.Location = new System.Drawing.Point(3, 16);
            tabla_prop.Name = "tabla_prop";
            tabla_prop.RowCount = 3;
            tabla_prop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_prop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_prop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabla_prop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_prop.Size = new System.Drawing.Size(189, 51);
            tabla_prop.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Top;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(3, 3);
            label1.Margin = new System.Windows.Forms.Padding(3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(123, 13);
            label1.TabIndex = 0;
            label1.Text = "Degrees of freedom:";
            // 
            // panel_propiedades
            // 
            panel_propiedades.AutoSize = true;
            panel_propiedades.Controls.Add(table_auto);
            panel_propiedades.Controls.Add(tabla_prop);
            panel_propiedades.Dock = System.Windows.Forms.DockStyle.Top;
            panel_propiedades.Location = new System.Drawing.Point(0, 61);
            panel_propiedades.Name = "panel_propiedades";
            panel_propiedades.Size = new System.Drawing.Size(195, 148);
            panel_propiedades.TabIndex = 29;
            panel_propiedades.TabStop = false;
            // 
            // table_auto
            // 
            table_auto.AutoSize = true;
            table_auto.ColumnCount = 2;
            table_auto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
            table_auto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            table_auto.Controls.Add(this.n_auto_inc, 1, 2);
            table_auto.Controls.Add(this.r_mov_auto, 0, 2);
            table_auto.Controls.Add(this.r_mov_contr, 0, 1);
            table_auto.Controls.Add(this.label_auto_inc, 1, 1);
            table_auto.Controls.Add(this.r_mov_posi, 0, 0);
            table_auto.Dock = System.Windows.Forms.DockStyle.Top;
            table_auto.Location = new System.Drawing.Point(3, 67);
            table_auto.Name = "table_auto";
            table_auto.RowCount = 3;
            table_auto.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_auto.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_auto.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_auto.Size = new System.Drawing.Size(189, 78);
            table_auto.TabIndex = 0;
            // 
            // group_escalas
            // 
            group_escalas.AutoSize = true;
            group_escalas.Controls.Add(table_escala);
            group_escalas.Dock = System.Windows.Forms.DockStyle.Top;
            group_escalas.Location = new System.Drawing.Point(3, 3);
            group_escalas.Name = "group_escalas";
            group_escalas.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            group_escalas.Size = new System.Drawing.Size(181, 136);
            group_escalas.TabIndex = 28;
            group_escalas.TabStop = false;
            group_escalas.Text = "Scale factors";
            // 
            // table_escala
            // 
            table_escala.AutoSize = true;
            table_escala.ColumnCount = 3;
            table_escala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            table_escala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            table_escala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            table_escala.Controls.Add(label12, 1, 0);
            table_escala.Controls.Add(label9, 0, 4);
            table_escala.Controls.Add(this.n_max_alpha, 1, 4);
            table_escala.Controls.Add(this.n_esc_alpha, 2, 4);
            table_escala.Controls.Add(this.n_max_omega, 1, 3);
            table_escala.Controls.Add(this.n_max_ace, 1, 2);
            table_escala.Controls.Add(this.n_max_vel, 1, 1);
            table_escala.Controls.Add(label10, 2, 0);
            table_escala.Controls.Add(this.n_esc_omega, 2, 3);
            table_escala.Controls.Add(label2, 0, 3);
            table_escala.Controls.Add(this.n_esc_ace, 2, 2);
            table_escala.Controls.Add(label8, 0, 2);
            table_escala.Controls.Add(label_escala, 0, 1);
            table_escala.Controls.Add(this.n_esc_vel, 2, 1);
            table_escala.Dock = System.Windows.Forms.DockStyle.Top;
            table_escala.Location = new System.Drawing.Point(0, 16);
            table_escala.Name = "table_escala";
            table_escala.RowCount = 5;
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            table_escala.Size = new System.Drawing.Size(181, 117);
            table_escala.TabIndex = 26;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Dock = System.Windows.Forms.DockStyle.Fill;
            label12.Location = new System.Drawing.Point(63, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(54, 13);
            label12.TabIndex = 15;
            label12.Text = "Value";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Dock = System.Windows.Forms.DockStyle.Fill;
            label9.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(3, 91);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(54, 26);
            label9.TabIndex = 14;
            label9.Text = "a";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Location = new System.Drawing.Point(123, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(55, 13);
            label10.TabIndex = 8;
            label10.Text = "Length";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(3, 65);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(54, 26);
            label2.TabIndex = 6;
            label2.Text = "w";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Location = new System.Drawing.Point(3, 39);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(54, 26);
            label8.TabIndex = 4;
            label8.Text = "Accel.";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_escala
            // 
            label_escala.AutoSize = true;
            label_escala.Dock = System.Windows.Forms.DockStyle.Fill;
            label_escala.Location = new System.Drawing.Point(3, 13);
            label_escala.Name = "label_escala";
            label_escala.Size = new System.Drawing.Size(54, 26);
            label_escala.TabIndex = 0;
            label_escala.Text = "Veloc.";
            label_escala.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel4.Controls.Add(label13, 2, 0);
            tableLayoutPanel4.Controls.Add(label14, 0, 0);
            tableLayoutPanel4.Controls.Add(this.n_res, 2, 1);
            tableLayoutPanel4.Controls.Add(this.n_res_pasos, 0, 1);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(189, 45);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Dock = System.Windows.Forms.DockStyle.Top;
            label13.Location = new System.Drawing.Point(129, 3);
            label13.Margin = new System.Windows.Forms.Padding(3);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(57, 13);
            label13.TabIndex = 0;
            label13.Text = "Value";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Dock = System.Windows.Forms.DockStyle.Top;
            label14.Location = new System.Drawing.Point(3, 3);
            label14.Margin = new System.Windows.Forms.Padding(3);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(56, 13);
            label14.TabIndex = 1;
            label14.Text = "Steps";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel5.Controls.Add(label15, 0, 0);
            tableLayoutPanel5.Controls.Add(label16, 0, 1);
            tableLayoutPanel5.Controls.Add(this.n_acc_ace, 2, 1);
            tableLayoutPanel5.Controls.Add(this.n_acc_vel, 2, 0);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.Size = new System.Drawing.Size(189, 52);
            tableLayoutPanel5.TabIndex = 0;
            // 
            // label15
            // 
            label15.AutoSize = true;
            tableLayoutPanel5.SetColumnSpan(label15, 2);
            label15.Dock = System.Windows.Forms.DockStyle.Fill;
            label15.Location = new System.Drawing.Point(3, 3);
            label15.Margin = new System.Windows.Forms.Padding(3);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(120, 20);
            label15.TabIndex = 0;
            label15.Text = "Velocity";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            label16.AutoSize = true;
            tableLayoutPanel5.SetColumnSpan(label16, 2);
            label16.Dock = System.Windows.Forms.DockStyle.Fill;
            label16.Location = new System.Drawing.Point(3, 29);
            label16.Margin = new System.Windows.Forms.Padding(3);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(120, 20);
            label16.TabIndex = 1;
            label16.Text = "Acceleration";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grafico
            // 
            this.grafico.Color = System.Drawing.Color.Red;
            this.grafico.Controles = true;
            this.grafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grafico.Grosor = 1;
            this.grafico.Location = new System.Drawing.Point(0, 0);
            this.grafico.Marca = true;
            this.grafico.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grafico.Name = "grafico";
            this.grafico.Size = new System.Drawing.Size(396, 387);
            this.grafico.TabIndex = 0;
            this.grafico.Titulo = "";
            // 
            // reproductor1
            // 
            this.reproductor1.AutoSize = true;
            this.reproductor1.Location = new System.Drawing.Point(8, 8);
            this.reproductor1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.reproductor1.Max = 0;
            this.reproductor1.Min = 0;
            this.reproductor1.Name = "reproductor1";
            this.reproductor1.Pos = 0;
            this.reproductor1.Size = new System.Drawing.Size(0, 87);
            this.reproductor1.TabIndex = 30;
            // 
            // panel_edit_res
            // 
            this.panel_edit_res.AutoSize = true;
            this.panel_edit_res.Controls.Add(tableLayoutPanel4);
            this.panel_edit_res.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_edit_res.Location = new System.Drawing.Point(0, 0);
            this.panel_edit_res.Name = "panel_edit_res";
            this.panel_edit_res.Size = new System.Drawing.Size(195, 64);
            this.panel_edit_res.TabIndex = 27;
            this.panel_edit_res.TabStop = false;
            this.panel_edit_res.Text = "Edit constraint";
            this.panel_edit_res.Visible = false;
            // 
            // panel_acc
            // 
            this.panel_acc.AutoSize = true;
            this.panel_acc.Controls.Add(tableLayoutPanel5);
            this.panel_acc.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_acc.Location = new System.Drawing.Point(0, 64);
            this.panel_acc.Name = "panel_acc";
            this.panel_acc.Size = new System.Drawing.Size(195, 71);
            this.panel_acc.TabIndex = 28;
            this.panel_acc.TabStop = false;
            this.panel_acc.Text = "Actuator";
            this.panel_acc.Visible = false;
            // 
            // control_acc
            // 
            this.control_acc.Angular = false;
            this.control_acc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_acc.Location = new System.Drawing.Point(0, 0);
            this.control_acc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.control_acc.Name = "control_acc";
            this.control_acc.Pasos = 120;
            this.control_acc.Size = new System.Drawing.Size(396, 278);
            this.control_acc.TabIndex = 0;
            this.control_acc.Tiempo = 1D;
            this.control_acc.Changed += new Evento_Fun_Changed(this.control_acc_Changed);
            this.control_acc.Accept += new DRAVEZA.Evento(this.control_acc_Accept);
            // 
            // Mov
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = false;
            this.ClientSize = new System.Drawing.Size(1062, 679);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Mov";
            this.Text = "Kinematics";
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
            this.panel_grafico.Panel1.ResumeLayout(false);
            this.panel_grafico.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_grafico)).EndInit();
            this.panel_grafico.ResumeLayout(false);
            this.panel_super.ResumeLayout(false);
            this.panel_super.PerformLayout();
            tabla_elementos.ResumeLayout(false);
            tabla_elementos.PerformLayout();
            tabla_campos_puntos.ResumeLayout(false);
            tabla_campos_puntos.PerformLayout();
            tabla_info.ResumeLayout(false);
            tabla_info.PerformLayout();
            tab_puntos.ResumeLayout(false);
            tab_puntos.PerformLayout();
            tab_elementos.ResumeLayout(false);
            tab_elementos.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tabla_prop.ResumeLayout(false);
            tabla_prop.PerformLayout();
            panel_propiedades.ResumeLayout(false);
            panel_propiedades.PerformLayout();
            table_auto.ResumeLayout(false);
            table_auto.PerformLayout();
            group_escalas.ResumeLayout(false);
            group_escalas.PerformLayout();
            table_escala.ResumeLayout(false);
            table_escala.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            this.panel_resultados.ResumeLayout(false);
            this.tab_rodaduras.ResumeLayout(false);
            this.tab_rodaduras.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tab_opciones.ResumeLayout(false);
            this.tab_opciones.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.barra_1.ResumeLayout(false);
            this.barra_1.PerformLayout();
            this.panel_info.ResumeLayout(false);
            this.panel_info.PerformLayout();
            this.barra_2.ResumeLayout(false);
            this.barra_2.PerformLayout();
            this.panel_opciones_alg.ResumeLayout(false);
            this.panel_opciones_alg.PerformLayout();
            this.panel_edit_res.ResumeLayout(false);
            this.panel_edit_res.PerformLayout();
            this.panel_acc.ResumeLayout(false);
            this.panel_acc.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Check box drawn as a toggle button. It reacts through CheckedChanged rather than Click,
        /// so setting Checked from code also fires its handler.
        /// </summary>
        private System.Windows.Forms.CheckBox p_grafico;
        private System.Windows.Forms.CheckBox p_elem_alpha_res;
        private System.Windows.Forms.CheckBox p_elem_alpha_rel_abs;
        private System.Windows.Forms.CheckBox p_elem_alpha_arr;
        private System.Windows.Forms.CheckBox p_elem_omega_rel_abs;
        private System.Windows.Forms.CheckBox p_elem_omega_arr;
        /// <summary>
        /// Every col_ label shares color_Click, and its BackColor holds the overlay colour chosen
        /// for the matching check box.
        /// </summary>
        private System.Windows.Forms.Label col_alpha_arr;
        private System.Windows.Forms.Label col_omega_arr;
        private System.Windows.Forms.Label col_alpha_res;
        private System.Windows.Forms.Label col_alpha_rel;
        private System.Windows.Forms.Label col_omega_rel;
        /// <summary>
        /// Integer box with a minimum of 1, starting at 1. It shares n_cada_n_Return with
        /// n_punt_cada_n, whose minimum and start value are 0 instead.
        /// </summary>
        private DRAVEZA.NumBox n_elem_cada_n;
        private System.Windows.Forms.CheckBox p_campo_barrido;
        private System.Windows.Forms.Label col_alpha;
        private System.Windows.Forms.CheckBox p_elem_alpha;
        private System.Windows.Forms.Label col_omega;
        private System.Windows.Forms.CheckBox p_elem_omega;
        private System.Windows.Forms.Label col_circ_retroc;
        private System.Windows.Forms.Label col_savary;
        private System.Windows.Forms.CheckBox p_elem_circ_retroc;
        private System.Windows.Forms.CheckBox p_elem_savary;
        private System.Windows.Forms.CheckBox p_elem_polo_ace_componentes;
        private System.Windows.Forms.Label col_circ_bresse;
        private System.Windows.Forms.Label col_circ_inflex;
        private System.Windows.Forms.Label col_polo_ace;
        private System.Windows.Forms.Label col_tang_polar;
        private System.Windows.Forms.CheckBox p_elem_circ_bresse;
        private System.Windows.Forms.CheckBox p_elem_vel_cir;
        private System.Windows.Forms.CheckBox p_elem_circ_inflex;
        private System.Windows.Forms.CheckBox p_elem_polo_ace;
        private System.Windows.Forms.CheckBox p_elem_tang_polar;
        private System.Windows.Forms.CheckBox p_elem_barrido;
        private System.Windows.Forms.CheckBox p_elem_cir;
        private System.Windows.Forms.CheckBox p_elem_base;
        private System.Windows.Forms.CheckBox p_elem_ruleta;
        private System.Windows.Forms.Label col_ruleta;
        private System.Windows.Forms.Label col_base;
        private System.Windows.Forms.Label col_cir;
        private System.Windows.Forms.Label col_barrido;
        /// <summary>
        /// Both "Go" toggles share p_forzar_circunf_Click, so the handler has to tell the
        /// inflection and inversion circles apart by sender.
        /// </summary>
        private System.Windows.Forms.CheckBox p_forzar_inflex;
        private System.Windows.Forms.CheckBox p_forzar_bresse;
        private System.Windows.Forms.CheckBox p_campo_omega;
        private System.Windows.Forms.CheckBox p_campo_alpha;
        private System.Windows.Forms.CheckBox p_punt_tray_desl;
        private System.Windows.Forms.Label col_tray_desl;
        private System.Windows.Forms.CheckBox p_campo_tray;
        private System.Windows.Forms.Label col_ace_rel_abs;
        private System.Windows.Forms.CheckBox p_punt_ace_rel_abs;
        private System.Windows.Forms.Label col_vel_rel_abs;
        private System.Windows.Forms.CheckBox p_punt_vel_rel_abs;
        private System.Windows.Forms.Label col_curv_locus;
        private System.Windows.Forms.CheckBox p_punt_curv_locus;
        private System.Windows.Forms.Label col_centro_curv;
        private System.Windows.Forms.CheckBox p_punt_curv;
        private System.Windows.Forms.Label col_tray;
        private System.Windows.Forms.CheckBox p_punt_tray;
        private System.Windows.Forms.Label col_ace_cor;
        private System.Windows.Forms.Label col_ace_arr;
        private System.Windows.Forms.Label col_vel_arr;
        private System.Windows.Forms.CheckBox p_punt_ace_nor;
        private System.Windows.Forms.Label col_ace_nor;
        private System.Windows.Forms.Label col_ace_tan;
        private System.Windows.Forms.Label col_ace;
        private System.Windows.Forms.CheckBox p_punt_vel;
        private System.Windows.Forms.Label col_vel;
        private System.Windows.Forms.CheckBox p_punt_ace;
        private System.Windows.Forms.CheckBox p_punt_ace_tan;
        private System.Windows.Forms.CheckBox p_punt_vel_arr;
        private System.Windows.Forms.CheckBox p_punt_ace_arr;
        private System.Windows.Forms.CheckBox p_punt_ace_cor;
        /// <summary>
        /// Items are "Time" then "Steps", so a change to that order changes what each selected
        /// index means. The box starts hidden.
        /// </summary>
        private System.Windows.Forms.ComboBox p_info_eje;
        /// <summary>
        /// Items are "Point", "Element", "Rolling" in that order. Handlers that read the selected
        /// index depend on it.
        /// </summary>
        private System.Windows.Forms.ComboBox p_info_entidad;
        private System.Windows.Forms.ComboBox p_info_parametro;
        /// <summary>
        /// Items are Module, X, Y, Z, Phi, Theta in that order, so the index picks the component.
        /// The box starts hidden.
        /// </summary>
        private System.Windows.Forms.ComboBox p_info_componente;
        private DRAVEZA.Graf graf_ite;
        private DRAVEZA.Graf graf_err;
        private DRAVEZA.NumBox n_punt_cada_n;
        private System.Windows.Forms.Label label_auto_max;
        /// <summary>
        /// max_ite, max_fac and n_auto_max are integer, strictly positive, with ends excluded, and
        /// start at 1, 1 and 2000. max_err, max_dis, max_vel and max_ace accept zero and fractions.
        /// </summary>
        private DRAVEZA.NumBox max_fac;
        private DRAVEZA.NumBox max_ite;
        private DRAVEZA.NumBox max_dis;
        private DRAVEZA.NumBox max_err;
        private DRAVEZA.NumBox max_vel;
        private DRAVEZA.NumBox max_ace;
        /// <summary>
        /// Shares n_auto_Return with n_auto_inc, so one handler sees edits to both the step limit
        /// and the increment.
        /// </summary>
        private DRAVEZA.NumBox n_auto_max;
        private System.Windows.Forms.CheckBox p_campo_vel;
        private System.Windows.Forms.CheckBox p_campo_ace;
        private System.Windows.Forms.Label mensaje_error;
        private System.Windows.Forms.Label p_prop_gdl;
        private System.Windows.Forms.Label label_redundant;
        private System.Windows.Forms.Label p_prop_red;
        private DRAVEZA.NumBox n_auto_inc;
        /// <summary>
        /// All three motion-mode radios share r_auto_Click. Controlled motion is the one checked at
        /// start.
        /// </summary>
        private System.Windows.Forms.RadioButton r_mov_auto;
        private System.Windows.Forms.RadioButton r_mov_contr;
        private System.Windows.Forms.Label label_auto_inc;
        private System.Windows.Forms.RadioButton r_mov_posi;
        /// <summary>
        /// The n_max_ and n_esc_ boxes are strictly positive, step by 10, and all share
        /// n_factor_escala_Return.
        /// </summary>
        private DRAVEZA.NumBox n_max_alpha;
        private DRAVEZA.NumBox n_esc_alpha;
        private DRAVEZA.NumBox n_max_omega;
        private DRAVEZA.NumBox n_max_ace;
        private DRAVEZA.NumBox n_max_vel;
        private DRAVEZA.NumBox n_esc_omega;
        private DRAVEZA.NumBox n_esc_ace;
        private DRAVEZA.NumBox n_esc_vel;
        private DRAVEZA.NumBox n_res;
        /// <summary>
        /// Integer, strictly positive, starting at 20 steps.
        /// </summary>
        private DRAVEZA.NumBox n_res_pasos;
        /// <summary>
        /// Both actuator boxes share n_acc_Return.
        /// </summary>
        private DRAVEZA.NumBox n_acc_ace;
        private DRAVEZA.NumBox n_acc_vel;
        private System.Windows.Forms.TabControl panel_resultados;
        private System.Windows.Forms.TabPage tab_rodaduras;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox p_rod_contacto;
        private System.Windows.Forms.CheckBox p_rod_tray;
        private System.Windows.Forms.Label col_rod;
        private System.Windows.Forms.CheckBox p_rod_ace;
        private System.Windows.Forms.CheckBox p_rod_vel;
        private System.Windows.Forms.CheckBox p_rod_tangente;
        private System.Windows.Forms.TabPage tab_opciones;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Three-state box that starts checked, so code reading it has to handle Indeterminate as
        /// well.
        /// </summary>
        private System.Windows.Forms.CheckBox p_ver_elipsoides;
        private System.Windows.Forms.CheckBox p_ver_espacio_movimiento;
        private System.Windows.Forms.CheckBox p_ver_axoides_solidos;
        private System.Windows.Forms.CheckBox p_ver_orientaciones;
        private System.Windows.Forms.CheckBox p_ver_curva_solida;
        private System.Windows.Forms.CheckBox p_ver_autogiros;
        private System.Windows.Forms.Label col_autogiros;
        /// <summary>
        /// Wired to p_ver_valores_Click instead of Click_Redibujar, unlike the other display
        /// options.
        /// </summary>
        private System.Windows.Forms.CheckBox p_ver_componentes;
        private System.Windows.Forms.CheckBox p_ver_act;
        private System.Windows.Forms.Label col_acc;
        private System.Windows.Forms.ToolStrip barra_1;
        /// <summary>
        /// Tooltip says it deletes results up to the current step.
        /// </summary>
        private System.Windows.Forms.ToolStripButton t_borrar;
        private System.Windows.Forms.ToolStripButton t_opciones;
        /// <summary>
        /// Starts hidden. panel_opciones_alg, panel_edit_res and panel_acc also start hidden.
        /// </summary>
        private System.Windows.Forms.GroupBox panel_info;
        private DRAVEZA.Vector vector_info;
        private System.Windows.Forms.ToolStrip barra_2;
        /// <summary>
        /// Every actuator tool button is CheckOnClick and shares t_acc_Click, so the handler picks
        /// the tool by sender.
        /// </summary>
        private System.Windows.Forms.ToolStripButton t_acc_r_fijo;
        private System.Windows.Forms.ToolStripButton t_acc_r_flot;
        private System.Windows.Forms.ToolStripButton t_acc_r_desl;
        private System.Windows.Forms.ToolStripButton t_acc_desliz;
        private System.Windows.Forms.ToolStripButton t_acc_embolo;
        private System.Windows.Forms.ToolStripButton t_acc_cilind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton t_acc_coor_x;
        private System.Windows.Forms.ToolStripButton t_acc_coor_y;
        private System.Windows.Forms.ToolStripButton t_acc_coor_z;
        private System.Windows.Forms.ToolStripButton t_acc_modifi;
        private System.Windows.Forms.ToolStripButton t_acc_borrar;
        private System.Windows.Forms.ToolStripButton t_edit_res;
        private System.Windows.Forms.ToolStripButton t_relativo;
        private System.Windows.Forms.ToolStripButton t_modif;
        private System.Windows.Forms.ToolStripButton t_info;
        private System.Windows.Forms.ToolStripButton t_trayectorias;
        /// <summary>
        /// Only this player has a ValChanged handler, so it is the one that drives the displayed
        /// step.
        /// </summary>
        private DRAVEZA.Reproductor reproductor;
        private System.Windows.Forms.GroupBox panel_opciones_alg;
        private DRAVEZA.Graf grafico;
        private DRAVEZA.Reproductor reproductor1;
        private System.Windows.Forms.GroupBox panel_edit_res;
        private System.Windows.Forms.GroupBox panel_acc;
        /// <summary>
        /// Starts with 120 steps over a time of 1. Changed and Accept are handled separately.
        /// </summary>
        private Control_fun control_acc;
        private System.Windows.Forms.ToolStripButton t_nuevo_mov;
    }
}
