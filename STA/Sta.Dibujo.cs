/*
 * Handles the editor's mouse events and drawing for a mechanism and its loads, drives and
 * constraints. Mouse up commits the active tool's action, mouse move steers handles or the point
 * being placed, and select registers pickable entities for the checked tool. Dibujar then paints
 * the mechanism with overlays for that tool. MEC.Mec.selec_ent (entity under the cursor) and
 * MEC.Mec.selec_id (entity being edited) are shared by all these handlers, and each edit ends in
 * crear_modelo(false) to rebuild the model. procesar_solidos must run before the lower-left view
 * is drawn, because it fills solidos_puntos and fits that view.
 */
namespace STA {
	public partial class Sta : MEC.Mec {
		/// <summary>
		/// A null argument removes the drive at selec_ent; any other value appends a new drive,
		/// makes it the edited one and rebuilds the model. For example, with 3 drives and selec_ent
		/// = 1, drive 2 shifts into slot 1 and the array shrinks to 2.
		/// </summary>
		private void configurar_nuevo_accionamiento(MOV.Acc acc) {
			if (acc == null) { // borrar el accionamiento seleccionado
				for (int a = MEC.Mec.selec_ent + 1; a < Din.accionamientos.Length; a++)
					Din.accionamientos[a - 1] = Din.accionamientos[a];
				
				System.Array.Resize(ref Din.accionamientos, Din.accionamientos.Length - 1);
			} else {
				// The old length is the index the appended drive will take, so selec_id points at
				// it once the array grows by one.
				MEC.Mec.selec_id = Din.accionamientos.Length;
				System.Array.Resize(ref Din.accionamientos, Din.accionamientos.Length + 1);
				Din.accionamientos[MEC.Mec.selec_id] = acc;
				// The new drive's position function is built from its Pos_ini and 0, so it starts
				// from the stored initial position.
				Din.accionamientos[MEC.Mec.selec_id].fun_pos = new DRAVEZA.Pol(new double[] { Din.accionamientos[MEC.Mec.selec_id].Pos_ini, 0 });
				
				// The velocity panel is shown with its value reset to 0, ready for the new drive
				// to be edited.
				n_vel_ini.Val = 0;
				panel_vel.Visible = true;
			}
			
			crear_modelo(false);
		}
		
		private void dibujo_Mouse_Up() { // al mismo tiempo que dibujo Dibujar
			// Placing a node: a point off any pseudo-bar (Libre) becomes a fixed point. The point
			// is then stored, and a fresh MEC.Punto takes its place for the next click.
			if (t_nudo.Checked) {
				if (MEC.Cpe.punto.Libre)
					MEC.Cpe.punto.fijo = true;
				
				MEC.Cpe.punto.add_a_puntos();
				
				MEC.Cpe.punto = new MEC.Punto();
				cpe.ver_panel_posicion(false);
				
				// Solids, constraints and model are rebuilt in this order, since a new point can
				// change all three.
				procesar_solidos();
				MOV.Alg.crear_restric_mec();
				crear_modelo(false);
			}
			
			if (t_borrar.Checked && MEC.Mec.selec_ent >= 0) {
				// In delete mode, a selection of type Otro is a load, removed by shifting the
				// later ones left.
				if (MEC.Mec.selec_tipo_ent == MEC.Tipo_ent_sel.Otro) {
					for (int a = MEC.Mec.selec_ent + 1; a < cargas.Length; a++)
						cargas[a - 1] = cargas[a];
					
					System.Array.Resize(ref cargas, cargas.Length - 1);
				}
				
				if (MEC.Mec.selec_tipo_ent == MEC.Tipo_ent_sel.Punto) {
					// Loads refer to points by index, so each index at or above the removed one
					// moves down one. If point 2 is removed, a load on point 5 ends up on 4. Only
					// points that no force, moment, distributed or cable load refers to are
					// offered for deletion.
					MEC.Punto.borrar(MEC.Mec.selec_ent); // punto parámetro entero
					
					// ahora se modifican las cargas puntuales y repartidas
					foreach (Carga c in cargas) {
						if (c.Es_fuerza || c.Es_moment) {
							if (c.punto >= MEC.Mec.selec_ent)
								c.punto--;
						} if (c.Es_distri || c.Es_cablep) {
							if (((Repart)c).punto1 >= MEC.Mec.selec_ent)
								((Repart)c).punto1--;
							if (((Repart)c).punto2 >= MEC.Mec.selec_ent)
								((Repart)c).punto2--;
						} if (c.Es_muelle) {
							if (((Muelle)c).punto1 >= MEC.Mec.selec_ent)
								((Muelle)c).punto1--;
							if (((Muelle)c).punto2 >= MEC.Mec.selec_ent)
								((Muelle)c).punto2--;
						}
					}
					
					procesar_solidos();
					MOV.Alg.crear_restric_mec();
				}
				
				crear_modelo(false);
			}
			
			// para mostrar los datos en los paneles de datos de posición cuando se edite en el dibujo y te pongas por encima
			if (t_modif.Checked && cpe.panel_posicion.Visible) {
				// Clearing selec_id ends the current handle drag, while the position panel stays
				// open for another pick.
				MEC.Mec.selec_id = -1;
				if (t_modif.Checked)
					dibujo.Mensaje = "Drag handles or select another point or load";
			} if (t_modif_res.Checked && cpe.panel_posicion.Visible) {
				MEC.Mec.selec_id = -1;
				dibujo.Mensaje = "Drag handles or select new constraint or fixed point";
			}
			
			// Deleting a drive reuses configurar_nuevo_accionamiento with null, which removes the
			// drive at selec_ent.
			if (t_acc_borrar.Checked && MEC.Mec.selec_ent >= 0)
				configurar_nuevo_accionamiento(null);
		}
		
