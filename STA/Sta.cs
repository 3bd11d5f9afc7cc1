/*
 * Drives a planar or spatial statics/dynamics module built on Mec. On first entry, iniciar_modulo
 * creates the mechanism constraints, sets default load scales, adds moments at qualifying drives
 * and builds the model; every later entry only refreshes which tools are visible, based on degrees
 * of freedom, redundancy and analysis type. Toolbar buttons route through liberar, which clears
 * the other tools and the selection before showing a prompt. Numeric boxes write straight into
 * static fields of Fuerza, Moment, Repart, Tramo and Carga and then redraw. The selected solids in
 * solidos drive the auxiliary view and diagrams, and the mass and inertia panels edit elemes and
 * then call crear_modelo(true).
 */
using System.Windows.Forms;
using MEC;
using MOV;
using DRAVEZA;
using System;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Factorization;
using System.Collections;

namespace STA
{
	public partial class Sta : Mec
	{
		/// <summary>
		/// Read only by Din_inv here: while true, inverse dynamics is not reported even when the
		/// dynamic drive count matches the degrees of freedom.
		/// </summary>
		private static bool quasi;

		// Controles del formulario.
		private System.ComponentModel.IContainer components;
		private GroupBox panel_carga;
		private Vector vector_fm;
		private ToolStrip barra_2;
		private ToolStrip barra_1;
		private ToolStripButton t_fuerza;
		private ToolStripButton t_borrar;
		private NumBox n_escala_fuerza;
		private ToolStripButton t_modif;
		private ToolStripButton t_origen;
		private Label col_neg;
		private Label col_pos;
		private CheckBox ver_valores_esfuerzos;
		private ToolStripButton t_entrante;
		private ToolStripButton t_solido;
		private Escena dibujo_aux;
		private RadioButton map_none;
		private RadioButton map_n;
		private RadioButton map_v;
		private RadioButton map_m;
		private NumBox n_escala_moment;
		private ToolStripButton t_moment;
		private ToolStripButton t_aux;
		private NumBox n_escala_distri;
		private ToolStripButton t_nudo;
		private ToolStripSeparator t_separador;
		private ToolStripButton t_distri;
		private GroupBox panel_fuerza_distribuida;
		private NumBox n_distri_1;
		private NumBox n_distri_2;
		private CheckBox p_perpen;
		private ToolStripButton t_componentes;
		private Graf graf_m;
		private Graf graf_v;
		private Graf graf_n;
		private ToolStripButton t_diagramas;
		private NumBox n_num_puntos;
		private TableLayoutPanel table_valores;
		private TableLayoutPanel table_colores;
		private Label col_sobre_neg;
		private Label col_nul;
		private Label col_sobre_pos;
		private Label col_compo;
		private Label col_equil;
		private Label col_carga;
		private CheckBox ver_auxiliares;
		private CheckBox ver_componentes;
		private CheckBox ver_resultantes;
		private CheckBox ver_lineas_accion;
		private ToolStripButton t_modif_res;
		private GroupBox panel_edit_res;
		private NumBox n_res;
		private NumBox n_res_pasos;
		private ToolStripButton t_cablep;
		private NumBox n_distri_dist;
		private NumBox n_distri_long;
		private GroupBox panel_cable;
		private NumBox n_cable_to;
		private NumBox n_cable_w;
		private NumBox n_cable_fy;
		private NumBox n_cable_h;
		private NumBox n_cable_a;
		private NumBox n_cable_lx;
		private NumBox n_cable_ly;
		private RadioButton r_cable_t;
		private RadioButton r_cable_phi;
		private RadioButton r_cable_ty;
		private NumBox n_cable_t;
		private NumBox n_cable_phi;
		private NumBox n_cable_ty;
		private RadioButton r_cable_to;
		private RadioButton r_cable_a;
		private RadioButton r_cable_h;
		private Button p_cable_cambiar_sol;
		private NumBox n_ang_comp;
		private Button b_invertir;
		private Button b_borrar;
		private Button b_girar;
		private Button b_desgirar;
		private TableLayoutPanel controles_aux;
		private Label label_ang_comp;
		private NumBox n_cable_long;
		private Label label_sobre_neg;
		private Label label_sobre_pos;
		private NumBox n_neg_auto;
		private NumBox n_pos_auto;
		private Label col_neg_auto;
		private Label col_pos_auto;
		private NumBox n_neg_custom;
		private NumBox n_pos_custom;
		private CheckBox p_map_val_abs;
		private RadioButton r_map_auto;
		private RadioButton r_map_custom;
		private ToolStripButton t_incog;
		private Label col_incog;
		private Reproductor reproductor;
		private NumBox n_g;
		private GroupBox panel_masa_eleme;
		private NumBox n_masa_eleme;
		private NumBox n_max_distri;
		private NumBox n_max_moment;
		private NumBox n_max_fuerza;
		private NumBox n_inercia;
		private Vector cg;
		private Vector vector_alpha;
		private GroupBox panel_ace_g;
		private Vector vector_ace_g;
		private GroupBox panel_alpha;
		private GroupBox panel_masa_punto;
		private NumBox n_masa_punto;
		private GroupBox panel_ace_p;
		private Vector vector_ace_p;
		private TableLayoutPanel panel_din_dir;
		private NumBox n_din_pasos;
		private NumBox n_din_dt;
		private NumBox n_din_max_err;
		private NumBox n_din_max_ite;
		private TabPage pest_din;
		private Graf graf_ite;
		private Graf graf_err;
		private TabControl panel_din_error;
		private ToolStripButton t_acc_r_fijo;
		private ToolStripButton t_acc_r_flot;
		private ToolStripButton t_acc_r_desl;
		private ToolStripButton t_acc_desliz;
		private ToolStripButton t_acc_embolo;
		private ToolStripButton t_acc_coor_x;
		private ToolStripButton t_acc_coor_y;
		private ToolStripSeparator sep_cond_ini;
		private GroupBox panel_vel;
		private NumBox n_vel_ini;
		private CheckBox ver_inercias;
		private NumBox n_din_t_tot;
		private CheckBox p_din_ver_curvas_alg;
		private TableLayoutPanel panel_trayectorias;
		private CheckBox ver_trayectorias;
		private Label col_tray;
		private NumBox n_tray_cada_n;
		private Label col_barrido;
		private GroupBox panel_muelle;
		private NumBox n_muelle_lo;
		private NumBox n_muelle_k;
		private NumBox n_muelle_elon;
		private GroupBox panel_amorti;
		private NumBox n_amorti_c;
		private NumBox n_amorti_velelon;
		private NumBox n_amorti_fuerza;
		private NumBox n_muelle_fuerza;
		private ToolStripButton t_muelle;
		private NumBox n_muelle_l;
		private ToolStripButton t_acc_borrar;
		private ToolStripButton t_acc_modifi;
		private TableLayoutPanel tableLayoutPanel13;
		private NumBox n_radio_giro;
		private TableLayoutPanel tableLayoutPanel7;
		private RadioButton r_g_auto;
		private RadioButton r_g_custom;
		private Label p_prop_gdl;
		private Label label_redundant;
		private Label p_prop_red;
		private Label aviso_hiperstatico;
		private TableLayoutPanel table_mapas;
		private Label label_info;
		private RadioButton r_din;
		private RadioButton r_sta;
		private Label label_mov;
		private CheckBox ver_masas;

