/*
 * Resets the motion module to an empty state and writes its settings out as text. nuevo empties
 * the static collections shared through Seq, Alg, Mov_Nud, Mov_Ele and Pos_Nud, then puts the
 * form's controls back to their defaults. guardar always writes a header line and writes the full
 * block only when n_esc_vel.Val is nonzero. Since nuevo sets that value to 0, saving right after a
 * reset yields only "Movimiento calculado: False". Each saved line is a label followed by fields
 * joined with ": ", and booleans are written as True or False.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using DRAVEZA;
using MEC;
using WSP;

namespace MOV
{
	public partial class Mov : Mec
	{
		public override void nuevo()
		{
			// -1 means no element is chosen as the reference; guardar writes this value back out
			// as "Elemento de referencia".
			Pos_Nud.elref = -1;
			// These are static members, so the reset affects every user of Seq, Alg, Mov_Nud,
			// Mov_Ele and Pos_Nud, not only this form.
			Seq.tiempos = new ArrayList();
			Seq.movimientos = new Seq[0];
			Alg.restricciones_acc = new Res[0];
			Alg.orientaciones = new Ang[0];
			Alg.iteraciones = new ArrayList();
			Alg.errores = new ArrayList();
			Mov_Nud.nudos = new Mov_Nud[0];
			Mov_Ele.elems = new Mov_Ele[0];
			Mov_Nud.seleccionados = new ArrayList();
			Mov_Ele.seleccionados = new ArrayList();
			// Default controlled motion is 1.0 of time split into 120 steps.
			control_acc.Tiempo = 1.0;
			control_acc.Pasos = 120;
			panel2.Panel2Collapsed = true;
			p_info_eje.SelectedIndex = 0;
			p_info_componente.SelectedIndex = 0;
			p_info_entidad.SelectedIndex = 0;
			// Calls the handler directly with null sender and args so the panel refreshes here
			// whether or not the index assignments raised the event; the handler must not depend
			// on its arguments.
			p_info_entidad_SelectedIndexChanged(null, null);
			// Copies the solver limits held in Alg into the edit boxes so the form starts from the
			// current Alg values.
			max_ite.Val = Alg.max_ite;
			max_err.Val = Alg.max_err;
			max_fac.Val = Alg.max_fac;
			RadioButton mov_contr = r_mov_contr;
			ToolStripButton visible = t_acc_modifi;
			bool visible2;
			// The chained assignments show the borrar, nuevo and modificar buttons and check
			// r_mov_contr, so the form starts in controlled-motion mode.
			t_acc_borrar.Visible = (t_nuevo_mov.Visible = true);
			visible.Visible = (visible2 = true);
			mov_contr.Checked = visible2;
			NumBox auto_inc = n_auto_inc;
			Label label_auto_inc = this.label_auto_inc;
			NumBox auto_max = n_auto_max;
			Label label_auto_max = this.label_auto_max;
			bool flag;
			// flag ends up false, which disables and hides t_edit_res and hides the
			// automatic-maximum label.
			label_auto_max.Visible = (flag = (t_edit_res.Visible = (t_edit_res.Enabled = false)));
			// property is false here, so the automatic increment and maximum boxes and their
			// labels are hidden and Alg.auto is turned off, consistent with controlled mode.
			bool property = label_auto_inc.Visible = (auto_max.Visible = flag);
			((Control)auto_inc).Visible = property;
			Alg.auto = property;
			p_campo_tray.Checked = true;
			CheckBox p_campo_vel = this.p_campo_vel;
			CheckBox p_campo_ace = this.p_campo_ace;
			// After this block only the trajectory field stays checked; velocity, acceleration,
			// omega and alpha fields are cleared.
			p_campo_alpha.Checked = (p_campo_omega.Checked = false);
			p_campo_ace.Checked = (p_campo_vel.Checked = property);
			p_ver_espacio_movimiento.Checked = false;
			// A zero scale makes guardar skip everything past its header line.
			n_esc_vel.Val = 0.0;
		}

		public override void guardar(StreamWriter sw)
		{
			StreamWriter streamWriter = sw;
			string text = "Movimiento calculado: ";
			// The header reports True only for a positive scale, while the block below is written
			// for any nonzero value.
			bool val = n_esc_vel.Val > 0.0;
			streamWriter.WriteLine(text + val);
			if (n_esc_vel.Val != 0.0)
			{
				sw.WriteLine();
				sw.WriteLine("Coordenadas iniciales");
				sw.WriteLine();
				// The loop runs over puntos.Length but reads Mov_Nud.nudos[i] and, in 3D,
				// Alg.orientaciones[i], so both must have at least that many entries.
				for (int i = 0; i < puntos.Length; i++)
				{
					// A plane model writes x and y only; otherwise z and the three angles phi,
					// theta and psi follow on the same line.
					if (plano)
					{
						sw.WriteLine("Punto " + i + ": " + Mov_Nud.nudos[i][0].pos.x + ": " + Mov_Nud.nudos[i][0].pos.y);
					}
					else
					{
						sw.WriteLine("Punto " + i + ": " + Mov_Nud.nudos[i][0].pos.x + ": " + Mov_Nud.nudos[i][0].pos.y + ": " + Mov_Nud.nudos[i][0].pos.z + ": " + Alg.orientaciones[i].phi + ": " + Alg.orientaciones[i].theta + ": " + Alg.orientaciones[i].psi);
					}
				}
				sw.WriteLine();
				string text2 = "";
				// Each ArrayList entry is unboxed to int, so the lists must hold boxed ints.
				// Selections 2 and 5 give ": 2: 5".
				foreach (int selecionado in Mov_Nud.seleccionados)
				{
					text2 = text2 + ": " + selecionado;
				}
				// The trailing spaces pad this label to the same width as "Elementos
				// seleccionados".
				sw.WriteLine("Puntos seleccionados   " + text2);
				text2 = "";
				foreach (int selecionado2 in Mov_Ele.seleccionados)
				{
					text2 = text2 + ": " + selecionado2;
				}
				sw.WriteLine("Elementos seleccionados" + text2);
				sw.WriteLine();
				sw.WriteLine("Elemento de referencia: " + Pos_Nud.elref);
				sw.WriteLine();
				sw.WriteLine("Resultados de puntos");
				StreamWriter streamWriter2 = sw;
				// Fields are point trajectory, trajectory field, the every-n value and the
				// displaced-trajectory flag, e.g. "Trayectoria: True: True: 5: False".
				string[] obj = new string[8] { "Trayectoria: ", null, null, null, null, null, null, null };
				bool val2 = p_punt_tray.Checked;
				obj[1] = val2.ToString();
				obj[2] = ": ";
				val2 = p_campo_tray.Checked;
				obj[3] = val2.ToString();
				obj[4] = ": ";
				obj[5] = n_punt_cada_n.Val.ToString();
				obj[6] = ": ";
				val2 = p_punt_tray_desl.Checked;
				obj[7] = val2.ToString();
				streamWriter2.WriteLine(string.Concat(obj));
				StreamWriter streamWriter3 = sw;
				// Velocity line: point flag, field flag, maximum and scale; the scale here is the
				// same n_esc_vel that gates this block.
				string[] obj2 = new string[8] { "Velocidad  : ", null, null, null, null, null, null, null };
				val2 = p_punt_vel.Checked;
				obj2[1] = val2.ToString();
				obj2[2] = ": ";
				val2 = p_campo_vel.Checked;
				obj2[3] = val2.ToString();
				obj2[4] = ": ";
				obj2[5] = n_max_vel.Val.ToString();
				obj2[6] = ": ";
				obj2[7] = n_esc_vel.Val.ToString();
				streamWriter3.WriteLine(string.Concat(obj2));
				StreamWriter streamWriter4 = sw;
				string text3 = "Velo relati: ";
				val = p_punt_vel_arr.Checked;
				string text4 = val.ToString();
				string text5 = ": ";
				val = p_punt_vel_rel_abs.Checked;
				streamWriter4.WriteLine(text3 + text4 + text5 + val);
				StreamWriter streamWriter5 = sw;
				string[] obj3 = new string[8] { "Aceleración: ", null, null, null, null, null, null, null };
				bool val3 = p_punt_ace.Checked;
				obj3[1] = val3.ToString();
				obj3[2] = ": ";
				val3 = p_campo_ace.Checked;
				obj3[3] = val3.ToString();
				obj3[4] = ": ";
				obj3[5] = n_max_ace.Val.ToString();
				obj3[6] = ": ";
				obj3[7] = n_esc_ace.Val.ToString();
				streamWriter5.WriteLine(string.Concat(obj3));
				StreamWriter streamWriter6 = sw;
				string text6 = "Componentes: ";
				val = p_punt_ace_tan.Checked;
				string text7 = val.ToString();
				string text8 = ": ";
				val = p_punt_ace_nor.Checked;
				streamWriter6.WriteLine(text6 + text7 + text8 + val);
				StreamWriter streamWriter7 = sw;
				// Relative acceleration line holds three flags, the last being the Coriolis
				// option.
				string[] obj4 = new string[6] { "Acel relati: ", null, null, null, null, null };
				bool val4 = p_punt_ace_arr.Checked;
				obj4[1] = val4.ToString();
				obj4[2] = ": ";
				val4 = p_punt_ace_rel_abs.Checked;
				obj4[3] = val4.ToString();
				obj4[4] = ": ";
				val4 = p_punt_ace_cor.Checked;
				obj4[5] = val4.ToString();
				streamWriter7.WriteLine(string.Concat(obj4));
				StreamWriter streamWriter8 = sw;
				string text9 = "Curvatura  : ";
				val = p_punt_curv.Checked;
				string text10 = val.ToString();
				string text11 = ": ";
				val = p_punt_curv_locus.Checked;
				streamWriter8.WriteLine(text9 + text10 + text11 + val);
				sw.WriteLine();
				sw.WriteLine("Resultados de elementos");
				StreamWriter streamWriter9 = sw;
				string[] obj5 = new string[6] { "Barrido: ", null, null, null, null, null };
				bool val5 = p_elem_barrido.Checked;
				obj5[1] = val5.ToString();
				obj5[2] = ": ";
				val5 = p_campo_barrido.Checked;
				obj5[3] = val5.ToString();
				obj5[4] = ": ";
				obj5[5] = n_elem_cada_n.Val.ToString();
				streamWriter9.WriteLine(string.Concat(obj5));
				StreamWriter streamWriter10 = sw;
				// Omega and the alpha line below share the first six fields; alpha adds one more
				// flag.
				string[] obj6 = new string[12]
				{
					"Omega  : ", null, null, null, null, null, null, null, null, null,
					null, null
				};
				bool val6 = p_elem_omega.Checked;
				obj6[1] = val6.ToString();
				obj6[2] = ": ";
				val6 = p_campo_omega.Checked;
				obj6[3] = val6.ToString();
				obj6[4] = ": ";
				obj6[5] = n_max_omega.Val.ToString();
				obj6[6] = ": ";
				obj6[7] = n_esc_omega.Val.ToString();
				obj6[8] = ": ";
				val6 = p_elem_omega_arr.Checked;
				obj6[9] = val6.ToString();
				obj6[10] = ": ";
				val6 = p_elem_omega_rel_abs.Checked;
				obj6[11] = val6.ToString();
				streamWriter10.WriteLine(string.Concat(obj6));
				StreamWriter streamWriter11 = sw;
				string[] obj7 = new string[14]
				{
					"Alpha  : ", null, null, null, null, null, null, null, null, null,
					null, null, null, null
				};
				bool val7 = p_elem_alpha.Checked;
				obj7[1] = val7.ToString();
				obj7[2] = ": ";
				val7 = p_campo_alpha.Checked;
				obj7[3] = val7.ToString();
				obj7[4] = ": ";
				obj7[5] = n_max_alpha.Val.ToString();
				obj7[6] = ": ";
				obj7[7] = n_esc_alpha.Val.ToString();
				obj7[8] = ": ";
				val7 = p_elem_alpha_arr.Checked;
				obj7[9] = val7.ToString();
				obj7[10] = ": ";
				val7 = p_elem_alpha_rel_abs.Checked;
				obj7[11] = val7.ToString();
				obj7[12] = ": ";
				val7 = p_elem_alpha_res.Checked;
				obj7[13] = val7.ToString();
				streamWriter11.WriteLine(string.Concat(obj7));
				StreamWriter streamWriter12 = sw;
				string text12 = "Cir    : ";
				val = p_elem_cir.Checked;
				string text13 = val.ToString();
				string text14 = ": ";
				val = p_elem_vel_cir.Checked;
				streamWriter12.WriteLine(text12 + text13 + text14 + val);
				StreamWriter streamWriter13 = sw;
				string[] obj8 = new string[6] { "Polares: ", null, null, null, null, null };
				bool val8 = p_elem_base.Checked;
				obj8[1] = val8.ToString();
				obj8[2] = ": ";
				val8 = p_elem_ruleta.Checked;
				obj8[3] = val8.ToString();
				obj8[4] = ": ";
				val8 = p_elem_tang_polar.Checked;
				obj8[5] = val8.ToString();
				streamWriter13.WriteLine(string.Concat(obj8));
				StreamWriter streamWriter14 = sw;
				string text15 = "ICA    : ";
				val = p_elem_polo_ace.Checked;
				string text16 = val.ToString();
				string text17 = ": ";
				val = p_elem_polo_ace_componentes.Checked;
				streamWriter14.WriteLine(text15 + text16 + text17 + val);
				StreamWriter streamWriter15 = sw;
				string[] obj9 = new string[6] { "Circunf: ", null, null, null, null, null };
				bool val9 = p_elem_circ_inflex.Checked;
				obj9[1] = val9.ToString();
				obj9[2] = ": ";
				val9 = p_elem_circ_bresse.Checked;
				obj9[3] = val9.ToString();
				obj9[4] = ": ";
				val9 = p_elem_circ_retroc.Checked;
				obj9[5] = val9.ToString();
				streamWriter15.WriteLine(string.Concat(obj9));
				StreamWriter streamWriter16 = sw;
				string text18 = "Savary : ";
				val = p_elem_savary.Checked;
				streamWriter16.WriteLine(text18 + val);
				sw.WriteLine();
				sw.WriteLine("Resultados de rodaduras");
				StreamWriter streamWriter17 = sw;
				string text19 = "Contacto     : ";
				val = p_rod_contacto.Checked;
				streamWriter17.WriteLine(text19 + val);
				StreamWriter streamWriter18 = sw;
				string text20 = "Tangente     : ";
				val = p_rod_tangente.Checked;
				streamWriter18.WriteLine(text20 + val);
				StreamWriter streamWriter19 = sw;
				string text21 = "Velocidades  : ";
				val = p_rod_vel.Checked;
				streamWriter19.WriteLine(text21 + val);
				StreamWriter streamWriter20 = sw;
				string text22 = "Aceleraciones: ";
				val = p_rod_ace.Checked;
				streamWriter20.WriteLine(text22 + val);
				StreamWriter streamWriter21 = sw;
				string text23 = "Trayectoria  : ";
				val = p_rod_tray.Checked;
				streamWriter21.WriteLine(text23 + val);
				sw.WriteLine();
				sw.WriteLine("Otras opciones");
				StreamWriter streamWriter22 = sw;
				string text24 = "Ver actuadores : ";
				val = p_ver_act.Checked;
				streamWriter22.WriteLine(text24 + val);
				StreamWriter streamWriter23 = sw;
				string text25 = "Ver componentes: ";
				val = p_ver_componentes.Checked;
				streamWriter23.WriteLine(text25 + val);
				// Axoid and self-rotation options exist only for 3D models, so plane files omit
				// this line.
				if (!plano)
				{
					StreamWriter streamWriter24 = sw;
					string[] obj10 = new string[12]
					{
						"Axoides, autogiros: ", null, null, null, null, null, null, null, null, null,
						null, null
					};
					// ?.ToString() yields null for a missing axoid, and string.Concat treats null
					// as empty, so the field is left blank.
					object axoide_ = Mov_Ele.axoide_1;
					obj10[1] = axoide_?.ToString();
					obj10[2] = ": ";
					axoide_ = Mov_Ele.axoide_2;
					obj10[3] = axoide_?.ToString();
					obj10[4] = ": ";
					val = p_ver_autogiros.Checked;
					obj10[5] = val.ToString();
					obj10[6] = ": ";
					val = p_ver_curva_solida.Checked;
					obj10[7] = val.ToString();
					obj10[8] = ": ";
					val = p_ver_orientaciones.Checked;
					obj10[9] = val.ToString();
					obj10[10] = ": ";
					val = p_ver_axoides_solidos.Checked;
					obj10[11] = val.ToString();
					streamWriter24.WriteLine(string.Concat(obj10));
				}
				sw.WriteLine();
				StreamWriter streamWriter25 = sw;
				string[] obj11 = new string[6] { "Movimientos, auto, pos ini: ", null, null, null, null, null };
				// The sequence count is written first so that the variable number of blocks that
				// follow can be delimited.
				obj11[1] = Seq.movimientos.Length.ToString();
				obj11[2] = ": ";
				bool val10 = r_mov_auto.Checked;
				obj11[3] = val10.ToString();
				obj11[4] = ": ";
				val10 = r_mov_posi.Checked;
				obj11[5] = val10.ToString();
				streamWriter25.WriteLine(string.Concat(obj11));
				// Controlled mode writes every sequence; auto mode and the remaining mode write
				// only the first, so Seq.movimientos must hold at least one entry whenever those
				// branches run.
				if (r_mov_contr.Checked)
				{
					Seq[] movimientos = Seq.movimientos;
					foreach (Seq seq in movimientos)
					{
						sw.WriteLine();
						Acc.guardar(sw, seq.accionamientos);
						sw.WriteLine();
						// Assumes each sequence has at least six parameters.
						sw.WriteLine("Parametros: " + seq.param[0] + ": " + seq.param[1] + ": " + seq.param[2] + ": " + seq.param[3] + ": " + seq.param[4] + ": " + seq.param[5]);
						// Step count, step time and target steps are written per sequence, after
						// that sequence's actuators.
						sw.WriteLine("Pasos, tiempo de paso, objetivo: " + seq.pasos + ": " + seq.tiempo_paso + ": " + seq.pasos_obj);
					}
				}
				else if (r_mov_auto.Checked)
				{
					sw.WriteLine();
					// Auto mode stores the first sequence's six parameters together with the
					// increment and maximum boxes instead of actuator data.
					sw.WriteLine("Parametros: " + Seq.movimientos[0].param[0] + ": " + Seq.movimientos[0].param[1] + ": " + Seq.movimientos[0].param[2] + ": " + Seq.movimientos[0].param[3] + ": " + Seq.movimientos[0].param[4] + ": " + Seq.movimientos[0].param[5]);
					sw.WriteLine("Incremento, máximo, tiempo de paso: " + n_auto_inc.Val + ": " + n_auto_max.Val + ": " + Seq.movimientos[0].tiempo_paso);
				}
				else
				{
					sw.WriteLine();
					// This branch runs when neither r_mov_contr nor r_mov_auto is checked and
					// writes only the first sequence's actuators through Acc.guardar.
					Acc.guardar(sw, Seq.movimientos[0].accionamientos);
				}
				sw.WriteLine();
				// The current step position closes the block.
				sw.WriteLine("Posición: " + paso);
			}
		}
	}
}