		private void dibujo_Mouse_Move(bool arrastrando) {
			// While a handle is dragged, selec_id holds the handle's MEC.Asa value, and the
			// position is recomputed from the mouse.
			if ((t_modif.Checked || t_modif_res.Checked) && MEC.Mec.selec_id >= 0 && cpe.panel_posicion.Visible && arrastrando)
				cpe.stma_calcular_asa_raton((MEC.Asa)MEC.Mec.selec_id, dibujo);
			if (t_nudo.Checked) {
				// With no pseudo-bar under the cursor, the new point is free (Pto1 = Pto2 = -1)
				// and follows the XY handle.
				if (MEC.Mec.selec_ent < 0) {
					MEC.Cpe.punto.Pto1 = MEC.Cpe.punto.Pto2 = -1;
					cpe.ver_panel_posicion(false);
					cpe.stma_calcular_asa_raton(MEC.Asa.XY, dibujo);
				} else {
					// Over a pseudo-bar, the point takes the bar's two end points as Pto1/Pto2 and
					// moves along it with the T handle.
					MEC.Cpe.punto.Pto1 = MEC.Mec.Pseudobarras[MEC.Mec.selec_ent][0];
					MEC.Cpe.punto.Pto2 = MEC.Mec.Pseudobarras[MEC.Mec.selec_ent][1];
					cpe.ver_panel_posicion(false);
					cpe.stma_calcular_asa_raton(MEC.Asa.T, dibujo);
				}
			}
		}
		
