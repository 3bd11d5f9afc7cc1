/*
 * Drives the motion stage of a mechanism: it sets up the step player, the vector scales and the
 * controls that differ between planar and spatial mechanisms, and it reacts to toolbar, actuator
 * and constraint edits. Most tool handlers first call liberar to reset the panels and then arm
 * their own tool. Actuator and automatic edits cut the stored sequence back with t_borrar_Click,
 * solve new steps through Alg, and extend the player's range. Moving the player calls
 * reproductor_ValChanged, which copies that step's stored node positions back into the mechanism
 * points and redraws.
 */
using System.Windows.Forms;
using System;
using System.Linq;
using DRAVEZA;

namespace MOV
{
  public partial class Mov : MEC.Mec
  {
    /// <summary>
    /// Index of the step being shown. reproductor_ValChanged sets it, and it is used to index the
    /// per-step data in Mov_Ele.elems and Mov_Nud.nudos and as the reference mark on the graphs.
    /// </summary>
    public static int paso;

    /// <summary>
    /// control_acc_Changed does nothing while this is null, and liberar clears it on every reset.
    /// </summary>
    Acc accionamiento;
    System.ComponentModel.IContainer components;

    public Mov()
    {
      InitializeComponent();
    }


    public override void iniciar_modulo()
    {
      // With no steps yet, the mechanism constraints are built and the sequence started, and the
      // player collapses to the single position 0; otherwise its range covers the existing steps
      // and it returns to the stored paso.
      if (Seq.Num_pasos == 0)
      {
        Alg.crear_restric_mec();
        Seq.iniciar();
        reproductor.Max = reproductor.Pos = 0;
      }
      else
      {
        reproductor.Max = Seq.Num_pasos - 1;
        reproductor.Pos = paso;
      }
      // A zero velocity scale marks first-time setup, so defaults come from long_ejes; for
      // long_ejes 10, the axodes go to ±5, the increment to 0.1, every display scale to 2,
      // n_max_vel to redondear(20), n_max_omega to redondear(2/0.02/10 = 10) and n_max_alpha to
      // redondear(2/0.003/10 ≈ 66.7).
      if (n_esc_vel.Val == 0)
      {
        Mov_Ele.axoide_1 = MEC.Cpe.long_ejes / 2;
        Mov_Ele.axoide_2 = -MEC.Cpe.long_ejes / 2;
        n_auto_inc.Val = MEC.Cpe.long_ejes / 100;
        n_esc_vel.Val = n_esc_ace.Val = n_esc_omega.Val = n_esc_alpha.Val = MEC.Cpe.long_ejes / 5;
        n_max_vel.Val = MEC.Mec.redondear(n_esc_vel.Val / 0.1);
        n_max_ace.Val = MEC.Mec.redondear(n_esc_ace.Val / 0.015);
        n_max_omega.Val = MEC.Mec.redondear(n_esc_omega.Val / 0.02 / MEC.Cpe.long_ejes);
        n_max_alpha.Val = MEC.Mec.redondear(n_esc_alpha.Val / 0.003 / MEC.Cpe.long_ejes);
        n_factor_escala_Return(null);
      }

      p_prop_gdl.Text = Alg.gdl_mec.ToString();
      p_prop_red.Text = Alg.rr.ToString();
      // The redundancy label and value show only when both rr and gdl_mec are nonzero.
      label_redundant.Visible = p_prop_red.Visible = Alg.rr != 0 && Alg.gdl_mec != 0;

      // Angular-acceleration, self-rotation and solid-axode options exist only for spatial
      // mechanisms, while inflection, Bresse and Euler–Savary items below exist only for planar
      // ones.
      p_elem_omega_arr.Visible = p_elem_omega_rel_abs.Visible = p_elem_alpha_arr.Visible = p_elem_alpha_rel_abs.Visible = p_elem_alpha_res.Visible =
        p_ver_autogiros.Visible = p_ver_curva_solida.Visible = p_ver_orientaciones.Visible = p_ver_axoides_solidos.Visible = !MEC.Mec.plano;

      col_omega_arr.Visible = col_omega_rel.Visible = col_alpha_arr.Visible = col_alpha_rel.Visible =
        col_alpha_res.Visible = col_autogiros.Visible = !MEC.Mec.plano;

      p_elem_tang_polar.Visible = p_elem_polo_ace.Visible = p_elem_circ_inflex.Visible = p_elem_circ_bresse.Visible = p_elem_circ_retroc.Visible = p_elem_savary.Visible = MEC.Mec.plano;
      col_tang_polar.Visible = col_circ_inflex.Visible = col_circ_bresse.Visible = col_circ_retroc.Visible = col_savary.Visible = MEC.Mec.plano;

      vector_info.Plano = MEC.Mec.plano;
      t_acc_coor_z.Visible = t_acc_cilind.Visible = !MEC.Mec.plano;
      if (MEC.Mec.plano)
      {
        p_elem_cir.Text = "ICR";
        p_elem_base.Text = "Fixed centrode";
        p_elem_ruleta.Text = "Moving centrode";
        p_elem_vel_cir.Text = "Pole velocity";
      }
      else
      {
        p_elem_cir.Text = "IAR";
        p_elem_base.Text = "Fixed axode";
        p_elem_ruleta.Text = "Moving axode";
        p_elem_vel_cir.Text = "Sliding veloc.";
      }

      // Automatic motion is offered only for one degree of freedom, matching the single-parameter
      // Alg.calcular_1_gdl used in n_auto_Return.
      r_mov_auto.Visible = Alg.gdl_mec == 1;
      MEC.Mec.modificado = false;
    }


