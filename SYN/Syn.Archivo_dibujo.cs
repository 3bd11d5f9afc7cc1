/*
 * Saves and restores the synthesis module's state as labelled text lines, and handles the drawing
 * canvas: mouse editing of precision points and handles, hit-test registration, and rendering of
 * the mechanism with its optional constructions. abrir reads the lines in exactly the order
 * guardar writes them, so a line added to one must be added to the other at the same place. The
 * canvas handlers share puntos_prec, orientaciones, punto_prec_sel and the Mec.selec_* fields.
 * Mouse_Down picks what the editor cpe works on, cpe_Procesar writes the edited values back and
 * recalculates, and Mouse_Up ends the drag.
 */
using System;
using System.Collections;
using System.Drawing;
using DRAVEZA;
using MEC;

namespace SYN
{
	/// <summary>
	/// Clase que implementa la aplicación de síntesis de mecanismos.
	/// </summary>
    public partial class Syn : Mec
    {
		public override void nuevo()
        {
            // Clearing the mode to -1 makes guardar write only the mode line for this module.
            p_modo.SelectedIndex = -1;
        }

		/// <summary>
		/// Each labelled line is split on sep, with the label at index 0 and the values from index
		/// 1. The unlabelled lines for precision points, orientations and function generation carry
		/// their values from index 0.
		/// </summary>
		public override void abrir(System.IO.StreamReader sr)
		{
			sub = sr.ReadLine().Split(sep);
			// A negative mode means guardar stopped after this line, so nothing else of this
			// module is in the file.
			if (Convert.ToInt32(sub[1]) < 0) return;
            
			p_modo.SelectedIndex = Convert.ToInt32(sub[1]);
			p_submodo.SelectedIndex = Convert.ToInt32(sub[2]);

			sub = sr.ReadLine().Split(sep);
			n_incr.Grados = Convert.ToDouble(sub[1]);
			// A false flag checks p_incr_neg instead, mirroring guardar, which writes only
			// p_incr_pos.Checked.
			if (Convert.ToBoolean(sub[2])) p_incr_pos.Checked = true;
			else p_incr_neg.Checked = true;

			// Skips the "Visualización" header line.
			sr.ReadLine();
			sub = sr.ReadLine().Split(sep);

			ver_construcciones.Checked = Convert.ToBoolean(sub[1]);
			ver_editables.Checked = Convert.ToBoolean(sub[2]);
			ver_leyenda.Checked = Convert.ToBoolean(sub[3]);
			// A line with only three flags leaves ver_vel as it is instead of failing on a missing
			// field.
			if (sub.Length > 4) ver_vel.Checked = Convert.ToBoolean(sub[4]);

			sub = sr.ReadLine().Split(sep);

			ver_cruzado.Checked = Convert.ToBoolean(sub[1]);
			ver_tray_cruz.Checked = Convert.ToBoolean(sub[2]);

			sub = sr.ReadLine().Split(sep);

			ver_tray.Checked = Convert.ToBoolean(sub[1]);
			ver_rangos.Checked = Convert.ToBoolean(sub[2]);
			// Same tolerance as the velocity flag: ver_circ_focos is read only when a fourth field
			// exists.
			if (sub.Length > 3) ver_circ_focos.Checked = Convert.ToBoolean(sub[3]);

			sub = sr.ReadLine().Split(sep);

			ver_cir.Checked = Convert.ToBoolean(sub[1]);
			ver_base.Checked = Convert.ToBoolean(sub[2]);
			ver_ruleta.Checked = Convert.ToBoolean(sub[3]);
			ver_tang_polar.Checked = Convert.ToBoolean(sub[4]);

			sub = sr.ReadLine().Split(sep);

			ver_cir_2.Checked = Convert.ToBoolean(sub[1]);
			ver_base_2.Checked = Convert.ToBoolean(sub[2]);
			ver_ruleta_2.Checked = Convert.ToBoolean(sub[3]);

			sub = sr.ReadLine().Split(sep);

			ver_inflex.Checked = Convert.ToBoolean(sub[1]);
			ver_retroc.Checked = Convert.ToBoolean(sub[2]);
			ver_envolvente.Checked = Convert.ToBoolean(sub[3]);

			sub = sr.ReadLine().Split(sep);

			ver_curvatura.Checked = Convert.ToBoolean(sub[1]);
			ver_curv_locus.Checked = Convert.ToBoolean(sub[2]);

			sub = sr.ReadLine().Split(sep);

			ver_barrido.Checked = Convert.ToBoolean(sub[1]);
			n_pos_elem.Val = Convert.ToDouble(sub[2]);

			sub = sr.ReadLine().Split(sep);

			ver_cce.Checked = Convert.ToBoolean(sub[1]);
			ver_ccce.Checked = Convert.ToBoolean(sub[2]);
			ver_ball.Checked = Convert.ToBoolean(sub[3]);

			sub = sr.ReadLine().Split(sep);

			ver_cognado_1.Checked = Convert.ToBoolean(sub[1]);
			ver_cognado_2.Checked = Convert.ToBoolean(sub[2]);

			sub = sr.ReadLine().Split(sep);

			// The check state is stored as its integer value, so the indeterminate state survives
			// the round trip as well as checked and unchecked.
			ver_mec_trasl.CheckState = (System.Windows.Forms.CheckState)Convert.ToInt32(sub[1]);
			if (Convert.ToBoolean(sub[2])) p_trans_1.Checked = true;
			else p_trans_2.Checked = true;

			sub = sr.ReadLine().Split(sep);
			n_cubicas_num_tramos.Val = Convert.ToDouble(sub[1]);
			n_cubicas_num_puntos.Val = Convert.ToDouble(sub[2]);

			// Skips the blank line. The next line gives the count, and the array is rebuilt at
			// that size before that many "x: y" lines are read.
			sr.ReadLine();
			puntos_prec = new Vec[Convert.ToInt32(sr.ReadLine().Split(sep)[1])];
			for (int i = 0; i < puntos_prec.Length; i++)
			{
				sub = sr.ReadLine().Split(sep);
				puntos_prec[i].x = Convert.ToDouble(sub[0]);
				puntos_prec[i].y = Convert.ToDouble(sub[1]);
			}
			// Skips the blank line before the orientation count, which sizes orientaciones the
			// same way.
			sr.ReadLine();
			orientaciones = new double[Convert.ToInt32(sr.ReadLine().Split(sep)[1])];
			for (int i = 0; i < orientaciones.Length; i++)
				orientaciones[i] = Convert.ToDouble(sr.ReadLine().Split(sep)[0]);

			// These two reads skip the blank line and the "Generación de función" header.
			sr.ReadLine();
			sr.ReadLine();

			sub = sr.ReadLine().Split(sep);
			n_gf_01.Grados = Convert.ToDouble(sub[0]);
			n_gf_02.Grados = Convert.ToDouble(sub[1]);
			sub = sr.ReadLine().Split(sep);
			n_gf_11.Grados = Convert.ToDouble(sub[0]);
			n_gf_12.Grados = Convert.ToDouble(sub[1]);
			sub = sr.ReadLine().Split(sep);
			n_gf_21.Grados = Convert.ToDouble(sub[0]);
			n_gf_22.Grados = Convert.ToDouble(sub[1]);
			sub = sr.ReadLine().Split(sep);
			n_gf_31.Grados = Convert.ToDouble(sub[0]);
			n_gf_32.Grados = Convert.ToDouble(sub[1]);
			// Skips the blank line after the four angle pairs.
			sr.ReadLine();

			sub = sr.ReadLine().Split(sep);
			if (Convert.ToBoolean(sub[1])) p_prec_1p.Checked = true;
			else p_prec_1n.Checked = true;
			if (Convert.ToBoolean(sub[2])) p_prec_2p.Checked = true;
			else p_prec_2n.Checked = true;
			if (Convert.ToBoolean(sub[3])) p_prec_3p.Checked = true;
			else p_prec_3n.Checked = true;
			if (Convert.ToBoolean(sub[4])) p_prec_4p.Checked = true;
			else p_prec_4n.Checked = true;

			sub = sr.ReadLine().Split(sep);
			// guardar writes these fields with no blank after the separator, so the button texts
			// come back exactly as stored.
			t_red_11.Text = sub[1];
			t_red_12.Text = sub[2];
			t_red_21.Text = sub[3];
			t_red_22.Text = sub[4];
			// This read skips the blank line, and the one after it skips the "Mecanismo" header.
			sr.ReadLine();

			sr.ReadLine();
			sub = sr.ReadLine().Split(sep);
			// Mechanism points are stored in the plane, so z is set to 0 for each of them.
			O1 = Vec.coord(Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), 0);
			sub = sr.ReadLine().Split(sep);
			O2 = Vec.coord(Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), 0);
			sub = sr.ReadLine().Split(sep);
			A1 = Vec.coord(Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), 0);
			sub = sr.ReadLine().Split(sep);
			A2 = Vec.coord(Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), 0);
			sub = sr.ReadLine().Split(sep);
			P = Vec.coord(Convert.ToDouble(sub[1]), Convert.ToDouble(sub[2]), 0);
			sub = sr.ReadLine().Split(sep);
			ang_env = Convert.ToDouble(sub[1]);

			// Skips the blank line. recalcular runs on the loaded values before the saved playback
			// position is applied.
			sr.ReadLine();
			recalcular();
			reproductor.Pos = Convert.ToInt32(sr.ReadLine().Split(sep)[1]);

			// Cleared last, so the loaded design counts as unmodified after all the control
			// changes above.
			Mec.modificado = false;
		}

		/// <summary>
		/// Writes the design line by line in the order abrir reads it. A module never set up writes
		/// only its mode line, with mode -1.
		/// </summary>
		public override void guardar(System.IO.StreamWriter sw)
		{
			// The mode line is always written, even for mode -1, because abrir reads it before
			// deciding whether to go on.
			sw.WriteLine("Modo y submodo: " + p_modo.SelectedIndex + ": " + p_submodo.SelectedIndex);
			if (p_modo.SelectedIndex < 0) return;
			sw.WriteLine("Incremento y sentido positivo: " + n_incr.Grados + ": " + p_incr_pos.Checked);
			sw.WriteLine("Visualización");
			sw.WriteLine("Construcciones, editables, leyenda, velocidades: " + ver_construcciones.Checked + ": " + ver_editables.Checked + ": " + ver_leyenda.Checked + ": " + ver_vel.Checked);
			sw.WriteLine("Cruzado y su trayectoria: " + ver_cruzado.Checked + ": " + ver_tray_cruz.Checked);
			sw.WriteLine("Trayectoria, rangos, circunferencias focales: " + ver_tray.Checked + ": " + ver_rangos.Checked + ": " + ver_circ_focos.Checked);
			sw.WriteLine("CIR, base, ruleta, tangente polar: " + ver_cir.Checked + ": " + ver_base.Checked + ": " + ver_ruleta.Checked + ": " + ver_tang_polar.Checked);
			sw.WriteLine("CIR, base y ruleta 2: " + ver_cir_2.Checked + ": " + ver_base_2.Checked + ": " + ver_ruleta_2.Checked);
			sw.WriteLine("Inflexiones, retroceso, envolvente: " + ver_inflex.Checked + ": " + ver_retroc.Checked + ": " + ver_envolvente.Checked);
			sw.WriteLine("Curvatura y su lugar: " + ver_curvatura.Checked + ": " + ver_curv_locus.Checked);
			sw.WriteLine("Barrido y posición: " + ver_barrido.Checked + ": " + n_pos_elem.Val);
			sw.WriteLine("Cúbica, cúbica de curvatura estacionaria, Ball: " + ver_cce.Checked + ": " + ver_ccce.Checked + ": " + ver_ball.Checked);
			sw.WriteLine("Cognados: " + ver_cognado_1.Checked + ": " + ver_cognado_2.Checked);
			// The cast keeps all three check states, matching abrir's integer read.
			sw.WriteLine("Trasladar y desde C1: " + (int)ver_mec_trasl.CheckState + ": " + p_trans_1.Checked);
			sw.WriteLine("Cúbicas, tramos y puntos: " + n_cubicas_num_tramos.Val + ": " + n_cubicas_num_puntos.Val);
			// abrir skips the blank and header lines with plain reads, so dropping or adding one
			// here shifts every field that follows.
			sw.WriteLine();
			// Each precision point and each orientation takes a line of its own, with no label.
			sw.WriteLine("Puntos de precisión: " + puntos_prec.Length);
			foreach (Vec p in puntos_prec)
				sw.WriteLine(p.x + ": " + p.y);
			sw.WriteLine();
			sw.WriteLine("Orientaciones: " + orientaciones.Length);
			foreach (double o in orientaciones)
				sw.WriteLine(o);
			sw.WriteLine();
			sw.WriteLine("Generación de función");
			sw.WriteLine(n_gf_01.Grados + ": " + n_gf_02.Grados);
			sw.WriteLine(n_gf_11.Grados + ": " + n_gf_12.Grados);
			sw.WriteLine(n_gf_21.Grados + ": " + n_gf_22.Grados);
			sw.WriteLine(n_gf_31.Grados + ": " + n_gf_32.Grados);
			sw.WriteLine();
			// Only the positive button of each pair is saved; abrir checks the negative one when
			// the value is false.
			sw.WriteLine("Ramas positivas: " + p_prec_1p.Checked + ": " + p_prec_2p.Checked + ": " + p_prec_3p.Checked + ": " + p_prec_4p.Checked);
			// The reduction buttons keep their text as read, so no blank goes before it.
			sw.WriteLine("Reducciones:" + t_red_11.Text + ":" + t_red_12.Text + ":" + t_red_21.Text + ":" + t_red_22.Text);
			sw.WriteLine();
			sw.WriteLine("Mecanismo");
			sw.WriteLine("O1: " + O1.x + ": " + O1.y);
			sw.WriteLine("O2: " + O2.x + ": " + O2.y);
			sw.WriteLine("A1: " + A1.x + ": " + A1.y);
			sw.WriteLine("A2: " + A2.x + ": " + A2.y);
			sw.WriteLine("P : " + P.x + ": " + P.y);
			sw.WriteLine("Ángulo envolvente: " + ang_env);
			sw.WriteLine();
			// Written last because abrir applies it only after recalcular.
			sw.WriteLine("Posición: " + reproductor.Pos);
		}

		private void dibujo_Mouse_Down(int seleccionado)
		{           
			if (p_modo.SelectedIndex > 0) a_pos_ini();

			if (modificar)
			{
				// Playback stays off while a selection is being edited; dibujo_Mouse_Up turns it
				// back on.
				reproductor.Enabled = false;
				// For Otro, selec_ent is a precision point index, registered under that index by
				// dibujo_Seleccionar. The editor gets a new Punto holding the point's coordinates,
				// and punto_prec_sel tells cpe_Procesar where to copy the edits back.
				if (Mec.selec_tipo_ent == Tipo_ent_sel.Otro)
				{
					if (p_modo.SelectedIndex == 1 || p_modo.SelectedIndex == 2)
					{
						punto_prec_sel = Mec.selec_ent;
						Cpe.punto = new Punto();
						Cpe.punto.coord = puntos_prec[Mec.selec_ent];
						cpe.ver_panel_posicion(false);
					}
					// In mode 2 each precision position also carries an orientation, so the
					// orientation panel is opened with it.
					if (p_modo.SelectedIndex == 2)
					{
						Cpe.punto.orient.phi = orientaciones[Mec.selec_ent];
						cpe.ver_panel_orientacion(false, false, false);
					}
				}

				if (Mec.selec_tipo_ent == Tipo_ent_sel.Punto)
				{
					// -1 marks that the edit goes to a mechanism point. The editor then works on
					// Mec.puntos directly, with no copy back.
					punto_prec_sel = -1;
					Cpe.punto = Mec.puntos[Mec.selec_ent];
					cpe.ver_panel_posicion(false);
					if (p_modo.SelectedIndex == 1 && p_submodo.SelectedIndex == 2)
					{			
						cpe.ver_panel_posicion();
						cpe.ver_panel_orientacion(false, false, false);
					}
					// Point 4 carries the envelope orientation. cpe_Procesar turns edits of it
					// into ang_env.
					if (p_modo.SelectedIndex == 0 && ver_envolvente.Checked && Mec.selec_ent == 4)
						cpe.ver_panel_orientacion(false, false, false);
				}

				// The handle id stays in selec_id while the button is down. Mouse_Move drags that
				// handle and Mouse_Up resets the id to -1.
				if (Mec.selec_tipo_ent == Tipo_ent_sel.Asa) Mec.selec_id = Mec.selec_ent;
			}

			// Each checked reduction toggle takes the 1-based number of the clicked entity. For
			// example, selec_ent 2 writes "3".
			if (t_red_11.Checked) t_red_11.Text = (Mec.selec_ent + 1).ToString();
			if (t_red_12.Checked) t_red_12.Text = (Mec.selec_ent + 1).ToString();
			if (t_red_21.Checked) t_red_21.Text = (Mec.selec_ent + 1).ToString();
			if (t_red_22.Checked) t_red_22.Text = (Mec.selec_ent + 1).ToString();

			if (t_red_11.Checked || t_red_12.Checked || t_red_21.Checked || t_red_22.Checked)
			{
				recalcular();
				liberar(null, null);
			}
		}

		private void dibujo_Mouse_Up()
		{
			if (modificar)
			{
				// Resetting selec_id stops further mouse moves from dragging the handle.
				Mec.selec_id = -1;
				dibujo.Mensaje = "Drag handles or select new points";
				reproductor.Enabled = true;
			}
		}

		private void dibujo_Mouse_Move(bool arrastrando)
		{
			if (modificar && Mec.selec_id >= 0 && arrastrando) cpe.stma_calcular_asa_raton((Asa)Mec.selec_id, dibujo);
		}

		private void cpe_Procesar(Punto p)
		{
			// When a precision point is being edited, its new coordinates, and in mode 2 its
			// orientation, are copied into the arrays that guardar saves.
			if (punto_prec_sel >= 0)
			{
				if (p_modo.SelectedIndex == 1 || p_modo.SelectedIndex == 2)
					puntos_prec[punto_prec_sel] = p.coord;

				if (p_modo.SelectedIndex == 2)
					orientaciones[punto_prec_sel] = p.orient.phi;
			}
			else
			{
				if (p_modo.SelectedIndex == 1)
					if (p.id == 2)
					{
						// When point 2 moves in mode 1, the sphere center is puntos_prec[P1], or
						// puntos_prec[P2] in submode 1 when P1 equals R12. The circle about O1
						// with radius R1 is cut by the sphere of radius D around that center. With
						// no intersection, no branch is imposed.
						Vec Op12 = puntos_prec[P1];
						if (p_submodo.SelectedIndex == 1 && P1 == R12) Op12 = puntos_prec[P2];

						Vec[] s = Vec.interseccion_circunf_esfera(O1, Vec.Uz, R1, Op12, D);

                        if (s.Length != 0)
						{
							if (p_submodo.SelectedIndex == 1 && P1 == R12) imponer_pn(s, p.coord, p_prec_2p, p_prec_2n);
							else imponer_pn(s, p.coord, p_prec_1p, p_prec_1n);
						}
					}
			}
			// ang_env is stored relative to Lambda, so the saved angle is the orientation of point
			// 4 minus Lambda.
			if (p.id == 4) ang_env = p.orient.phi - Lambda;

			recalcular();
		}

		private void dibujo_Dibujar()
		{
			// Later drawing reads Mec.puntos[4], so nothing is drawn until at least five points
			// exist.
			if (Mec.puntos.Length < 5) return;
            
			dibujar_mecanismo();
			dibujar_mecanismos();

            Draveza.Offset_z = Mec.Offset_z;

            if (Cpe.tex)
				foreach (Vec v in puntos_prec) Cpe.draveza_coord(v, Color.Red);
			// Labels are 1-based and raised by 1.5 times dim_ref, matching the numbers written
			// into the reduction buttons.
			for (int i = 0; i < puntos_prec.Length; i++) Draveza.texto((i + 1).ToString(), puntos_prec[i] + Vec.vy(Punto.dim_ref * 1.5), true, Color.Red);
			if (ver_leyenda.Checked) dibujar_leyenda();
			if (ver_editables.Checked) foreach (int i in movibles) Mec.puntos[i].draveza_edit();			
			if (ver_construcciones.Checked) dibujar_construcciones();
			if (ver_vel.Checked) calcular_dibujar_velocidades();
			if (p_modo.SelectedIndex == 1) for (int i = 0; i < puntos_prec.Length; i++) dibujar_punto_precision(i, false);
			if (p_modo.SelectedIndex == 2)
			{
				Draveza.linea_discontinua(P + Vec.vz(Mec.Offset_z), Q + Vec.vz(Mec.Offset_z), 2, Color.Red);
				for (int i = 0; i < puntos_prec.Length; i++) dibujar_pos_guiado(i);
				if (ver_barrido.Checked)
				{
					// The sweep draws one P–Q segment every n_pos_elem.Val positions. For example,
					// 5 draws positions 0, 5, 10 and so on.
					for (int i = 0; i < tray_p.Count; i += (int)n_pos_elem.Val)
						Draveza.linea((Vec)tray_p[i], (Vec)tray_q[i], 1, col_barrido.BackColor);
				}
			}
			if (p_modo.SelectedIndex == 3) draveza_gen_fun();

			if (modificar)
			{
				// Highlighted both for the entity under selection and for the point whose editor
				// is open.
				if (Mec.selec_ent >= 0 && Mec.selec_tipo_ent == Tipo_ent_sel.Otro)
					dibujar_punto_precision(Mec.selec_ent, true);
				if (punto_prec_sel >= 0) dibujar_punto_precision(punto_prec_sel, true);
				if (cpe.panel_posicion.Visible || cpe.panel_orientacion.Visible) cpe.draveza_asas();
			}

			if (t_red_11.Checked || t_red_12.Checked || t_red_21.Checked || t_red_22.Checked)
			{
				if (Mec.selec_ent >= 0)
					dibujar_punto_precision(Mec.selec_ent, true);
			}

			if (ver_tray.Checked)
			{
				Mec.draveza_curva(tray_p, col_tray.BackColor);
				// A mechanism labelled "Transition mechanism:" always has its crossed trajectory
				// drawn, using the same curve style as the main trajectory rather than the thicker
				// one.
				if (ver_tray_cruz.Checked || label_grashof.Text == "Transition mechanism:")
				{
					if (label_grashof.Text != "Transition mechanism:")
						Draveza.curva(tray_c, Mec.curva_grosor + 1, 0, col_tray.BackColor);
					else
						Mec.draveza_curva(tray_c, col_tray.BackColor);
				}
			}
			if (ver_rangos.Checked)
			{
				Mec.draveza_curva(tray_a1, col_rangos.BackColor);
				Mec.draveza_curva(tray_a2, col_rangos.BackColor);
			}

			// The CIR and its distances to A1 and A2 also appear when constructions for either
			// cubic are shown.
			if (ver_cir.Checked || (ver_construcciones.Checked && (ver_cce.Checked || ver_ccce.Checked)))
			{
				Cpe.draveza_coord(Cir, col_cir.BackColor, false, true);
				Mec.draveza_dist(Cir, A1, col_cir.BackColor);
				Mec.draveza_dist(Cir, A2, col_cir.BackColor);
				if (ver_vel.Checked) Mec.draveza_dist(Cir, P, col_cir.BackColor);
			}

			if (ver_base.Checked || ver_ruleta.Checked)
			{
				// Both curves are sampled at every trajectory position. The base collects cir(i)
				// as it is, and the ruleta carries each cir(i) from the A1, A2 of position i into
				// the current A1, A2, fixing it to the coupler.
				ArrayList base_ = new ArrayList();
				ArrayList ruleta = new ArrayList();
				for (int i = 0; i < tray_p.Count; i++)
				{
					Vec c = cir(i);
					base_.Add(c);
					ruleta.Add(c.transportarP((Vec)tray_a1[i], (Vec)tray_a2[i], A1, A2));
				}
				if (ver_base.Checked) Mec.draveza_curva(base_, col_base.BackColor);
				if (ver_ruleta.Checked) Mec.draveza_curva(ruleta, col_ruleta.BackColor);
			}

			if (ver_cir_2.Checked)
			{
				Cpe.draveza_coord(Eco, col_cir.BackColor, false, true);
				Draveza.linea_discontinua(A1, Eco, Vector.grosor - 1, col_cir.BackColor);
				Draveza.linea_discontinua(O1, Eco, Vector.grosor - 1, col_cir.BackColor);
			}
			if (ver_base_2.Checked || ver_ruleta_2.Checked)
			{
				ArrayList base_ = new ArrayList();
				ArrayList ruleta = new ArrayList();
				for (int i = 0; i < tray_p.Count; i++)
				{
					Vec e = eco(i);
					base_.Add(e.transportarP(O1, (Vec)tray_a1[i], O1, A1));
					ruleta.Add(e.transportarP(O2, (Vec)tray_a2[i], O2, A2));
				}
				if (ver_base_2.Checked) Mec.draveza_curva(base_, col_base.BackColor);
				if (ver_ruleta_2.Checked) Mec.draveza_curva(ruleta, col_ruleta.BackColor);
			}

			if (ver_tang_polar.Checked || ver_inflex.Checked || ver_retroc.Checked || ver_base.Checked ||
				(ver_construcciones.Checked && (ver_ball.Checked || ver_cce.Checked || ver_ccce.Checked)))
			{
				// Tp scaled to five axis lengths gives the dashed polar tangent and the dotted
				// normal through the CIR.
				Vec Vaux = Tp;
				Vaux.Radio = Cpe.long_ejes * 5;

				if (ver_tang_polar.Checked || (ver_construcciones.Checked && (ver_inflex.Checked || ver_retroc.Checked || ver_cce.Checked || ver_ccce.Checked)))
				{
					Draveza.linea_discontinua(Cir - Vaux, Cir + Vaux, Vector.grosor - 1, col_tang_polar.BackColor);
					Draveza.linea_puntos(Cir - Vaux.PerP, Cir + Vaux.PerP, Vector.grosor - 1, col_tang_polar.BackColor);

					if (Mec.tex_ang) Vector.dibujar_angulo_ref(Vaux, Cir);
				}

				// Along the normal, with half of Delta as length, the inflection circle is
				// centered at Cir + Vaux and passes through Cir. Its far point Cir + 2Vaux is
				// marked. For example, Delta = 4 puts the center 2 units out and the marked point
				// 4 units out. The return circle mirrors it on the opposite side.
				Vaux = Vaux.PerP;
				Vaux.Radio = Delta / 2;

				if (ver_inflex.Checked || (ver_ball.Checked && ver_construcciones.Checked))
				{
					Mec.dibujar_circunf(Cir + Vaux, Cir, col_inflex.BackColor);
					Cpe.draveza_coord(Cir + 2 * Vaux, col_inflex.BackColor, false, true);
				}
				if (ver_retroc.Checked)
				{
					Mec.dibujar_circunf(Cir - Vaux, Cir, col_retroc.BackColor);
					Cpe.draveza_coord(Cir - 2 * Vaux, col_retroc.BackColor, false, true);
				}
			}

			if (ver_curvatura.Checked)
				Mec.dibujar_circunf(Op, P, Vec.Uz, col_curv.BackColor, true, ver_tray.Checked, col_tray.BackColor, false);

			if (ver_curv_locus.Checked)
			{
				ArrayList curv = new ArrayList();
				for (int i = 0; i < tray_p.Count; i++) curv.Add(oc(i));
				Mec.draveza_curva(curv, col_curv_locus.BackColor);
				if (ver_curvatura.Checked) Vector.dibujar_punto(Op, col_curv.BackColor);
			}

			if (ver_cce.Checked || (ver_ball.Checked && ver_construcciones.Checked))
				draveza_cubica(A1, A2, col_cce.BackColor);

			if (ver_ccce.Checked) draveza_cubica(O1, O2, col_ccce.BackColor);

			if (ver_ball.Checked)
			{
				Mec.draveza_circulo(Ball, Punto.dim_ref / 2, Mec.Offset_z, col_ball.BackColor);
				Cpe.draveza_coord(Ball, col_ball.BackColor);
			}

			if (ver_circ_focos.Checked)
			{
				// Fp lies on segment A1–P at fraction F/L and is carried from the A1, A2 frame
				// into the O1, O2 frame. For example, F/L = 0.5 starts from the midpoint of A1P.
				// The drawn circle passes through O1, O2 and Fp.
				Vec Fp = (A1 + (F / L) * (P - A1)).transportarP(A1, A2, O1, O2);

				Mec.dibujar_circunf(Vec.centro_circunf(O1, O2, Fp), Fp, col_circ_focos.BackColor);

				if (ver_construcciones.Checked)
				{
					Draveza.linea_discontinua(O1, Fp, 1, ver_construcciones.ForeColor);
					Draveza.linea_discontinua(O2, Fp, 1, ver_construcciones.ForeColor);

					Cpe.draveza_coord(Fp, ver_construcciones.ForeColor);		
				}
			}

			if (ver_envolvente.Checked)
			{
				// u sits Rad_ref from P along the orientation of point 4. The dashed line extends
				// ten times that distance on each side of P.
				Vec u = P + Vec.coord_polP(Cpe.Rad_ref, Mec.puntos[4].orient.phi);

				Draveza.linea_discontinua(P - 10 * (u - P), P + 10 * (u - P), Vector.grosor, col_savary.BackColor);

                if (Mec.tex_ang) Vector.dibujar_angulo_ref(u - P, P);

				// The plane through Cir normal to the line cuts the line at the foot of the
				// perpendicular from Cir, which is the marked point.
				Vec Snvp = Vec.interseccion_recta_plano(P, u, Cir, u - P);
				Cpe.draveza_coord(Snvp, col_savary.BackColor, false, true);

				ArrayList env = new ArrayList();
				for (int i = 0; i < tray_p.Count; i++)
				{
					// For each position, u is carried into that position's coupler frame, and the
					// same foot construction is repeated about cir(i) to trace the envelope.
					Snvp = u.transportarP(A1, A2, (Vec)tray_a1[i], (Vec)tray_a2[i]);
					env.Add(Vec.interseccion_recta_plano((Vec)tray_p[i], Snvp, cir(i), Snvp - (Vec)tray_p[i]));
				}
				Mec.draveza_curva(env, col_savary.BackColor);
			}
		}

		private void dibujo_Seleccionar()
		{           
			if (modificar)
			{
				cpe.seleccionar_asas();
				foreach(int i in movibles) Mec.puntos[i].seleccionar();
				// The point being edited is left out, because its editor handles are registered by
				// cpe.seleccionar_asas instead.
				for (int i = 0; i < puntos_prec.Length; i++)
					if (i != punto_prec_sel) seleccionar_esfera(i, puntos_prec[i], Punto.dim_ref);
			}
			// With a reduction toggle on, every precision point, including the one being edited,
			// can be clicked.
			if (t_red_11.Checked || t_red_12.Checked || t_red_21.Checked || t_red_22.Checked)
				for (int i = 0; i < puntos_prec.Length; i++)
					seleccionar_esfera(i, puntos_prec[i], Punto.dim_ref);
		}

		private void draveza_cubica(Vec r1, Vec r2, Color color)
		{
			ArrayList cubica = new ArrayList();

			// Cr and n set up a local frame, with the CIR at the origin and the tangent Tp along
			// x.
			Vec Cr = Cir;
			Vec n = Tp;

			if (Cicloidal)
			{
				// In the cicloidal case the curve is the circle through r1, r2 and the CIR,
				// together with the normal line through the CIR.
				Vec c = Vec.centro_circunf(r1, r2, Cr);

				Draveza.circunferencia(c, Vec.Uz, (Cr - c).Radio, Mec.curva_grosor, color);
				Draveza.linea(Cr - Cpe.long_ejes * 5 * n.PerP, Cr + Cpe.long_ejes * 5 * n.PerP, Mec.curva_grosor, color);
			}

			// Maps the point into the local frame, then replaces it with the axis intercepts of
			// the line through it perpendicular to the ray from the origin. For example, (1, 1)
			// becomes (2, 2), the intercepts of x + y = 2.
			r1 = r1.transportarP(Cr, Cr + n, Vec.O, Vec.Ux);
			r1 = Vec.coord(r1.x + r1.y * r1.y / r1.x, r1.y + r1.x * r1.x / r1.y, 0);

			r2 = r2.transportarP(Cr, Cr + n, Vec.O, Vec.Ux);
			r2 = Vec.coord(r2.x + r2.y * r2.y / r2.x, r2.y + r2.x * r2.x / r2.y, 0);

			if (ver_construcciones.Checked)
			{
				Draveza.linea_discontinua(Vec.vx(r1.x).transportarP(Vec.O, Vec.Ux, Cr, Cr + n), Vec.vy(r1.y).transportarP(Vec.O, Vec.Ux, Cr, Cr + n), 1, ver_cir.ForeColor);
				Draveza.linea_discontinua(Vec.vx(r1.x).transportarP(Vec.O, Vec.Ux, Cr, Cr + n), r1.transportarP(Vec.O, Vec.Ux, Cr, Cr + n), 1, ver_construcciones.ForeColor);
				Draveza.linea_discontinua(Vec.vy(r1.y).transportarP(Vec.O, Vec.Ux, Cr, Cr + n), r1.transportarP(Vec.O, Vec.Ux, Cr, Cr + n), 1, ver_construcciones.ForeColor);

				Draveza.linea_discontinua(Vec.vx(r2.x).transportarP(Vec.O, Vec.Ux, Cr, Cr + n), Vec.vy(r2.y).transportarP(Vec.O, Vec.Ux, Cr, Cr + n), 1, ver_cir.ForeColor);
				Draveza.linea_discontinua(Vec.vx(r2.x).transportarP(Vec.O, Vec.Ux, Cr, Cr + n), r2.transportarP(Vec.O, Vec.Ux, Cr, Cr + n), 1, ver_construcciones.ForeColor);
				Draveza.linea_discontinua(Vec.vy(r2.y).transportarP(Vec.O, Vec.Ux, Cr, Cr + n), r2.transportarP(Vec.O, Vec.Ux, Cr, Cr + n), 1, ver_construcciones.ForeColor);

				// fl1 and fl2 are the two intercept corners back in world coordinates. The line
				// through them is cut by the tangent and by the normal, and both cut distances
				// from the CIR are labelled.
				Vec fl1 = r1.transportarP(Vec.O, Vec.Ux, Cr, Cr + n);
				Vec fl2 = r2.transportarP(Vec.O, Vec.Ux, Cr, Cr + n);
				Draveza.linea(fl1, fl2, 2, ver_construcciones.ForeColor);
				Vec cr1 = Vec.interseccion_rectasP(Cr, Cr + n, fl1, fl2);
				Vec cr2 = Vec.interseccion_rectasP(Cr, Cr + n.PerP, fl1, fl2);
				Draveza.linea_puntos(fl1, cr1, 1, color);
				Mec.draveza_dist(Cr, cr1, color, Punto.dim_ref * 2.5);
				Draveza.linea_puntos(fl2, cr2, 1, color);
				Mec.draveza_dist(Cr, cr2, color, Punto.dim_ref * 2.5);
			}

			if (!Cicloidal)
			{
				// r2 becomes the step between the two corners. r1 moves back (tramos − 1)/2 steps,
				// so the sampled line is centered on the pair, and each step is split into
				// n_cubicas_num_puntos parts.
				r2 -= r1;
				r1 -= r2 * ((n_cubicas_num_tramos.Val - 1) / 2);
				r2 /= n_cubicas_num_puntos.Val;

				for (int i = 0; i <= n_cubicas_num_tramos.Val * n_cubicas_num_puntos.Val; i++)
				{
					// Each sample (a, b) is mapped to (b, a)·ab/(a² + b²), the foot of the
					// perpendicular from the origin onto the line with intercepts a and b. For
					// example, (2, 2) gives (1, 1), which recovers the original point.
					cubica.Add(((Vec.coord(r1.y, r1.x, 0)) * ((r1.y * r1.x) / Vec.dotP(r1, r1))).transportarP(Vec.O, Vec.Ux, Cr, Cr + n));
					r1 += r2;
				}

				Mec.draveza_curva(cubica, color);
			}
		}

    }
}