		/// <summary>
		/// Runs after the position panel changes point p. It updates slider points in edit mode, or
		/// moves a fixed node in constraint mode, then recomputes the equations and repaints.
		/// </summary>
		private void cpe_Procesar(MEC.Punto p) {
			if (t_modif.Checked || t_modif_res.Checked) {
				if (t_modif.Checked)
					p.actualizar_deslizantes();
				// If the fixed node cannot be moved to the new coordinates, the panel is filled
				// again from the current state.
				if (t_modif_res.Checked && !MOV.Alg.actualizar_nudo_fijo(p.id, p.coord))
					cpe.llenar_panel_posicion();
				actualizar_ecuaciones();
			}
			
			dibujo.Refresh();
		}
		
		
		/// <summary>
		/// Registers what can be picked under the checked tool; the index passed to each
		/// seleccionar call becomes selec_ent when that entity is hit.
		/// </summary>
		private void dibujo_Seleccionar() {
			if (t_nudo.Checked || t_componentes.Checked) {
				MEC.Mec.dibujar_pseudobarras(MEC.Mec.Pseudobarras, -1);
			}
			
			if (t_modif.Checked || t_modif_res.Checked)
				if (cpe.panel_posicion.Visible)
					cpe.seleccionar_asas();
			
			if (t_modif.Checked || t_borrar.Checked)
				for (int a = 0; a < cargas.Length; a++)
					cargas[a].seleccionar(a);
			
			if (t_modif.Checked || t_origen.Checked)
				seleccionar_puntos();
			
			if (t_entrante.Checked)
				for (int a = 0; a < cargas.Length; a++)
					if (cargas[a].Es_fuerza || cargas[a].Es_distri)
						cargas[a].seleccionar(a);
			
			if (t_incog.Checked)
				for (int a = 0; a < cargas.Length; a++)
					if (cargas[a].Es_fuerza || cargas[a].Es_moment)
						cargas[a].seleccionar(a);
			
			if (t_modif.Checked || t_solido.Checked)
				seleccionar_elementos();
			
			if (t_fuerza.Checked)
				foreach (MEC.Punto p in MEC.Mec.puntos)
					if (!p.fijo)
						p.seleccionar();

			if (t_moment.Checked)
				foreach (MEC.Punto p in MEC.Mec.puntos)
					if (nudmod[p.id].Momentos_aplicables)
						p.seleccionar();
			
			// A distributed load needs two points. Before the first is picked, any point is
			// offered; after it, only points on the same elements or on their sliders.
			if (t_distri.Checked) {
				if (MEC.Cpe.elemento.ptos.Length == 0)
					seleccionar_puntos();
				else {
					foreach (int e in MEC.Mec.puntos[MEC.Cpe.elemento.ptos[0]].Elementos) {
						foreach (int p in MEC.Mec.elemes[e].ptos)
							if (p != MEC.Cpe.elemento.ptos[0])
								MEC.Mec.puntos[p].seleccionar();
						
						foreach (int p in MEC.Mec.elemes[e].Deslizaderas)
							if (MEC.Cpe.elemento.ptos[0] == MEC.Mec.puntos[p].Pto1 ||
							    MEC.Cpe.elemento.ptos[0] == MEC.Mec.puntos[p].Pto2)
								MEC.Mec.puntos[p].seleccionar();
					}
					// If the first point is not free, it lies between Pto1 and Pto2, so those
					// points and the sliders of its element are offered too.
					if (!MEC.Mec.puntos[MEC.Cpe.elemento.ptos[0]].Libre) {
						MEC.Mec.puntos[MEC.Mec.puntos[MEC.Cpe.elemento.ptos[0]].Pto1].seleccionar();
						MEC.Mec.puntos[MEC.Mec.puntos[MEC.Cpe.elemento.ptos[0]].Pto2].seleccionar();
						
						foreach (int p in MEC.Mec.elemes[MEC.Mec.puntos[MEC.Cpe.elemento.ptos[0]].Elemento].Deslizaderas)
							MEC.Mec.puntos[p].seleccionar();
					}
				}
			}
			
			// Cables and springs may join the first point to any other point.
			if (t_cablep.Checked || t_muelle.Checked) {
				if (MEC.Cpe.elemento.ptos.Length == 0)
					seleccionar_puntos();
				else
					foreach (MEC.Punto p in MEC.Mec.puntos)
						if (p.id != MEC.Cpe.elemento.ptos[0])
							p.seleccionar();
			}
			
			// Only points with no joint (Par.None), no elements and no load referring to them are offered for
			// deletion.
			if (t_borrar.Checked && t_nudo.Visible) {
				foreach (MEC.Punto p in MEC.Mec.puntos)
					if (p.par == MEC.Par.None && !p.Tiene_elementos) {
						bool puede_borrar = true;
						
						foreach (Carga q in cargas) // está el punto en alguna carga?
							if ((q.Es_fuerza || q.Es_moment) && q.punto == p.id ||
							    (q.Es_distri || q.Es_cablep) && (((Repart)q).punto1 == p.id || ((Repart)q).punto2 == p.id)) {
								puede_borrar = false;
								break;
							}
						
						if (puede_borrar)
							p.seleccionar();
					}
			}
			
			// In constraint mode, constraints, free fixed points and RD points can all be picked.
			if (t_modif_res.Checked) {
				for (int a = 0; a < MOV.Alg.restricciones_mec.Length; a++)
					MOV.Alg.restricciones_mec[a].seleccionar(a);
				
				foreach (MEC.Punto p in MEC.Mec.puntos)
					if ((p.fijo && p.Libre) || p.par == MEC.Par.RD)
						p.seleccionar();
			}
			
			if (t_acc_r_fijo.Checked)
				foreach (MEC.Eleme e in MEC.Mec.elemes)
					if (!e.embolo)
						e.seleccionar();
			// Slider and floating rotations are picked on pseudo-bars, as in kinematics; the
			// floating one takes its reference bar first.
			if (t_acc_r_desl.Checked)
				MEC.Mec.dibujar_pseudobarras(MOV.Acc_R_desl.Pseudobarras, -1);
			if (t_acc_r_flot.Checked)
				MEC.Mec.dibujar_pseudobarras(MEC.Cpe.elemento.ptos.Length == 0 ? MOV.Acc_R_flot.Pseudobarras_ref : MOV.Acc_R_flot.Pseudobarras_act, -1);
			if (t_acc_desliz.Checked)
				foreach (MEC.Punto p in MEC.Mec.puntos)
					if (p.par == MEC.Par.P || p.par == MEC.Par.PR)
						p.seleccionar();
			if (t_acc_embolo.Checked)
				foreach (MEC.Eleme e in MEC.Mec.elemes)
					if (e.embolo)
						e.seleccionar();
			if (t_acc_coor_x.Checked || t_acc_coor_y.Checked)
				foreach (MEC.Punto p in MEC.Mec.puntos)
					if (!p.fijo)
						p.seleccionar();
			
			// Each drive is passed to cargar_entidad with its index a and drawn in a transparent
			// colour, so this pass adds nothing visible.
			if (t_acc_borrar.Checked || t_acc_modifi.Checked)
				for (int a = 0; a < Din.accionamientos.Length; a++) {
					MEC.Mec.cargar_entidad(null, a);
					Din.accionamientos[a].dibujar(1, System.Drawing.Color.Transparent);
				}
		}
		