    //
    // comandos principales del menú
    //


    void t_nuevo_mov_Click(object sender, EventArgs e)
    {
      // Passing a null sender makes liberar uncheck every toolbar button; the player is moved to
      // the last step before Seq.nuevo_mov runs.
      liberar(null, null);
      reproductor.Pos = reproductor.Max;
      Seq.nuevo_mov();
      actualizar_representacion();
    }


    /// <summary>
    /// Returns the form to a neutral state: every toolbar button except the sender is unchecked, so
    /// the clicked tool keeps its state; the graph, info and error panels are hidden; the player is
    /// stopped and unlocked from its lower bound; and the selection, the actuator and the
    /// circle-forcing toggles are cleared before the base class shows the prompt.
    /// </summary>
    public override void liberar(object sender, string mensaje)
    {
      foreach (ToolStripItem boton in barra_2.Items)
        if (boton.GetType() == typeof(ToolStripButton) && sender != boton)
          ((ToolStripButton)boton).Checked = false;
      p_grafico.Checked = false;
      panel2.Panel2Collapsed = true;
      panel_info.Visible = false;
      mensaje_error.Visible = false;

      panel_resultados.Visible = true;

      reproductor.Enabled = true;
      panel_edit_res.Visible = false;
      panel_acc.Visible = false;
      reproductor.parar();

      reproductor.Min = 0;
      MEC.Mec.selec_id = -1;
      accionamiento = null;
      p_forzar_inflex.Visible = p_forzar_bresse.Visible = false;
      p_forzar_inflex.Checked = p_forzar_bresse.Checked = false;
      base.liberar(sender, mensaje);
    }


    /// <summary>
    /// Grows the v_max/v_min box used to fit the view: with trajectories or sweeps shown, every
    /// point's node counts; otherwise only the selected nodes count, plus the points of selected
    /// elements that are not already among them.
    /// </summary>
    protected override void ajustar(ref DRAVEZA.Vec v_max, ref DRAVEZA.Vec v_min)
    {
      if (p_campo_tray.Checked || p_campo_barrido.Checked)
        for (int n = 0; n < MEC.Mec.puntos.Length; n++) Mov_Nud.nudos[n].max_min(ref v_max, ref v_min);
      else
      {
        foreach (int n in Mov_Nud.seleccionados) Mov_Nud.nudos[n].max_min(ref v_max, ref v_min);
        foreach (int e in Mov_Ele.seleccionados)
          foreach (int p in MEC.Mec.elemes[e].ptos)
            if (!Mov_Nud.seleccionados.Contains(p)) Mov_Nud.nudos[p].max_min(ref v_max, ref v_min);
      }
    }