		// Variables estáticas del módulo.
		public static Carga[] cargas = new Carga[0]; // Vector de cargas
		public static Elem_modelo[] elemod = new Elem_modelo[0]; // Vector de los elementos del modelo
		public static Nudo_modelo[] nudmod = new Nudo_modelo[0]; // Vector de los nudos del modelo
		public static int num_enl = 0; // Número de muelles del modelo.
		/// <summary>
		/// Set from n_g in n_g_Return, which then calls crear_modelo(true).
		/// </summary>
		public static double g = 0; // Aceleración de la gravedad


		// Matriz de coeficientes del sistema de ecuaciones.
		LU<double> lu;
		QR<double> qr;
		/// <summary>
		/// Boxed int indices into elemes/elemod of the elements selected as solids; diagrams and
		/// the rotate buttons act only when it holds exactly one index.
		/// </summary>
		ArrayList solidos;
		ArrayList solidos_puntos;
		/// <summary>
		/// Colours are pushed into the static fields right after InitializeComponent, so drawing
		/// uses the swatch labels' colours from the start.
		/// </summary>
		public Sta() { // Constructor
			InitializeComponent();
			actualizar_colores();
		}
		/// <summary>
		/// The one-time setup runs only while Fuerza.escala is still zero; it then sets that scale
		/// from Escala_def, so later calls skip straight to the interface refresh.
		/// </summary>
		public override void iniciar_modulo() {
			if (Fuerza.escala == 0) {
				Alg.crear_restric_mec();
				dibujo_aux.Bidimensional = plano;
				n_escala_fuerza.Val = Fuerza.escala = Fuerza.Escala_def;
				n_escala_moment.Val = Moment.escala = Moment.Escala_def;
				n_escala_distri.Val = Repart.escala = Repart.Escala_def;
				n_ang_comp.Val = Carga.direcc_comp;
				n_num_puntos.Val = Tramo.num_puntos_no_lin;
				// Only the first movement's drives are checked: a fixed-rotation drive whose node
				// is fixed, has pair type R and exactly one element gets a Moment about Uz
				// appended to cargas.
				if (Seq.movimientos.Length > 0) {
					foreach (Acc accion in Seq.movimientos[0].accionamientos) {
						if (accion.GetType() == typeof(Acc_R_fijo) && puntos[accion.entidad].fijo && puntos[accion.entidad].par == Par.R && puntos[accion.entidad].Num_elementos == 1)
							new Moment(accion.entidad, Vec.Uz, false, true).add(ref cargas);
					}
				}
				crear_modelo(true);
			}

			// Actualizar tipo de análisis
			iniciar_interfaz_tipos_analisis();

			// The player and trajectory panel only make sense when the mechanism can move (gdl_mec
			// > 0).
			reproductor.Visible = panel_trayectorias.Visible = Alg.gdl_mec > 0;

			p_prop_gdl.Text = Alg.gdl_mec.ToString();
			p_prop_red.Text = Alg.RR.ToString();
			// A nonzero RR shows the redundancy warning, and the statement below then disables
			// components, auxiliary view, diagrams, solid selection and maps; these also stay
			// disabled when not planar.
			label_redundant.Visible = p_prop_red.Visible = aviso_hiperstatico.Visible = Alg.RR != 0;
			// Herramientas
			t_componentes.Enabled = t_aux.Enabled = t_diagramas.Enabled = t_solido.Enabled
				= table_mapas.Enabled = !aviso_hiperstatico.Visible && plano;

			dibujo_aux.A_prueba_de_fallos = fallos;
			vector_fm.Plano = plano;
			vector_alpha.Angular = true;
			t_moment.Visible = t_distri.Visible = t_componentes.Visible = plano;
			t_diagramas.Visible = label_ang_comp.Visible = n_ang_comp.Visible = plano;
			// Because the player is visible exactly when gdl_mec > 0, the cable tool shows only
			// for planar models without degrees of freedom.
			t_cablep.Visible = plano && !reproductor.Visible;
			t_nudo.Visible = t_separador.Visible = t_modif_res.Visible = plano;
			if (Alg.gdl_mec > 0 && Seq.Num_pasos > 0) {
				// Positions are zero-based, so with 50 steps the player ranges over 0..49.
				reproductor.Max = Seq.Num_pasos - 1;
				reproductor.Pos = Mov.paso;
			}
			n_din_dt.Val = Din.dt;
			n_din_max_err.Val = Din.max_err;
			n_din_max_ite.Val = Din.max_ite;

			TableLayoutPanel bol = panel_din_dir;
			ToolStripButton b1 = t_acc_r_fijo, b2 = t_acc_r_flot, b3 = t_acc_r_desl, b4 = t_acc_desliz,
				b5 = t_acc_embolo, b6 = t_acc_coor_x, b7 = t_acc_coor_y;
			// Direct-dynamics drive tools and panel appear only when r_din is checked and visible
			// and its caption is not "Inverse dynamics".
			t_acc_modifi.Visible = t_acc_borrar.Visible = bol.Visible = b1.Visible = b2.Visible = b3.Visible = b4.Visible = b5.Visible
				= b6.Visible = b7.Visible = r_din.Checked && r_din.Visible && r_din.Text != "Inverse dynamics";

			modificado = false;
		}
		/// <summary>
		/// True only when there are movements, dynamic drives and drive constraints, all three
		/// nonempty.
		/// </summary>
		static bool Din_dir { // Devuelve si es un análisis dinámico directo.
			get {
				return Seq.movimientos.Length > 0 && Din.accionamientos.Length > 0 && Alg.restricciones_acc.Length > 0;
			}
		}
		static bool Din_inv { // Devuelve si es un análisis dinámico inverso.
			get {
				// Requires exactly one dynamic drive per degree of freedom; for example, gdl_mec 2
				// with 2 drives qualifies, but 1 or 3 drives do not.
				return Alg.gdl_mec > 0 && Seq.Accionamientos_din.Length == Alg.gdl_mec && !quasi;
			}
		}
		/// <summary>
		/// llenar_panel_masa uses this to decide whether the acceleration panels are shown.
		/// </summary>
		public static bool Dinam { // Devuelve si es un análisis dinámico directo o inverso.
			get {
				return Din_dir || Din_inv;
			}
		}
		/// <summary>
		/// Every ToolStripButton in barra_2 except the sender is unchecked, so the clicked tool
		/// keeps its state. The selection resets to -1 and the editing panels are hidden before the
		/// base class shows the prompt.
		/// </summary>
		public override void liberar(object sender, String mensaje) { // Quitar la pulsación de los botones de dibujo.
			foreach (ToolStripItem bot in barra_2.Items) {
				if (bot.GetType() == typeof(ToolStripButton) && sender != bot)
					((ToolStripButton)bot).Checked = false;
			}
			selec_id = -1;
			mostrar_panel_carga();
			panel_edit_res.Visible = panel_masa_eleme.Visible = panel_masa_punto.Visible = panel_vel.Visible = false;
			base.liberar(sender, mensaje);
			dibujo_aux.Refresh();
		}
		/// <summary>
		/// Each tool maps to a prompt through liberar; buttons not listed only reach the player
		/// reset at the end. t_solido matches two branches: it is released, then, if neither the
		/// auxiliary view nor the diagrams are open, it opens the auxiliary view.
		/// </summary>
		private void t_boton_barra_Click(object sender, EventArgs e) {
			// Eliminar elementos auxiliares.
			if (sender == t_nudo)
				liberar(sender, "Select bar, or set coordinates");
			if (sender == t_incog || sender == t_entrante)
				liberar(sender, "Select load");
			if (sender == t_fuerza || sender == t_moment || sender == t_origen ||
				sender == t_acc_coor_x || sender == t_acc_coor_y || sender == t_acc_desliz)
				liberar(sender, "Select node");
			if (sender == t_distri || sender == t_cablep || sender == t_muelle)
				liberar(sender, "Select the first ending node");
			if (sender == t_modif)
				liberar(sender, "Select node, element, or load");
			if (sender == t_borrar)
				liberar(sender, "Select load or node");
			if (sender == t_modif_res)
				liberar(sender, "Select constraint or fixed node");
			if (sender == t_componentes)
				liberar(sender, "Select bar");
			if (sender == t_solido || sender == t_acc_r_fijo || sender == t_acc_r_desl)
				liberar(sender, "Select element");
			if (sender == t_solido && t_solido.Checked && !t_aux.Checked && !t_diagramas.Checked)
				t_aux.Checked = true;
			if (sender == t_acc_r_flot)
				liberar(sender, "Select the first element");
			if (sender == t_acc_embolo)
				liberar(sender, "Select piston");
			if (sender == t_acc_modifi || sender == t_acc_borrar)
				liberar(sender, "Select initial velocity");

			// Eliminar reproductor de trayectorias
			if (sender == t_nudo || sender == t_borrar) {
				if (reproductor.Pos > 0)
					reproductor.Pos = 0;
			}
		}
		/// <summary>
		/// All scale, maximum and component-angle boxes are read on every Return. Tramo graphics
		/// are rebuilt only when the point count changes; the value is truncated, so 12.7 becomes
		/// 12.
		/// </summary>
		private void n_escala_Return(NumBox sender) { // Cambiar la escala de cargas.
			Fuerza.escala = n_escala_fuerza.Val;
			Moment.escala = n_escala_moment.Val;
			Repart.escala = n_escala_distri.Val;
			Fuerza.max = n_max_fuerza.Val;
			Moment.max = n_max_moment.Val;
			Repart.max = n_max_distri.Val;
			Carga.direcc_comp = n_ang_comp.Val;
			if (Tramo.num_puntos_no_lin != (int)n_num_puntos.Val) {
				Tramo.num_puntos_no_lin = (int)n_num_puntos.Val;
				foreach (Elem_modelo elemento in elemod) {
					foreach (Tramo tramo in elemento.tramos)
						tramo.actualizar_graficos();
				}
			}
			actualizar_representacion();
		}