		/// <summary>
		/// Draws the mechanism first and then each overlay, so later items such as the highlighted
		/// selection paint over earlier ones.
		/// </summary>
		private void dibujo_Dibujar() {
			base.dibujar_mecanismo();
			
			if (t_nudo.Checked)
				MEC.Cpe.punto.dibujar(0.5);
			
			if ((t_distri.Checked || t_cablep.Checked || t_muelle.Checked) && MEC.Cpe.elemento.ptos.Length != 0)
				MEC.Mec.puntos[MEC.Cpe.elemento.ptos[0]].dibujar(1.1);
			
			if (t_componentes.Checked && MEC.Mec.selec_ent >= 0)
				MEC.Mec.dibujar_pseudobarras(MEC.Mec.Pseudobarras, MEC.Mec.selec_ent);
			
			if (map_none.Checked == false)
				foreach (Elem_modelo e in elemod)
					foreach (Tramo t in e.tramos)
						t.dibujar(e.id, ver_valores_esfuerzos.Checked);
			
			if (map_n.Checked)
				foreach (Carga c in cargas)
					if (c.Es_cablep)
						((Cablep)c).dibujar_tension(ver_valores_esfuerzos.Checked);
			
			if (t_modif.Checked || t_borrar.Checked)
				if (MEC.Mec.selec_ent >= 0 && MEC.Mec.selec_ent < cargas.Length && MEC.Mec.selec_tipo_ent == MEC.Tipo_ent_sel.Otro)
					cargas[MEC.Mec.selec_ent].dibujar(MEC.Mec.color_selec);
			
			// The load being edited gets its edit graphics only while no position or mass panel is
			// open.
			if (t_modif.Checked || t_fuerza.Checked || t_moment.Checked || t_distri.Checked || t_cablep.Checked || t_muelle.Checked)
				if (MEC.Mec.selec_id >= 0 && MEC.Mec.selec_id < cargas.Length)
					if (!cpe.panel_posicion.Visible && !panel_masa_eleme.Visible)
						cargas[MEC.Mec.selec_id].dibujar_en_edicion();
			
			if (t_entrante.Checked || t_incog.Checked)
				if (MEC.Mec.selec_ent >= 0 && MEC.Mec.selec_ent < cargas.Length)
					cargas[MEC.Mec.selec_ent].dibujar(MEC.Mec.color_selec);
			
			if (t_modif.Checked || t_modif_res.Checked)
				if (cpe.panel_posicion.Visible)
					cpe.draveza_asas();
			
			if (t_modif.Checked && !panel_carga.Visible && !panel_fuerza_distribuida.Visible && !panel_cable.Visible)
				draveza_info();
			
			// With the element mass panel open, the edited element is drawn enlarged along with
			// its centre of mass.
			if (t_modif.Checked && panel_masa_eleme.Visible && MEC.Mec.selec_id >= 0 && MEC.Mec.selec_id < MEC.Mec.elemes.Length) {
				MEC.Mec.elemes[MEC.Mec.selec_id].dibujar(1.1);
				MEC.Mec.elemes[MEC.Mec.selec_id].draveza_g();
			} if (t_modif.Checked && panel_masa_punto.Visible && MEC.Mec.selec_id >= 0 && MEC.Mec.selec_id < MEC.Mec.puntos.Length)
				MEC.Mec.puntos[MEC.Mec.selec_id].dibujar(1.1);
			
			if (t_modif_res.Checked) {
				foreach (MOV.Res r in MOV.Alg.restricciones_mec)
					r.dibujar(0.5, System.Drawing.Color.Green);
				
				if (MEC.Mec.selec_ent >= 0 && MEC.Mec.selec_tipo_ent == MEC.Tipo_ent_sel.Otro)
					MOV.Alg.restricciones_mec[MEC.Mec.selec_ent].dibujar(0.7, MEC.Mec.color_selec);
				if (MEC.Mec.selec_id >= 0 && panel_edit_res.Visible)
					MOV.Alg.restricciones_mec[MEC.Mec.selec_id].dibujar(0.7, MEC.Mec.color_selec);
				
				foreach (MEC.Punto p in MEC.Mec.puntos)
					if ((p.fijo && p.Libre) || p.par == MEC.Par.RD)
						p.draveza_edit();
			}
			
			// Custom elements get a dotted line from their midpoint to G.
			foreach (MEC.Eleme barra in MEC.Mec.elemes)
				if (barra.custom == true)
					DRAVEZA.Draveza.linea_puntos(barra.coord(0) + barra.Vector_barra / 2, barra.G, 1, MEC.Eleme.color);
			
			foreach (Carga carga in cargas)
				carga.dibujar();
			
			// Weights only exist with positive gravity and on elements or nodes whose mass is
			// positive.
			if (g > 0) { // dibujar los pesos
				foreach (Elem_modelo em in elemod)
					if (em.E.m > 0)
						em.Mg.dibujar(Carga.col_auxil);
				
				foreach (Nudo_modelo nud in nudmod)
					if (nud.N.m > 0)
						nud.Mg.dibujar(Carga.col_auxil);
			}
			
			if (ver_masas.Checked) {
				foreach (MEC.Eleme barra in MEC.Mec.elemes)
					barra.draveza_m();
				foreach (MEC.Punto punt in MEC.Mec.puntos)
					if (punt.m > 0)
						punt.draveza_m();
			}
			
			// mostrar los accionamientos, y destacar el seleccionado
			if (t_acc_r_fijo.Checked || t_acc_r_flot.Checked || t_acc_r_desl.Checked ||
			    t_acc_desliz.Checked || t_acc_embolo.Checked || t_acc_coor_x.Checked ||
			    t_acc_coor_y.Checked || t_acc_borrar.Checked || t_acc_modifi.Checked) {
				
				foreach (MOV.Acc a in Din.accionamientos)
					a.dibujar(1, System.Drawing.Color.PaleVioletRed);
				
				if (MEC.Mec.selec_id >= 0 && MEC.Mec.selec_id < Din.accionamientos.Length)
					Din.accionamientos[MEC.Mec.selec_id].dibujar(1.2, MEC.Mec.color_selec);
			} if (t_acc_borrar.Checked || t_acc_modifi.Checked)
				if (MEC.Mec.selec_ent >= 0 && MEC.Mec.selec_ent < Din.accionamientos.Length)
					Din.accionamientos[MEC.Mec.selec_ent].dibujar(1.2, MEC.Mec.color_selec);
			
			// Trajectories and swept positions need at least two sequence steps; n_tray_cada_n is
			// passed to draveza_barrido as an integer.
			if (MOV.Seq.Num_pasos > 1) { // representar trayectorias / curvas de nudos / elementos / tareas?
				if (ver_trayectorias.Checked)
				    for (int n = 0; n < MEC.Mec.puntos.Length; n++)
				        draveza_curva(MOV.Mov_Nud.nudos[n].Trayectoria, col_tray.BackColor);
				if (n_tray_cada_n.Val > 0)
				    for (int e = 0; e < MEC.Mec.elemes.Length; e++)
				        MOV.Mov_Ele.elems[e].draveza_barrido(col_barrido.BackColor, (int)n_tray_cada_n.Val, false);
			}
			
			// representar diferentes vistas del sólido en el área inferior izquierdo, la de alambre en el dibujo central superior
			if (t_aux.Checked || t_diagramas.Checked) { // solo con estos botones, que son opciones que sí multiseleccionan
				// In plane mode, the z offset is moved by twice Offset_dc before the solids are
				// drawn; otherwise they are drawn as a wire frame in the selection colour.
				if (MEC.Mec.plano) {
					DRAVEZA.Draveza.Offset_z =  -2 * MEC.Mec.Offset_dc;
					foreach (int id in solidos)
						MEC.Mec.elemes[id].dibujar(1.3);
				} else
					foreach (int id in solidos)
						MEC.Mec.elemes[id].dibujar_de_alambre(3, MEC.Mec.color_selec); // siempre aparece debajo el alambre seleccionado
			}
		}
		