    void t_acc_Click(object sender, EventArgs e)
    {
      // Each actuator tool resets the form with its own prompt, and the branches are exclusive
      // because each tests a different set of buttons.
      if (sender == t_acc_r_fijo || sender == t_acc_r_desl || sender == t_acc_cilind) liberar(sender, "Select actuated bar");
      if (sender == t_acc_r_flot) liberar(sender, "Select reference bar");
      if (sender == t_acc_embolo) liberar(sender, "Select piston");
      if (sender == t_acc_desliz) liberar(sender, "Select slider");
      if (sender == t_acc_coor_x || sender == t_acc_coor_y || sender == t_acc_coor_z) liberar(sender, "Select point");
      if (sender == t_acc_borrar || sender == t_acc_modifi) liberar(sender, "Select actuator");
      if (((ToolStripButton)sender).Checked)
      {
        // Both the lower bound and the position of the player are set to the first step of the
        // last movement, so actuator work starts where that movement begins.
        reproductor.Pos = reproductor.Min = Seq.movimientos[Seq.movimientos.Length - 1].paso_ini;
        if (r_mov_contr.Checked) control_acc.resetear();
        if (r_mov_auto.Checked) Alg.actualizar_nudos(false);
        // Mono leaves the other panel collapsed where Windows shows it.
        panel_grafico.Panel1Collapsed = false;
        panel_grafico.Panel2Collapsed = true;
        // The actuator function panel opens only in controlled mode.
        panel2.Panel2Collapsed = !r_mov_contr.Checked;
      }
    }


    void t_modif_Click(object sender, EventArgs e) { liberar(sender, "Select entity"); }
    void t_relativo_Click(object sender, EventArgs e) { liberar(sender, "Select reference element"); }
    void t_trayectorias_Click(object sender, EventArgs e) { liberar(sender, "Select point or element"); }


    void t_info_Click(object sender, EventArgs e)
    {
      liberar(sender, "Select result type");
      // liberar may have toggled the button, so the info panel replaces the result panel only if
      // the button is still checked.
      if (t_info.Checked)
      {
        grafico.borrar_todo();
        panel_info.Visible = p_grafico.Checked = true;
        panel_resultados.Visible = false;
      }
    }


    void t_edit_res_Click(object sender, EventArgs e)
    {
      // Constraint editing starts from step 0, set before liberar resets the rest.
      if (t_edit_res.Checked) reproductor.Pos = 0;
      liberar(sender, "Select constraint");
    }


    void p_grafico_CheckedChanged(object sender, EventArgs e)
    {
      // This layout is the reverse of the one t_acc_Click sets, showing the graph side instead of
      // the actuator side.
      panel_grafico.Panel2Collapsed = false;
      panel_grafico.Panel1Collapsed = true;
      panel2.Panel2Collapsed = !p_grafico.Checked;
      p_info_componente.Visible = p_info_eje.Visible = p_grafico.Checked;
    }


    void t_opciones_Click(object sender, EventArgs e)
    {
      panel_opciones_alg.Visible = t_opciones.Checked;
      // A zero first parameter means the current movement has no stored settings, so the fields
      // keep their values; the six slots follow the same order used when control_acc_Changed and
      // n_auto_Return store them.
      if (t_opciones.Checked && Seq.Movimiento_actual.param[0] != 0)
      {
        max_ite.Val = Seq.Movimiento_actual.param[0];
        max_err.Val = Seq.Movimiento_actual.param[1];
        max_dis.Val = Seq.Movimiento_actual.param[2];
        max_vel.Val = Seq.Movimiento_actual.param[3];
        max_ace.Val = Seq.Movimiento_actual.param[4];
        max_fac.Val = Seq.Movimiento_actual.param[5];
        graf_ite.Curva = Alg.iteraciones;
        graf_err.Curva = Alg.errores;
        graf_ite.Referencia = graf_err.Referencia = paso;
      }
    }