		private void color_Click(object sender, EventArgs e) {
			base.cambiar_color(sender);
			actualizar_colores();
			dibujo.Refresh();
			dibujo_aux.Refresh();
		}
		/// <summary>
		/// The colour labels act as swatches; their BackColor values are copied into the static
		/// colours used by Tramo, Carga and Vector.
		/// </summary>
		private void actualizar_colores() {
			Tramo.col_sobre_pos = col_sobre_pos.BackColor;
			Tramo.col_pos = col_pos.BackColor;
			Tramo.col_nul = col_nul.BackColor;
			Tramo.col_neg = col_neg.BackColor;
			Tramo.col_sobre_neg = col_sobre_neg.BackColor;
			Carga.col_carga = col_carga.BackColor;
			Carga.col_auxil = col_equil.BackColor;
			Carga.col_incog = col_incog.BackColor;
			Vector.col_com = col_compo.BackColor;
		}
		/// <summary>
		/// Maps the radio buttons to map_n→0, map_v→1, map_m→2 and none→-1. The setter stores the
		/// index in Tramo.mapa and checks the matching button, and the value and colour tables are
		/// hidden when the value is -1.
		/// </summary>
		int Mapa {
			get {
				if (map_n.Checked) return 0;
				if (map_v.Checked) return 1;
				if (map_m.Checked) return 2;
				else return -1;
			}
			set {
				Tramo.mapa = value;
				map_none.Checked = (value == -1);
				map_n.Checked = (value == 0);
				map_v.Checked = (value == 1);
				map_m.Checked = (value == 2);
				table_valores.Visible = table_colores.Visible = !map_none.Checked;
			}
		}
		/// <summary>
		/// The setter toggles the automatic versus custom range controls, and it also reads
		/// Tramo.abs, which hides every negative-side control in absolute mode. It must therefore
		/// be reapplied after Tramo.abs changes.
		/// </summary>
		bool Auto {
			get {
				return r_map_auto.Checked;
			}
			set {
				Tramo.auto = r_map_auto.Checked = value;
				r_map_custom.Checked = !value;
				col_pos_auto.Visible = n_pos_auto.Visible = Tramo.auto;
				col_neg_auto.Visible = n_neg_auto.Visible = Tramo.auto && !Tramo.abs;
				col_sobre_pos.Visible = label_sobre_pos.Visible = col_pos.Visible = n_pos_custom.Visible = !Tramo.auto;
				col_sobre_neg.Visible = label_sobre_neg.Visible = col_neg.Visible = n_neg_custom.Visible = !Tramo.auto && !Tramo.abs;
			}
		}
		private void ver_mapa_Click(object sender, EventArgs e) {
			// Selecting a different map than Tramo.mapa resets the range to automatic.
			if (Mapa != Tramo.mapa) Auto = true;
			Tramo.abs = p_map_val_abs.Checked;
			// With a custom range in absolute mode, the negative limit mirrors the positive one;
			// for example, a positive limit of 5 gives -5.
			if (!Tramo.auto && Tramo.abs)
				Tramo.max_neg_custom = n_neg_custom.Val = -n_pos_custom.Val;
			// The self-assignments push the radio state into Tramo.mapa and rerun the Auto setter
			// now that Tramo.abs is updated.
			Mapa = Mapa;
			Auto = Auto;
			resolver();
		}
		/// <summary>
		/// In absolute mode, the negative custom limit is overwritten with the negated positive one
		/// before being stored, then every tramo is redrawn.
		/// </summary>
		private void n_custom_Return(NumBox sender) {
			Tramo.max_pos_custom = n_pos_custom.Val;
			if (Tramo.abs) n_neg_custom.Val = -n_pos_custom.Val;
			Tramo.max_neg_custom = n_neg_custom.Val;
			foreach (Elem_modelo e in elemod) {
				foreach (Tramo t in e.tramos)
					t.actualizar_graficos();
			}
			actualizar_representacion();
		}