		// -------------------- area inferior del dibujo: auxiliar / sólidos -------------------- //
		
		private void procesar_solidos() {
			// Collects each point and slider of the selected solids once, then fits the lower-left
			// view to their bounding box.
			solidos_puntos.Clear();
			
			foreach (int solido in solidos) { // es una lista, pero siempre sólo tiene 1 elemento
				foreach (int punto in MEC.Mec.elemes[solido].ptos)
					if (!solidos_puntos.Contains(punto))
						solidos_puntos.Add(punto);
				
				foreach (int punto in MEC.Mec.elemes[solido].Deslizaderas)
					if (!solidos_puntos.Contains(punto))
						solidos_puntos.Add(punto);
			}
			
			// When the list is empty, the box defaults to the origin and Ux before padding.
			DRAVEZA.Vec d1 = DRAVEZA.Vec.O, d2 = DRAVEZA.Vec.Ux;
			if (solidos_puntos.Count > 0)
				d1 = d2 = MEC.Mec.puntos[(int)solidos_puntos[0]].coord;
			
			for (int a = 1; a < solidos_puntos.Count; a++)
				MEC.Mec.puntos[(int)solidos_puntos[a]].coord.establecer_max_min(ref d2, ref d1);
			
			// The box is widened by ten times dim_ref on each axis, so the points do not touch the
			// view's edges.
			DRAVEZA.Vec desp = MEC.Punto.dim_ref * 10 * DRAVEZA.Vec.coord(1, 1, 1);
			
			// Phi is set before ajustar, so the view is fitted at that orientation.
			dibujo_aux.Phi = -90;
			dibujo_aux.ajustar(d1 - desp, d2 + desp);
			
			// también es necesario girar 90º la visualización
			b_girar.Visible = b_desgirar.Visible = MEC.Mec.plano && solidos.Count == 1 && MEC.Mec.elemes[(int)solidos[0]].Barra;
		}
		