    void n_factor_escala_Return(NumBox sender)
    {
      // Each scale is display length over maximum magnitude; with the defaults for long_ejes 10,
      // escala_vel = 2/20 = 0.1. A null sender, as from iniciar_modulo, skips the redraw.
      Pos_Nud.escala_vel = n_esc_vel.Val / n_max_vel.Val;
      Pos_Nud.escala_ace = n_esc_ace.Val / n_max_ace.Val;
      Pos_Ele.escala_omega = n_esc_omega.Val / n_max_omega.Val;
      Pos_Ele.escala_alpha = n_esc_alpha.Val / n_max_alpha.Val;
      if (sender != null) actualizar_representacion();
    }


    void p_forzar_circunf_Click(object sender, EventArgs e)
    {
      //
      // primero se exige que solo esté pulsada una opción
      //
      if (p_forzar_inflex.Enabled && p_forzar_bresse.Enabled)
        if (p_forzar_inflex.Checked || p_forzar_bresse.Checked)
          if (MEC.Cpe.punto.id >= 0)
          {
            if (sender == p_forzar_inflex && p_forzar_inflex.Checked) p_forzar_bresse.Checked = false;
            if (sender == p_forzar_bresse && p_forzar_bresse.Checked) p_forzar_inflex.Checked = false;
          }
      if (p_forzar_inflex.Checked || p_forzar_bresse.Checked)
      {
        // The ICR of the selected point's first element at the current step is shifted by that
        // element's N vector for the inflection option or its T vector for the Bresse option.
        Vec vec_cir = Mov_Ele.elems[MEC.Cpe.punto.Elementos[0]][paso].Cir;
        Vec vec = new Vec();
        if (p_forzar_inflex.Checked) vec = Mov_Ele.elems[MEC.Cpe.punto.Elementos[0]][paso].N;
        if (p_forzar_bresse.Checked) vec = Mov_Ele.elems[MEC.Cpe.punto.Elementos[0]][paso].T;
        vec_cir = vec_cir + vec;
        // Setting Phi keeps vec's length but points it from the shifted ICR toward the point, so
        // the target is shifted ICR plus vec.
        vec.Phi = (MEC.Cpe.punto.coord - vec_cir).Phi;
        Vec v1 = MEC.Cpe.punto.coord;
        vec = vec_cir + vec - v1;
        // The point moves to the target in 20 equal increments, recomputing its node and
        // repainting each time; at i = 10 it is halfway.
        for (int i = 1; i <= 20; i++)
        {
          MEC.Cpe.punto.coord = v1 + vec * i / 20;
          Mov_Nud.nudos[MEC.Cpe.punto.id].recalcular(MEC.Cpe.punto.coord, MEC.Cpe.punto.id);
          dibujo.Refresh();
        }
      }
      actualizar_representacion();
    }


    void Click_Redibujar(object sender, EventArgs e)
    {
      actualizar_representacion();
    }


    void p_ver_valores_Click(object sender, EventArgs e)
    {
      // The components flag is read by Pos_Nud when drawing, so it is set before the redraw.
      Pos_Nud.com = p_ver_componentes.Checked;
      actualizar_representacion();
    }


    void n_cada_n_Return(NumBox sender)
    {
      actualizar_representacion();
    }


    void color_Click(object sender, EventArgs e)
    {
      cambiar_color(sender);
    }


