using System;
using System.Windows.Forms;
using DRAVEZA;
using MEC;
using MOV;
namespace STA
{
	/// <summary>
	///     Aplicación de Estática y de Dinámica Directa e Indirecta
	/// </summary>
	public partial class Sta : Mec
	{
		/// <summary>
		///     Cambiar masa del punto seleccionado
		/// </summary>
		void n_masa_punto_Return(DRAVEZA.NumBox sender)
		{
			// Both bounds are checked because selec_id can be negative or point past the array
			// when nothing valid is selected; out of range, the edit is ignored.
			if (selec_id >= 0 && selec_id < puntos.Length)
			{
				puntos[selec_id].m = n_masa_punto.Val;
				crear_modelo(true);
			}
		}
		/// <summary>
		///     Modificación del incremento de tiempo
		/// </summary>
		void n_din_Return(NumBox sender)
		{
			Din.dt = n_din_dt.Val;
			Din.max_err = n_din_max_err.Val;
			Din.max_ite = (int)n_din_max_ite.Val;
			crear_modelo(false);
		}
		void p_quasistatic_Click(object sender, EventArgs e)
		{
			quasi = r_sta.Checked;
			panel_ace_g.Visible = panel_ace_p.Visible = panel_alpha.Visible = Dinam;
			if (r_din.Visible && r_din.Text == "Direct dynamics")
			{
				panel_din_dir.Visible = t_acc_r_fijo.Visible = t_acc_r_flot.Visible = t_acc_r_desl.Visible = t_acc_desliz.Visible = t_acc_embolo.Visible = t_acc_coor_x.Visible = t_acc_coor_y.Visible = t_acc_modifi.Visible = t_acc_borrar.Visible = r_din.Checked;
				if (r_sta.Checked)
				{
					// Quasi-static analysis runs with no drives, so the drive list is emptied
					// before the model is rebuilt.
					Din.accionamientos = new Acc[0]; 
					// The player is rewound before the sequence restarts and its maximum drops to
					// zero, so it never points at a frame that no longer exists.
					if (reproductor.Pos > 0) reproductor.Pos = 0;
					Seq.iniciar();
					reproductor.Max = 0;
				}
				else
				{
					// Switching to dynamics clears every load's unknown flag.
					foreach (Carga carga in cargas) if (carga.incog == true) carga.incog = false;
				}
			}
			crear_modelo(true);
		}
		/// <summary>
		///     Cambiar velocidad inicial del accionamiento seleccionado
		/// </summary>
		void n_vel_ini_Return(DRAVEZA.NumBox sender)
		{
			if (selec_id >= 0 && selec_id < Din.accionamientos.Length)
			{
				// param[1] of the drive's position function holds the start speed.
				Din.accionamientos[selec_id].fun_pos.param[1] = n_vel_ini.Val;
				crear_modelo(false);
			}
		}
		/// <summary>
		///     Mostrar/ocultar gráficas de error
		/// </summary>
		void p_din_ver_curvas_alg_CheckedChanged(object sender, EventArgs e)
		{
			panel_din_error.Visible = p_din_ver_curvas_alg.Checked;
		}
		#region Código generado por el Diseñador de componentes

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