		/// <summary>
		/// Draws the selected solid as a free body: its elements and points, then the link, load,
		/// weight and inertia forces acting on it.
		/// </summary>
		private void dibujo_aux_Dibujar() {
			// The frame is drawn with the grid turned off, and the grid flag is restored right
			// after.
			bool r = MEC.Cpe.rejilla;
			MEC.Cpe.rejilla = false;
			MEC.Cpe.draveza_marco();
			MEC.Cpe.rejilla = r;
			
			foreach (int id in solidos)
				MEC.Mec.elemes[id].dibujar(1);
			
			foreach (int id in solidos_puntos) {
				bool fijo = MEC.Mec.puntos[id].fijo;
				bool acoplador = MEC.Mec.puntos[id].par == MEC.Par.RD; // los puntos acopladores se pintan como nudos fijos
				// Points are drawn as not fixed, and RD coupler points as plain R joints; both
				// flags are then restored, since they belong to the shared model.
				MEC.Mec.puntos[id].fijo = false;
				if (acoplador)
					MEC.Mec.puntos[id].par = MEC.Par.R;
				
				MEC.Mec.puntos[id].dibujar(1);
				MEC.Mec.puntos[id].fijo = fijo;
				if (acoplador)
					MEC.Mec.puntos[id].par = MEC.Par.RD;
			}
			
			// Without any link there are no reactions to show, so only the bare solid is drawn.
			if (num_enl == 0)
				return;
			
			// These arrays follow solidos_puntos, so IndexOf on a load's point gives its slot, and
			// all forces on one point add up to a single resultant.
			DRAVEZA.Vec[] fuerza_nudos = new DRAVEZA.Vec[solidos_puntos.Count];
			DRAVEZA.Vec[] momento_nudos = new DRAVEZA.Vec[solidos_puntos.Count];
			bool[] nudo_con_fuerza_default = new bool[solidos_puntos.Count];
			
			foreach (int id in solidos) { // sólo uno
				foreach (Carga c in elemod[id].cargas) {
					if (c.punto >= 0) {
						if (c.Es_fuerza) {
							if (c.entrante) // el punto es necesariamente uno de los del solido y siempre en la posición 0 de las fuerzas (pq no puede tener otros elementos)
								nudo_con_fuerza_default[solidos_puntos.IndexOf(c.punto)] = true;
							fuerza_nudos[solidos_puntos.IndexOf(c.punto)] += c.V;
						} if (c.Es_moment) {
							momento_nudos[solidos_puntos.IndexOf(c.punto)] += c.V;
						}
					} if (c.Es_distri) {
						c.dibujar_con_componentes(ver_auxiliares.Checked && ver_resultantes.Checked,
						                          ver_auxiliares.Checked && ver_componentes.Checked,
						                          true, true, ver_lineas_accion.Checked);
					}
				}
				
				foreach (Carga c in elemod[id].enlaces) {
					if (c.punto >= 0) {
						if (c.Es_fuerza) {
							// A link force with negative m marks the point's default force only if
							// no other force has been added there yet.
							if (c.m < 0 && fuerza_nudos[solidos_puntos.IndexOf(c.punto)].Nulo) // no hay peso y es la primera fuerza del tipo rodadura
								nudo_con_fuerza_default[solidos_puntos.IndexOf(c.punto)] = true;
							fuerza_nudos[solidos_puntos.IndexOf(c.punto)] += c.V;
						} else {
							momento_nudos[solidos_puntos.IndexOf(c.punto)] += c.V;
						}
					}
				}
			}
			
			// One force and one moment are built per point with a non-zero sum, instead of drawing
			// each part on its own.
			for (int a = 0; a < fuerza_nudos.Length; a++)
				if (!fuerza_nudos[a].Nulo) {
					Fuerza f = new Fuerza((int)solidos_puntos[a], fuerza_nudos[a], nudo_con_fuerza_default[a], false);
					f.dibujar_con_componentes(ver_resultantes.Checked, ver_componentes.Checked, false, true, ver_lineas_accion.Checked);
				}
			
			for (int a = 0; a < momento_nudos.Length; a++)
				if (!momento_nudos[a].Nulo) {
					Moment m = new Moment((int)solidos_puntos[a], momento_nudos[a], false, false);
					m.dibujar_con_componentes(ver_resultantes.Checked, ver_componentes.Checked, false, true, false);
				}
			
			// discos de rodaduras
			foreach (MEC.Rodad rod in MEC.Mec.rodads) {
				// A rolling contact's force is drawn only when the other element lies outside the
				// solid; if both are inside, the force is internal.
				if (solidos.Contains(rod.Elem1)) { // el elemento del disco del nudo 1 está en el sólido
					rod.draveza_disco_1();
					
					DRAVEZA.Draveza.linea_discontinua(rod.Contacto, rod.P1, 1, DRAVEZA.Vector.col_ref);
					
					if (!solidos.Contains(rod.Elem2))
						draveza_fuerza_rodad(rod, rod.Elem1);
				} if (solidos.Contains(rod.Elem2)) {
					// For an RD pair there is no second disc, so only its contact force may be
					// drawn.
					if (!rod.Es_RD) { // el 2º disco existe?
						rod.draveza_disco_2();
						
						DRAVEZA.Draveza.linea_discontinua(rod.Contacto, rod.P3, 1, DRAVEZA.Vector.col_ref);
					} if (!solidos.Contains(rod.Elem1))
						draveza_fuerza_rodad(rod, rod.Elem2);
				}
			}
			
			if (g > 0) { // pesos
				foreach (Elem_modelo em in elemod)
					if (em.E.m > 0 && solidos.Contains(em.id)) {
						// Bars with ver_inercias checked show their weight through Peso; other
						// elements use their own Mg.
						if (em.E.Barra && ver_inercias.Checked)
							new Peso(em).dibujar_con_componentes(ver_auxiliares.Checked && ver_resultantes.Checked,
							                                     ver_auxiliares.Checked && ver_componentes.Checked, true, true, ver_lineas_accion.Checked);
						else
							em.Mg.dibujar_con_componentes(ver_resultantes.Checked, ver_componentes.Checked, true, true, ver_lineas_accion.Checked);
					}
			}
			
			if (Dinam)
				foreach (Elem_modelo em in elemod) // inercias
					if (em.E.m > 0 && solidos.Contains(em.id)) {
						if (em.E.Barra && ver_inercias.Checked)
							new Q_inercia(em).dibujar(Carga.col_carga);
						
						// The inertia force and moment are drawn unless a bar's inertia is already
						// shown as Q_inercia and ver_auxiliares is off.
						if (!em.E.Barra || !ver_inercias.Checked || ver_auxiliares.Checked) {
							em.F_in.dibujar_con_componentes(ver_resultantes.Checked, ver_componentes.Checked, true, true, ver_lineas_accion.Checked);
							em.M_in.dibujar(Carga.col_auxil);
						}
					}
		}
		