    void t_borrar_Click(object sender, EventArgs e)
    {
      // Only the button itself resets the form; other handlers pass a null sender to cut steps
      // without touching the UI. Steps from the current position on are dropped: at position 5,
      // Num_pasos and Max both become 5.
      if (sender == t_borrar) liberar(null, null);
      Seq.Num_pasos = reproductor.Pos;
      reproductor.Max = reproductor.Pos;
    }


    //
    // cambia el movimiento o el paso del movimiento y calcula la nueva posición
    //


    void reproductor_ValChanged()
    {
      // Positions at or past Num_pasos have no stored data; after t_borrar_Click, Max equals
      // Num_pasos, so the last position returns here.
      if (reproductor.Pos >= Seq.Num_pasos) return;
      Seq.Paso_absoluto = reproductor.Pos;
      paso = reproductor.Pos;
      // Fixed points keep their coordinates, and moving ones take the stored node position of this
      // step.
      foreach (MEC.Punto p in MEC.Mec.puntos)
        if (!p.fijo) p.coord = Mov_Nud.nudos[p.id][paso].pos;
      //
      // hay que actualizar los ejes y las orientaciones
      //
      if (!MEC.Mec.plano)
      {
        // Spatial models hold extra nodes after the mechanism points, from index puntos.Length on;
        // the movable ones are copied too so that orientations can be recomputed.
        for (int i = MEC.Mec.puntos.Length; i < Alg.nudos_modelo.Length; i++) if (Alg.nudos_modelo[i].Movil) Alg.nudos_modelo[i].pos = Mov_Nud.nudos[i][paso].pos;
        Alg.actualizar_orientaciones();
      }
      if (p_grafico.Checked) grafico.Referencia = paso;
      // The actuator graph's mark is an offset into the last movement, for example 3 when the
      // player is 3 steps past its start, or -1 before that movement.
      if (!panel2.Panel2Collapsed && panel_grafico.Panel2Collapsed)
        if (reproductor.Pos >= Seq.movimientos[Seq.movimientos.Length - 1].paso_ini)
          control_acc.Referencia = reproductor.Pos - Seq.movimientos[Seq.movimientos.Length - 1].paso_ini;
        else control_acc.Referencia = -1;
      if (t_opciones.Checked)
        graf_ite.Referencia = graf_err.Referencia = paso;
      // While a point is being modified, its edited copy and the position panel follow the step
      // shown.
      if (t_modif.Checked && MEC.Cpe.punto.id >= 0)
      {
        MEC.Cpe.punto.coord = MEC.Mec.puntos[MEC.Cpe.punto.id].coord;
        cpe.llenar_panel_posicion();
      }
      actualizar_representacion();
    }


    void control_acc_Accept() { liberar(null, null); }


    void control_acc_Changed(DRAVEZA.Fun fun)
    {
      if (accionamiento == null) return;
      // The player must sit at the start of the last movement, because the new steps are solved
      // from there.
      if (reproductor.Pos != Seq.movimientos[Seq.movimientos.Length - 1].paso_ini)
        reproductor.Pos = Seq.movimientos[Seq.movimientos.Length - 1].paso_ini;
      Seq.movimientos[Seq.movimientos.Length - 1].pasos_obj = control_acc.Pasos;
      // Time per step is total time over steps: 2 over 100 steps gives 0.02.
      Seq.movimientos[Seq.movimientos.Length - 1].tiempo_paso = control_acc.Tiempo / control_acc.Pasos;
      double[] parametros = new double[] { max_ite.Val, max_err.Val, max_dis.Val, max_vel.Val, max_ace.Val, max_fac.Val };
      Seq.movimientos[Seq.movimientos.Length - 1].param = parametros;
      Alg.Parametros = parametros;
      accionamiento.fun_pos = fun;
      accionamiento.calcular_max_min(control_acc.Tiempo, control_acc.Pasos);
      // The old steps are cut at the current position before the nodes are refreshed and the new
      // steps solved; only then can Num_pasos set the player's new Max.
      t_borrar_Click(null, null);
      Alg.actualizar_nudos(false);
      calcular(control_acc.Pasos);
      Seq.cal_max_min_acc_mov_act();
      reproductor.Max = Seq.Num_pasos - 1;
      if (t_opciones.Checked)
      {
        graf_ite.Curva = Alg.iteraciones;
        graf_err.Curva = Alg.errores;
      }
      actualizar_representacion();
    }