		/// <summary>
		/// Besides the base redraw, the auxiliary view and diagrams are refreshed only if their
		/// panels are open.
		/// </summary>
		public override void actualizar_representacion() {
			base.actualizar_representacion();
			if (t_aux.Checked) dibujo_aux.Refresh();
			if (t_diagramas.Checked) actualizar_diagramas();
		}
		/// <summary>
		/// v_max and v_min are not changed here; while the auxiliary view is open, the selected
		/// solids are reprocessed.
		/// </summary>
		protected override void ajustar(ref Vec v_max, ref Vec v_min) {
			if (t_aux.Checked)
				procesar_solidos();
		}
		private void ver_Click(object sender, EventArgs e) {
			actualizar_representacion();
		}
		/// <summary>
		/// At least one of resultants or components stays checked; unchecking the last one checks
		/// the other.
		/// </summary>
		private void ver_cargas_Click(object sender, EventArgs e) {
			if (!ver_resultantes.Checked && !ver_componentes.Checked) {
				if (sender == ver_resultantes) ver_componentes.Checked = true;
				else ver_resultantes.Checked = true;
			}
			actualizar_representacion();
		}
		private void n_tray_cada_n_Return(NumBox sender) {
			actualizar_representacion();
		}
		/// <summary>
		/// Diagram indices 0, 1 and 2 follow the same order as Mapa; with zero or several solids
		/// selected, all three graphs get empty curves.
		/// </summary>
		private void actualizar_diagramas() {
			if (!t_diagramas.Checked) return;
			if (solidos.Count == 1) {
				graf_n.Curva = elemod[(int)solidos[0]].grafico(0);
				graf_v.Curva = elemod[(int)solidos[0]].grafico(1);
				graf_m.Curva = elemod[(int)solidos[0]].grafico(2);
			} else {
				graf_n.Curva = graf_v.Curva = graf_m.Curva = new ArrayList();
			}
		}
		/// <summary>
		/// The side panel collapses only when both views are off. Opening diagrams with more than
		/// one solid selected clears the selection, because diagrams need exactly one. Whenever
		/// diagrams are off, including when this handler fires for t_aux, the component angle
		/// resets to 0. Opening either view switches on the solid-selection tool.
		/// </summary>
		private void t_aux_CheckedChanged(object sender, EventArgs e) {
			panel2.Panel2Collapsed = !t_aux.Checked && !t_diagramas.Checked;
			panel_grafico.Panel2Collapsed = !t_diagramas.Checked;
			panel_grafico.Panel1Collapsed = !t_aux.Checked;
			b_borrar.Visible = b_invertir.Visible = !t_diagramas.Checked;
			if (t_diagramas.Checked) {
				if (solidos.Count > 1) b_solido_borrar_Click(null, null);
				actualizar_diagramas();
			} else Carga.direcc_comp = n_ang_comp.Val = 0;
			if (t_aux.Checked || t_diagramas.Checked) {
				t_solido.Checked = true;
				t_boton_barra_Click(t_solido, null);
			}
		}
		private void b_solido_borrar_Click(object sender, EventArgs e) {
			solidos.Clear();
			procesar_solidos();
			actualizar_representacion();
		}
		/// <summary>
		/// Toggles every element index in or out of the selection; ArrayList matches boxed ints by
		/// value, so Remove finds them.
		/// </summary>
		private void b_solido_invertir_Click(object sender, EventArgs e) {
			for (int i = 0; i < elemes.Length; i++) {
				if (solidos.Contains(i)) solidos.Remove(i);
				else solidos.Add(i);
			}
			procesar_solidos();
			actualizar_representacion();
		}
		/// <summary>
		/// Animates the component direction in 10 steps up to the bar's angle; for example, Phi 0.5
		/// gives 0.05, 0.10 … 0.5. The view angle is that value converted with Ang.RaG, minus 90.
		/// </summary>
		private void b_girar_aux_Click(object sender, EventArgs e) {
			if (solidos.Count != 1) return;
			double ang = elemes[(int)solidos[0]].Vector_barra.Phi;
			int n = 10;
			for (int i = 1; i <= n; i++) {
				Carga.direcc_comp = ang / n * i;
				dibujo_aux.Phi = Carga.direcc_comp * Ang.RaG - 90; // Para que el dibujo gire
				dibujo_aux.Refresh();
			}
			n_ang_comp.Val = Carga.direcc_comp;
		}
		/// <summary>
		/// The reverse animation runs i from 9 down to 0, ending at angle 0.
		/// </summary>
		private void b_desgirar_aux_Click(object sender, EventArgs e) {
			if (solidos.Count != 1) return;
			double ang = n_ang_comp.Val;
			int n = 10;
			for (int i = n - 1; i >= 0; i--) {
				Carga.direcc_comp = ang / n * i;
				dibujo_aux.Phi = Carga.direcc_comp * Ang.RaG - 90; // Para que el dibujo gire
				dibujo_aux.Refresh();
			}
			n_ang_comp.Val = 0;
		}
		private void n_res_pasos_Return(NumBox sender) {
			n_res.NumPasos = (int)sender.Val;
		}
		/// <summary>
		/// actualizar_ecuaciones runs on every step; colouring and restoring happen only on the
		/// final step (PasoFin). On failure, the shown value reverts. Ids below
		/// restricciones_mec.Length index mechanism constraints and the rest index
		/// restricciones_acc after subtracting that length; with 3 mechanism constraints, id 4 maps
		/// to restricciones_acc[1].
		/// </summary>
		private void n_res_Return(NumBox sender) {
			if (selec_id < 0) return;
			bool ok = Alg.cambiar_restriccion(selec_id, sender.Val);
			if (sender.PasoFin) {
				if (ok) panel_edit_res.BackColor = color_ok;
				else {
					if (selec_id < Alg.restricciones_mec.Length) sender.Val = Alg.restricciones_mec[selec_id].Valor;
					else sender.Val = Alg.restricciones_acc[selec_id - Alg.restricciones_mec.Length].Valor;
					panel_edit_res.BackColor = color_error;
				}
				n_res.SelectAll();
			}
			actualizar_ecuaciones();
		}