		/// <summary>
		/// Adds up the Fuerza_rodad link forces on elem and draws their sum at the contact point,
		/// with each part shown as an auxiliary when ver_auxiliares is on and the pair is not a
		/// cam.
		/// </summary>
		private void draveza_fuerza_rodad(MEC.Rodad r, int elem) {
			DRAVEZA.Vec resultante = DRAVEZA.Vec.O;
			foreach (Carga c in elemod[elem].enlaces)
				if (c.GetType() == typeof(Fuerza_rodad)) {
					if (ver_auxiliares.Checked && !r.leva)
						c.dibujar(Carga.col_auxil);
					resultante += c.V;
				}
			
			new Fuerza_sin_nudo(resultante, r.Contacto, true).dibujar_con_componentes(ver_resultantes.Checked, ver_componentes.Checked, false, true, ver_lineas_accion.Checked);
			
			if (!r.leva && ver_auxiliares.Checked)
				foreach (Carga c in elemod[elem].enlaces)
					if (c.GetType() == typeof(Fuerza_rodad))
						DRAVEZA.Draveza.linea_discontinua(r.Contacto - resultante * Fuerza.escala / Fuerza.max,
						                          r.Contacto - c.V * Fuerza.escala / Fuerza.max, 1, DRAVEZA.Vector.col_ref);
		}
	}
}
