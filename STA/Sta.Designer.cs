using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MEC;
using DRAVEZA;
using MathNet.Numerics.LinearAlgebra.Double;
using MathNet.Numerics.LinearAlgebra.Double.Solvers;
using MOV;

namespace STA
{
    public partial class Sta : Mec
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label_escala;
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.TableLayoutPanel table_escala;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.TabControl tabControl1;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.TabPage tabPage1;
            NumBox numBox1;
            System.Windows.Forms.GroupBox panel_valores;
            System.Windows.Forms.TabPage tabPage2;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
            System.Windows.Forms.TabPage tabPage3;
            System.Windows.Forms.TabPage tabPage4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.TableLayoutPanel table_masa_elem;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.TableLayoutPanel table_masa_punto;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.TableLayoutPanel table_gravedad;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
            System.Windows.Forms.Label label26;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
            System.Windows.Forms.TableLayoutPanel muelle;
            System.Windows.Forms.Label label36;
            System.Windows.Forms.Label label35;
            System.Windows.Forms.Label label31;
            System.Windows.Forms.Label label30;
            System.Windows.Forms.Label label29;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
            System.Windows.Forms.Label label32;
            System.Windows.Forms.Label label33;
            System.Windows.Forms.Label label34;
            System.Windows.Forms.ToolStripButton toolStripButton1;
            System.Windows.Forms.GroupBox panel_g;
            System.Windows.Forms.GroupBox panel_inercia;
            System.Windows.Forms.Label label37;
            System.Windows.Forms.GroupBox panel_propiedades;
            System.Windows.Forms.TableLayoutPanel tabla_prop;
            System.Windows.Forms.Label label38;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sta));
            this.n_max_distri = new DRAVEZA.NumBox();
            this.n_max_moment = new DRAVEZA.NumBox();
            this.n_max_fuerza = new DRAVEZA.NumBox();
            this.n_escala_distri = new DRAVEZA.NumBox();
            this.n_escala_moment = new DRAVEZA.NumBox();
            this.n_escala_fuerza = new DRAVEZA.NumBox();
            this.ver_masas = new System.Windows.Forms.CheckBox();
            this.ver_inercias = new System.Windows.Forms.CheckBox();
            this.col_incog = new System.Windows.Forms.Label();
            this.ver_lineas_accion = new System.Windows.Forms.CheckBox();
            this.ver_auxiliares = new System.Windows.Forms.CheckBox();
            this.ver_componentes = new System.Windows.Forms.CheckBox();
            this.col_compo = new System.Windows.Forms.Label();
            this.col_equil = new System.Windows.Forms.Label();
            this.col_carga = new System.Windows.Forms.Label();
            this.ver_resultantes = new System.Windows.Forms.CheckBox();
            this.n_res = new DRAVEZA.NumBox();
            this.n_res_pasos = new DRAVEZA.NumBox();
            this.n_distri_dist = new DRAVEZA.NumBox();
            this.n_distri_long = new DRAVEZA.NumBox();
            this.n_distri_1 = new DRAVEZA.NumBox();
            this.n_distri_2 = new DRAVEZA.NumBox();
            this.p_perpen = new System.Windows.Forms.CheckBox();
            this.n_cable_long = new DRAVEZA.NumBox();
            this.r_cable_t = new System.Windows.Forms.RadioButton();
            this.r_cable_phi = new System.Windows.Forms.RadioButton();
            this.r_cable_ty = new System.Windows.Forms.RadioButton();
            this.n_cable_t = new DRAVEZA.NumBox();
            this.n_cable_phi = new DRAVEZA.NumBox();
            this.n_cable_ty = new DRAVEZA.NumBox();
            this.n_cable_ly = new DRAVEZA.NumBox();
            this.n_cable_fy = new DRAVEZA.NumBox();
            this.n_cable_h = new DRAVEZA.NumBox();
            this.n_cable_a = new DRAVEZA.NumBox();
            this.n_cable_lx = new DRAVEZA.NumBox();
            this.n_cable_to = new DRAVEZA.NumBox();
            this.n_cable_w = new DRAVEZA.NumBox();
            this.r_cable_to = new System.Windows.Forms.RadioButton();
            this.r_cable_a = new System.Windows.Forms.RadioButton();
            this.r_cable_h = new System.Windows.Forms.RadioButton();
            this.p_cable_cambiar_sol = new System.Windows.Forms.Button();
            this.pest_din = new System.Windows.Forms.TabPage();
            this.panel_trayectorias = new System.Windows.Forms.TableLayoutPanel();
            this.col_barrido = new System.Windows.Forms.Label();
            this.n_tray_cada_n = new DRAVEZA.NumBox();
            this.ver_trayectorias = new System.Windows.Forms.CheckBox();
            this.col_tray = new System.Windows.Forms.Label();
            this.panel_din_dir = new System.Windows.Forms.TableLayoutPanel();
            this.p_din_ver_curvas_alg = new System.Windows.Forms.CheckBox();
            this.n_din_t_tot = new DRAVEZA.NumBox();
            this.n_din_max_err = new DRAVEZA.NumBox();
            this.n_din_max_ite = new DRAVEZA.NumBox();
            this.n_din_pasos = new DRAVEZA.NumBox();
            this.n_din_dt = new DRAVEZA.NumBox();
            this.label_info = new System.Windows.Forms.Label();
            this.r_sta = new System.Windows.Forms.RadioButton();
            this.r_din = new System.Windows.Forms.RadioButton();
            this.label_mov = new System.Windows.Forms.Label();
            this.table_colores = new System.Windows.Forms.TableLayoutPanel();
            this.n_neg_custom = new DRAVEZA.NumBox();
            this.n_pos_custom = new DRAVEZA.NumBox();
            this.n_neg_auto = new DRAVEZA.NumBox();
            this.n_pos_auto = new DRAVEZA.NumBox();
            this.col_neg_auto = new System.Windows.Forms.Label();
            this.col_pos_auto = new System.Windows.Forms.Label();
            this.ver_valores_esfuerzos = new System.Windows.Forms.CheckBox();
            this.col_sobre_neg = new System.Windows.Forms.Label();
            this.col_nul = new System.Windows.Forms.Label();
            this.col_sobre_pos = new System.Windows.Forms.Label();
            this.label_sobre_neg = new System.Windows.Forms.Label();
            this.label_sobre_pos = new System.Windows.Forms.Label();
            this.col_neg = new System.Windows.Forms.Label();
            this.col_pos = new System.Windows.Forms.Label();
            this.table_valores = new System.Windows.Forms.TableLayoutPanel();
            this.p_map_val_abs = new System.Windows.Forms.CheckBox();
            this.r_map_custom = new System.Windows.Forms.RadioButton();
            this.r_map_auto = new System.Windows.Forms.RadioButton();
            this.table_mapas = new System.Windows.Forms.TableLayoutPanel();
            this.map_none = new System.Windows.Forms.RadioButton();
            this.map_n = new System.Windows.Forms.RadioButton();
            this.map_v = new System.Windows.Forms.RadioButton();
            this.map_m = new System.Windows.Forms.RadioButton();
            this.n_num_puntos = new DRAVEZA.NumBox();
            this.graf_ite = new DRAVEZA.Graf();
            this.graf_err = new DRAVEZA.Graf();
            this.n_masa_eleme = new DRAVEZA.NumBox();
            this.n_masa_punto = new DRAVEZA.NumBox();
            this.n_g = new DRAVEZA.NumBox();
            this.n_vel_ini = new DRAVEZA.NumBox();
            this.graf_m = new DRAVEZA.Graf();
            this.graf_v = new DRAVEZA.Graf();
            this.graf_n = new DRAVEZA.Graf();
            this.n_muelle_l = new DRAVEZA.NumBox();
            this.n_muelle_fuerza = new DRAVEZA.NumBox();
            this.n_muelle_lo = new DRAVEZA.NumBox();
            this.n_muelle_k = new DRAVEZA.NumBox();
            this.n_muelle_elon = new DRAVEZA.NumBox();
            this.n_amorti_c = new DRAVEZA.NumBox();
            this.n_amorti_velelon = new DRAVEZA.NumBox();
            this.n_amorti_fuerza = new DRAVEZA.NumBox();
            this.cg = new DRAVEZA.Vector();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.n_radio_giro = new DRAVEZA.NumBox();
            this.n_inercia = new DRAVEZA.NumBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.r_g_auto = new System.Windows.Forms.RadioButton();
            this.r_g_custom = new System.Windows.Forms.RadioButton();
            this.aviso_hiperstatico = new System.Windows.Forms.Label();
            this.p_prop_gdl = new System.Windows.Forms.Label();
            this.label_redundant = new System.Windows.Forms.Label();
            this.p_prop_red = new System.Windows.Forms.Label();
            this.panel_din_error = new System.Windows.Forms.TabControl();
            this.label_ang_comp = new System.Windows.Forms.Label();
            this.controles_aux = new System.Windows.Forms.TableLayoutPanel();
            this.b_invertir = new System.Windows.Forms.Button();
            this.n_ang_comp = new DRAVEZA.NumBox();
            this.b_borrar = new System.Windows.Forms.Button();
            this.b_girar = new System.Windows.Forms.Button();
            this.b_desgirar = new System.Windows.Forms.Button();
            this.panel_carga = new System.Windows.Forms.GroupBox();
            this.vector_fm = new DRAVEZA.Vector();
            this.barra_2 = new System.Windows.Forms.ToolStrip();
            this.t_nudo = new System.Windows.Forms.ToolStripButton();
            this.t_incog = new System.Windows.Forms.ToolStripButton();
            this.t_separador = new System.Windows.Forms.ToolStripSeparator();
            this.t_fuerza = new System.Windows.Forms.ToolStripButton();
            this.t_moment = new System.Windows.Forms.ToolStripButton();
            this.t_distri = new System.Windows.Forms.ToolStripButton();
            this.t_cablep = new System.Windows.Forms.ToolStripButton();
            this.t_muelle = new System.Windows.Forms.ToolStripButton();
            this.t_acc_modifi = new System.Windows.Forms.ToolStripButton();
            this.t_acc_borrar = new System.Windows.Forms.ToolStripButton();
            this.sep_cond_ini = new System.Windows.Forms.ToolStripSeparator();
            this.t_acc_coor_y = new System.Windows.Forms.ToolStripButton();
            this.t_acc_coor_x = new System.Windows.Forms.ToolStripButton();
            this.t_acc_embolo = new System.Windows.Forms.ToolStripButton();
            this.t_acc_desliz = new System.Windows.Forms.ToolStripButton();
            this.t_acc_r_desl = new System.Windows.Forms.ToolStripButton();
            this.t_acc_r_flot = new System.Windows.Forms.ToolStripButton();
            this.t_acc_r_fijo = new System.Windows.Forms.ToolStripButton();
            this.t_entrante = new System.Windows.Forms.ToolStripButton();
            this.t_origen = new System.Windows.Forms.ToolStripButton();
            this.t_modif = new System.Windows.Forms.ToolStripButton();
            this.t_borrar = new System.Windows.Forms.ToolStripButton();
            this.t_modif_res = new System.Windows.Forms.ToolStripButton();
            this.t_componentes = new System.Windows.Forms.ToolStripButton();
            this.t_solido = new System.Windows.Forms.ToolStripButton();
            this.barra_1 = new System.Windows.Forms.ToolStrip();
            this.t_diagramas = new System.Windows.Forms.ToolStripButton();
            this.t_aux = new System.Windows.Forms.ToolStripButton();
            this.dibujo_aux = new DRAVEZA.Escena();
            this.panel_fuerza_distribuida = new System.Windows.Forms.GroupBox();
            this.panel_edit_res = new System.Windows.Forms.GroupBox();
            this.panel_cable = new System.Windows.Forms.GroupBox();
            this.reproductor = new DRAVEZA.Reproductor();
            this.panel_masa_eleme = new System.Windows.Forms.GroupBox();
            this.panel_alpha = new System.Windows.Forms.GroupBox();
            this.vector_alpha = new DRAVEZA.Vector();
            this.panel_ace_g = new System.Windows.Forms.GroupBox();
            this.vector_ace_g = new DRAVEZA.Vector();
            this.panel_masa_punto = new System.Windows.Forms.GroupBox();
            this.panel_ace_p = new System.Windows.Forms.GroupBox();
            this.vector_ace_p = new DRAVEZA.Vector();
            this.panel_vel = new System.Windows.Forms.GroupBox();
            this.panel_muelle = new System.Windows.Forms.GroupBox();
            this.panel_amorti = new System.Windows.Forms.GroupBox();
            label_escala = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            table_escala = new System.Windows.Forms.TableLayoutPanel();
            label12 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            label3 = new System.Windows.Forms.Label();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            label7 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            tabControl1 = new System.Windows.Forms.TabControl();
            label28 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            tabPage1 = new System.Windows.Forms.TabPage();
            numBox1 = new DRAVEZA.NumBox();
            panel_valores = new System.Windows.Forms.GroupBox();
            tabPage2 = new System.Windows.Forms.TabPage();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tabPage3 = new System.Windows.Forms.TabPage();
            tabPage4 = new System.Windows.Forms.TabPage();
            label5 = new System.Windows.Forms.Label();
            table_masa_elem = new System.Windows.Forms.TableLayoutPanel();
            label9 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            table_masa_punto = new System.Windows.Forms.TableLayoutPanel();
            label20 = new System.Windows.Forms.Label();
            table_gravedad = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            label26 = new System.Windows.Forms.Label();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            muelle = new System.Windows.Forms.TableLayoutPanel();
            label36 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            label32 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            panel_g = new System.Windows.Forms.GroupBox();
            panel_inercia = new System.Windows.Forms.GroupBox();
            label37 = new System.Windows.Forms.Label();
            panel_propiedades = new System.Windows.Forms.GroupBox();
            tabla_prop = new System.Windows.Forms.TableLayoutPanel();
            label38 = new System.Windows.Forms.Label();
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
            groupBox1.SuspendLayout();
            table_escala.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            tabControl1.SuspendLayout();
            this.pest_din.SuspendLayout();
            this.panel_trayectorias.SuspendLayout();
            this.panel_din_dir.SuspendLayout();
            tabPage1.SuspendLayout();
            this.table_colores.SuspendLayout();
            this.table_valores.SuspendLayout();
            panel_valores.SuspendLayout();
            this.table_mapas.SuspendLayout();
            tabPage2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            table_masa_elem.SuspendLayout();
            table_masa_punto.SuspendLayout();
            table_gravedad.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            muelle.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            panel_g.SuspendLayout();
            panel_inercia.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            panel_propiedades.SuspendLayout();
            tabla_prop.SuspendLayout();
            this.panel_din_error.SuspendLayout();
            this.controles_aux.SuspendLayout();
            this.panel_carga.SuspendLayout();
            this.barra_2.SuspendLayout();
            this.barra_1.SuspendLayout();
            this.panel_fuerza_distribuida.SuspendLayout();
            this.panel_edit_res.SuspendLayout();
            this.panel_cable.SuspendLayout();
            this.panel_masa_eleme.SuspendLayout();
            this.panel_alpha.SuspendLayout();
            this.panel_ace_g.SuspendLayout();
            this.panel_masa_punto.SuspendLayout();
            this.panel_ace_p.SuspendLayout();
            this.panel_vel.SuspendLayout();
            this.panel_muelle.SuspendLayout();
            this.panel_amorti.SuspendLayout();
            this.SuspendLayout();
            // 
            // separador
            // 
            this.separador.Margin = new System.Windows.Forms.Padding(2);
            this.separador.Panel1.Controls.Add(this.barra_1);
            this.separador.Size = new System.Drawing.Size(1062, 679);
            this.separador.SplitterWidth = 3;
            // 
            // panel_superior
            // 
            this.panel_superior.Controls.Add(this.panel_din_error);
            this.panel_superior.Controls.Add(table_gravedad);
            this.panel_superior.Controls.Add(tabControl1);
            this.panel_superior.Location = new System.Drawing.Point(0, 169);
            this.panel_superior.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_superior.Size = new System.Drawing.Size(195, 561);
            // 
            // panel_inferior
            // 
            this.panel_inferior.Controls.Add(this.panel_vel);
            this.panel_inferior.Controls.Add(this.panel_masa_punto);
            this.panel_inferior.Controls.Add(this.panel_masa_eleme);
            this.panel_inferior.Controls.Add(this.panel_edit_res);
            this.panel_inferior.Controls.Add(this.panel_amorti);
            this.panel_inferior.Controls.Add(this.panel_muelle);
            this.panel_inferior.Controls.Add(this.panel_cable);
            this.panel_inferior.Controls.Add(this.panel_carga);
            this.panel_inferior.Controls.Add(this.panel_fuerza_distribuida);
            this.panel_inferior.Location = new System.Drawing.Point(0, 730);
            this.panel_inferior.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_inferior.Size = new System.Drawing.Size(195, 1661);
            this.panel_inferior.Controls.SetChildIndex(this.panel_fuerza_distribuida, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_carga, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_cable, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_muelle, 0);
            this.panel_inferior.Controls.SetChildIndex(this.cpe, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_amorti, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_edit_res, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_masa_eleme, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_masa_punto, 0);
            this.panel_inferior.Controls.SetChildIndex(this.panel_vel, 0);
            // 
            // panel2
            // 
            this.panel2.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.panel2.Panel1.Controls.Add(this.barra_2);
            this.panel2.Size = new System.Drawing.Size(843, 679);
            this.panel2.SplitterWidth = 9;
            // 
            // panel_grafico
            // 
            this.panel_grafico.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_grafico.Panel1.Controls.Add(this.dibujo_aux);
            this.panel_grafico.Panel1.Controls.Add(this.controles_aux);
            this.panel_grafico.Panel2.Controls.Add(tableLayoutPanel3);
            this.panel_grafico.Size = new System.Drawing.Size(413, 679);
            this.panel_grafico.SplitterDistance = 143;
            this.panel_grafico.SplitterWidth = 6;
            // 
            // cpe
            // 
            this.cpe.Location = new System.Drawing.Point(0, 777);
            this.cpe.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.cpe.Size = new System.Drawing.Size(195, 0);
            this.cpe.Procesar += new MEC.Evento_procesar(this.cpe_Procesar);
            // 
            // dibujo
            // 
            this.dibujo.Barra_estado = true;
            this.dibujo.Location = new System.Drawing.Point(30, 0);
            this.dibujo.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.dibujo.Size = new System.Drawing.Size(387, 675);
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
            this.panel_super.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_super.Size = new System.Drawing.Size(195, 144);
            // 
            // label_escala
            // 
            label_escala.AutoSize = true;
            label_escala.Dock = System.Windows.Forms.DockStyle.Fill;
            label_escala.Location = new System.Drawing.Point(3, 13);
            label_escala.Name = "label_escala";
            label_escala.Size = new System.Drawing.Size(57, 26);
            label_escala.TabIndex = 0;
            label_escala.Text = "Force";
            label_escala.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.Controls.Add(table_escala);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "group_escalas";
            groupBox1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            groupBox1.Size = new System.Drawing.Size(181, 110);
            groupBox1.TabIndex = 27;
            groupBox1.TabStop = false;
            groupBox1.Text = "Scale factors";
            // 
            // table_escala
            // 
            table_escala.AutoSize = true;
            table_escala.ColumnCount = 3;
            table_escala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            table_escala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            table_escala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            table_escala.Controls.Add(label12, 1, 0);
            table_escala.Controls.Add(this.n_max_distri, 1, 3);
            table_escala.Controls.Add(this.n_max_moment, 1, 2);
            table_escala.Controls.Add(this.n_max_fuerza, 1, 1);
            table_escala.Controls.Add(label10, 2, 0);
            table_escala.Controls.Add(this.n_escala_distri, 2, 3);
            table_escala.Controls.Add(label2, 0, 3);
            table_escala.Controls.Add(this.n_escala_moment, 2, 2);
            table_escala.Controls.Add(label1, 0, 2);
            table_escala.Controls.Add(label_escala, 0, 1);
            table_escala.Controls.Add(this.n_escala_fuerza, 2, 1);
            table_escala.Dock = System.Windows.Forms.DockStyle.Top;
            table_escala.Location = new System.Drawing.Point(0, 16);
            table_escala.Name = "table_escala";
            table_escala.RowCount = 4;
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_escala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            table_escala.Size = new System.Drawing.Size(181, 91);
            table_escala.TabIndex = 26;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Dock = System.Windows.Forms.DockStyle.Fill;
            label12.Location = new System.Drawing.Point(66, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 13);
            label12.TabIndex = 12;
            label12.Text = "Value";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // n_max_distri
            // 
            this.n_max_distri.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_max_distri.ExtremosIncluidos = false;
            this.n_max_distri.Grados = 0;
            this.n_max_distri.Location = new System.Drawing.Point(66, 68);
            this.n_max_distri.Minimo = 0;
            this.n_max_distri.Name = "n_max_distri";
            this.n_max_distri.NumPasos = 10;
            this.n_max_distri.PositivoEstricto = true;
            this.n_max_distri.Size = new System.Drawing.Size(53, 20);
            this.n_max_distri.TabIndex = 11;
            this.n_max_distri.Text = "0";
            this.n_max_distri.Val = 0;
            this.n_max_distri.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_escala_Return);
            // 
            // n_max_moment
            // 
            this.n_max_moment.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_max_moment.ExtremosIncluidos = false;
            this.n_max_moment.Grados = 0;
            this.n_max_moment.Location = new System.Drawing.Point(66, 42);
            this.n_max_moment.Minimo = 0;
            this.n_max_moment.Name = "n_max_moment";
            this.n_max_moment.NumPasos = 10;
            this.n_max_moment.PositivoEstricto = true;
            this.n_max_moment.Size = new System.Drawing.Size(53, 20);
            this.n_max_moment.TabIndex = 10;
            this.n_max_moment.Text = "0";
            this.n_max_moment.Val = 0;
            this.n_max_moment.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_escala_Return);
            // 
            // n_max_fuerza
            // 
            this.n_max_fuerza.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_max_fuerza.ExtremosIncluidos = false;
            this.n_max_fuerza.Grados = 0;
            this.n_max_fuerza.Location = new System.Drawing.Point(66, 16);
            this.n_max_fuerza.Minimo = 0;
            this.n_max_fuerza.Name = "n_max_fuerza";
            this.n_max_fuerza.NumPasos = 10;
            this.n_max_fuerza.PositivoEstricto = true;
            this.n_max_fuerza.Size = new System.Drawing.Size(53, 20);
            this.n_max_fuerza.TabIndex = 9;
            this.n_max_fuerza.Text = "0";
            this.n_max_fuerza.Val = 0;
            this.n_max_fuerza.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_escala_Return);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Location = new System.Drawing.Point(125, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 13);
            label10.TabIndex = 8;
            label10.Text = "Length";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // n_escala_distri
            // 
            this.n_escala_distri.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_escala_distri.ExtremosIncluidos = false;
            this.n_escala_distri.Grados = 0;
            this.n_escala_distri.Location = new System.Drawing.Point(125, 68);
            this.n_escala_distri.Minimo = 0;
            this.n_escala_distri.Name = "n_escala_distri";
            this.n_escala_distri.NumPasos = 10;
            this.n_escala_distri.PositivoEstricto = true;
            this.n_escala_distri.Size = new System.Drawing.Size(53, 20);
            this.n_escala_distri.TabIndex = 7;
            this.n_escala_distri.Text = "0";
            this.n_escala_distri.Val = 0;
            this.n_escala_distri.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_escala_Return);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Location = new System.Drawing.Point(3, 65);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(57, 26);
            label2.TabIndex = 6;
            label2.Text = "Distributed";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_escala_moment
            // 
            this.n_escala_moment.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_escala_moment.ExtremosIncluidos = false;
            this.n_escala_moment.Grados = 0;
            this.n_escala_moment.Location = new System.Drawing.Point(125, 42);
            this.n_escala_moment.Minimo = 0;
            this.n_escala_moment.Name = "n_escala_moment";
            this.n_escala_moment.NumPasos = 10;
            this.n_escala_moment.PositivoEstricto = true;
            this.n_escala_moment.Size = new System.Drawing.Size(53, 20);
            this.n_escala_moment.TabIndex = 5;
            this.n_escala_moment.Text = "0";
            this.n_escala_moment.Val = 0;
            this.n_escala_moment.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_escala_Return);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Location = new System.Drawing.Point(3, 39);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(57, 26);
            label1.TabIndex = 4;
            label1.Text = "Moment";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_escala_fuerza
            // 
            this.n_escala_fuerza.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_escala_fuerza.ExtremosIncluidos = false;
            this.n_escala_fuerza.Grados = 0;
            this.n_escala_fuerza.Location = new System.Drawing.Point(125, 16);
            this.n_escala_fuerza.Minimo = 0;
            this.n_escala_fuerza.Name = "n_escala_fuerza";
            this.n_escala_fuerza.NumPasos = 10;
            this.n_escala_fuerza.PositivoEstricto = true;
            this.n_escala_fuerza.Size = new System.Drawing.Size(53, 20);
            this.n_escala_fuerza.TabIndex = 1;
            this.n_escala_fuerza.Text = "0";
            this.n_escala_fuerza.Val = 0;
            this.n_escala_fuerza.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_escala_Return);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Location = new System.Drawing.Point(3, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(113, 26);
            label8.TabIndex = 3;
            label8.Text = "Curved diagrams number of points";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(28, 6);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(28, 6);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(3, 26);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(118, 26);
            label4.TabIndex = 8;
            label4.Text = "Value in B";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = System.Windows.Forms.DockStyle.Fill;
            label6.Location = new System.Drawing.Point(3, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(118, 26);
            label6.TabIndex = 6;
            label6.Text = "Value in A";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.Controls.Add(this.ver_masas, 0, 6);
            tableLayoutPanel4.Controls.Add(this.ver_inercias, 0, 4);
            tableLayoutPanel4.Controls.Add(this.col_incog, 1, 0);
            tableLayoutPanel4.Controls.Add(label3, 0, 0);
            tableLayoutPanel4.Controls.Add(this.ver_lineas_accion, 0, 5);
            tableLayoutPanel4.Controls.Add(this.ver_auxiliares, 0, 3);
            tableLayoutPanel4.Controls.Add(this.ver_componentes, 0, 2);
            tableLayoutPanel4.Controls.Add(this.col_compo, 1, 2);
            tableLayoutPanel4.Controls.Add(this.col_equil, 1, 3);
            tableLayoutPanel4.Controls.Add(this.col_carga, 1, 1);
            tableLayoutPanel4.Controls.Add(this.ver_resultantes, 0, 1);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 113);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 10, 3, 10);
            tableLayoutPanel4.RowCount = 7;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new System.Drawing.Size(181, 160);
            tableLayoutPanel4.TabIndex = 26;
            // 
            // ver_masas
            // 
            this.ver_masas.AutoSize = true;
            this.ver_masas.Dock = System.Windows.Forms.DockStyle.Top;
            this.ver_masas.Location = new System.Drawing.Point(3, 133);
            this.ver_masas.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ver_masas.Name = "ver_masas";
            this.ver_masas.Size = new System.Drawing.Size(152, 17);
            this.ver_masas.TabIndex = 64;
            this.ver_masas.Text = "Masses";
            this.ver_masas.UseVisualStyleBackColor = true;
            this.ver_masas.Click += new System.EventHandler(this.ver_Click);
            // 
            // ver_inercias
            // 
            this.ver_inercias.AutoSize = true;
            this.ver_inercias.Dock = System.Windows.Forms.DockStyle.Top;
            this.ver_inercias.Location = new System.Drawing.Point(3, 93);
            this.ver_inercias.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ver_inercias.Name = "ver_inercias";
            this.ver_inercias.Size = new System.Drawing.Size(152, 17);
            this.ver_inercias.TabIndex = 63;
            this.ver_inercias.Text = "Distributed loads";
            this.ver_inercias.UseVisualStyleBackColor = true;
            this.ver_inercias.Click += new System.EventHandler(this.ver_Click);
            // 
            // col_incog
            // 
            this.col_incog.BackColor = System.Drawing.Color.DeepPink;
            this.col_incog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_incog.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_incog.Location = new System.Drawing.Point(161, 12);
            this.col_incog.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_incog.Name = "col_incog";
            this.col_incog.Size = new System.Drawing.Size(17, 17);
            this.col_incog.TabIndex = 62;
            this.col_incog.Click += new System.EventHandler(this.color_Click);
            // 
            // label3
            // 
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Location = new System.Drawing.Point(20, 10);
            label3.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(135, 20);
            label3.TabIndex = 61;
            label3.Text = "Unknown loads";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ver_lineas_accion
            // 
            this.ver_lineas_accion.AutoSize = true;
            this.ver_lineas_accion.Dock = System.Windows.Forms.DockStyle.Top;
            this.ver_lineas_accion.Location = new System.Drawing.Point(3, 113);
            this.ver_lineas_accion.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ver_lineas_accion.Name = "ver_lineas_accion";
            this.ver_lineas_accion.Size = new System.Drawing.Size(152, 17);
            this.ver_lineas_accion.TabIndex = 60;
            this.ver_lineas_accion.Text = "Action lines";
            this.ver_lineas_accion.UseVisualStyleBackColor = true;
            this.ver_lineas_accion.Click += new System.EventHandler(this.ver_Click);
            // 
            // ver_auxiliares
            // 
            this.ver_auxiliares.AutoSize = true;
            this.ver_auxiliares.Checked = true;
            this.ver_auxiliares.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ver_auxiliares.Dock = System.Windows.Forms.DockStyle.Top;
            this.ver_auxiliares.Location = new System.Drawing.Point(3, 73);
            this.ver_auxiliares.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ver_auxiliares.Name = "ver_auxiliares";
            this.ver_auxiliares.Size = new System.Drawing.Size(152, 17);
            this.ver_auxiliares.TabIndex = 59;
            this.ver_auxiliares.Text = "Equivalents";
            this.ver_auxiliares.UseVisualStyleBackColor = true;
            this.ver_auxiliares.Click += new System.EventHandler(this.ver_Click);
            // 
            // ver_componentes
            // 
            this.ver_componentes.AutoSize = true;
            this.ver_componentes.Checked = true;
            this.ver_componentes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ver_componentes.Dock = System.Windows.Forms.DockStyle.Top;
            this.ver_componentes.Location = new System.Drawing.Point(3, 53);
            this.ver_componentes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ver_componentes.Name = "ver_componentes";
            this.ver_componentes.Size = new System.Drawing.Size(152, 17);
            this.ver_componentes.TabIndex = 58;
            this.ver_componentes.Text = "Components";
            this.ver_componentes.UseVisualStyleBackColor = true;
            this.ver_componentes.Click += new System.EventHandler(this.ver_cargas_Click);
            // 
            // col_compo
            // 
            this.col_compo.BackColor = System.Drawing.Color.DarkGreen;
            this.col_compo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_compo.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_compo.Location = new System.Drawing.Point(161, 52);
            this.col_compo.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_compo.Name = "col_compo";
            this.col_compo.Size = new System.Drawing.Size(17, 17);
            this.col_compo.TabIndex = 56;
            this.col_compo.Click += new System.EventHandler(this.color_Click);
            // 
            // col_equil
            // 
            this.col_equil.BackColor = System.Drawing.Color.DarkViolet;
            this.col_equil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_equil.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_equil.Location = new System.Drawing.Point(161, 72);
            this.col_equil.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_equil.Name = "col_equil";
            this.col_equil.Size = new System.Drawing.Size(17, 17);
            this.col_equil.TabIndex = 55;
            this.col_equil.Click += new System.EventHandler(this.color_Click);
            // 
            // col_carga
            // 
            this.col_carga.BackColor = System.Drawing.Color.Red;
            this.col_carga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_carga.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_carga.Location = new System.Drawing.Point(161, 32);
            this.col_carga.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_carga.Name = "col_carga";
            this.col_carga.Size = new System.Drawing.Size(17, 17);
            this.col_carga.TabIndex = 54;
            this.col_carga.Click += new System.EventHandler(this.color_Click);
            // 
            // ver_resultantes
            // 
            this.ver_resultantes.AutoSize = true;
            this.ver_resultantes.Checked = true;
            this.ver_resultantes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ver_resultantes.Dock = System.Windows.Forms.DockStyle.Top;
            this.ver_resultantes.Location = new System.Drawing.Point(3, 33);
            this.ver_resultantes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ver_resultantes.Name = "ver_resultantes";
            this.ver_resultantes.Size = new System.Drawing.Size(152, 17);
            this.ver_resultantes.TabIndex = 57;
            this.ver_resultantes.Text = "Resultants";
            this.ver_resultantes.UseVisualStyleBackColor = true;
            this.ver_resultantes.Click += new System.EventHandler(this.ver_cargas_Click);
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel5.Controls.Add(label13, 2, 0);
            tableLayoutPanel5.Controls.Add(label14, 0, 0);
            tableLayoutPanel5.Controls.Add(this.n_res, 2, 1);
            tableLayoutPanel5.Controls.Add(this.n_res_pasos, 0, 1);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.Size = new System.Drawing.Size(189, 45);
            tableLayoutPanel5.TabIndex = 0;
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
            // n_res
            // 
            this.n_res.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_res.Grados = 0;
            this.n_res.Location = new System.Drawing.Point(129, 22);
            this.n_res.Name = "n_res";
            this.n_res.NumPasos = 20;
            this.n_res.Size = new System.Drawing.Size(57, 20);
            this.n_res.TabIndex = 2;
            this.n_res.Text = "0";
            this.n_res.Val = 0;
            this.n_res.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_res_Return);
            // 
            // n_res_pasos
            // 
            this.n_res_pasos.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_res_pasos.Entero = true;
            this.n_res_pasos.ExtremosIncluidos = false;
            this.n_res_pasos.Grados = 20;
            this.n_res_pasos.Location = new System.Drawing.Point(3, 22);
            this.n_res_pasos.Minimo = 0;
            this.n_res_pasos.Name = "n_res_pasos";
            this.n_res_pasos.PositivoEstricto = true;
            this.n_res_pasos.Size = new System.Drawing.Size(56, 20);
            this.n_res_pasos.TabIndex = 3;
            this.n_res_pasos.Text = "20";
            this.n_res_pasos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.n_res_pasos.Val = 20;
            this.n_res_pasos.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_res_pasos_Return);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Dock = System.Windows.Forms.DockStyle.Fill;
            label15.Location = new System.Drawing.Point(3, 52);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(118, 26);
            label15.TabIndex = 11;
            label15.Text = "AB";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Dock = System.Windows.Forms.DockStyle.Fill;
            label16.Location = new System.Drawing.Point(3, 78);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(118, 26);
            label16.TabIndex = 12;
            label16.Text = "AC";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            tableLayoutPanel1.Controls.Add(this.n_distri_dist, 1, 3);
            tableLayoutPanel1.Controls.Add(this.n_distri_long, 1, 2);
            tableLayoutPanel1.Controls.Add(label16, 0, 3);
            tableLayoutPanel1.Controls.Add(label15, 0, 2);
            tableLayoutPanel1.Controls.Add(this.n_distri_1, 1, 0);
            tableLayoutPanel1.Controls.Add(label4, 0, 1);
            tableLayoutPanel1.Controls.Add(label6, 0, 0);
            tableLayoutPanel1.Controls.Add(this.n_distri_2, 1, 1);
            tableLayoutPanel1.Controls.Add(this.p_perpen, 0, 4);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(189, 133);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // n_distri_dist
            // 
            this.n_distri_dist.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_distri_dist.Grados = 0;
            this.n_distri_dist.Location = new System.Drawing.Point(127, 81);
            this.n_distri_dist.Name = "n_distri_dist";
            this.n_distri_dist.ReadOnly = true;
            this.n_distri_dist.Size = new System.Drawing.Size(59, 20);
            this.n_distri_dist.TabIndex = 14;
            this.n_distri_dist.Text = "0";
            this.n_distri_dist.Val = 0;
            // 
            // n_distri_long
            // 
            this.n_distri_long.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_distri_long.Grados = 0;
            this.n_distri_long.Location = new System.Drawing.Point(127, 55);
            this.n_distri_long.Name = "n_distri_long";
            this.n_distri_long.ReadOnly = true;
            this.n_distri_long.Size = new System.Drawing.Size(59, 20);
            this.n_distri_long.TabIndex = 13;
            this.n_distri_long.Text = "0";
            this.n_distri_long.Val = 0;
            // 
            // n_distri_1
            // 
            this.n_distri_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_distri_1.Grados = 0;
            this.n_distri_1.Location = new System.Drawing.Point(127, 3);
            this.n_distri_1.Minimo = 0;
            this.n_distri_1.Name = "n_distri_1";
            this.n_distri_1.Size = new System.Drawing.Size(59, 20);
            this.n_distri_1.TabIndex = 9;
            this.n_distri_1.Text = "0";
            this.n_distri_1.Val = 0;
            this.n_distri_1.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_distri_Return);
            // 
            // n_distri_2
            // 
            this.n_distri_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_distri_2.Grados = 0;
            this.n_distri_2.Location = new System.Drawing.Point(127, 29);
            this.n_distri_2.Minimo = 0;
            this.n_distri_2.Name = "n_distri_2";
            this.n_distri_2.Size = new System.Drawing.Size(59, 20);
            this.n_distri_2.TabIndex = 7;
            this.n_distri_2.Text = "0";
            this.n_distri_2.Val = 0;
            this.n_distri_2.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_distri_Return);
            // 
            // p_perpen
            // 
            this.p_perpen.Appearance = System.Windows.Forms.Appearance.Button;
            this.p_perpen.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(this.p_perpen, 2);
            this.p_perpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_perpen.Location = new System.Drawing.Point(3, 107);
            this.p_perpen.Name = "p_perpen";
            this.p_perpen.Size = new System.Drawing.Size(183, 23);
            this.p_perpen.TabIndex = 10;
            this.p_perpen.Text = "Perpendicular";
            this.p_perpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p_perpen.UseVisualStyleBackColor = true;
            this.p_perpen.Click += new System.EventHandler(this.p_perpen_Click);
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.AutoSize = true;
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            tableLayoutPanel6.Controls.Add(label7, 0, 10);
            tableLayoutPanel6.Controls.Add(this.n_cable_long, 1, 10);
            tableLayoutPanel6.Controls.Add(this.r_cable_t, 0, 4);
            tableLayoutPanel6.Controls.Add(this.r_cable_phi, 0, 5);
            tableLayoutPanel6.Controls.Add(this.r_cable_ty, 0, 3);
            tableLayoutPanel6.Controls.Add(this.n_cable_t, 1, 4);
            tableLayoutPanel6.Controls.Add(this.n_cable_phi, 1, 5);
            tableLayoutPanel6.Controls.Add(this.n_cable_ty, 1, 3);
            tableLayoutPanel6.Controls.Add(this.n_cable_ly, 1, 9);
            tableLayoutPanel6.Controls.Add(label23, 0, 9);
            tableLayoutPanel6.Controls.Add(label22, 0, 1);
            tableLayoutPanel6.Controls.Add(this.n_cable_fy, 1, 1);
            tableLayoutPanel6.Controls.Add(label19, 0, 8);
            tableLayoutPanel6.Controls.Add(this.n_cable_h, 1, 7);
            tableLayoutPanel6.Controls.Add(this.n_cable_a, 1, 6);
            tableLayoutPanel6.Controls.Add(this.n_cable_lx, 1, 8);
            tableLayoutPanel6.Controls.Add(this.n_cable_to, 1, 2);
            tableLayoutPanel6.Controls.Add(this.n_cable_w, 1, 0);
            tableLayoutPanel6.Controls.Add(label17, 0, 0);
            tableLayoutPanel6.Controls.Add(this.r_cable_to, 0, 2);
            tableLayoutPanel6.Controls.Add(this.r_cable_a, 0, 6);
            tableLayoutPanel6.Controls.Add(this.r_cable_h, 0, 7);
            tableLayoutPanel6.Controls.Add(this.p_cable_cambiar_sol, 0, 11);
            tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel6.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 12;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel6.Size = new System.Drawing.Size(189, 315);
            tableLayoutPanel6.TabIndex = 0;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Location = new System.Drawing.Point(3, 260);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(118, 26);
            label7.TabIndex = 38;
            label7.Text = "Length (aproximate)";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_cable_long
            // 
            this.n_cable_long.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_long.Grados = 0;
            this.n_cable_long.Location = new System.Drawing.Point(127, 263);
            this.n_cable_long.Name = "n_cable_long";
            this.n_cable_long.ReadOnly = true;
            this.n_cable_long.Size = new System.Drawing.Size(59, 20);
            this.n_cable_long.TabIndex = 37;
            this.n_cable_long.Text = "0";
            this.n_cable_long.Val = 0;
            // 
            // r_cable_t
            // 
            this.r_cable_t.AutoSize = true;
            this.r_cable_t.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_cable_t.Location = new System.Drawing.Point(3, 107);
            this.r_cable_t.Name = "r_cable_t";
            this.r_cable_t.Size = new System.Drawing.Size(118, 20);
            this.r_cable_t.TabIndex = 35;
            this.r_cable_t.Text = "T (B)";
            this.r_cable_t.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.r_cable_t.CheckedChanged += new System.EventHandler(this.r_cable_to_CheckedChanged);
            // 
            // r_cable_phi
            // 
            this.r_cable_phi.AutoSize = true;
            this.r_cable_phi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_cable_phi.Location = new System.Drawing.Point(3, 133);
            this.r_cable_phi.Name = "r_cable_phi";
            this.r_cable_phi.Size = new System.Drawing.Size(118, 20);
            this.r_cable_phi.TabIndex = 33;
            this.r_cable_phi.Text = "Angle (B)";
            this.r_cable_phi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.r_cable_phi.CheckedChanged += new System.EventHandler(this.r_cable_to_CheckedChanged);
            // 
            // r_cable_ty
            // 
            this.r_cable_ty.AutoSize = true;
            this.r_cable_ty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_cable_ty.Location = new System.Drawing.Point(3, 81);
            this.r_cable_ty.Name = "r_cable_ty";
            this.r_cable_ty.Size = new System.Drawing.Size(118, 20);
            this.r_cable_ty.TabIndex = 31;
            this.r_cable_ty.Text = "Ty (B)";
            this.r_cable_ty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.r_cable_ty.CheckedChanged += new System.EventHandler(this.r_cable_to_CheckedChanged);
            // 
            // n_cable_t
            // 
            this.n_cable_t.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_t.ExtremosIncluidos = false;
            this.n_cable_t.Grados = 0;
            this.n_cable_t.Location = new System.Drawing.Point(127, 107);
            this.n_cable_t.Name = "n_cable_t";
            this.n_cable_t.NumPasos = 10;
            this.n_cable_t.ReadOnly = true;
            this.n_cable_t.Size = new System.Drawing.Size(59, 20);
            this.n_cable_t.TabIndex = 29;
            this.n_cable_t.Text = "0";
            this.n_cable_t.Val = 0;
            this.n_cable_t.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_cable_Return);
            // 
            // n_cable_phi
            // 
            this.n_cable_phi.Angulo = true;
            this.n_cable_phi.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_phi.ExtremosIncluidos = false;
            this.n_cable_phi.Grados = 0;
            this.n_cable_phi.Location = new System.Drawing.Point(127, 133);
            this.n_cable_phi.Name = "n_cable_phi";
            this.n_cable_phi.NumPasos = 10;
            this.n_cable_phi.ReadOnly = true;
            this.n_cable_phi.Size = new System.Drawing.Size(59, 20);
            this.n_cable_phi.TabIndex = 27;
            this.n_cable_phi.Text = "0";
            this.n_cable_phi.Val = 0;
            this.n_cable_phi.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_cable_Return);
            // 
            // n_cable_ty
            // 
            this.n_cable_ty.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_ty.ExtremosIncluidos = false;
            this.n_cable_ty.Grados = 0;
            this.n_cable_ty.Location = new System.Drawing.Point(127, 81);
            this.n_cable_ty.Name = "n_cable_ty";
            this.n_cable_ty.NumPasos = 10;
            this.n_cable_ty.ReadOnly = true;
            this.n_cable_ty.Size = new System.Drawing.Size(59, 20);
            this.n_cable_ty.TabIndex = 25;
            this.n_cable_ty.Text = "0";
            this.n_cable_ty.Val = 0;
            this.n_cable_ty.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_cable_Return);
            // 
            // n_cable_ly
            // 
            this.n_cable_ly.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_ly.Grados = 0;
            this.n_cable_ly.Location = new System.Drawing.Point(127, 237);
            this.n_cable_ly.Name = "n_cable_ly";
            this.n_cable_ly.ReadOnly = true;
            this.n_cable_ly.Size = new System.Drawing.Size(59, 20);
            this.n_cable_ly.TabIndex = 21;
            this.n_cable_ly.Text = "0";
            this.n_cable_ly.Val = 0;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Dock = System.Windows.Forms.DockStyle.Fill;
            label23.Location = new System.Drawing.Point(3, 234);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(118, 26);
            label23.TabIndex = 20;
            label23.Text = "ABy";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Dock = System.Windows.Forms.DockStyle.Fill;
            label22.Location = new System.Drawing.Point(3, 26);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(118, 26);
            label22.TabIndex = 19;
            label22.Text = "Equivalent force";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_cable_fy
            // 
            this.n_cable_fy.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_fy.ExtremosIncluidos = false;
            this.n_cable_fy.Grados = 0;
            this.n_cable_fy.Location = new System.Drawing.Point(127, 29);
            this.n_cable_fy.Minimo = 0;
            this.n_cable_fy.Name = "n_cable_fy";
            this.n_cable_fy.NumPasos = 10;
            this.n_cable_fy.PositivoEstricto = true;
            this.n_cable_fy.Size = new System.Drawing.Size(59, 20);
            this.n_cable_fy.TabIndex = 18;
            this.n_cable_fy.Text = "0";
            this.n_cable_fy.Val = 0;
            this.n_cable_fy.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_cable_Return);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Dock = System.Windows.Forms.DockStyle.Fill;
            label19.Location = new System.Drawing.Point(3, 208);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(118, 26);
            label19.TabIndex = 15;
            label19.Text = "ABx";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_cable_h
            // 
            this.n_cable_h.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_h.ExtremosIncluidos = false;
            this.n_cable_h.Grados = 0;
            this.n_cable_h.Location = new System.Drawing.Point(127, 185);
            this.n_cable_h.Name = "n_cable_h";
            this.n_cable_h.NumPasos = 10;
            this.n_cable_h.ReadOnly = true;
            this.n_cable_h.Size = new System.Drawing.Size(59, 20);
            this.n_cable_h.TabIndex = 14;
            this.n_cable_h.Text = "0";
            this.n_cable_h.Val = 0;
            this.n_cable_h.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_cable_Return);
            // 
            // n_cable_a
            // 
            this.n_cable_a.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_a.ExtremosIncluidos = false;
            this.n_cable_a.Grados = 0;
            this.n_cable_a.Location = new System.Drawing.Point(127, 159);
            this.n_cable_a.Name = "n_cable_a";
            this.n_cable_a.NumPasos = 10;
            this.n_cable_a.ReadOnly = true;
            this.n_cable_a.Size = new System.Drawing.Size(59, 20);
            this.n_cable_a.TabIndex = 13;
            this.n_cable_a.Text = "0";
            this.n_cable_a.Val = 0;
            this.n_cable_a.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_cable_Return);
            // 
            // n_cable_lx
            // 
            this.n_cable_lx.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_lx.Grados = 0;
            this.n_cable_lx.Location = new System.Drawing.Point(127, 211);
            this.n_cable_lx.Name = "n_cable_lx";
            this.n_cable_lx.ReadOnly = true;
            this.n_cable_lx.Size = new System.Drawing.Size(59, 20);
            this.n_cable_lx.TabIndex = 12;
            this.n_cable_lx.Text = "0";
            this.n_cable_lx.Val = 0;
            // 
            // n_cable_to
            // 
            this.n_cable_to.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_to.ExtremosIncluidos = false;
            this.n_cable_to.Grados = 0;
            this.n_cable_to.Location = new System.Drawing.Point(127, 55);
            this.n_cable_to.Minimo = 0;
            this.n_cable_to.Name = "n_cable_to";
            this.n_cable_to.NumPasos = 10;
            this.n_cable_to.PositivoEstricto = true;
            this.n_cable_to.Size = new System.Drawing.Size(59, 20);
            this.n_cable_to.TabIndex = 11;
            this.n_cable_to.Text = "0";
            this.n_cable_to.Val = 0;
            this.n_cable_to.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_cable_Return);
            // 
            // n_cable_w
            // 
            this.n_cable_w.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_cable_w.ExtremosIncluidos = false;
            this.n_cable_w.Grados = 0;
            this.n_cable_w.Location = new System.Drawing.Point(127, 3);
            this.n_cable_w.Minimo = 0;
            this.n_cable_w.Name = "n_cable_w";
            this.n_cable_w.NumPasos = 10;
            this.n_cable_w.PositivoEstricto = true;
            this.n_cable_w.Size = new System.Drawing.Size(59, 20);
            this.n_cable_w.TabIndex = 10;
            this.n_cable_w.Text = "0";
            this.n_cable_w.Val = 0;
            this.n_cable_w.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_cable_Return);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Dock = System.Windows.Forms.DockStyle.Fill;
            label17.Location = new System.Drawing.Point(3, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(118, 26);
            label17.TabIndex = 7;
            label17.Text = "w";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // r_cable_to
            // 
            this.r_cable_to.AutoSize = true;
            this.r_cable_to.Checked = true;
            this.r_cable_to.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_cable_to.Location = new System.Drawing.Point(3, 55);
            this.r_cable_to.Name = "r_cable_to";
            this.r_cable_to.Size = new System.Drawing.Size(118, 20);
            this.r_cable_to.TabIndex = 22;
            this.r_cable_to.TabStop = true;
            this.r_cable_to.Text = "Tx";
            this.r_cable_to.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.r_cable_to.CheckedChanged += new System.EventHandler(this.r_cable_to_CheckedChanged);
            // 
            // r_cable_a
            // 
            this.r_cable_a.AutoSize = true;
            this.r_cable_a.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_cable_a.Location = new System.Drawing.Point(3, 159);
            this.r_cable_a.Name = "r_cable_a";
            this.r_cable_a.Size = new System.Drawing.Size(118, 20);
            this.r_cable_a.TabIndex = 23;
            this.r_cable_a.Text = "Cx from A";
            this.r_cable_a.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.r_cable_a.CheckedChanged += new System.EventHandler(this.r_cable_to_CheckedChanged);
            // 
            // r_cable_h
            // 
            this.r_cable_h.AutoSize = true;
            this.r_cable_h.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_cable_h.Location = new System.Drawing.Point(3, 185);
            this.r_cable_h.Name = "r_cable_h";
            this.r_cable_h.Size = new System.Drawing.Size(118, 20);
            this.r_cable_h.TabIndex = 24;
            this.r_cable_h.Text = "Cy from A";
            this.r_cable_h.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.r_cable_h.CheckedChanged += new System.EventHandler(this.r_cable_to_CheckedChanged);
            // 
            // p_cable_cambiar_sol
            // 
            tableLayoutPanel6.SetColumnSpan(this.p_cable_cambiar_sol, 2);
            this.p_cable_cambiar_sol.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_cable_cambiar_sol.Location = new System.Drawing.Point(3, 289);
            this.p_cable_cambiar_sol.Name = "p_cable_cambiar_sol";
            this.p_cable_cambiar_sol.Size = new System.Drawing.Size(183, 23);
            this.p_cable_cambiar_sol.TabIndex = 36;
            this.p_cable_cambiar_sol.Text = "The other soution";
            this.p_cable_cambiar_sol.UseVisualStyleBackColor = true;
            this.p_cable_cambiar_sol.Visible = false;
            this.p_cable_cambiar_sol.Click += new System.EventHandler(this.cable_cambiar_sol_Click);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(this.pest_din);
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(195, 335);
            tabControl1.TabIndex = 27;
            // 
            // pest_din
            // 
            this.pest_din.Controls.Add(this.panel_trayectorias);
            this.pest_din.Controls.Add(this.panel_din_dir);
            this.pest_din.Controls.Add(this.label_info);
            this.pest_din.Controls.Add(this.r_sta);
            this.pest_din.Controls.Add(this.r_din);
            this.pest_din.Controls.Add(this.label_mov);
            this.pest_din.Location = new System.Drawing.Point(4, 22);
            this.pest_din.Name = "pest_din";
            this.pest_din.Padding = new System.Windows.Forms.Padding(3);
            this.pest_din.Size = new System.Drawing.Size(187, 309);
            this.pest_din.TabIndex = 2;
            this.pest_din.Text = "Analysis type";
            this.pest_din.UseVisualStyleBackColor = true;
            // 
            // panel_trayectorias
            // 
            this.panel_trayectorias.AutoSize = true;
            this.panel_trayectorias.ColumnCount = 3;
            this.panel_trayectorias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_trayectorias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.panel_trayectorias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel_trayectorias.Controls.Add(label28, 0, 1);
            this.panel_trayectorias.Controls.Add(this.col_barrido, 2, 1);
            this.panel_trayectorias.Controls.Add(this.n_tray_cada_n, 1, 1);
            this.panel_trayectorias.Controls.Add(this.ver_trayectorias, 0, 0);
            this.panel_trayectorias.Controls.Add(this.col_tray, 2, 0);
            this.panel_trayectorias.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_trayectorias.Location = new System.Drawing.Point(3, 266);
            this.panel_trayectorias.Name = "panel_trayectorias";
            this.panel_trayectorias.RowCount = 2;
            this.panel_trayectorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel_trayectorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel_trayectorias.Size = new System.Drawing.Size(181, 40);
            this.panel_trayectorias.TabIndex = 30;
            // 
            // label28
            // 
            label28.Dock = System.Windows.Forms.DockStyle.Fill;
            label28.Location = new System.Drawing.Point(20, 20);
            label28.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(98, 20);
            label28.TabIndex = 67;
            label28.Text = "Swept";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // col_barrido
            // 
            this.col_barrido.BackColor = System.Drawing.Color.PaleGreen;
            this.col_barrido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_barrido.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_barrido.Location = new System.Drawing.Point(164, 22);
            this.col_barrido.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.col_barrido.Name = "col_barrido";
            this.col_barrido.Size = new System.Drawing.Size(17, 17);
            this.col_barrido.TabIndex = 66;
            this.col_barrido.Click += new System.EventHandler(this.color_Click);
            // 
            // n_tray_cada_n
            // 
            this.n_tray_cada_n.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.n_tray_cada_n.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_tray_cada_n.Entero = true;
            this.n_tray_cada_n.Grados = 0;
            this.n_tray_cada_n.Location = new System.Drawing.Point(121, 20);
            this.n_tray_cada_n.Margin = new System.Windows.Forms.Padding(0);
            this.n_tray_cada_n.Minimo = 0;
            this.n_tray_cada_n.Name = "n_tray_cada_n";
            this.n_tray_cada_n.Size = new System.Drawing.Size(40, 20);
            this.n_tray_cada_n.TabIndex = 65;
            this.n_tray_cada_n.Text = "0";
            this.n_tray_cada_n.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.n_tray_cada_n.Val = 0;
            this.n_tray_cada_n.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_tray_cada_n_Return);
            // 
            // ver_trayectorias
            // 
            this.ver_trayectorias.AutoSize = true;
            this.ver_trayectorias.Checked = true;
            this.ver_trayectorias.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ver_trayectorias.Dock = System.Windows.Forms.DockStyle.Top;
            this.ver_trayectorias.Location = new System.Drawing.Point(3, 3);
            this.ver_trayectorias.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ver_trayectorias.Name = "ver_trayectorias";
            this.ver_trayectorias.Size = new System.Drawing.Size(115, 17);
            this.ver_trayectorias.TabIndex = 64;
            this.ver_trayectorias.Text = "Trajectories";
            this.ver_trayectorias.UseVisualStyleBackColor = true;
            this.ver_trayectorias.Click += new System.EventHandler(this.ver_Click);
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
            this.col_tray.TabIndex = 63;
            this.col_tray.Click += new System.EventHandler(this.color_Click);
            // 
            // panel_din_dir
            // 
            this.panel_din_dir.AutoSize = true;
            this.panel_din_dir.ColumnCount = 2;
            this.panel_din_dir.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66F));
            this.panel_din_dir.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.panel_din_dir.Controls.Add(this.p_din_ver_curvas_alg, 0, 5);
            this.panel_din_dir.Controls.Add(this.n_din_t_tot, 1, 2);
            this.panel_din_dir.Controls.Add(label27, 0, 2);
            this.panel_din_dir.Controls.Add(this.n_din_max_err, 1, 4);
            this.panel_din_dir.Controls.Add(this.n_din_max_ite, 1, 3);
            this.panel_din_dir.Controls.Add(label25, 0, 4);
            this.panel_din_dir.Controls.Add(label24, 0, 3);
            this.panel_din_dir.Controls.Add(this.n_din_pasos, 1, 1);
            this.panel_din_dir.Controls.Add(this.n_din_dt, 1, 0);
            this.panel_din_dir.Controls.Add(label21, 0, 1);
            this.panel_din_dir.Controls.Add(label18, 0, 0);
            this.panel_din_dir.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_din_dir.Location = new System.Drawing.Point(3, 78);
            this.panel_din_dir.Name = "panel_din_dir";
            this.panel_din_dir.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel_din_dir.RowCount = 6;
            this.panel_din_dir.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_din_dir.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_din_dir.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_din_dir.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_din_dir.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_din_dir.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel_din_dir.Size = new System.Drawing.Size(181, 169);
            this.panel_din_dir.TabIndex = 28;
            // 
            // p_din_ver_curvas_alg
            // 
            this.p_din_ver_curvas_alg.Appearance = System.Windows.Forms.Appearance.Button;
            this.p_din_ver_curvas_alg.AutoSize = true;
            this.panel_din_dir.SetColumnSpan(this.p_din_ver_curvas_alg, 2);
            this.p_din_ver_curvas_alg.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_din_ver_curvas_alg.Location = new System.Drawing.Point(3, 143);
            this.p_din_ver_curvas_alg.Name = "p_din_ver_curvas_alg";
            this.p_din_ver_curvas_alg.Size = new System.Drawing.Size(175, 23);
            this.p_din_ver_curvas_alg.TabIndex = 29;
            this.p_din_ver_curvas_alg.Text = "Show intgration curves";
            this.p_din_ver_curvas_alg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p_din_ver_curvas_alg.UseVisualStyleBackColor = true;
            this.p_din_ver_curvas_alg.CheckedChanged += new System.EventHandler(this.p_din_ver_curvas_alg_CheckedChanged);
            // 
            // n_din_t_tot
            // 
            this.n_din_t_tot.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_din_t_tot.Grados = 0;
            this.n_din_t_tot.Location = new System.Drawing.Point(123, 65);
            this.n_din_t_tot.Minimo = 0;
            this.n_din_t_tot.Name = "n_din_t_tot";
            this.n_din_t_tot.ReadOnly = true;
            this.n_din_t_tot.Size = new System.Drawing.Size(55, 20);
            this.n_din_t_tot.TabIndex = 17;
            this.n_din_t_tot.Text = "0";
            this.n_din_t_tot.Val = 0;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Dock = System.Windows.Forms.DockStyle.Fill;
            label27.Location = new System.Drawing.Point(3, 62);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(114, 26);
            label27.TabIndex = 16;
            label27.Text = "Simulation time";
            label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_din_max_err
            // 
            this.n_din_max_err.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_din_max_err.Grados = 0;
            this.n_din_max_err.Location = new System.Drawing.Point(123, 117);
            this.n_din_max_err.Minimo = 0;
            this.n_din_max_err.Name = "n_din_max_err";
            this.n_din_max_err.Size = new System.Drawing.Size(55, 20);
            this.n_din_max_err.TabIndex = 15;
            this.n_din_max_err.Text = "0";
            this.n_din_max_err.Val = 0;
            this.n_din_max_err.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_din_Return);
            // 
            // n_din_max_ite
            // 
            this.n_din_max_ite.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_din_max_ite.Entero = true;
            this.n_din_max_ite.ExtremosIncluidos = false;
            this.n_din_max_ite.Grados = 0;
            this.n_din_max_ite.Location = new System.Drawing.Point(123, 91);
            this.n_din_max_ite.Minimo = 0;
            this.n_din_max_ite.Name = "n_din_max_ite";
            this.n_din_max_ite.PositivoEstricto = true;
            this.n_din_max_ite.Size = new System.Drawing.Size(55, 20);
            this.n_din_max_ite.TabIndex = 14;
            this.n_din_max_ite.Text = "0";
            this.n_din_max_ite.Val = 0;
            this.n_din_max_ite.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_din_Return);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Dock = System.Windows.Forms.DockStyle.Fill;
            label25.Location = new System.Drawing.Point(3, 114);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(114, 26);
            label25.TabIndex = 13;
            label25.Text = "Max error (0=Explicit)";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Dock = System.Windows.Forms.DockStyle.Fill;
            label24.Location = new System.Drawing.Point(3, 88);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(114, 26);
            label24.TabIndex = 12;
            label24.Text = "Maximum iterations";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_din_pasos
            // 
            this.n_din_pasos.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_din_pasos.Entero = true;
            this.n_din_pasos.Grados = 200;
            this.n_din_pasos.Location = new System.Drawing.Point(123, 39);
            this.n_din_pasos.Minimo = 0;
            this.n_din_pasos.Name = "n_din_pasos";
            this.n_din_pasos.Size = new System.Drawing.Size(55, 20);
            this.n_din_pasos.TabIndex = 11;
            this.n_din_pasos.Text = "200";
            this.n_din_pasos.Val = 200;
            this.n_din_pasos.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_din_Return);
            // 
            // n_din_dt
            // 
            this.n_din_dt.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_din_dt.ExtremosIncluidos = false;
            this.n_din_dt.Grados = 0;
            this.n_din_dt.Location = new System.Drawing.Point(123, 13);
            this.n_din_dt.Minimo = 0;
            this.n_din_dt.Name = "n_din_dt";
            this.n_din_dt.PositivoEstricto = true;
            this.n_din_dt.Size = new System.Drawing.Size(55, 20);
            this.n_din_dt.TabIndex = 10;
            this.n_din_dt.Text = "0";
            this.n_din_dt.Val = 0;
            this.n_din_dt.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_din_Return);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Dock = System.Windows.Forms.DockStyle.Fill;
            label21.Location = new System.Drawing.Point(3, 36);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(114, 26);
            label21.TabIndex = 8;
            label21.Text = "Steps";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Dock = System.Windows.Forms.DockStyle.Fill;
            label18.Location = new System.Drawing.Point(3, 10);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(114, 26);
            label18.TabIndex = 7;
            label18.Text = "Step time";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_info
            // 
            this.label_info.AutoSize = true;
            this.label_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_info.ForeColor = System.Drawing.Color.Red;
            this.label_info.Location = new System.Drawing.Point(3, 60);
            this.label_info.Margin = new System.Windows.Forms.Padding(3);
            this.label_info.Name = "label_info";
            this.label_info.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label_info.Size = new System.Drawing.Size(29, 18);
            this.label_info.TabIndex = 6;
            this.label_info.Text = "Info";
            this.label_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // r_sta
            // 
            this.r_sta.AutoSize = true;
            this.r_sta.Dock = System.Windows.Forms.DockStyle.Top;
            this.r_sta.Location = new System.Drawing.Point(3, 43);
            this.r_sta.Name = "r_sta";
            this.r_sta.Size = new System.Drawing.Size(181, 17);
            this.r_sta.TabIndex = 31;
            this.r_sta.TabStop = true;
            this.r_sta.Text = "Statics";
            this.r_sta.UseVisualStyleBackColor = true;
            this.r_sta.Click += new System.EventHandler(this.p_quasistatic_Click);
            // 
            // r_din
            // 
            this.r_din.AutoSize = true;
            this.r_din.Dock = System.Windows.Forms.DockStyle.Top;
            this.r_din.Location = new System.Drawing.Point(3, 26);
            this.r_din.Name = "r_din";
            this.r_din.Size = new System.Drawing.Size(181, 17);
            this.r_din.TabIndex = 32;
            this.r_din.TabStop = true;
            this.r_din.Text = "Dynamics";
            this.r_din.UseVisualStyleBackColor = true;
            this.r_din.Click += new System.EventHandler(this.p_quasistatic_Click);
            // 
            // label_mov
            // 
            this.label_mov.AutoSize = true;
            this.label_mov.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_mov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mov.ForeColor = System.Drawing.Color.Green;
            this.label_mov.Location = new System.Drawing.Point(3, 3);
            this.label_mov.Margin = new System.Windows.Forms.Padding(3);
            this.label_mov.Name = "label_mov";
            this.label_mov.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.label_mov.Size = new System.Drawing.Size(45, 23);
            this.label_mov.TabIndex = 33;
            this.label_mov.Text = "Motion";
            this.label_mov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(this.table_colores);
            tabPage1.Controls.Add(this.table_valores);
            tabPage1.Controls.Add(this.table_mapas);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(187, 309);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Map";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // table_colores
            // 
            this.table_colores.AutoSize = true;
            this.table_colores.BackColor = System.Drawing.Color.White;
            this.table_colores.ColumnCount = 3;
            this.table_colores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.table_colores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table_colores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.table_colores.Controls.Add(this.n_neg_custom, 1, 5);
            this.table_colores.Controls.Add(this.n_pos_custom, 1, 1);
            this.table_colores.Controls.Add(this.n_neg_auto, 1, 4);
            this.table_colores.Controls.Add(this.n_pos_auto, 1, 2);
            this.table_colores.Controls.Add(this.col_neg_auto, 0, 4);
            this.table_colores.Controls.Add(this.col_pos_auto, 0, 2);
            this.table_colores.Controls.Add(this.ver_valores_esfuerzos, 2, 1);
            this.table_colores.Controls.Add(this.col_sobre_neg, 0, 6);
            this.table_colores.Controls.Add(this.col_nul, 0, 3);
            this.table_colores.Controls.Add(this.col_sobre_pos, 0, 0);
            this.table_colores.Controls.Add(this.label_sobre_neg, 1, 6);
            this.table_colores.Controls.Add(this.label_sobre_pos, 1, 0);
            this.table_colores.Controls.Add(this.col_neg, 0, 5);
            this.table_colores.Controls.Add(this.col_pos, 0, 1);
            this.table_colores.Controls.Add(numBox1, 1, 3);
            this.table_colores.Dock = System.Windows.Forms.DockStyle.Top;
            this.table_colores.Location = new System.Drawing.Point(3, 169);
            this.table_colores.Name = "table_colores";
            this.table_colores.RowCount = 7;
            this.table_colores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.table_colores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_colores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_colores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.table_colores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_colores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_colores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.table_colores.Size = new System.Drawing.Size(181, 140);
            this.table_colores.TabIndex = 26;
            this.table_colores.Visible = false;
            // 
            // n_neg_custom
            // 
            this.n_neg_custom.BackColor = System.Drawing.Color.White;
            this.n_neg_custom.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_neg_custom.Grados = 0;
            this.n_neg_custom.Location = new System.Drawing.Point(23, 100);
            this.n_neg_custom.Margin = new System.Windows.Forms.Padding(3, 0, 15, 0);
            this.n_neg_custom.Maximo = 0;
            this.n_neg_custom.Name = "n_neg_custom";
            this.n_neg_custom.Size = new System.Drawing.Size(78, 20);
            this.n_neg_custom.TabIndex = 62;
            this.n_neg_custom.Text = "0";
            this.n_neg_custom.Val = 0;
            this.n_neg_custom.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_custom_Return);
            // 
            // n_pos_custom
            // 
            this.n_pos_custom.BackColor = System.Drawing.Color.White;
            this.n_pos_custom.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_pos_custom.Grados = 0;
            this.n_pos_custom.Location = new System.Drawing.Point(23, 20);
            this.n_pos_custom.Margin = new System.Windows.Forms.Padding(3, 0, 15, 0);
            this.n_pos_custom.Minimo = 0;
            this.n_pos_custom.Name = "n_pos_custom";
            this.n_pos_custom.Size = new System.Drawing.Size(78, 20);
            this.n_pos_custom.TabIndex = 61;
            this.n_pos_custom.Text = "0";
            this.n_pos_custom.Val = 0;
            this.n_pos_custom.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_custom_Return);
            // 
            // n_neg_auto
            // 
            this.n_neg_auto.BackColor = System.Drawing.Color.White;
            this.n_neg_auto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.n_neg_auto.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_neg_auto.Grados = 0;
            this.n_neg_auto.Location = new System.Drawing.Point(26, 84);
            this.n_neg_auto.Margin = new System.Windows.Forms.Padding(6, 4, 3, 2);
            this.n_neg_auto.Name = "n_neg_auto";
            this.n_neg_auto.ReadOnly = true;
            this.n_neg_auto.Size = new System.Drawing.Size(87, 13);
            this.n_neg_auto.TabIndex = 60;
            this.n_neg_auto.Text = "0";
            this.n_neg_auto.Val = 0;
            // 
            // n_pos_auto
            // 
            this.n_pos_auto.BackColor = System.Drawing.Color.White;
            this.n_pos_auto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.n_pos_auto.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_pos_auto.Grados = 0;
            this.n_pos_auto.Location = new System.Drawing.Point(26, 44);
            this.n_pos_auto.Margin = new System.Windows.Forms.Padding(6, 4, 3, 2);
            this.n_pos_auto.Name = "n_pos_auto";
            this.n_pos_auto.ReadOnly = true;
            this.n_pos_auto.Size = new System.Drawing.Size(87, 13);
            this.n_pos_auto.TabIndex = 59;
            this.n_pos_auto.Text = "0";
            this.n_pos_auto.Val = 0;
            // 
            // col_neg_auto
            // 
            this.col_neg_auto.BackColor = System.Drawing.Color.White;
            this.col_neg_auto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_neg_auto.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_neg_auto.Location = new System.Drawing.Point(3, 82);
            this.col_neg_auto.Margin = new System.Windows.Forms.Padding(3, 2, 0, 1);
            this.col_neg_auto.Name = "col_neg_auto";
            this.col_neg_auto.Size = new System.Drawing.Size(17, 17);
            this.col_neg_auto.TabIndex = 57;
            // 
            // col_pos_auto
            // 
            this.col_pos_auto.BackColor = System.Drawing.Color.White;
            this.col_pos_auto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_pos_auto.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_pos_auto.Location = new System.Drawing.Point(3, 42);
            this.col_pos_auto.Margin = new System.Windows.Forms.Padding(3, 2, 0, 1);
            this.col_pos_auto.Name = "col_pos_auto";
            this.col_pos_auto.Size = new System.Drawing.Size(17, 17);
            this.col_pos_auto.TabIndex = 56;
            // 
            // ver_valores_esfuerzos
            // 
            this.ver_valores_esfuerzos.Appearance = System.Windows.Forms.Appearance.Button;
            this.ver_valores_esfuerzos.AutoSize = true;
            this.ver_valores_esfuerzos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ver_valores_esfuerzos.Checked = true;
            this.ver_valores_esfuerzos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ver_valores_esfuerzos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ver_valores_esfuerzos.Location = new System.Drawing.Point(119, 20);
            this.ver_valores_esfuerzos.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ver_valores_esfuerzos.Name = "ver_valores_esfuerzos";
            this.table_colores.SetRowSpan(this.ver_valores_esfuerzos, 5);
            this.ver_valores_esfuerzos.Size = new System.Drawing.Size(59, 100);
            this.ver_valores_esfuerzos.TabIndex = 3;
            this.ver_valores_esfuerzos.Text = "Values";
            this.ver_valores_esfuerzos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ver_valores_esfuerzos.UseVisualStyleBackColor = true;
            this.ver_valores_esfuerzos.Click += new System.EventHandler(this.ver_Click);
            // 
            // col_sobre_neg
            // 
            this.col_sobre_neg.BackColor = System.Drawing.Color.RoyalBlue;
            this.col_sobre_neg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_sobre_neg.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_sobre_neg.Location = new System.Drawing.Point(3, 122);
            this.col_sobre_neg.Margin = new System.Windows.Forms.Padding(3, 2, 0, 1);
            this.col_sobre_neg.Name = "col_sobre_neg";
            this.col_sobre_neg.Size = new System.Drawing.Size(17, 17);
            this.col_sobre_neg.TabIndex = 55;
            this.col_sobre_neg.Visible = false;
            this.col_sobre_neg.Click += new System.EventHandler(this.color_Click);
            // 
            // col_nul
            // 
            this.col_nul.BackColor = System.Drawing.Color.White;
            this.col_nul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_nul.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_nul.Location = new System.Drawing.Point(3, 62);
            this.col_nul.Margin = new System.Windows.Forms.Padding(3, 2, 0, 1);
            this.col_nul.Name = "col_nul";
            this.col_nul.Size = new System.Drawing.Size(17, 17);
            this.col_nul.TabIndex = 54;
            this.col_nul.Click += new System.EventHandler(this.color_Click);
            // 
            // col_sobre_pos
            // 
            this.col_sobre_pos.BackColor = System.Drawing.Color.DarkViolet;
            this.col_sobre_pos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_sobre_pos.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_sobre_pos.Location = new System.Drawing.Point(3, 2);
            this.col_sobre_pos.Margin = new System.Windows.Forms.Padding(3, 2, 0, 1);
            this.col_sobre_pos.Name = "col_sobre_pos";
            this.col_sobre_pos.Size = new System.Drawing.Size(17, 17);
            this.col_sobre_pos.TabIndex = 53;
            this.col_sobre_pos.Visible = false;
            this.col_sobre_pos.Click += new System.EventHandler(this.color_Click);
            // 
            // label_sobre_neg
            // 
            this.label_sobre_neg.AutoSize = true;
            this.label_sobre_neg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sobre_neg.Location = new System.Drawing.Point(23, 120);
            this.label_sobre_neg.Name = "label_sobre_neg";
            this.label_sobre_neg.Size = new System.Drawing.Size(90, 20);
            this.label_sobre_neg.TabIndex = 52;
            this.label_sobre_neg.Text = "Under minimum";
            this.label_sobre_neg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_sobre_neg.Visible = false;
            // 
            // label_sobre_pos
            // 
            this.label_sobre_pos.AutoSize = true;
            this.label_sobre_pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sobre_pos.Location = new System.Drawing.Point(23, 0);
            this.label_sobre_pos.Name = "label_sobre_pos";
            this.label_sobre_pos.Size = new System.Drawing.Size(90, 20);
            this.label_sobre_pos.TabIndex = 50;
            this.label_sobre_pos.Text = "Over maximum";
            this.label_sobre_pos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_sobre_pos.Visible = false;
            // 
            // col_neg
            // 
            this.col_neg.BackColor = System.Drawing.Color.DodgerBlue;
            this.col_neg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_neg.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_neg.Location = new System.Drawing.Point(3, 102);
            this.col_neg.Margin = new System.Windows.Forms.Padding(3, 2, 0, 1);
            this.col_neg.Name = "col_neg";
            this.col_neg.Size = new System.Drawing.Size(17, 17);
            this.col_neg.TabIndex = 46;
            this.col_neg.Visible = false;
            this.col_neg.Click += new System.EventHandler(this.color_Click);
            // 
            // col_pos
            // 
            this.col_pos.BackColor = System.Drawing.Color.Fuchsia;
            this.col_pos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.col_pos.Dock = System.Windows.Forms.DockStyle.Top;
            this.col_pos.Location = new System.Drawing.Point(3, 22);
            this.col_pos.Margin = new System.Windows.Forms.Padding(3, 2, 0, 1);
            this.col_pos.Name = "col_pos";
            this.col_pos.Size = new System.Drawing.Size(17, 17);
            this.col_pos.TabIndex = 44;
            this.col_pos.Visible = false;
            this.col_pos.Click += new System.EventHandler(this.color_Click);
            // 
            // numBox1
            // 
            numBox1.BackColor = System.Drawing.Color.White;
            numBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            numBox1.Dock = System.Windows.Forms.DockStyle.Top;
            numBox1.Grados = 0;
            numBox1.Location = new System.Drawing.Point(26, 64);
            numBox1.Margin = new System.Windows.Forms.Padding(6, 4, 3, 2);
            numBox1.Name = "numBox1";
            numBox1.ReadOnly = true;
            numBox1.Size = new System.Drawing.Size(87, 13);
            numBox1.TabIndex = 58;
            numBox1.Text = "0";
            numBox1.Val = 0;
            // 
            // table_valores
            // 
            this.table_valores.AutoSize = true;
            this.table_valores.ColumnCount = 2;
            this.table_valores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table_valores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.table_valores.Controls.Add(this.p_map_val_abs, 1, 0);
            this.table_valores.Controls.Add(panel_valores, 0, 0);
            this.table_valores.Dock = System.Windows.Forms.DockStyle.Top;
            this.table_valores.Location = new System.Drawing.Point(3, 95);
            this.table_valores.Name = "table_valores";
            this.table_valores.Padding = new System.Windows.Forms.Padding(0, 5, 0, 10);
            this.table_valores.RowCount = 1;
            this.table_valores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_valores.Size = new System.Drawing.Size(181, 74);
            this.table_valores.TabIndex = 26;
            this.table_valores.Visible = false;
            // 
            // p_map_val_abs
            // 
            this.p_map_val_abs.Appearance = System.Windows.Forms.Appearance.Button;
            this.p_map_val_abs.AutoSize = true;
            this.p_map_val_abs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_map_val_abs.Location = new System.Drawing.Point(119, 14);
            this.p_map_val_abs.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.p_map_val_abs.Name = "p_map_val_abs";
            this.p_map_val_abs.Size = new System.Drawing.Size(59, 47);
            this.p_map_val_abs.TabIndex = 58;
            this.p_map_val_abs.Text = "Absolute value";
            this.p_map_val_abs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p_map_val_abs.UseVisualStyleBackColor = true;
            this.p_map_val_abs.Click += new System.EventHandler(this.ver_mapa_Click);
            // 
            // panel_valores
            // 
            panel_valores.AutoSize = true;
            panel_valores.Controls.Add(this.r_map_custom);
            panel_valores.Controls.Add(this.r_map_auto);
            panel_valores.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_valores.Location = new System.Drawing.Point(3, 8);
            panel_valores.Name = "groupBox1";
            panel_valores.Size = new System.Drawing.Size(110, 53);
            panel_valores.TabIndex = 60;
            panel_valores.TabStop = false;
            panel_valores.Text = "Extremes";
            // 
            // r_map_custom
            // 
            this.r_map_custom.AutoSize = true;
            this.r_map_custom.Dock = System.Windows.Forms.DockStyle.Top;
            this.r_map_custom.Location = new System.Drawing.Point(3, 33);
            this.r_map_custom.Name = "r_map_custom";
            this.r_map_custom.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.r_map_custom.Size = new System.Drawing.Size(104, 17);
            this.r_map_custom.TabIndex = 1;
            this.r_map_custom.Text = "Customized";
            this.r_map_custom.UseVisualStyleBackColor = true;
            this.r_map_custom.Click += new System.EventHandler(this.ver_mapa_Click);
            // 
            // r_map_auto
            // 
            this.r_map_auto.AutoSize = true;
            this.r_map_auto.Checked = true;
            this.r_map_auto.Dock = System.Windows.Forms.DockStyle.Top;
            this.r_map_auto.Location = new System.Drawing.Point(3, 16);
            this.r_map_auto.Name = "r_map_auto";
            this.r_map_auto.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.r_map_auto.Size = new System.Drawing.Size(104, 17);
            this.r_map_auto.TabIndex = 0;
            this.r_map_auto.TabStop = true;
            this.r_map_auto.Text = "Automatic";
            this.r_map_auto.UseVisualStyleBackColor = true;
            this.r_map_auto.Click += new System.EventHandler(this.ver_mapa_Click);
            // 
            // table_mapas
            // 
            this.table_mapas.AutoSize = true;
            this.table_mapas.ColumnCount = 1;
            this.table_mapas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
            this.table_mapas.Controls.Add(this.map_none, 0, 0);
            this.table_mapas.Controls.Add(this.map_n, 0, 1);
            this.table_mapas.Controls.Add(this.map_v, 0, 2);
            this.table_mapas.Controls.Add(this.map_m, 0, 3);
            this.table_mapas.Dock = System.Windows.Forms.DockStyle.Top;
            this.table_mapas.Location = new System.Drawing.Point(3, 3);
            this.table_mapas.Name = "table_mapas";
            this.table_mapas.RowCount = 4;
            this.table_mapas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_mapas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_mapas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_mapas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_mapas.Size = new System.Drawing.Size(181, 92);
            this.table_mapas.TabIndex = 0;
            this.table_mapas.Click += new System.EventHandler(this.ver_Click);
            // 
            // map_none
            // 
            this.map_none.AutoSize = true;
            this.map_none.Checked = true;
            this.map_none.Dock = System.Windows.Forms.DockStyle.Top;
            this.map_none.Location = new System.Drawing.Point(3, 3);
            this.map_none.Name = "map_none";
            this.map_none.Size = new System.Drawing.Size(175, 17);
            this.map_none.TabIndex = 0;
            this.map_none.TabStop = true;
            this.map_none.Text = "None";
            this.map_none.UseVisualStyleBackColor = true;
            this.map_none.Click += new System.EventHandler(this.ver_mapa_Click);
            // 
            // map_n
            // 
            this.map_n.AutoSize = true;
            this.map_n.Dock = System.Windows.Forms.DockStyle.Top;
            this.map_n.Location = new System.Drawing.Point(3, 26);
            this.map_n.Name = "map_n";
            this.map_n.Size = new System.Drawing.Size(175, 17);
            this.map_n.TabIndex = 1;
            this.map_n.Text = "Axial forces";
            this.map_n.UseVisualStyleBackColor = true;
            this.map_n.Click += new System.EventHandler(this.ver_mapa_Click);
            // 
            // map_v
            // 
            this.map_v.AutoSize = true;
            this.map_v.Dock = System.Windows.Forms.DockStyle.Top;
            this.map_v.Location = new System.Drawing.Point(3, 49);
            this.map_v.Name = "map_v";
            this.map_v.Size = new System.Drawing.Size(175, 17);
            this.map_v.TabIndex = 2;
            this.map_v.Text = "Shear forces";
            this.map_v.UseVisualStyleBackColor = true;
            this.map_v.Click += new System.EventHandler(this.ver_mapa_Click);
            // 
            // map_m
            // 
            this.map_m.AutoSize = true;
            this.map_m.Dock = System.Windows.Forms.DockStyle.Top;
            this.map_m.Location = new System.Drawing.Point(3, 72);
            this.map_m.Name = "map_m";
            this.map_m.Size = new System.Drawing.Size(175, 17);
            this.map_m.TabIndex = 3;
            this.map_m.Text = "Bending moments";
            this.map_m.UseVisualStyleBackColor = true;
            this.map_m.Click += new System.EventHandler(this.ver_mapa_Click);
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(tableLayoutPanel2);
            tabPage2.Controls.Add(tableLayoutPanel4);
            tabPage2.Controls.Add(groupBox1);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(187, 309);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Options";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            tableLayoutPanel2.Controls.Add(label8, 0, 0);
            tableLayoutPanel2.Controls.Add(this.n_num_puntos, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 273);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(181, 26);
            tableLayoutPanel2.TabIndex = 28;
            // 
            // n_num_puntos
            // 
            this.n_num_puntos.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_num_puntos.Entero = true;
            this.n_num_puntos.Grados = 10;
            this.n_num_puntos.Location = new System.Drawing.Point(122, 3);
            this.n_num_puntos.Minimo = 3;
            this.n_num_puntos.Name = "n_num_puntos";
            this.n_num_puntos.Size = new System.Drawing.Size(56, 20);
            this.n_num_puntos.TabIndex = 4;
            this.n_num_puntos.Text = "10";
            this.n_num_puntos.Val = 10;
            this.n_num_puntos.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_escala_Return);
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(this.graf_ite);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(187, 174);
            tabPage3.TabIndex = 0;
            tabPage3.Text = "Iterations";
            tabPage3.UseVisualStyleBackColor = true;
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
            this.graf_ite.Size = new System.Drawing.Size(181, 168);
            this.graf_ite.TabIndex = 0;
            this.graf_ite.Titulo = "";
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(this.graf_err);
            tabPage4.Location = new System.Drawing.Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(187, 174);
            tabPage4.TabIndex = 1;
            tabPage4.Text = "Error";
            tabPage4.UseVisualStyleBackColor = true;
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
            this.graf_err.Size = new System.Drawing.Size(181, 168);
            this.graf_err.TabIndex = 0;
            this.graf_err.Titulo = "";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(3, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(122, 26);
            label5.TabIndex = 6;
            label5.Text = "Gravity";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // table_masa_elem
            // 
            table_masa_elem.AutoSize = true;
            table_masa_elem.ColumnCount = 2;
            table_masa_elem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66F));
            table_masa_elem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            table_masa_elem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            table_masa_elem.Controls.Add(label9, 0, 0);
            table_masa_elem.Controls.Add(this.n_masa_eleme, 1, 0);
            table_masa_elem.Dock = System.Windows.Forms.DockStyle.Top;
            table_masa_elem.Location = new System.Drawing.Point(3, 232);
            table_masa_elem.Name = "table_masa_elem";
            table_masa_elem.RowCount = 2;
            table_masa_elem.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_masa_elem.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_masa_elem.Size = new System.Drawing.Size(189, 26);
            table_masa_elem.TabIndex = 0;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Dock = System.Windows.Forms.DockStyle.Fill;
            label9.Location = new System.Drawing.Point(3, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(119, 26);
            label9.TabIndex = 4;
            label9.Text = "Mass";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_masa_eleme
            // 
            this.n_masa_eleme.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_masa_eleme.Grados = 0;
            this.n_masa_eleme.Location = new System.Drawing.Point(128, 3);
            this.n_masa_eleme.Minimo = 0;
            this.n_masa_eleme.Name = "n_masa_eleme";
            this.n_masa_eleme.Size = new System.Drawing.Size(58, 20);
            this.n_masa_eleme.TabIndex = 3;
            this.n_masa_eleme.Text = "0";
            this.n_masa_eleme.Val = 0;
            this.n_masa_eleme.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_masa_eleme_Return);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Dock = System.Windows.Forms.DockStyle.Fill;
            label11.Location = new System.Drawing.Point(3, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(114, 26);
            label11.TabIndex = 7;
            label11.Text = "Moment of inertia";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // table_masa_punto
            // 
            table_masa_punto.AutoSize = true;
            table_masa_punto.ColumnCount = 2;
            table_masa_punto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66F));
            table_masa_punto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            table_masa_punto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            table_masa_punto.Controls.Add(label20, 0, 0);
            table_masa_punto.Controls.Add(this.n_masa_punto, 1, 0);
            table_masa_punto.Dock = System.Windows.Forms.DockStyle.Top;
            table_masa_punto.Location = new System.Drawing.Point(3, 155);
            table_masa_punto.Name = "table_masa_punto";
            table_masa_punto.RowCount = 1;
            table_masa_punto.RowStyles.Add(new System.Windows.Forms.RowStyle());
            table_masa_punto.Size = new System.Drawing.Size(189, 26);
            table_masa_punto.TabIndex = 0;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Dock = System.Windows.Forms.DockStyle.Fill;
            label20.Location = new System.Drawing.Point(3, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(119, 26);
            label20.TabIndex = 4;
            label20.Text = "Mass";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_masa_punto
            // 
            this.n_masa_punto.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_masa_punto.Grados = 0;
            this.n_masa_punto.Location = new System.Drawing.Point(128, 3);
            this.n_masa_punto.Minimo = 0;
            this.n_masa_punto.Name = "n_masa_punto";
            this.n_masa_punto.Size = new System.Drawing.Size(58, 20);
            this.n_masa_punto.TabIndex = 3;
            this.n_masa_punto.Text = "0";
            this.n_masa_punto.Val = 0;
            this.n_masa_punto.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_masa_punto_Return);
            // 
            // table_gravedad
            // 
            table_gravedad.AutoSize = true;
            table_gravedad.ColumnCount = 2;
            table_gravedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
            table_gravedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            table_gravedad.Controls.Add(label5, 0, 0);
            table_gravedad.Controls.Add(this.n_g, 1, 0);
            table_gravedad.Dock = System.Windows.Forms.DockStyle.Top;
            table_gravedad.Location = new System.Drawing.Point(0, 335);
            table_gravedad.Name = "table_gravedad";
            table_gravedad.RowCount = 1;
            table_gravedad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            table_gravedad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            table_gravedad.Size = new System.Drawing.Size(195, 26);
            table_gravedad.TabIndex = 29;
            // 
            // n_g
            // 
            this.n_g.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_g.Grados = 0;
            this.n_g.Location = new System.Drawing.Point(131, 3);
            this.n_g.Minimo = 0;
            this.n_g.Name = "n_g";
            this.n_g.Size = new System.Drawing.Size(61, 20);
            this.n_g.TabIndex = 5;
            this.n_g.Text = "0";
            this.n_g.Val = 0;
            this.n_g.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_g_Return);
            // 
            // tableLayoutPanel10
            // 
            tableLayoutPanel10.AutoSize = true;
            tableLayoutPanel10.ColumnCount = 2;
            tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66F));
            tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel10.Controls.Add(label26, 0, 0);
            tableLayoutPanel10.Controls.Add(this.n_vel_ini, 1, 0);
            tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel10.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 1;
            tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel10.Size = new System.Drawing.Size(189, 26);
            tableLayoutPanel10.TabIndex = 1;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Dock = System.Windows.Forms.DockStyle.Fill;
            label26.Location = new System.Drawing.Point(3, 0);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(119, 26);
            label26.TabIndex = 5;
            label26.Text = "Initial velocity";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_vel_ini
            // 
            this.n_vel_ini.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_vel_ini.Grados = 0;
            this.n_vel_ini.Location = new System.Drawing.Point(128, 3);
            this.n_vel_ini.Name = "n_vel_ini";
            this.n_vel_ini.Size = new System.Drawing.Size(58, 20);
            this.n_vel_ini.TabIndex = 3;
            this.n_vel_ini.Text = "0";
            this.n_vel_ini.Val = 0;
            this.n_vel_ini.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_vel_ini_Return);
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(this.graf_m, 0, 2);
            tableLayoutPanel3.Controls.Add(this.graf_v, 0, 1);
            tableLayoutPanel3.Controls.Add(this.graf_n, 0, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 3;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            tableLayoutPanel3.Size = new System.Drawing.Size(409, 526);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // graf_m
            // 
            this.graf_m.Color = System.Drawing.Color.Red;
            this.graf_m.Controles = false;
            this.graf_m.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graf_m.Grosor = 2;
            this.graf_m.Location = new System.Drawing.Point(0, 346);
            this.graf_m.Marca = true;
            this.graf_m.Margin = new System.Windows.Forms.Padding(0);
            this.graf_m.Name = "graf_m";
            this.graf_m.Size = new System.Drawing.Size(409, 180);
            this.graf_m.TabIndex = 2;
            this.graf_m.Titulo = "M";
            // 
            // graf_v
            // 
            this.graf_v.Color = System.Drawing.Color.Red;
            this.graf_v.Controles = false;
            this.graf_v.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graf_v.Grosor = 2;
            this.graf_v.Location = new System.Drawing.Point(0, 173);
            this.graf_v.Marca = true;
            this.graf_v.Margin = new System.Windows.Forms.Padding(0);
            this.graf_v.Name = "graf_v";
            this.graf_v.Size = new System.Drawing.Size(409, 173);
            this.graf_v.TabIndex = 1;
            this.graf_v.Titulo = "V";
            // 
            // graf_n
            // 
            this.graf_n.Color = System.Drawing.Color.Red;
            this.graf_n.Controles = false;
            this.graf_n.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graf_n.Grosor = 2;
            this.graf_n.Location = new System.Drawing.Point(0, 0);
            this.graf_n.Marca = true;
            this.graf_n.Margin = new System.Windows.Forms.Padding(0);
            this.graf_n.Name = "graf_n";
            this.graf_n.Size = new System.Drawing.Size(409, 173);
            this.graf_n.TabIndex = 0;
            this.graf_n.Titulo = "N";
            // 
            // muelle
            // 
            muelle.AutoSize = true;
            muelle.ColumnCount = 2;
            muelle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66F));
            muelle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            muelle.Controls.Add(label36, 0, 2);
            muelle.Controls.Add(this.n_muelle_l, 1, 2);
            muelle.Controls.Add(label35, 0, 4);
            muelle.Controls.Add(this.n_muelle_fuerza, 1, 4);
            muelle.Controls.Add(label31, 0, 3);
            muelle.Controls.Add(label30, 0, 1);
            muelle.Controls.Add(label29, 0, 0);
            muelle.Controls.Add(this.n_muelle_lo, 1, 1);
            muelle.Controls.Add(this.n_muelle_k, 1, 0);
            muelle.Controls.Add(this.n_muelle_elon, 1, 3);
            muelle.Dock = System.Windows.Forms.DockStyle.Top;
            muelle.Location = new System.Drawing.Point(3, 16);
            muelle.Name = "tableLayoutPanel11";
            muelle.RowCount = 5;
            muelle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            muelle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            muelle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            muelle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            muelle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            muelle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            muelle.Size = new System.Drawing.Size(189, 130);
            muelle.TabIndex = 0;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Dock = System.Windows.Forms.DockStyle.Fill;
            label36.Location = new System.Drawing.Point(3, 52);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(119, 26);
            label36.TabIndex = 22;
            label36.Text = "Current length";
            label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_muelle_l
            // 
            this.n_muelle_l.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_muelle_l.Grados = 0;
            this.n_muelle_l.Location = new System.Drawing.Point(128, 55);
            this.n_muelle_l.Name = "n_muelle_l";
            this.n_muelle_l.ReadOnly = true;
            this.n_muelle_l.Size = new System.Drawing.Size(58, 20);
            this.n_muelle_l.TabIndex = 21;
            this.n_muelle_l.Text = "0";
            this.n_muelle_l.Val = 0;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Dock = System.Windows.Forms.DockStyle.Fill;
            label35.Location = new System.Drawing.Point(3, 104);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(119, 26);
            label35.TabIndex = 20;
            label35.Text = "Force";
            label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_muelle_fuerza
            // 
            this.n_muelle_fuerza.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_muelle_fuerza.Grados = 0;
            this.n_muelle_fuerza.Location = new System.Drawing.Point(128, 107);
            this.n_muelle_fuerza.Name = "n_muelle_fuerza";
            this.n_muelle_fuerza.ReadOnly = true;
            this.n_muelle_fuerza.Size = new System.Drawing.Size(58, 20);
            this.n_muelle_fuerza.TabIndex = 19;
            this.n_muelle_fuerza.Text = "0";
            this.n_muelle_fuerza.Val = 0;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Dock = System.Windows.Forms.DockStyle.Fill;
            label31.Location = new System.Drawing.Point(3, 78);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(119, 26);
            label31.TabIndex = 18;
            label31.Text = "Elongation";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Dock = System.Windows.Forms.DockStyle.Fill;
            label30.Location = new System.Drawing.Point(3, 26);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(119, 26);
            label30.TabIndex = 17;
            label30.Text = "Initial length";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Dock = System.Windows.Forms.DockStyle.Fill;
            label29.Location = new System.Drawing.Point(3, 0);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(119, 26);
            label29.TabIndex = 16;
            label29.Text = "Elastic constant";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_muelle_lo
            // 
            this.n_muelle_lo.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_muelle_lo.Grados = 0;
            this.n_muelle_lo.Location = new System.Drawing.Point(128, 29);
            this.n_muelle_lo.Minimo = 0;
            this.n_muelle_lo.Name = "n_muelle_lo";
            this.n_muelle_lo.Size = new System.Drawing.Size(58, 20);
            this.n_muelle_lo.TabIndex = 0;
            this.n_muelle_lo.Text = "0";
            this.n_muelle_lo.Val = 0;
            this.n_muelle_lo.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_muelle_Return);
            // 
            // n_muelle_k
            // 
            this.n_muelle_k.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_muelle_k.Grados = 0;
            this.n_muelle_k.Location = new System.Drawing.Point(128, 3);
            this.n_muelle_k.Minimo = 0;
            this.n_muelle_k.Name = "n_muelle_k";
            this.n_muelle_k.Size = new System.Drawing.Size(58, 20);
            this.n_muelle_k.TabIndex = 1;
            this.n_muelle_k.Text = "0";
            this.n_muelle_k.Val = 0;
            this.n_muelle_k.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_muelle_Return);
            // 
            // n_muelle_elon
            // 
            this.n_muelle_elon.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_muelle_elon.Grados = 0;
            this.n_muelle_elon.Location = new System.Drawing.Point(128, 81);
            this.n_muelle_elon.Name = "n_muelle_elon";
            this.n_muelle_elon.ReadOnly = true;
            this.n_muelle_elon.Size = new System.Drawing.Size(58, 20);
            this.n_muelle_elon.TabIndex = 2;
            this.n_muelle_elon.Text = "0";
            this.n_muelle_elon.Val = 0;
            // 
            // tableLayoutPanel12
            // 
            tableLayoutPanel12.AutoSize = true;
            tableLayoutPanel12.ColumnCount = 2;
            tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66F));
            tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            tableLayoutPanel12.Controls.Add(label32, 0, 2);
            tableLayoutPanel12.Controls.Add(label33, 0, 1);
            tableLayoutPanel12.Controls.Add(label34, 0, 0);
            tableLayoutPanel12.Controls.Add(this.n_amorti_c, 1, 0);
            tableLayoutPanel12.Controls.Add(this.n_amorti_velelon, 1, 1);
            tableLayoutPanel12.Controls.Add(this.n_amorti_fuerza, 1, 2);
            tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel12.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            tableLayoutPanel12.RowCount = 3;
            tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel12.Size = new System.Drawing.Size(189, 78);
            tableLayoutPanel12.TabIndex = 0;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Dock = System.Windows.Forms.DockStyle.Fill;
            label32.Location = new System.Drawing.Point(3, 52);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(119, 26);
            label32.TabIndex = 18;
            label32.Text = "Force";
            label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Dock = System.Windows.Forms.DockStyle.Fill;
            label33.Location = new System.Drawing.Point(3, 26);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(119, 26);
            label33.TabIndex = 17;
            label33.Text = "Elongation velocity";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Dock = System.Windows.Forms.DockStyle.Fill;
            label34.Location = new System.Drawing.Point(3, 0);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(119, 26);
            label34.TabIndex = 16;
            label34.Text = "Damping factor";
            label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_amorti_c
            // 
            this.n_amorti_c.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_amorti_c.Grados = 0;
            this.n_amorti_c.Location = new System.Drawing.Point(128, 3);
            this.n_amorti_c.Minimo = 0;
            this.n_amorti_c.Name = "n_amorti_c";
            this.n_amorti_c.Size = new System.Drawing.Size(58, 20);
            this.n_amorti_c.TabIndex = 0;
            this.n_amorti_c.Text = "0";
            this.n_amorti_c.Val = 0;
            this.n_amorti_c.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_muelle_Return);
            // 
            // n_amorti_velelon
            // 
            this.n_amorti_velelon.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_amorti_velelon.Grados = 0;
            this.n_amorti_velelon.Location = new System.Drawing.Point(128, 29);
            this.n_amorti_velelon.Name = "n_amorti_velelon";
            this.n_amorti_velelon.ReadOnly = true;
            this.n_amorti_velelon.Size = new System.Drawing.Size(58, 20);
            this.n_amorti_velelon.TabIndex = 1;
            this.n_amorti_velelon.Text = "0";
            this.n_amorti_velelon.Val = 0;
            // 
            // n_amorti_fuerza
            // 
            this.n_amorti_fuerza.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_amorti_fuerza.Grados = 0;
            this.n_amorti_fuerza.Location = new System.Drawing.Point(128, 55);
            this.n_amorti_fuerza.Name = "n_amorti_fuerza";
            this.n_amorti_fuerza.ReadOnly = true;
            this.n_amorti_fuerza.Size = new System.Drawing.Size(58, 20);
            this.n_amorti_fuerza.TabIndex = 2;
            this.n_amorti_fuerza.Text = "0";
            this.n_amorti_fuerza.Val = 0;
            // 
            // toolStripButton1
            // 
            toolStripButton1.AutoToolTip = false;
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripButton1.Enabled = false;
            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.White;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(28, 19);
            toolStripButton1.Text = " ";
            // 
            // panel_g
            // 
            panel_g.AutoSize = true;
            panel_g.Controls.Add(this.cg);
            panel_g.Dock = System.Windows.Forms.DockStyle.Top;
            panel_g.Location = new System.Drawing.Point(3, 352);
            panel_g.Name = "panel_g";
            panel_g.Size = new System.Drawing.Size(189, 139);
            panel_g.TabIndex = 9;
            panel_g.TabStop = false;
            panel_g.Text = "Gravity center local position";
            // 
            // cg
            // 
            this.cg.Angular = false;
            this.cg.AutoSize = true;
            this.cg.Dock = System.Windows.Forms.DockStyle.Top;
            this.cg.Editable = false;
            this.cg.Location = new System.Drawing.Point(3, 16);
            this.cg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cg.Name = "cg";
            this.cg.NumPasos = 1;
            this.cg.Plano = true;
            this.cg.Size = new System.Drawing.Size(183, 120);
            this.cg.TabIndex = 8;
            this.cg.Ver_Car = true;
            this.cg.Ver_Esf = true;
            this.cg.Changed += new DRAVEZA.Evento(this.cg_Changed);
            // 
            // panel_inercia
            // 
            panel_inercia.AutoSize = true;
            panel_inercia.Controls.Add(this.tableLayoutPanel13);
            panel_inercia.Controls.Add(this.tableLayoutPanel7);
            panel_inercia.Dock = System.Windows.Forms.DockStyle.Top;
            panel_inercia.Location = new System.Drawing.Point(3, 258);
            panel_inercia.Name = "panel_inercia";
            panel_inercia.Size = new System.Drawing.Size(189, 94);
            panel_inercia.TabIndex = 9;
            panel_inercia.TabStop = false;
            panel_inercia.Text = "Inertia respect gravity center";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel13.Controls.Add(label37, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.n_radio_giro, 1, 1);
            this.tableLayoutPanel13.Controls.Add(label11, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.n_inercia, 1, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 39);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(183, 52);
            this.tableLayoutPanel13.TabIndex = 0;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Dock = System.Windows.Forms.DockStyle.Fill;
            label37.Location = new System.Drawing.Point(3, 26);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(114, 26);
            label37.TabIndex = 9;
            label37.Text = "Radius of gyration";
            label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // n_radio_giro
            // 
            this.n_radio_giro.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_radio_giro.ExtremosIncluidos = false;
            this.n_radio_giro.Grados = 0;
            this.n_radio_giro.Location = new System.Drawing.Point(123, 29);
            this.n_radio_giro.Minimo = 0;
            this.n_radio_giro.Name = "n_radio_giro";
            this.n_radio_giro.PositivoEstricto = true;
            this.n_radio_giro.ReadOnly = true;
            this.n_radio_giro.Size = new System.Drawing.Size(57, 20);
            this.n_radio_giro.TabIndex = 8;
            this.n_radio_giro.Text = "0";
            this.n_radio_giro.Val = 0;
            this.n_radio_giro.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_inercia_Return);
            // 
            // n_inercia
            // 
            this.n_inercia.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_inercia.ExtremosIncluidos = false;
            this.n_inercia.Grados = 0;
            this.n_inercia.Location = new System.Drawing.Point(123, 3);
            this.n_inercia.Minimo = 0;
            this.n_inercia.Name = "n_inercia";
            this.n_inercia.PositivoEstricto = true;
            this.n_inercia.ReadOnly = true;
            this.n_inercia.Size = new System.Drawing.Size(57, 20);
            this.n_inercia.TabIndex = 6;
            this.n_inercia.Text = "0";
            this.n_inercia.Val = 0;
            this.n_inercia.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_inercia_Return);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.r_g_auto, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.r_g_custom, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(183, 23);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // r_g_auto
            // 
            this.r_g_auto.AutoSize = true;
            this.r_g_auto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.r_g_auto.Checked = true;
            this.r_g_auto.Dock = System.Windows.Forms.DockStyle.Top;
            this.r_g_auto.Location = new System.Drawing.Point(3, 3);
            this.r_g_auto.Name = "r_g_auto";
            this.r_g_auto.Size = new System.Drawing.Size(85, 17);
            this.r_g_auto.TabIndex = 10;
            this.r_g_auto.TabStop = true;
            this.r_g_auto.Text = "Automatic";
            this.r_g_auto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.r_g_auto.UseVisualStyleBackColor = true;
            this.r_g_auto.Click += new System.EventHandler(this.r_g_Click);
            // 
            // r_g_custom
            // 
            this.r_g_custom.AutoSize = true;
            this.r_g_custom.Dock = System.Windows.Forms.DockStyle.Top;
            this.r_g_custom.Location = new System.Drawing.Point(94, 3);
            this.r_g_custom.Name = "r_g_custom";
            this.r_g_custom.Size = new System.Drawing.Size(86, 17);
            this.r_g_custom.TabIndex = 11;
            this.r_g_custom.Text = "Custom";
            this.r_g_custom.UseVisualStyleBackColor = true;
            this.r_g_custom.Click += new System.EventHandler(this.r_g_Click);
            // 
            // panel_propiedades
            // 
            panel_propiedades.AutoSize = true;
            panel_propiedades.Controls.Add(tabla_prop);
            panel_propiedades.Dock = System.Windows.Forms.DockStyle.Top;
            panel_propiedades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panel_propiedades.ForeColor = System.Drawing.Color.Red;
            panel_propiedades.Location = new System.Drawing.Point(0, 61);
            panel_propiedades.Name = "panel_propiedades";
            panel_propiedades.Size = new System.Drawing.Size(195, 83);
            panel_propiedades.TabIndex = 30;
            panel_propiedades.TabStop = false;
            // 
            // tabla_prop
            // 
            tabla_prop.AutoSize = true;
            tabla_prop.ColumnCount = 2;
            tabla_prop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tabla_prop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabla_prop.Controls.Add(this.aviso_hiperstatico, 0, 2);
            tabla_prop.Controls.Add(label38, 0, 0);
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
            tabla_prop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabla_prop.Size = new System.Drawing.Size(189, 64);
            tabla_prop.TabIndex = 1;
            // 
            // aviso_hiperstatico
            // 
            this.aviso_hiperstatico.AutoSize = true;
            tabla_prop.SetColumnSpan(this.aviso_hiperstatico, 2);
            this.aviso_hiperstatico.Dock = System.Windows.Forms.DockStyle.Top;
            this.aviso_hiperstatico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aviso_hiperstatico.ForeColor = System.Drawing.Color.Red;
            this.aviso_hiperstatico.Location = new System.Drawing.Point(3, 38);
            this.aviso_hiperstatico.Name = "aviso_hiperstatico";
            this.aviso_hiperstatico.Size = new System.Drawing.Size(183, 26);
            this.aviso_hiperstatico.TabIndex = 5;
            this.aviso_hiperstatico.Text = "Redundant system\r\nIrresolvable load diagrams";
            this.aviso_hiperstatico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Dock = System.Windows.Forms.DockStyle.Top;
            label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label38.ForeColor = System.Drawing.Color.Black;
            label38.Location = new System.Drawing.Point(3, 3);
            label38.Margin = new System.Windows.Forms.Padding(3);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(103, 13);
            label38.TabIndex = 0;
            label38.Text = "Degrees of freedom:";
            // 
            // p_prop_gdl
            // 
            this.p_prop_gdl.AutoSize = true;
            this.p_prop_gdl.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_prop_gdl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.p_prop_gdl.ForeColor = System.Drawing.Color.Red;
            this.p_prop_gdl.Location = new System.Drawing.Point(112, 3);
            this.p_prop_gdl.Margin = new System.Windows.Forms.Padding(3);
            this.p_prop_gdl.Name = "p_prop_gdl";
            this.p_prop_gdl.Size = new System.Drawing.Size(74, 13);
            this.p_prop_gdl.TabIndex = 1;
            this.p_prop_gdl.Text = "0";
            // 
            // label_redundant
            // 
            this.label_redundant.AutoSize = true;
            this.label_redundant.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_redundant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_redundant.ForeColor = System.Drawing.Color.Black;
            this.label_redundant.Location = new System.Drawing.Point(3, 22);
            this.label_redundant.Margin = new System.Windows.Forms.Padding(3);
            this.label_redundant.Name = "label_redundant";
            this.label_redundant.Size = new System.Drawing.Size(103, 13);
            this.label_redundant.TabIndex = 2;
            this.label_redundant.Text = "Redundancies:";
            // 
            // p_prop_red
            // 
            this.p_prop_red.AutoSize = true;
            this.p_prop_red.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_prop_red.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.p_prop_red.ForeColor = System.Drawing.Color.Red;
            this.p_prop_red.Location = new System.Drawing.Point(112, 22);
            this.p_prop_red.Margin = new System.Windows.Forms.Padding(3);
            this.p_prop_red.Name = "p_prop_red";
            this.p_prop_red.Size = new System.Drawing.Size(74, 13);
            this.p_prop_red.TabIndex = 3;
            this.p_prop_red.Text = "0";
            // 
            // panel_din_error
            // 
            this.panel_din_error.Controls.Add(tabPage3);
            this.panel_din_error.Controls.Add(tabPage4);
            this.panel_din_error.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_din_error.Location = new System.Drawing.Point(0, 361);
            this.panel_din_error.Name = "panel_din_error";
            this.panel_din_error.SelectedIndex = 0;
            this.panel_din_error.Size = new System.Drawing.Size(195, 200);
            this.panel_din_error.TabIndex = 29;
            this.panel_din_error.Visible = false;
            // 
            // label_ang_comp
            // 
            this.label_ang_comp.AutoSize = true;
            this.label_ang_comp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ang_comp.Location = new System.Drawing.Point(3, 0);
            this.label_ang_comp.Name = "label_ang_comp";
            this.label_ang_comp.Size = new System.Drawing.Size(95, 23);
            this.label_ang_comp.TabIndex = 3;
            this.label_ang_comp.Text = "Components angle";
            this.label_ang_comp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // controles_aux
            // 
            this.controles_aux.AutoSize = true;
            this.controles_aux.ColumnCount = 7;
            this.controles_aux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.controles_aux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.controles_aux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.controles_aux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.controles_aux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.controles_aux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.controles_aux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.controles_aux.Controls.Add(this.b_invertir, 5, 0);
            this.controles_aux.Controls.Add(this.n_ang_comp, 1, 0);
            this.controles_aux.Controls.Add(this.b_borrar, 4, 0);
            this.controles_aux.Controls.Add(this.label_ang_comp, 0, 0);
            this.controles_aux.Controls.Add(this.b_girar, 2, 0);
            this.controles_aux.Controls.Add(this.b_desgirar, 3, 0);
            this.controles_aux.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.controles_aux.Location = new System.Drawing.Point(0, 116);
            this.controles_aux.Name = "controles_aux";
            this.controles_aux.RowCount = 1;
            this.controles_aux.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.controles_aux.Size = new System.Drawing.Size(409, 23);
            this.controles_aux.TabIndex = 4;
            // 
            // b_invertir
            // 
            this.b_invertir.Dock = System.Windows.Forms.DockStyle.Top;
            this.b_invertir.Location = new System.Drawing.Point(346, 0);
            this.b_invertir.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.b_invertir.Name = "b_invertir";
            this.b_invertir.Size = new System.Drawing.Size(50, 23);
            this.b_invertir.TabIndex = 2;
            this.b_invertir.Text = "Invert";
            this.b_invertir.UseVisualStyleBackColor = true;
            this.b_invertir.Click += new System.EventHandler(this.b_solido_invertir_Click);
            // 
            // n_ang_comp
            // 
            this.n_ang_comp.Angulo = true;
            this.n_ang_comp.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_ang_comp.Grados = 0;
            this.n_ang_comp.Location = new System.Drawing.Point(104, 2);
            this.n_ang_comp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.n_ang_comp.Name = "n_ang_comp";
            this.n_ang_comp.NumPasos = 10;
            this.n_ang_comp.Size = new System.Drawing.Size(50, 20);
            this.n_ang_comp.TabIndex = 0;
            this.n_ang_comp.Text = "0";
            this.n_ang_comp.Val = 0;
            this.n_ang_comp.Return += new DRAVEZA.Evento_NumBox_Validar(this.n_escala_Return);
            // 
            // b_borrar
            // 
            this.b_borrar.Dock = System.Windows.Forms.DockStyle.Top;
            this.b_borrar.Location = new System.Drawing.Point(296, 0);
            this.b_borrar.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.b_borrar.Name = "b_borrar";
            this.b_borrar.Size = new System.Drawing.Size(50, 23);
            this.b_borrar.TabIndex = 1;
            this.b_borrar.Text = "Clear";
            this.b_borrar.UseVisualStyleBackColor = true;
            this.b_borrar.Click += new System.EventHandler(this.b_solido_borrar_Click);
            // 
            // b_girar
            // 
            this.b_girar.Dock = System.Windows.Forms.DockStyle.Top;
            this.b_girar.Location = new System.Drawing.Point(160, 0);
            this.b_girar.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.b_girar.Name = "b_girar";
            this.b_girar.Size = new System.Drawing.Size(65, 23);
            this.b_girar.TabIndex = 4;
            this.b_girar.Text = "Straighten";
            this.b_girar.UseVisualStyleBackColor = true;
            this.b_girar.Click += new System.EventHandler(this.b_girar_aux_Click);
            // 
            // b_desgirar
            // 
            this.b_desgirar.Dock = System.Windows.Forms.DockStyle.Top;
            this.b_desgirar.Location = new System.Drawing.Point(225, 0);
            this.b_desgirar.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.b_desgirar.Name = "b_desgirar";
            this.b_desgirar.Size = new System.Drawing.Size(65, 23);
            this.b_desgirar.TabIndex = 5;
            this.b_desgirar.Text = "Restore";
            this.b_desgirar.UseVisualStyleBackColor = true;
            this.b_desgirar.Click += new System.EventHandler(this.b_desgirar_aux_Click);
            // 
            // panel_carga
            // 
            this.panel_carga.AutoSize = true;
            this.panel_carga.Controls.Add(this.vector_fm);
            this.panel_carga.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_carga.Location = new System.Drawing.Point(0, 152);
            this.panel_carga.Name = "panel_carga";
            this.panel_carga.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.panel_carga.Size = new System.Drawing.Size(195, 142);
            this.panel_carga.TabIndex = 25;
            this.panel_carga.TabStop = false;
            this.panel_carga.Text = "Force/Moment";
            this.panel_carga.Visible = false;
            // 
            // vector_fm
            // 
            this.vector_fm.Angular = false;
            this.vector_fm.AutoSize = true;
            this.vector_fm.Dock = System.Windows.Forms.DockStyle.Top;
            this.vector_fm.Editable = true;
            this.vector_fm.Location = new System.Drawing.Point(3, 19);
            this.vector_fm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.vector_fm.Name = "vector_fm";
            this.vector_fm.NumPasos = 1;
            this.vector_fm.Plano = false;
            this.vector_fm.Size = new System.Drawing.Size(189, 120);
            this.vector_fm.TabIndex = 0;
            this.vector_fm.Ver_Car = true;
            this.vector_fm.Ver_Esf = true;
            this.vector_fm.Changed += new DRAVEZA.Evento(this.p_fuerza_Changed);
            // 
            // barra_2
            // 
            this.barra_2.AutoSize = false;
            this.barra_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.barra_2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.barra_2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.barra_2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_nudo,
            this.t_incog,
            this.t_separador,
            this.t_fuerza,
            this.t_moment,
            this.t_distri,
            this.t_cablep,
            this.t_muelle,
            toolStripSeparator3,
            toolStripButton1,
            this.t_acc_modifi,
            this.t_acc_borrar,
            this.sep_cond_ini,
            this.t_acc_coor_y,
            this.t_acc_coor_x,
            this.t_acc_embolo,
            this.t_acc_desliz,
            this.t_acc_r_desl,
            this.t_acc_r_flot,
            this.t_acc_r_fijo,
            this.t_entrante,
            this.t_origen,
            this.t_modif,
            this.t_borrar,
            this.t_modif_res,
            toolStripSeparator2,
            this.t_componentes,
            this.t_solido});
            this.barra_2.Location = new System.Drawing.Point(0, 0);
            this.barra_2.Name = "barra_2";
            this.barra_2.Size = new System.Drawing.Size(30, 675);
            this.barra_2.TabIndex = 1;
            // 
            // t_nudo
            // 
            this.t_nudo.CheckOnClick = true;
            this.t_nudo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_nudo.Image = global::STA.Properties.Resources.puntos;
            this.t_nudo.ImageTransparentColor = System.Drawing.Color.White;
            this.t_nudo.Name = "t_nudo";
            this.t_nudo.Size = new System.Drawing.Size(28, 28);
            this.t_nudo.ToolTipText = "New node";
            this.t_nudo.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_incog
            // 
            this.t_incog.AutoSize = false;
            this.t_incog.CheckOnClick = true;
            this.t_incog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.t_incog.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.t_incog.ForeColor = System.Drawing.Color.DodgerBlue;
            this.t_incog.Image = ((System.Drawing.Image)(resources.GetObject("t_incog.Image")));
            this.t_incog.ImageTransparentColor = System.Drawing.Color.White;
            this.t_incog.Name = "t_incog";
            this.t_incog.Size = new System.Drawing.Size(28, 28);
            this.t_incog.Text = "?";
            this.t_incog.ToolTipText = "Set load as unknown";
            this.t_incog.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_separador
            // 
            this.t_separador.Name = "t_separador";
            this.t_separador.Size = new System.Drawing.Size(28, 6);
            // 
            // t_fuerza
            // 
            this.t_fuerza.CheckOnClick = true;
            this.t_fuerza.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_fuerza.Image = global::STA.Properties.Resources.fuerza;
            this.t_fuerza.ImageTransparentColor = System.Drawing.Color.White;
            this.t_fuerza.Name = "t_fuerza";
            this.t_fuerza.Size = new System.Drawing.Size(28, 28);
            this.t_fuerza.ToolTipText = "Add force";
            this.t_fuerza.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_moment
            // 
            this.t_moment.CheckOnClick = true;
            this.t_moment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_moment.Image = global::STA.Properties.Resources.giro_pos;
            this.t_moment.ImageTransparentColor = System.Drawing.Color.White;
            this.t_moment.Name = "t_moment";
            this.t_moment.Size = new System.Drawing.Size(28, 28);
            this.t_moment.ToolTipText = "Add moment";
            this.t_moment.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_distri
            // 
            this.t_distri.CheckOnClick = true;
            this.t_distri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_distri.Image = global::STA.Properties.Resources.distri;
            this.t_distri.ImageTransparentColor = System.Drawing.Color.White;
            this.t_distri.Name = "t_distri";
            this.t_distri.Size = new System.Drawing.Size(28, 28);
            this.t_distri.ToolTipText = "Add distributed force";
            this.t_distri.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_cablep
            // 
            this.t_cablep.CheckOnClick = true;
            this.t_cablep.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_cablep.Image = global::STA.Properties.Resources.cable;
            this.t_cablep.ImageTransparentColor = System.Drawing.Color.White;
            this.t_cablep.Name = "t_cablep";
            this.t_cablep.Size = new System.Drawing.Size(28, 28);
            this.t_cablep.ToolTipText = "Parabolic wire";
            this.t_cablep.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_muelle
            // 
            this.t_muelle.CheckOnClick = true;
            this.t_muelle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_muelle.Image = global::STA.Properties.Resources.muelle;
            this.t_muelle.ImageTransparentColor = System.Drawing.Color.White;
            this.t_muelle.Name = "t_muelle";
            this.t_muelle.Size = new System.Drawing.Size(28, 28);
            this.t_muelle.ToolTipText = "Spring / Damper";
            this.t_muelle.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_acc_modifi
            // 
            this.t_acc_modifi.CheckOnClick = true;
            this.t_acc_modifi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_modifi.Image = global::STA.Properties.Resources.SymbolHS;
            this.t_acc_modifi.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_modifi.Name = "t_acc_modifi";
            this.t_acc_modifi.Size = new System.Drawing.Size(28, 28);
            this.t_acc_modifi.ToolTipText = "Edit constraint";
            this.t_acc_modifi.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_acc_borrar
            // 
            this.t_acc_borrar.CheckOnClick = true;
            this.t_acc_borrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_borrar.Image = global::STA.Properties.Resources.borrar;
            this.t_acc_borrar.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_borrar.Name = "t_acc_borrar";
            this.t_acc_borrar.Size = new System.Drawing.Size(28, 28);
            this.t_acc_borrar.ToolTipText = "Delete actuator";
            this.t_acc_borrar.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // sep_cond_ini
            // 
            this.sep_cond_ini.Name = "sep_cond_ini";
            this.sep_cond_ini.Size = new System.Drawing.Size(28, 6);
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
            this.t_acc_coor_y.ToolTipText = "Y velocity";
            this.t_acc_coor_y.Click += new System.EventHandler(this.t_boton_barra_Click);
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
            this.t_acc_coor_x.ToolTipText = "X velocity";
            this.t_acc_coor_x.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_acc_embolo
            // 
            this.t_acc_embolo.CheckOnClick = true;
            this.t_acc_embolo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_embolo.Image = global::STA.Properties.Resources.embolo;
            this.t_acc_embolo.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_embolo.Name = "t_acc_embolo";
            this.t_acc_embolo.Size = new System.Drawing.Size(28, 28);
            this.t_acc_embolo.ToolTipText = "Piston velocity";
            this.t_acc_embolo.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_acc_desliz
            // 
            this.t_acc_desliz.CheckOnClick = true;
            this.t_acc_desliz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_desliz.Image = global::STA.Properties.Resources.par_cilindrico;
            this.t_acc_desliz.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_desliz.Name = "t_acc_desliz";
            this.t_acc_desliz.Size = new System.Drawing.Size(28, 28);
            this.t_acc_desliz.ToolTipText = "Slider velocity";
            this.t_acc_desliz.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_acc_r_desl
            // 
            this.t_acc_r_desl.CheckOnClick = true;
            this.t_acc_r_desl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_r_desl.Image = global::STA.Properties.Resources.r_desl;
            this.t_acc_r_desl.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_r_desl.Name = "t_acc_r_desl";
            this.t_acc_r_desl.Size = new System.Drawing.Size(28, 28);
            this.t_acc_r_desl.ToolTipText = "Slider R velocity";
            this.t_acc_r_desl.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_acc_r_flot
            // 
            this.t_acc_r_flot.CheckOnClick = true;
            this.t_acc_r_flot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_r_flot.Image = global::STA.Properties.Resources.r_flot;
            this.t_acc_r_flot.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_r_flot.Name = "t_acc_r_flot";
            this.t_acc_r_flot.Size = new System.Drawing.Size(28, 28);
            this.t_acc_r_flot.ToolTipText = "Floating R velocity";
            this.t_acc_r_flot.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_acc_r_fijo
            // 
            this.t_acc_r_fijo.CheckOnClick = true;
            this.t_acc_r_fijo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_acc_r_fijo.Image = global::STA.Properties.Resources.r_fijo;
            this.t_acc_r_fijo.ImageTransparentColor = System.Drawing.Color.White;
            this.t_acc_r_fijo.Name = "t_acc_r_fijo";
            this.t_acc_r_fijo.Size = new System.Drawing.Size(28, 28);
            this.t_acc_r_fijo.ToolTipText = "Absolute rotation velocity";
            this.t_acc_r_fijo.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_entrante
            // 
            this.t_entrante.CheckOnClick = true;
            this.t_entrante.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_entrante.Image = global::STA.Properties.Resources.entrante;
            this.t_entrante.ImageTransparentColor = System.Drawing.Color.White;
            this.t_entrante.Name = "t_entrante";
            this.t_entrante.Size = new System.Drawing.Size(28, 28);
            this.t_entrante.ToolTipText = "Inbound";
            this.t_entrante.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_origen
            // 
            this.t_origen.CheckOnClick = true;
            this.t_origen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_origen.Image = global::STA.Properties.Resources.origin;
            this.t_origen.ImageTransparentColor = System.Drawing.Color.White;
            this.t_origen.Name = "t_origen";
            this.t_origen.Size = new System.Drawing.Size(28, 28);
            this.t_origen.ToolTipText = "Set new origin";
            this.t_origen.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_modif
            // 
            this.t_modif.CheckOnClick = true;
            this.t_modif.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_modif.Image = global::STA.Properties.Resources.modificar;
            this.t_modif.ImageTransparentColor = System.Drawing.Color.White;
            this.t_modif.Name = "t_modif";
            this.t_modif.Size = new System.Drawing.Size(28, 28);
            this.t_modif.ToolTipText = "Modify";
            this.t_modif.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_borrar
            // 
            this.t_borrar.CheckOnClick = true;
            this.t_borrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_borrar.Image = global::STA.Properties.Resources.borrar;
            this.t_borrar.ImageTransparentColor = System.Drawing.Color.White;
            this.t_borrar.Name = "t_borrar";
            this.t_borrar.Size = new System.Drawing.Size(28, 28);
            this.t_borrar.ToolTipText = "Delete";
            this.t_borrar.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_modif_res
            // 
            this.t_modif_res.CheckOnClick = true;
            this.t_modif_res.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_modif_res.Image = global::STA.Properties.Resources.SymbolHS;
            this.t_modif_res.ImageTransparentColor = System.Drawing.Color.White;
            this.t_modif_res.Name = "t_modif_res";
            this.t_modif_res.Size = new System.Drawing.Size(28, 28);
            this.t_modif_res.ToolTipText = "Edit constraint";
            this.t_modif_res.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_componentes
            // 
            this.t_componentes.CheckOnClick = true;
            this.t_componentes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_componentes.Image = global::STA.Properties.Resources.comp;
            this.t_componentes.ImageTransparentColor = System.Drawing.Color.White;
            this.t_componentes.Name = "t_componentes";
            this.t_componentes.Size = new System.Drawing.Size(28, 28);
            this.t_componentes.Text = "toolStripButton1";
            this.t_componentes.ToolTipText = "Set components direction";
            this.t_componentes.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // t_solido
            // 
            this.t_solido.CheckOnClick = true;
            this.t_solido.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_solido.Image = global::STA.Properties.Resources.elem;
            this.t_solido.ImageTransparentColor = System.Drawing.Color.White;
            this.t_solido.Name = "t_solido";
            this.t_solido.Size = new System.Drawing.Size(28, 28);
            this.t_solido.ToolTipText = "Solids";
            this.t_solido.Click += new System.EventHandler(this.t_boton_barra_Click);
            // 
            // barra_1
            // 
            this.barra_1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.barra_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_diagramas,
            this.t_aux});
            this.barra_1.Location = new System.Drawing.Point(0, 0);
            this.barra_1.Name = "barra_1";
            this.barra_1.Size = new System.Drawing.Size(195, 25);
            this.barra_1.TabIndex = 25;
            // 
            // t_diagramas
            // 
            this.t_diagramas.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.t_diagramas.Checked = true;
            this.t_diagramas.CheckOnClick = true;
            this.t_diagramas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.t_diagramas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_diagramas.Image = global::STA.Properties.Resources.FunctionHH;
            this.t_diagramas.ImageTransparentColor = System.Drawing.Color.Black;
            this.t_diagramas.Name = "t_diagramas";
            this.t_diagramas.Size = new System.Drawing.Size(23, 22);
            this.t_diagramas.ToolTipText = "Internal forces diagrams";
            this.t_diagramas.CheckedChanged += new System.EventHandler(this.t_aux_CheckedChanged);
            // 
            // t_aux
            // 
            this.t_aux.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.t_aux.Checked = true;
            this.t_aux.CheckOnClick = true;
            this.t_aux.CheckState = System.Windows.Forms.CheckState.Checked;
            this.t_aux.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.t_aux.Image = global::STA.Properties.Resources.elem;
            this.t_aux.ImageTransparentColor = System.Drawing.Color.White;
            this.t_aux.Name = "t_aux";
            this.t_aux.Size = new System.Drawing.Size(23, 22);
            this.t_aux.ToolTipText = "Free solid diagram";
            this.t_aux.CheckedChanged += new System.EventHandler(this.t_aux_CheckedChanged);
            // 
            // dibujo_aux
            // 
            this.dibujo_aux.A_prueba_de_fallos = false;
            this.dibujo_aux.Barra_estado = false;
            this.dibujo_aux.Bidimensional = false;
            this.dibujo_aux.Color_fondo = System.Drawing.Color.White;
            this.dibujo_aux.Controles = false;
            this.dibujo_aux.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dibujo_aux.Ejes = true;
            this.dibujo_aux.Location = new System.Drawing.Point(0, 0);
            this.dibujo_aux.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dibujo_aux.Mensaje = "";
            this.dibujo_aux.Name = "dibujo_aux";
            this.dibujo_aux.Perspectiva = false;
            this.dibujo_aux.Phi = -90F;
            this.dibujo_aux.Size = new System.Drawing.Size(409, 116);
            this.dibujo_aux.TabIndex = 0;
            this.dibujo_aux.Theta = 0F;
            this.dibujo_aux.Dibujar += new DRAVEZA.Evento(this.dibujo_aux_Dibujar);
            // 
            // panel_fuerza_distribuida
            // 
            this.panel_fuerza_distribuida.AutoSize = true;
            this.panel_fuerza_distribuida.Controls.Add(tableLayoutPanel1);
            this.panel_fuerza_distribuida.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_fuerza_distribuida.Location = new System.Drawing.Point(0, 0);
            this.panel_fuerza_distribuida.Name = "panel_fuerza_distribuida";
            this.panel_fuerza_distribuida.Size = new System.Drawing.Size(195, 152);
            this.panel_fuerza_distribuida.TabIndex = 26;
            this.panel_fuerza_distribuida.TabStop = false;
            this.panel_fuerza_distribuida.Text = "Distributed force";
            // 
            // panel_edit_res
            // 
            this.panel_edit_res.AutoSize = true;
            this.panel_edit_res.Controls.Add(tableLayoutPanel5);
            this.panel_edit_res.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_edit_res.Location = new System.Drawing.Point(0, 874);
            this.panel_edit_res.Name = "panel_edit_res";
            this.panel_edit_res.Size = new System.Drawing.Size(195, 64);
            this.panel_edit_res.TabIndex = 27;
            this.panel_edit_res.TabStop = false;
            this.panel_edit_res.Text = "Edit constraint";
            this.panel_edit_res.Visible = false;
            // 
            // panel_cable
            // 
            this.panel_cable.AutoSize = true;
            this.panel_cable.Controls.Add(tableLayoutPanel6);
            this.panel_cable.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_cable.Location = new System.Drawing.Point(0, 294);
            this.panel_cable.Name = "panel_cable";
            this.panel_cable.Size = new System.Drawing.Size(195, 334);
            this.panel_cable.TabIndex = 1;
            this.panel_cable.TabStop = false;
            this.panel_cable.Text = "Wire parameters";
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
            this.reproductor.TabIndex = 0;
            this.reproductor.ValChanged += new DRAVEZA.Evento(this.reproductor_ValChanged);
            // 
            // panel_masa_eleme
            // 
            this.panel_masa_eleme.AutoSize = true;
            this.panel_masa_eleme.Controls.Add(panel_g);
            this.panel_masa_eleme.Controls.Add(panel_inercia);
            this.panel_masa_eleme.Controls.Add(table_masa_elem);
            this.panel_masa_eleme.Controls.Add(this.panel_alpha);
            this.panel_masa_eleme.Controls.Add(this.panel_ace_g);
            this.panel_masa_eleme.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_masa_eleme.Location = new System.Drawing.Point(0, 938);
            this.panel_masa_eleme.Name = "panel_masa_eleme";
            this.panel_masa_eleme.Size = new System.Drawing.Size(195, 494);
            this.panel_masa_eleme.TabIndex = 1;
            this.panel_masa_eleme.TabStop = false;
            this.panel_masa_eleme.Text = "Element properties";
            this.panel_masa_eleme.Visible = false;
            // 
            // panel_alpha
            // 
            this.panel_alpha.AutoSize = true;
            this.panel_alpha.Controls.Add(this.vector_alpha);
            this.panel_alpha.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_alpha.Location = new System.Drawing.Point(3, 155);
            this.panel_alpha.Name = "panel_alpha";
            this.panel_alpha.Size = new System.Drawing.Size(189, 77);
            this.panel_alpha.TabIndex = 11;
            this.panel_alpha.TabStop = false;
            this.panel_alpha.Text = "Angular acceleration";
            // 
            // vector_alpha
            // 
            this.vector_alpha.Angular = true;
            this.vector_alpha.AutoSize = true;
            this.vector_alpha.Dock = System.Windows.Forms.DockStyle.Top;
            this.vector_alpha.Editable = false;
            this.vector_alpha.Location = new System.Drawing.Point(3, 16);
            this.vector_alpha.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.vector_alpha.Name = "vector_alpha";
            this.vector_alpha.NumPasos = 10;
            this.vector_alpha.Plano = true;
            this.vector_alpha.Size = new System.Drawing.Size(183, 58);
            this.vector_alpha.TabIndex = 8;
            this.vector_alpha.Ver_Car = true;
            this.vector_alpha.Ver_Esf = false;
            // 
            // panel_ace_g
            // 
            this.panel_ace_g.AutoSize = true;
            this.panel_ace_g.Controls.Add(this.vector_ace_g);
            this.panel_ace_g.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ace_g.Location = new System.Drawing.Point(3, 16);
            this.panel_ace_g.Name = "panel_ace_g";
            this.panel_ace_g.Size = new System.Drawing.Size(189, 139);
            this.panel_ace_g.TabIndex = 10;
            this.panel_ace_g.TabStop = false;
            this.panel_ace_g.Text = "Gravity center acceleration";
            // 
            // vector_ace_g
            // 
            this.vector_ace_g.Angular = false;
            this.vector_ace_g.AutoSize = true;
            this.vector_ace_g.Dock = System.Windows.Forms.DockStyle.Top;
            this.vector_ace_g.Editable = false;
            this.vector_ace_g.Location = new System.Drawing.Point(3, 16);
            this.vector_ace_g.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.vector_ace_g.Name = "vector_ace_g";
            this.vector_ace_g.NumPasos = 10;
            this.vector_ace_g.Plano = true;
            this.vector_ace_g.Size = new System.Drawing.Size(183, 120);
            this.vector_ace_g.TabIndex = 8;
            this.vector_ace_g.Ver_Car = true;
            this.vector_ace_g.Ver_Esf = true;
            // 
            // panel_masa_punto
            // 
            this.panel_masa_punto.AutoSize = true;
            this.panel_masa_punto.Controls.Add(table_masa_punto);
            this.panel_masa_punto.Controls.Add(this.panel_ace_p);
            this.panel_masa_punto.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_masa_punto.Location = new System.Drawing.Point(0, 1432);
            this.panel_masa_punto.Name = "panel_masa_punto";
            this.panel_masa_punto.Size = new System.Drawing.Size(195, 184);
            this.panel_masa_punto.TabIndex = 12;
            this.panel_masa_punto.TabStop = false;
            this.panel_masa_punto.Text = "Point properties";
            this.panel_masa_punto.Visible = false;
            // 
            // panel_ace_p
            // 
            this.panel_ace_p.AutoSize = true;
            this.panel_ace_p.Controls.Add(this.vector_ace_p);
            this.panel_ace_p.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ace_p.Location = new System.Drawing.Point(3, 16);
            this.panel_ace_p.Name = "panel_ace_p";
            this.panel_ace_p.Size = new System.Drawing.Size(189, 139);
            this.panel_ace_p.TabIndex = 10;
            this.panel_ace_p.TabStop = false;
            this.panel_ace_p.Text = "Acceleration";
            // 
            // vector_ace_p
            // 
            this.vector_ace_p.Angular = false;
            this.vector_ace_p.AutoSize = true;
            this.vector_ace_p.Dock = System.Windows.Forms.DockStyle.Top;
            this.vector_ace_p.Editable = false;
            this.vector_ace_p.Location = new System.Drawing.Point(3, 16);
            this.vector_ace_p.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.vector_ace_p.Name = "vector_ace_p";
            this.vector_ace_p.NumPasos = 10;
            this.vector_ace_p.Plano = true;
            this.vector_ace_p.Size = new System.Drawing.Size(183, 120);
            this.vector_ace_p.TabIndex = 8;
            this.vector_ace_p.Ver_Car = true;
            this.vector_ace_p.Ver_Esf = true;
            // 
            // panel_vel
            // 
            this.panel_vel.AutoSize = true;
            this.panel_vel.Controls.Add(tableLayoutPanel10);
            this.panel_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_vel.Location = new System.Drawing.Point(0, 1616);
            this.panel_vel.Name = "panel_vel";
            this.panel_vel.Size = new System.Drawing.Size(195, 45);
            this.panel_vel.TabIndex = 9;
            this.panel_vel.TabStop = false;
            // 
            // panel_muelle
            // 
            this.panel_muelle.AutoSize = true;
            this.panel_muelle.Controls.Add(muelle);
            this.panel_muelle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_muelle.Location = new System.Drawing.Point(0, 628);
            this.panel_muelle.Name = "panel_muelle";
            this.panel_muelle.Size = new System.Drawing.Size(195, 149);
            this.panel_muelle.TabIndex = 1;
            this.panel_muelle.TabStop = false;
            this.panel_muelle.Text = "Spring";
            // 
            // panel_amorti
            // 
            this.panel_amorti.AutoSize = true;
            this.panel_amorti.Controls.Add(tableLayoutPanel12);
            this.panel_amorti.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_amorti.Location = new System.Drawing.Point(0, 777);
            this.panel_amorti.Name = "panel_amorti";
            this.panel_amorti.Size = new System.Drawing.Size(195, 97);
            this.panel_amorti.TabIndex = 28;
            this.panel_amorti.TabStop = false;
            this.panel_amorti.Text = "Damper";
            // 
            // Sta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 679);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Sta";
            this.Text = "Dynamics";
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
            this.panel_grafico.Panel1.PerformLayout();
            this.panel_grafico.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_grafico)).EndInit();
            this.panel_grafico.ResumeLayout(false);
            this.panel_super.ResumeLayout(false);
            this.panel_super.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            table_escala.ResumeLayout(false);
            table_escala.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            tabControl1.ResumeLayout(false);
            this.pest_din.ResumeLayout(false);
            this.pest_din.PerformLayout();
            this.panel_trayectorias.ResumeLayout(false);
            this.panel_trayectorias.PerformLayout();
            this.panel_din_dir.ResumeLayout(false);
            this.panel_din_dir.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            this.table_colores.ResumeLayout(false);
            this.table_colores.PerformLayout();
            this.table_valores.ResumeLayout(false);
            this.table_valores.PerformLayout();
            panel_valores.ResumeLayout(false);
            panel_valores.PerformLayout();
            this.table_mapas.ResumeLayout(false);
            this.table_mapas.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            table_masa_elem.ResumeLayout(false);
            table_masa_elem.PerformLayout();
            table_masa_punto.ResumeLayout(false);
            table_masa_punto.PerformLayout();
            table_gravedad.ResumeLayout(false);
            table_gravedad.PerformLayout();
            tableLayoutPanel10.ResumeLayout(false);
            tableLayoutPanel10.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            muelle.ResumeLayout(false);
            muelle.PerformLayout();
            tableLayoutPanel12.ResumeLayout(false);
            tableLayoutPanel12.PerformLayout();
            panel_g.ResumeLayout(false);
            panel_g.PerformLayout();
            panel_inercia.ResumeLayout(false);
            panel_inercia.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            panel_propiedades.ResumeLayout(false);
            panel_propiedades.PerformLayout();
            tabla_prop.ResumeLayout(false);
            tabla_prop.PerformLayout();
            this.panel_din_error.ResumeLayout(false);
            this.controles_aux.ResumeLayout(false);
            this.controles_aux.PerformLayout();
            this.panel_carga.ResumeLayout(false);
            this.panel_carga.PerformLayout();
            this.barra_2.ResumeLayout(false);
            this.barra_2.PerformLayout();
            this.barra_1.ResumeLayout(false);
            this.barra_1.PerformLayout();
            this.panel_fuerza_distribuida.ResumeLayout(false);
            this.panel_fuerza_distribuida.PerformLayout();
            this.panel_edit_res.ResumeLayout(false);
            this.panel_edit_res.PerformLayout();
            this.panel_cable.ResumeLayout(false);
            this.panel_cable.PerformLayout();
            this.panel_masa_eleme.ResumeLayout(false);
            this.panel_masa_eleme.PerformLayout();
            this.panel_alpha.ResumeLayout(false);
            this.panel_alpha.PerformLayout();
            this.panel_ace_g.ResumeLayout(false);
            this.panel_ace_g.PerformLayout();
            this.panel_masa_punto.ResumeLayout(false);
            this.panel_masa_punto.PerformLayout();
            this.panel_ace_p.ResumeLayout(false);
            this.panel_ace_p.PerformLayout();
            this.panel_vel.ResumeLayout(false);
            this.panel_vel.PerformLayout();
            this.panel_muelle.ResumeLayout(false);
            this.panel_muelle.PerformLayout();
            this.panel_amorti.ResumeLayout(false);
            this.panel_amorti.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