    void calcular(int numpasos)
    {
      mensaje_error.Visible = false;
      mensaje_error.Text = "";
      control_acc.Referencia = -1;
      // When the actuation constraints cannot be built, the message compares degrees of freedom
      // with actuator count: 2 DOF and 0 actuators gives "Add 2 actuators", an equal count gives
      // "Not valid actuation".
      if (!Alg.crear_restric_acc())
        if (Alg.gdl_mec == Seq.Accionamientos_mov_act.Length) mensaje_error.Text = "Not valid actuation";
        else if (Alg.gdl_mec > Seq.Accionamientos_mov_act.Length)
          if (Alg.gdl_mec - Seq.Accionamientos_mov_act.Length == 1) mensaje_error.Text = "Add 1 actuator";
          else mensaje_error.Text = "Add " + (Alg.gdl_mec - Seq.Accionamientos_mov_act.Length).ToString() + " actuators";
        else if (Seq.Accionamientos_mov_act.Length - Alg.gdl_mec == 1) mensaje_error.Text = "Remove 1 actuator";
        else mensaje_error.Text = "Remove " + (Seq.Accionamientos_mov_act.Length - Alg.gdl_mec).ToString() + " actuators";

      // An empty message means setup succeeded; steps 1 to numpasos are solved in order, and a
      // failure at step i reports i-1 finished, so failing at 4 of 10 shows "3 / 10".
      if (mensaje_error.Text == "")
        for (int i = 1; i <= numpasos; i++)
          if (!Alg.resolver_posicion(i))
          {
            mensaje_error.Text = "Motion not completed: " + (i - 1).ToString() + " / " + numpasos.ToString();
            break;
          }

      if (mensaje_error.Text != "") mensaje_error.Visible = true;
    }


    // comandos de la sección de representación gráfica


    void n_auto_Return(NumBox sender)
    {
      // Any change restarts from step 0 and drops every stored step.
      reproductor.Pos = 0;
      t_borrar_Click(null, null);
      if (r_mov_auto.Checked)
      {
        // Automatic mode uses a fixed time step of 0.01 and solves up to n_auto_max steps of
        // n_auto_inc each with the current algorithm settings.
        Seq.movimientos[0].tiempo_paso = 0.01;
        double[] parametros = new double[] { max_ite.Val, max_err.Val, max_dis.Val, max_vel.Val, max_ace.Val, max_fac.Val };
        Seq.movimientos[Seq.movimientos.Length - 1].param = parametros;
        Alg.Parametros = parametros;
        Alg.calcular_1_gdl(n_auto_inc.Val, (int)n_auto_max.Val);
        reproductor.Max = Seq.Num_pasos - 1;
        if (t_opciones.Checked)
        {
          graf_ite.Curva = Alg.iteraciones;
          graf_err.Curva = Alg.errores;
        }
        if (t_edit_res.Checked) Alg.actualizar_nudos(false);
      }
      else
      {
        // In the other modes, velocities and accelerations are cleared and the sequence is
        // refreshed from the nodes.
        Alg.borrar_velace();
        Alg.actualizar_nudos(false);
        Seq.actualizar();
      }
      actualizar_representacion();
    }