		/// <summary>
		/// Copies each node's stored position for the chosen step into puntos before the equations
		/// are updated; the error graphs mark the same step when shown.
		/// </summary>
		private void reproductor_ValChanged() {
			Mov.paso = reproductor.Pos;
			for (int i = 0; i < puntos.Length; i++) {
				puntos[i].coord = Mov_Nud.nudos[i][reproductor.Pos].pos;
			}
			actualizar_ecuaciones();
			if (panel_din_error.Visible)
				graf_ite.Referencia = graf_err.Referencia = reproductor.Pos;
		}

		// Gravedad
		private void n_g_Return(NumBox sender) {
			g = n_g.Val;
			crear_modelo(true);
		}

		/// <summary>
		/// Refreshes acceleration readouts for the selected item. selec_id is bounded by elemes for
		/// elements, puntos for nodes and cargas for springs and dampers, because the same id
		/// indexes different arrays depending on the open panel.
		/// </summary>
		private void actualizar_paneles() {
			// Panel de masa de barra.
			if (panel_masa_eleme.Visible && panel_ace_g.Visible && selec_id >= 0 && selec_id < elemes.Length) {
				vector_ace_g.V = elemod[selec_id].Ace_g;
				vector_alpha.V = elemod[selec_id].Alpha;
			}
			// Panel de masa de nudo.
			if (panel_masa_punto.Visible && panel_ace_p.Visible && selec_id >= 0 && selec_id < puntos.Length) {
				vector_ace_p.V = nudmod[selec_id].Ace;
			}
			// Panel de muelle o amortiguador.
			if (panel_muelle.Visible || panel_amorti.Visible) {
				if (selec_id >= 0 && selec_id < cargas.Length)
					actualizar_panel_muelle();
			}
		}
		/// <summary>
		/// Acceleration panels appear only for dynamic analyses. With a custom reference, the CG is
		/// editable and inertia and radius of gyration can be typed; otherwise those boxes are
		/// read-only.
		/// </summary>
		private void llenar_panel_masa() {
			panel_alpha.Visible = panel_ace_p.Visible = panel_ace_g.Visible = Dinam;
			// Panel de masa de barra.
			if (panel_masa_eleme.Visible && selec_id >= 0 && selec_id < elemes.Length) {
				// Rellenamos la masa y la inercia.
				n_masa_eleme.Val = elemes[selec_id].m;
				n_inercia.Val = elemes[selec_id].IG;
				n_radio_giro.Val = elemes[selec_id].Radio_giro;
				if (Dinam) {
					vector_ace_g.V = elemod[selec_id].Ace_g;
					vector_alpha.V = elemod[selec_id].Alpha;
				}
				// Rellenamos el origen del sistema de referencia
				cg.V = elemes[selec_id].GR;
				// Radiobutton para seleccionar el sistema de referencia predeterminado.
				r_g_custom.Checked = cg.Editable = elemes[selec_id].custom;
				r_g_auto.Checked = n_inercia.ReadOnly = n_radio_giro.ReadOnly = !r_g_custom.Checked;

			}
			// Panel de masa de nudo.
			if (panel_masa_punto.Visible && selec_id >= 0 && selec_id < puntos.Length) {
				n_masa_punto.Val = puntos[selec_id].m;
				if (Dinam) {
					vector_ace_p.V = nudmod[selec_id].Ace;
				}
			}
		}
		/// <summary>
		/// Switching to custom reassigns GR and IG to themselves so their setters run with the
		/// current values, then marks the element custom without rebuilding. Switching to automatic
		/// clears custom, shows the values read back and rebuilds the model.
		/// </summary>
		private void r_g_Click(object sender, EventArgs e) {
			if (selec_id < 0 || selec_id >= elemes.Length) return;
			// Habilitación de los paneles según el radiobutton.
			n_inercia.ReadOnly = n_radio_giro.ReadOnly = !r_g_custom.Checked;
			cg.Editable = r_g_custom.Checked;
			if (r_g_custom.Checked) {
				elemes[selec_id].GR = elemes[selec_id].GR;
				elemes[selec_id].IG = elemes[selec_id].IG;
				elemes[selec_id].custom = true;
				return;
			}
			// Borrar atributos personalizados.
			elemes[selec_id].custom = false;
			n_inercia.Val = elemes[selec_id].IG;
			n_radio_giro.Val = elemes[selec_id].Radio_giro;
			cg.V = elemes[selec_id].GR;
			crear_modelo(true);
		}
		/// <summary>
		/// Inertia and radius of gyration are kept linked: editing one sets it on the element and
		/// refreshes the other from the element.
		/// </summary>
		private void n_inercia_Return(NumBox sender) {
			if (selec_id < 0 || selec_id >= elemes.Length) return;
			if (sender == n_inercia) {
				elemes[selec_id].IG = n_inercia.Val;
				n_radio_giro.Val = elemes[selec_id].Radio_giro;
			}
			if (sender == n_radio_giro) {
				elemes[selec_id].Radio_giro = n_radio_giro.Val;
				n_inercia.Val = elemes[selec_id].IG;
			}
			crear_modelo(true);
		}
		private void cg_Changed() {
			if (selec_id < 0 || selec_id >= elemes.Length) return;
			elemes[selec_id].GR = cg.V;
			crear_modelo(true);
		}
		/// <summary>
		/// After the mass changes, the inertia box is refreshed from the element before the model
		/// is rebuilt.
		/// </summary>
		private void n_masa_eleme_Return(NumBox sender) {
			if (selec_id < 0 || selec_id >= elemes.Length) return;
			elemes[selec_id].m = n_masa_eleme.Val;
			n_inercia.Val = elemes[selec_id].IG;
			crear_modelo(true);
		}
	} // Fin class Sta
} // Fin namespace STA
