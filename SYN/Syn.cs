/*
 * Sets up and drives a planar linkage synthesis screen: the model is five points, with points 0
 * and 1 fixed, and three elements joining points 0–2, 1–3 and 2–3–4. iniciar_modulo builds this
 * model once, then selects mode 0. Changing the mode (p_modo) refills the submode list, which
 * leads to p_submodo_SelectedIndexChanged. That handler unlocks the editable values, loads default
 * geometry and precision points, and calls recalcular. recalcular runs the synthesis routine for
 * the mode and then calcular_movimiento, whose stored trajectories (tray_a1, tray_a2, tray_p,
 * tray_c, tray_q) feed the drawing bounds and the player (reproductor) callbacks.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using DRAVEZA;
using MEC;

namespace SYN
{
	public partial class Syn : Mec
	{
		public Syn()
		{
			InitializeComponent();
		}
		public override void iniciar_modulo()
		{
			// Any selected mode means the model has already been built, so later calls do nothing
			// and the user's geometry is kept.
			if (p_modo.SelectedIndex >= 0) return;
			// The chained assignment sets both the global plane flag and the drawing's 2-D flag to
			// true.
			Mec.plano = dibujo.Bidimensional = true;
			Mec.puntos = new Punto[5];
			Mec.elemes = new Eleme[3];
			Mec.rodads = new Rodad[0];
			for (int i = 0; i < Mec.puntos.Length; i++)
			{
				Mec.puntos[i] = new Punto();
				Mec.puntos[i].id = i;
				// Points 0–3 get revolute pairs; point 4 keeps its default pair.
				if (i < 4) Mec.puntos[i].par = Par.R;
				// Only points 0 and 1 are fixed, making them the ground pivots.
				if (i < 2) Mec.puntos[i].fijo = true;
			}
			for (int i = 0; i < Mec.elemes.Length; i++)
			{
				Mec.elemes[i] = new Eleme();
				Mec.elemes[i].id = i;
			}
			// Element 0 joins points 0 and 2, element 1 joins points 1 and 3, and element 2
			// carries points 2, 3 and 4.
			Mec.elemes[0].ptos = new int[] { 0, 2 };
			Mec.elemes[1].ptos = new int[] { 1, 3 };
			Mec.elemes[2].ptos = new int[] { 2, 3, 4 };

			// df maps a 10-unit layout grid onto the axis length: with long_ejes = 100, df = 10
			// and O1 lands at (30, 20, 0).
			double df = Cpe.long_ejes / 10d;
			O1 = Vec.coord(3, 2, 0) * df;
			O2 = Vec.coord(7, 2, 0) * df;
			A1 = Vec.coord(3, 4, 0) * df;
			// A2 is the first result returned for a circle of radius 5·df about A1 (axis Uz)
			// against a sphere of radius 3.5·df about O2.
			A2 = Vec.interseccion_circunf_esfera(A1, Vec.Uz, 5 * df, O2, 3.5 * df)[0];
			// P sits 4.5·df from A1, at angle Lambda + π/6.
			P = A1 + Vec.coord_polP(4.5 * df, Lambda + Math.PI / 6);
			// The handler is also called directly after setting the index, so the submode list and
			// default geometry get built here.
			p_modo.SelectedIndex = 0;
			p_modo_SelectedIndexChanged(null, null);
		}
		private void t_liberar_Click(object sender, EventArgs e)
		{
			liberar(null, null);
		}
		/// <summary>
		/// Clears the precision-point and global selections and stops the player. It unchecks every
		/// reduce button except the one passed as sender, so a clicked reduce button stays checked.
		/// modificar ends up true only for a plain release with a null sender.
		/// </summary>
		public override void liberar(object sender, string mensaje)
		{
			punto_prec_sel = -1;
			Mec.selec_id = -1;
			reproductor.parar();
			if (sender != t_red_11) t_red_11.Checked = false;
			if (sender != t_red_12) t_red_12.Checked = false;
			if (sender != t_red_21) t_red_21.Checked = false;
			if (sender != t_red_22) t_red_22.Checked = false;
			base.liberar(sender, mensaje);
			modificar = sender == null;

			if (sender == null) dibujo.Mensaje = "Select a point";
			// The green points are turned back on, with a redraw, only when they were hidden.
			if (!Punto.ver_verdes)
			{
				Punto.ver_verdes = true;
				dibujo.Refresh();
			}
		}
		/// <summary>
		/// Si se define este método, se llama antes de dibujar.
		/// </summary>
		protected override void ajustar(ref Vec v_max, ref Vec v_min)
		{
			// Every stored trajectory point widens the bounds, so the whole computed motion fits
			// in the view.
			foreach (Vec v in tray_a1) v.establecer_max_min(ref v_max, ref v_min);
			foreach (Vec v in tray_a2) v.establecer_max_min(ref v_max, ref v_min);
			foreach (Vec v in tray_p) v.establecer_max_min(ref v_max, ref v_min);
			foreach (Vec v in tray_c) v.establecer_max_min(ref v_max, ref v_min);
			foreach (Vec v in tray_q) v.establecer_max_min(ref v_max, ref v_min);
		}
		/// <summary>
		/// Shared by the four reduce buttons; passing sender keeps the clicked button checked.
		/// </summary>
		void t_red_Click(object sender, EventArgs e)
		{
			liberar(sender, "Select the position to reduce");
		}
		void ver_ball_CheckedChanged(object sender, EventArgs e)
		{
			// The change button shows only when its checkbox is ticked and the current mode has
			// enabled it; p_modo_SelectedIndexChanged calls these handlers again after changing
			// Enabled.
			p_cambiar_ball.Visible = ver_ball.Checked && p_cambiar_ball.Enabled;
		}
		void ver_cruzado_CheckedChanged(object sender, EventArgs e)
		{
			p_cambiar_cruzado.Visible = ver_cruzado.Checked && p_cambiar_cruzado.Enabled;
		}
		void ver_cognado_1_CheckedChanged(object sender, EventArgs e)
		{
			p_cambiar_cog_1.Visible = ver_cognado_1.Checked && p_cambiar_cog_1.Enabled;
		}
		void ver_cognado_2_CheckedChanged(object sender, EventArgs e)
		{
			p_cambiar_cog_2.Visible = ver_cognado_2.Checked && p_cambiar_cog_2.Enabled;
		}
		void ver_mec_trasl_CheckStateChanged(object sender, EventArgs e)
		{
			p_trans_2.Visible = p_trans_1.Visible = ver_mec_trasl.Checked;
		}
		void ver_tray_CheckedChanged(object sender, EventArgs e)
		{
			ver_tray_cruz.Visible = ver_tray.Checked;
		}
		void p_cambiar_cruzado_Click(object sender, EventArgs e)
		{
			// Both new pivot-side points are computed from the old A1 and A2 before either one is
			// overwritten.
			Vec aux1 = A1.reflejoP(O2, O1);
			Vec aux2 = A2.reflejoP(O1, O2);
			// P goes through transportarP with the old and new A1 and A2, so this must run before
			// A1 and A2 are reassigned.
			P = P.transportarP(A1, A2, aux1, aux2);
			A1 = aux1;
			A2 = aux2;
			calcular_movimiento();
		}
		void p_cambiar_cog_1_Click(object sender, EventArgs e)
		{
			// v keeps the direction of P − A1; each Radio assignment sets its size from the D/L
			// ratio, first times F, then times R1.
			Vec v = P - A1;
			v.Radio = D / L * F;
			O2 = (A1 + v).transportarP(A1, A2, O1, O2);

			// p moves P's offset from A1 onto O1 and becomes the new A1.
			Vec p = O1 + P - A1;
			v.Radio = D / L * R1;
			// A2 is transported with the old A1 and A2, so A1 is replaced only afterwards.
			A2 = (A1 + v).transportarP(A1, A2, p, P);
			A1 = p;
			calcular_movimiento();
		}
		void p_cambiar_cog_2_Click(object sender, EventArgs e)
		{
			// Mirrors p_cambiar_cog_1_Click with the roles of the two sides swapped: O1, R2 and an
			// offset copied onto O2.
			Vec v = P - A1;
			v.Radio = D / L * F;
			O1 = (A1 + v).transportarP(A1, A2, O1, O2);

			Vec p = O2 + P - A2;
			v.Radio = D / L * R2;
			// The right side is evaluated with the old A1 before the assignment, and A2 is
			// replaced last.
			A1 = (A1 + v).transportarP(A1, A2, P, p);
			A2 = p;
			calcular_movimiento();
		}
		void p_cambiar_ball_Click(object sender, EventArgs e)
		{
			// Moves P toward Ball in 20 equal steps and recomputes the trajectory at each one.
			// With P = (0,0) and Ball = (20,0), dif = (1,0), P passes through (1,0) … (20,0) and
			// ends at Ball.
			Vec P0 = P;
			Vec dif = (Ball - P) / 20d;
			for (int i = 1; i <= 20; i++)
			{
				P = P0 + dif * i;
				calcular_trayectoria();
			}
		}
		void p_sign_incr_Click(object sender, EventArgs e)
		{
			// Stores the player position, recomputes from position 0, then restores the mirrored
			// index: with Max = 100 and Pos = 30, the player ends at 70.
			int zero = reproductor.Pos;
			if (zero != 0) reproductor.Pos = 0;
			calcular_movimiento();
			if (zero != 0) reproductor.Pos = reproductor.Max - zero;
		}
		void p_modo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Modes: 0 edit the linkage, 1 precision points, 2 guided positions, 3 function
			// generation.
			if (p_modo.SelectedIndex == -1) return;
			p_submodo.Items.Clear();
			// Modes 0 and 3 get a single blank item, so that setting SelectedIndex = 0 below stays
			// in range.
			if (p_modo.SelectedIndex == 0 || p_modo.SelectedIndex == 3)
				p_submodo.Items.Add("");
			if (p_modo.SelectedIndex == 1)
			{
				p_submodo.Items.Add("3 points");
				p_submodo.Items.Add("4 points");
				p_submodo.Items.Add("5 points");
			}
			if (p_modo.SelectedIndex == 2)
			{
				p_submodo.Items.Add("3 postures and moving");
				p_submodo.Items.Add("3 postures and fixed");
				p_submodo.Items.Add("4 postures");
			}

			panel_puntos_prec.Visible = p_modo.SelectedIndex == 1;
			panel_guiado.Visible = p_modo.SelectedIndex == 2;
			panel_funcion.Visible = p_modo.SelectedIndex == 3;
			p_submodo.Visible = label_submodo.Visible = p_modo.SelectedIndex == 1 || p_modo.SelectedIndex == 2;

			// The cross and cognate swaps are enabled only in mode 0, and the ball move only in
			// modes 0 and 3.
			p_cambiar_cruzado.Enabled =
				p_cambiar_cog_1.Enabled =
				p_cambiar_cog_2.Enabled = p_modo.SelectedIndex == 0;
			p_cambiar_ball.Enabled = p_modo.SelectedIndex == 0 || p_modo.SelectedIndex == 3;

			ver_cruzado_CheckedChanged(null, null);
			ver_cognado_1_CheckedChanged(null, null);
			ver_cognado_2_CheckedChanged(null, null);
			ver_ball_CheckedChanged(null, null);

			p_submodo.SelectedIndex = 0;
			p_submodo_SelectedIndexChanged(null, null);
		}
		/// <summary>
		/// Starts by locking every value box, hiding the reduce controls and resetting their
		/// labels. Each mode and submode branch then unlocks its own inputs and sets movibles, the
		/// point ids the user may drag.
		/// </summary>
		void p_submodo_SelectedIndexChanged(object sender, EventArgs e)
		{
			n_r1.ReadOnly = n_r2.ReadOnly =
			n_theta1.ReadOnly = n_theta2.ReadOnly = true;
			n_f.ReadOnly = n_l.ReadOnly =
			n_phi.ReadOnly = n_lambda.ReadOnly = true;
			n_d.ReadOnly = n_beta.ReadOnly = true;
			panel_red.Visible = t_red_2.Visible = false;
			t_red_11.Text = "1";
			t_red_12.Text = "2";
			t_red_21.Text = "3";
			t_red_22.Text = "4";

			double df = Cpe.long_ejes / 10d;

			// Posiciones por defecto.
			if (p_modo.SelectedIndex != 0)
			{
				O1 = Vec.coord(3, 2, 0) * df;
				O2 = Vec.coord(7, 2, 0) * df;
				A1 = Vec.coord(3, 4, 0) * df;
				A2 = Vec.interseccion_circunf_esfera(A1, Vec.Uz, 5 * df, O2, 3.5 * df)[0];
				P = A1 + Vec.coord_polP(4.5 * df, Lambda + Math.PI / 6);
			}
			// Precision points and orientations are cleared first, so any branch that sets none
			// leaves them empty.
			puntos_prec = new Vec[] { };
			orientaciones = new double[] { };
			if (p_modo.SelectedIndex == 0)
			{
				n_f.ReadOnly = n_l.ReadOnly = n_d.ReadOnly = n_beta.ReadOnly =
				n_theta1.ReadOnly = n_theta2.ReadOnly =
				n_phi.ReadOnly = n_lambda.ReadOnly = false;
				n_r1.ReadOnly = n_r2.ReadOnly = false;
				movibles = new int[] { 0, 1, 2, 3, 4 };
			}
			if (p_modo.SelectedIndex == 1)
			{
				g_prec_4.Visible = p_submodo.SelectedIndex == 1;
				panel_red.Visible = p_submodo.SelectedIndex == 1 || p_submodo.SelectedIndex == 2;
				t_red_2.Visible = p_submodo.SelectedIndex == 2;
				g_prec_1.Text = "1";
				g_prec_2.Text = "2";
				g_prec_3.Text = "3";
				p_prec_1p.Checked =
				p_prec_2p.Checked =
				p_prec_3p.Checked =
				p_prec_4p.Checked = true;

				// With three points, r1, theta1, d, f and phi are editable, and points 0, 1 and 2
				// can be dragged.
				if (p_submodo.SelectedIndex == 0)
				{
					puntos_prec = new Vec[] {
						Vec.coord(3, 7, 0) * df, 
						Vec.coord(5, 8, 0) * df, 
						Vec.coord(6, 6, 0) * df };

					n_r1.ReadOnly = n_theta1.ReadOnly = n_d.ReadOnly = false;
					n_f.ReadOnly = n_phi.ReadOnly = false;
					movibles = new int[] { 0, 1, 2 };
				}
				if (p_submodo.SelectedIndex == 1)
				{
					puntos_prec = new Vec[] {
						Vec.coord(1, 7, 0) * df, 
						Vec.coord(3, 7, 0) * df, 
						Vec.coord(5, 6, 0) * df, 
						Vec.coord(6, 4, 0) * df };

					n_r1.ReadOnly = n_theta1.ReadOnly = n_d.ReadOnly = false;
					movibles = new int[] { 0, 2 };
				}
				if (p_submodo.SelectedIndex == 2)
				{
					puntos_prec = new Vec[] {
						Vec.coord(0.75, 5, 0) * df, 
						Vec.coord(1, 7, 0) * df, 
						Vec.coord(3, 7, 0) * df, 
						Vec.coord(5, 7, 0) * df, 
						Vec.coord(7, 5, 0) * df };

					// Five points leave only d editable and only point 1 movable, with its
					// orientation reset to 0.
					n_d.ReadOnly = false;
					Mec.puntos[1].orient.phi = 0;
					movibles = new int[] { 1 };
				}
			}
			if (p_modo.SelectedIndex == 2) // Síntesis de mecanismos guiados en un número dado de posiciones.
			{
				panel_red.Visible = t_red_2.Visible = p_submodo.SelectedIndex == 2;
				if (p_submodo.SelectedIndex == 0)
				{
					puntos_prec = new Vec[] { 
					Vec.coord(1, 5, 0) * df, 
					Vec.coord(5, 7, 0) * df, 
					Vec.coord(8, 6, 0) * df };
					// Each guided position has an orientation paired with it by index, in radians.
					orientaciones = new double[] { Math.PI / 6, 0, -Math.PI / 6 };

					n_beta.ReadOnly = n_lambda.ReadOnly = false;
					n_d.ReadOnly = n_l.ReadOnly = false;
					movibles = new int[] { 2, 3 };

					// The start pose is placed at the first position: Q comes from punto_guiad(0),
					// and A1 and A2 are offset from P and Q by the same half of (Q − P).PerP.
					P = puntos_prec[0];
					Q = punto_guiad(0);
					A1 = P - (Q - P).PerP / 2;
					A2 = Q - (Q - P).PerP / 2;
				}
				if (p_submodo.SelectedIndex == 1)
				{
					puntos_prec = new Vec[] { 
					Vec.coord(2, 5, 0) * df, 
					Vec.coord(4, 7, 0) * df, 
					Vec.coord(8, 6, 0) * df };
					orientaciones = new double[] { Math.PI / 6, 0, -Math.PI / 6 };

					movibles = new int[] { 0, 1 };
					n_f.ReadOnly = n_phi.ReadOnly = false;
				}
				if (p_submodo.SelectedIndex == 2)
				{
					puntos_prec = new Vec[] { 
					Vec.coord(2, 7, 0) * df, 
					Vec.coord(4, 8, 0) * df, 
					Vec.coord(5, 7, 0) * df, 
					Vec.coord(7, 5, 0) * df };
					orientaciones = new double[] { Math.PI / 2, Math.PI / 3, Math.PI / 6, 0 };

					// Four postures leave no point movable.
					movibles = new int[] { };
				}
			}
			if (p_modo.SelectedIndex == 3) // Generación de función.
			{
				n_f.ReadOnly = n_beta.ReadOnly = n_d.ReadOnly = false;
				movibles = new int[] { 0, 1, 4 };
			}

			// With the player disabled, reproductor_ValChanged returns early while the
			// trajectories are rebuilt.
			reproductor.Enabled = false;
			recalcular();
			reproductor.Enabled = true;
			// liberar with a null sender sets modificar to true before the modified flag is
			// cleared.
			liberar(null, null);
			Mec.modificado = false;
			// Point 4's orientation is Lambda plus ang_env, the same rule as in
			// reproductor_ValChanged.
			Mec.puntos[4].orient.phi = Lambda + ang_env;
			base.ajustar();
		}
		/// <summary>
		/// Árbitro del modo de obtener los puntos de precisión.
		/// </summary>
		private void recalcular()
		{
			// In modes 0 and 3, when the selected point is the coupler point (id 4) and modificar
			// is set, only its trajectory is recomputed and synthesis is skipped.
			if (p_modo.SelectedIndex == 0 || p_modo.SelectedIndex == 3)
				if (Cpe.punto.id == 4 && modificar)
				{
					calcular_trayectoria();
					return;
				}
			// Every other case resets to the initial position, runs the synthesis for the mode and
			// submode, then recomputes the motion.
			a_pos_ini();

			if (p_modo.SelectedIndex == 1) // Síntesis de movimiento de un plano.
			{
				if (p_submodo.SelectedIndex == 0) tres_puntos(true);
				if (p_submodo.SelectedIndex == 1) cuatro_puntos(true);
				if (p_submodo.SelectedIndex == 2) cinco_puntos(true);
			}
			if (p_modo.SelectedIndex == 2) // Síntesis de mecanismos guiados en un número dado de posiciones.
			{
				if (p_submodo.SelectedIndex == 0) guiado_1();
				if (p_submodo.SelectedIndex == 1) guiado_2();
				if (p_submodo.SelectedIndex == 2) guiado_3();
			}
			if (p_modo.SelectedIndex == 3) // Generación de función.
				gen_fun();

			calcular_movimiento();
		}
		void ver_Changed(object sender, EventArgs e)
		{
			actualizar_representacion();
		}
		void color_Click(object sender, EventArgs e)
		{
			cambiar_color(sender);
		}
		void p_prec_Click(object sender, EventArgs e)
		{
			recalcular();
		}
		void n_Return_redibujar(NumBox sender)
		{
			actualizar_representacion();
		}
		/// <summary>
		/// Se ha seleccionado la posición a representar en el reproductor.
		/// </summary>
		void reproductor_ValChanged()
		{
			if (!reproductor.Enabled)
				return;

			// Each trajectory list is read at the same player index, so the lists must be filled
			// in step, one entry per position.
			A1 = (Vec)tray_a1[reproductor.Pos];
			A2 = (Vec)tray_a2[reproductor.Pos];
			P = (Vec)tray_p[reproductor.Pos];
			// Q is read only in mode 2.
			if (p_modo.SelectedIndex == 2)
				Q = (Vec)tray_q[reproductor.Pos];

			n_theta1.Val = Theta1;
			n_theta2.Val = Theta2;
			n_lambda.Val = Lambda;
			// The boxes are refreshed from the new pose, and point 4's orientation follows the
			// lambda box plus ang_env.
			Mec.puntos[4].orient.phi = n_lambda.Val + ang_env;
			actualizar_representacion();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Set by liberar and read by recalcular to choose between a trajectory-only update and a
		/// full recalculation.
		/// </summary>
		private bool modificar;
		/// <summary>
		/// Angular offset added to Lambda for point 4's orientation.
		/// </summary>
		private double ang_env;
		private IContainer components;
		private ToolStrip barra_2;
		private CheckBox ver_cruzado;
		private CheckBox ver_cognado_1;
		private Button p_cambiar_cog_1;
		private Button p_cambiar_cog_2;
		private Button p_cambiar_cruzado;
		private NumBox n_r1;
		private NumBox n_theta1;
		private NumBox n_theta2;
		private NumBox n_l;
		private NumBox n_lambda;
		private NumBox n_f;
		private NumBox n_phi;
		private NumBox n_r2;
		private CheckBox ver_tray;
		private CheckBox ver_base;
		private CheckBox ver_curvatura;
		private CheckBox ver_inflex;
		private Label col_ccce;
		private Label col_cce;
		private CheckBox ver_cce;
		private CheckBox ver_ccce;
		private CheckBox ver_ball;
		private Button p_cambiar_ball;
		private CheckBox ver_curv_locus;
		private CheckBox ver_retroc;
		private ComboBox p_modo;
		private CheckBox ver_rangos;
		private CheckBox ver_base_2;
		private ComboBox p_submodo;
		private GroupBox g_prec_1;
		private RadioButton p_prec_1p;
		private GroupBox g_prec_2;
		private RadioButton p_prec_2p;
		private GroupBox g_prec_3;
		private RadioButton p_prec_3p;
		private RadioButton p_prec_1n;
		private RadioButton p_prec_2n;
		private RadioButton p_prec_3n;
		private CheckBox ver_construcciones;
		private CheckBox ver_editables;
		private GroupBox panel_puntos_prec;
		private GroupBox panel_red;
		private GroupBox panel_funcion;
		private ToolStrip toolStrip1;
		private ToolStripButton t_red_12;
		private ToolStripButton t_red_11;
		private ToolStrip t_red_2;
		private ToolStripButton t_red_22;
		private ToolStripButton t_red_21;
		private TableLayoutPanel panel_guiado;
		private CheckBox ver_mec_trasl;
		private RadioButton p_trans_1;
		private CheckBox ver_cognado_2;
		private Label col_cog_2;
		private Label col_cog_1;
		private Label col_ball;
		private Label col_cruzado;
		private Label col_trans;
		private RadioButton p_trans_2;
		private TableLayoutPanel tableLayoutPanel1;
		private RadioButton p_incr_pos;
		private Label col_gf_3;
		private Label col_gf_2;
		private Label col_gf_1;
		private Label col_gf_0;
		private Label label_submodo;
		private GroupBox g_prec_4;
		private RadioButton p_prec_4n;
		private RadioButton p_prec_4p;
		private NumBox n_d;
		private NumBox n_beta;
		private NumBox n_incr;
		private NumBox n_gf_01;
		private NumBox n_gf_02;
		private NumBox n_gf_11;
		private NumBox n_gf_12;
		private NumBox n_gf_21;
		private NumBox n_gf_22;
		private NumBox n_gf_31;
		private NumBox n_gf_32;
		private CheckBox ver_leyenda;
		private NumBox n_pos_elem;
		private NumBox n_cubicas_num_tramos;
		private NumBox n_cubicas_num_puntos;
		private Label label_r1;
		private Label label_r2;
		private Label label_l;
		private Label label_d;
		private Label label_f;
		private Label label_theta1;
		private Label label_theta2;
		private Label label_lambda;
		private Label label_beta;
		private Label label_phi;
		private CheckBox ver_tray_cruz;
		private RadioButton p_incr_neg;
		private CheckBox ver_envolvente;
		private TableLayoutPanel table_elemento;
		private Label col_retroc;
		private Label col_inflex;
		private Label col_ruleta;
		private Label col_base;
		private Label col_cir;
		private CheckBox ver_cir;
		private CheckBox ver_ruleta;
		private Label col_savary;
		private Label col_curv_locus;
		private Label col_curv;
		private Label col_rangos;
		private Label col_tray;
		private Label col_tang_polar;
		private CheckBox ver_ruleta_2;
		private CheckBox ver_cir_2;
		private CheckBox ver_tang_polar;
		private CheckBox ver_barrido;
		private Label col_barrido;
		private Label col_circ_focos;
		private CheckBox ver_circ_focos;
		private CheckBox ver_vel;
		private Reproductor reproductor;
		private ToolStrip barra_1;
		private Label label_grashof;
		private Label p_grashof;

		/// <summary>
		/// Second guided point, used in mode 2 with P.
		/// </summary>
		private Vec Q;
		/// <summary>
		/// Coordenadas de los puntos de precisión.
		/// </summary>
		Vec[] puntos_prec = new Vec[] { };
		/// <summary>
		/// Orientaciones de los puntos de precisión.
		/// </summary>
		double[] orientaciones = new double[] { };

		/// <summary>
		/// Listas (vectores) donde se guardan los puntos de las trayectorias calculadas.
		/// </summary>
		System.Collections.ArrayList tray_a1 = new System.Collections.ArrayList(),
									  tray_a2 = new System.Collections.ArrayList(),
									  tray_p = new System.Collections.ArrayList(),
									  tray_c = new System.Collections.ArrayList(),
									  tray_q = new System.Collections.ArrayList();
		/// <summary>
		/// Índices de los puntos móviles por defecto.
		/// </summary>
		int[] movibles = new int[] { };

		/// <summary>
		/// Four positions with two values each, used in function generation.
		/// </summary>
		private double[,] gf = new double[4, 2]; // Posiciones para síntesis para generación de función
		/// <summary>
		/// Selected precision point index; −1 means none, and liberar sets it back to −1.
		/// </summary>
		private int punto_prec_sel = -1;
	}
}