    void r_auto_Click(object sender, EventArgs e)
    {
      liberar(null, null);
      // The chained assignment also sets Alg.auto, so the algorithm's mode always matches the
      // radio button.
      n_auto_max.Visible = label_auto_max.Visible = n_auto_inc.Visible = label_auto_inc.Visible = Alg.auto = r_mov_auto.Checked;
      t_acc_modifi.Visible = t_acc_borrar.Visible = !r_mov_auto.Checked;
      t_nuevo_mov.Visible = r_mov_contr.Checked;
      t_edit_res.Visible = !r_mov_contr.Checked;
      t_edit_res.Enabled = false;
      // Switching mode discards the first movement's actuators.
      Seq.movimientos[0].accionamientos = new Acc[0];
      // Position mode shows the velocity and acceleration fields; the other modes show
      // trajectories.
      p_campo_tray.Checked = !r_mov_posi.Checked;
      p_campo_vel.Checked = p_campo_ace.Checked = p_campo_omega.Checked = p_campo_alpha.Checked = r_mov_posi.Checked;
      n_auto_Return(null);
    }


    // comandos para restricciones


    void n_res_Return(NumBox sender)
    {
      // With nothing selected there is no constraint to change.
      if (MEC.Mec.selec_id < 0) return;
      // At the start of a value change in automatic mode, the steps are cut back to 0 and the
      // actuator constraints reloaded from the sequence.
      if (sender.PasoIni && r_mov_auto.Checked)
      {
        reproductor.Pos = 0;
        t_borrar_Click(null, null);
        Alg.restricciones_acc = Seq.Restricciones_acc;
      }
      bool ok = Alg.cambiar_restriccion(MEC.Mec.selec_id, sender.Val);
      // On the final step of the change, a failure puts the stored value back in the box; selec_id
      // counts mechanism constraints first, so with 3 of them, id 4 is actuator constraint 1.
      if (sender.PasoFin)
      {
        if (ok) panel_edit_res.BackColor = MEC.Mec.color_ok;
        else
        {
          if (MEC.Mec.selec_id < Alg.restricciones_mec.Length) sender.Val = Alg.restricciones_mec[MEC.Mec.selec_id].Valor = Alg.restricciones_mec[MEC.Mec.selec_id].Valor;
          else sender.Val = Alg.restricciones_acc[MEC.Mec.selec_id - Alg.restricciones_mec.Length].Valor = Alg.restricciones_acc[MEC.Mec.selec_id - Alg.restricciones_mec.Length].Valor;
          panel_edit_res.BackColor = MEC.Mec.color_error;
        }
        n_res.SelectAll();
        if (r_mov_auto.Checked) n_auto_Return(null);
      }
      else actualizar_representacion();
      // In position mode the actuator constraints are rebuilt after every change.
      if (r_mov_posi.Checked) { Alg.crear_restric_acc(); actualizar_representacion(); }
    }


    void n_res_pasos_Return(NumBox sender)
    {
      // Sets how many steps n_res uses to reach a new value.
      n_res.NumPasos = (int)sender.Val;
    }


    // comandos para accionamiento


    void n_acc_Return(NumBox sender)
    {
      // The actuator's position becomes a polynomial with coefficients Pos_ini, velocity and half
      // the acceleration, dropping the trailing terms that are zero; with a nonzero acceleration,
      // a zero velocity is still kept.
      if (n_acc_ace.Val != 0) Seq.movimientos[0].accionamientos[MEC.Mec.selec_id].fun_pos = new Pol(new double[] { Seq.movimientos[0].accionamientos[MEC.Mec.selec_id].Pos_ini, n_acc_vel.Val, n_acc_ace.Val / 2 });
      else if (n_acc_vel.Val != 0) Seq.movimientos[0].accionamientos[MEC.Mec.selec_id].fun_pos = new Pol(new double[] { Seq.movimientos[0].accionamientos[MEC.Mec.selec_id].Pos_ini, n_acc_vel.Val });
      else Seq.movimientos[0].accionamientos[MEC.Mec.selec_id].fun_pos = new Pol(new double[] { Seq.movimientos[0].accionamientos[MEC.Mec.selec_id].Pos_ini });
      Alg.crear_restric_acc();
      actualizar_representacion();
    }
  }
}
