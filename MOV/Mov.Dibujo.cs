/*
 * Draws the mechanism view for the current step in two passes that share the same checkbox and tab
 * state. dibujo_Seleccionar feeds the picking pass by calling seleccionar on whatever the active
 * tool can pick. dibujo_Dibujar draws the mechanism and then adds overlays: the action being
 * edited, info mode, fields over all points and elements, drawings for the selected points and
 * elements, restrictions, rolling contacts and axoids. The helpers read per-step data from
 * Mov_Nud.nudos[pt][paso] and Mov_Ele.elems[e][paso]. Pos_Nud.elref and Vector.tex are changed and
 * restored around some calls, while Draveza.Offset_z is set and not restored.
 */
using MEC;
using DRAVEZA;
using WSP;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System;
namespace MOV{
public partial class Mov:Mec{

/// <summary>
/// Each checked tool adds its own pickable entities, and several blocks can run in one call.
/// Passing -1 to dibujar_pseudobarras here, instead of selec_ent as in dibujo_Dibujar, keeps the
/// highlighted index out of the picking pass.
/// </summary>
void dibujo_Seleccionar(){
    if(t_acc_r_fijo.Checked)     dibujar_pseudobarras(Acc_R_fijo.Pseudobarras,-1);
    if(t_acc_r_desl.Checked)     dibujar_pseudobarras(Acc_R_desl.Pseudobarras,-1);
    if(t_acc_r_flot.Checked){
        // If Cpe.elemento has no points, the reference pseudobars are used; otherwise the current
        // ones are. dibujo_Dibujar makes the same choice.
        if(Cpe.elemento.ptos.Length==0)
                                 dibujar_pseudobarras(Acc_R_flot.Pseudobarras_ref,-1);
        else                     dibujar_pseudobarras(Acc_R_flot.Pseudobarras_act,-1);
    }
    if(t_acc_embolo.Checked)     Acc_Embolo.seleccionar_ent();
    if(t_acc_desliz.Checked)     Acc_Desliz.seleccionar_ent();
    if(t_acc_coor_x.Checked||t_acc_coor_y.Checked||t_acc_coor_z.Checked) 
                                 Acc_Direcc.seleccionar_ent();
    if(t_acc_cilind.Checked)     dibujar_pseudobarras(Acc_Cilind.Pseudobarras,-1);    
    if(t_acc_borrar.Checked||t_acc_modifi.Checked){
        // Only when the player is at or past the first step of the last movement. Reading
        // movimientos[Length-1] needs at least one movement.
        if(reproductor.Pos>=Seq.movimientos[Seq.movimientos.Length-1].paso_ini)
                                 Seq.draveza_acc_mov_act(true,Color.Transparent);
    }
    if(t_trayectorias.Checked){
        seleccionar_puntos();
        // Pistons (embolo) are left out of element picking here and in the info and relative tabs.
        foreach(Eleme el in elemes) if(!el.embolo) el.seleccionar();
    }
    if(t_info.Checked){
        // SelectedIndex 0 picks points, 1 picks elements, and 2 or 3 pick rolling contacts.
        if(p_info_entidad.SelectedIndex==0) seleccionar_puntos();
        if(p_info_entidad.SelectedIndex==1) 
            foreach(Eleme el in elemes) if(!el.embolo) el.seleccionar();
        if(p_info_entidad.SelectedIndex==2||p_info_entidad.SelectedIndex==3)
                                 seleccionar_rodaduras();
    }
    if(t_relativo.Checked){ 
        foreach(Eleme el in elemes) if(!el.embolo) el.seleccionar();
    }
    if(t_modif.Checked){ 
        cpe.seleccionar_asas();
        if(r_mov_contr.Checked) acoplador(true); else seleccionar_puntos();
        if(!plano) dibujar_asas_axoide(true,-1);
    }
    if(t_edit_res.Checked){
        if(cpe.panel_posicion.Visible)     cpe.seleccionar_asas();
        // Mechanism restrictions get ids 0..n-1 and action restrictions continue from n. For
        // example, with 3 mechanism restrictions Restricciones_acc[0] is picked as id 3.
        // dibujo_Dibujar subtracts n again to map a selected id back.
        for(int i=0;i<Alg.restricciones_mec.Length;i++) 
            Alg.restricciones_mec[i].seleccionar(i);
        for(int i=0;i<Seq.Restricciones_acc.Length;i++) 
            Seq.Restricciones_acc[i].seleccionar(i+Alg.restricciones_mec.Length);
        foreach(Punto p in puntos) 
            if(p.fijo&&p.Libre||p.par==Par.RD) p.seleccionar();
    }
}

/// <summary>
/// Keeps points with no pair type that are either free with exactly one element or not free with no
/// element. A point is dropped if any non-free point names it as Pto1 or Pto2, or any rolling
/// contact uses it as p1..p4. The flag decides between picking (seleccionar) and drawing
/// (draveza_edit), so both passes get the same point set.
/// </summary>
void acoplador(bool seleccionar){
    foreach(Punto p in puntos) if(p.par==Par.None){
        if((p.Libre&&p.Elementos.Length==1)||(!p.Libre&&p.Elementos.Length==0)){
            // Starts true, and any reference found in the two scans clears it, so a point is kept
            // only if nothing refers to it.
            bool leyq=true;
            foreach(Punto p1 in puntos) if(!p1.Libre)
               if(p.id==p1.Pto1||p.id==p1.Pto2) leyq=false;
            foreach(Rodad r in rodads)
               if(p.id==r.p1||p.id==r.p2||p.id==r.p3||p.id==r.p4) leyq=false;
            if(leyq){ if(seleccionar) p.seleccionar(); else p.draveza_edit(); }
}}}

/// <summary>
/// The mechanism is always drawn first. Everything after the early return reads per-step data,
/// which does not exist when Num_pasos is 0.
/// </summary>
void dibujo_Dibujar(){
    dibujar_mecanismo();
    if(Seq.Num_pasos==0) return;   
    #region cosas de editar asa o direccion
    if(t_acc_r_fijo.Checked&&selec_ent>=0)     dibujar_pseudobarras(Acc_R_fijo.Pseudobarras,selec_ent);
    if(t_acc_r_desl.Checked&&selec_ent>=0)     dibujar_pseudobarras(Acc_R_desl.Pseudobarras,selec_ent);
    if(t_acc_r_flot.Checked){
        if(Cpe.elemento.ptos.Length==0){ 
            if(selec_ent>=0)                   dibujar_pseudobarras(Acc_R_flot.Pseudobarras_ref,selec_ent);
        } else{
            if(selec_ent>=0)                   dibujar_pseudobarras(Acc_R_flot.Pseudobarras_act,selec_ent);
            // Highlights the segment between the element's first two points, so it needs at least
            // two. The radius is dim_ref/2 in the plane and dim_ref*1.01 in 3D.
            if(plano) Draveza.cilindro(puntos[Cpe.elemento.ptos[0]].coord,puntos[Cpe.elemento.ptos[1]].coord,Punto.dim_ref/2,false,col_acc.BackColor);
            else      Draveza.cilindro(puntos[Cpe.elemento.ptos[0]].coord,puntos[Cpe.elemento.ptos[1]].coord,Punto.dim_ref*1.01,false,col_acc.BackColor);
        }
    }
    if(t_acc_cilind.Checked&&selec_ent>=0)     dibujar_pseudobarras(Acc_Cilind.Pseudobarras,selec_ent);
    if(t_modif.Checked){
        if(cpe.panel_posicion.Visible)     cpe.draveza_asas();
        if(r_mov_contr.Checked) acoplador(false);
        if(!p_forzar_inflex.Checked && !p_forzar_bresse.Checked) draveza_info();
    }
    #endregion            
    if(Pos_Nud.elref>=0){
        // The reference element chosen in Pos_Nud.elref is drawn solid in the plane and as a
        // wireframe in the selection color in 3D.
        if(plano) elemes[Pos_Nud.elref].dibujar(.99);
        else      elemes[Pos_Nud.elref].dibujar_de_alambre(3,color_selec);
    }
    // In plane mode the depth offset is set here, and it is set again to -Offset_z-2*Offset_dc
    // before the selected items are drawn. That puts those items at a different depth from the
    // mechanism.
    if(plano) Draveza.Offset_z=Offset_z;
    // Read as (p_ver_act && !r_mov_auto) or any action tool checked. The current movement's
    // actions are then drawn in col_acc.
    if(p_ver_act.Checked&&!r_mov_auto.Checked||
       (t_acc_borrar.Checked||t_acc_modifi.Checked||
        t_acc_r_fijo.Checked||t_acc_r_flot.Checked||t_acc_r_desl.Checked||
        t_acc_desliz.Checked||t_acc_embolo.Checked||
        t_acc_coor_x.Checked||t_acc_coor_y.Checked||t_acc_coor_z.Checked||
        t_acc_cilind.Checked))                 Seq.draveza_acc_mov_act(false,col_acc.BackColor);
    if( t_acc_modifi.Checked||
        t_acc_r_fijo.Checked||t_acc_r_flot.Checked||t_acc_r_desl.Checked||
        t_acc_desliz.Checked||t_acc_embolo.Checked||
        t_acc_coor_x.Checked||t_acc_coor_y.Checked||t_acc_coor_z.Checked||
        t_acc_cilind.Checked){
        // The drive being built is highlighted only when it is not null and the player is at or
        // past the first step of the last movement.
        if(accionamiento!=null && reproductor.Pos>=Seq.movimientos[Seq.movimientos.Length-1].paso_ini)
                                               accionamiento.dibujar(1.2,color_selec);}
    if(t_acc_borrar.Checked||t_acc_modifi.Checked){
        // selec_ent is checked against both bounds of the last movement's drive list before it is
        // used as an index.
        if(selec_ent>=0 && 
          selec_ent<Seq.movimientos[Seq.movimientos.Length-1].accionamientos.Length)
                                               Seq.movimientos[Seq.movimientos.Length-1].accionamientos[selec_ent].
                                               dibujar(1.2,color_selec);}
    if(Seq.Num_pasos==0) return;
    // Info mode ends the method after its own drawings. Fields, selected-entity drawings,
    // restrictions, rolling contacts and axoids are not drawn while it is active.
    if(t_info.Checked){
        dibujar_info(selec_id);
        if(selec_ent>=0) dibujar_info(selec_ent);
        if(p_grafico.Checked && selec_id>=0){
            if(plano) Draveza.Offset_z=-Offset_z-2*Offset_dc;
            if(p_info_entidad.SelectedIndex==0) puntos[selec_id].dibujar(1.3); 
            if(p_info_entidad.SelectedIndex==1) elemes[selec_id].dibujar(1.3);
            if(p_info_entidad.SelectedIndex==2) rodads[selec_id].dibujar(true);
            }
        return;
    }
    //CAMPOS
    for(int pto=0;pto<puntos.Length;pto++){
        // Field mode draws the chosen quantities for every point at the current step paso, not
        // only for the selected points.
        if(p_campo_tray.Checked) draveza_tray(pto);
        if(p_campo_vel.Checked)  draveza_vel(pto,paso);
        if(p_campo_ace.Checked)  draveza_ace(pto,paso);
     }
    for(int el=0;el<elemes.Length;el++){     
        // The sweep of every element is drawn with spacing n_elem_cada_n. The same call for
        // selected elements further down is skipped when this field is on, so nothing is drawn
        // twice.
        if(p_campo_barrido.Checked)   Mov_Ele.elems[el].
            draveza_barrido(col_barrido.BackColor,         (int)n_elem_cada_n.Val,p_ver_axoides_solidos.Checked);
        if(p_campo_omega.Checked && !elemes[el].embolo) draveza_omega(Mov_Ele.elems[el][paso]);
        if(p_campo_alpha.Checked && !elemes[el].embolo) draveza_alpha(Mov_Ele.elems[el][paso]);   
    }
    //velocidad y aceleracion en el eje del elemento
    if(p_ver_espacio_movimiento.Checked) 
        if(Mov_Nud.seleccionados.Count>0||Mov_Ele.seleccionados.Count>0){
            // Action restrictions in Alg are replaced with an empty array before the nodes are
            // updated and the base is computed. The array is not restored in this method.
            Alg.restricciones_acc=new Res[0];
            Alg.actualizar_nudos(false);
            int a=Alg.Gdla;
            Alg.calcular_base(false);
            foreach(int pt in Mov_Nud.seleccionados) 
                Alg.dibujar_base(puntos[pt],n_esc_vel.Val,p_ver_elipsoides.Checked,
                                 curva_grosor*Convert.ToInt32(p_ver_elipsoides.CheckState==CheckState.Checked));
            foreach(int e in Mov_Ele.seleccionados)
                Alg.dibujar_base(elemes[e],n_esc_vel.Val,n_esc_omega.Val,p_ver_elipsoides.Checked,curva_grosor*Convert.ToInt32(p_ver_elipsoides.CheckState==CheckState.Checked));
        }
    foreach(int pt in Mov_Nud.seleccionados){//NUDO
        // The trajectory is drawn here only if field mode has not already drawn it for every
        // point. The velocity, acceleration, omega and alpha calls below follow the same rule.
        if(!p_campo_tray.Checked)    draveza_tray(pt);
        if(p_punt_curv.Checked){ 
            Pos_Nud pn=Mov_Nud.nudos[pt][paso]; 
            pn.draveza_curvatura(col_centro_curv.BackColor,false,false,p_punt_tray.Checked,col_tray.BackColor);
                   }
        if(p_punt_curv_locus.Checked){
            draveza_curva(Mov_Nud.nudos[pt].Curv_locus,col_curv_locus.BackColor);
            if(p_punt_curv.Checked){
                Pos_Nud pn=Mov_Nud.nudos[pt][paso]; 
                Vector.dibujar_punto(pn.Centr_curvat,col_centro_curv.BackColor);
         } }
        if(p_punt_tray.Checked || p_campo_tray.Checked){
            // Samples every n steps below reproductor.Max. For example, Max=100 and n=25 give
            // steps 0, 25, 50 and 75. Text labels are switched off during the loop and restored
            // afterwards, so only the vectors appear at the samples.
            if(n_punt_cada_n.Val>0){                //cada n puntos de la trayectoria se rpesenta vel y ace´
                bool Tex=Vector.tex; bool Tex_ang=tex_ang;
                Vector.tex=tex_ang=false;
                for(int p=0;p<reproductor.Max;p+=(int)n_punt_cada_n.Val){
                    draveza_vel(pt,p);                          //velocidad en el punto
                    draveza_ace(pt,p);                          //aceleracion en el punto
                    if(p_punt_curv.Checked && p_punt_curv_locus.Checked){
                        Pos_Nud pn=Mov_Nud.nudos[pt][p];    //linea de curvatura 
                        Vec centro=pn.Centr_curvat;
                        pn=Mov_Nud.nudos[pt][p];
                        // A dotted line joins the curvature center to the point's position at that
                        // sample.
                        Draveza.linea_puntos(centro,pn.Pos,1,col_centro_curv.BackColor);
                }}
                Vector.tex=Tex; tex_ang=Tex_ang;
            }
        }
        if(!p_campo_vel.Checked)     draveza_vel(pt,paso);  //velocidad en el paso
        if(!p_campo_ace.Checked)     draveza_ace(pt,paso);  //aceleracion en el paso      
    }                          
    foreach(int e in Mov_Ele.seleccionados){//ELEMENTO
        // The element's sweep is drawn only when field mode has not already drawn it for all
        // elements.
        if(p_elem_barrido.Checked && !p_campo_barrido.Checked){                    
            Mov_Ele.elems[e].draveza_barrido(col_barrido.BackColor,
                                         (int)n_elem_cada_n.Val,p_ver_axoides_solidos.Checked);}
        if(!p_campo_omega.Checked) draveza_omega(Mov_Ele.elems[e][paso]);
        if(!p_campo_alpha.Checked) draveza_alpha(Mov_Ele.elems[e][paso]);
        if(p_elem_cir.Checked)      Mov_Ele.elems[e][paso].draveza_cir(col_cir.BackColor,false);
        if(p_elem_vel_cir.Checked)  Mov_Ele.elems[e][paso].draveza_vel_cir(col_cir.BackColor,false);
        if(p_elem_base.Checked){
            if(plano) draveza_curva(Mov_Ele.elems[e].Base,col_base.BackColor);
            else{
                // In 3D the base axoid is drawn only for elements with Alg.tn[e]>=0. The autogiro
                // cylinders at the end use the opposite test. The strip count is zero unless solid
                // axoids are checked.
                if(Alg.tn[e]>=0) Draveza.axoide(Mov_Ele.elems[e].Base,1,Mov_Ele.Num_franjas_axoide*Convert.ToInt32(p_ver_axoides_solidos.Checked),Cpe.long_ejes,col_base.BackColor);
        }     }
        if(p_elem_ruleta.Checked){
            if(plano) draveza_curva(Mov_Ele.elems[e].Ruleta,col_ruleta.BackColor);
            else{
                if(Alg.tn[e]>=0) Draveza.axoide(Mov_Ele.elems[e].Ruleta,1,Mov_Ele.Num_franjas_axoide*Convert.ToInt32(p_ver_axoides_solidos.Checked),Cpe.long_ejes,col_ruleta.BackColor);
        }     }
        // Components are drawn in the plane when the acceleration pole is shown, and in 3D when
        // the CIR is shown. Each case uses its own pair of colors.
        if(p_elem_polo_ace_componentes.Checked && ((plano&&p_elem_polo_ace.Checked)||(!plano&&p_elem_cir.Checked))){
            if(plano)              Mov_Ele.elems[e][paso].draveza_componentes(col_ace_tan.BackColor,col_ace_nor.BackColor);
            else                   Mov_Ele.elems[e][paso].draveza_componentes(col_polo_ace.BackColor,col_cir.BackColor);
        }
        // The options in this block are drawn only in plane mode.
        if(plano){                 //ele lo solo coplanario
            if(p_elem_polo_ace.Checked)       Mov_Ele.elems[e][paso].draveza_polo_ace(col_polo_ace.BackColor,false);
            if(p_elem_tang_polar.Checked)     Mov_Ele.elems[e][paso].draveza_rectas_polares(col_tang_polar.BackColor);
            if(p_elem_circ_inflex.Checked)    Mov_Ele.elems[e][paso].draveza_circunf_inflex(col_circ_inflex.BackColor,false,false);
            if(p_elem_circ_bresse.Checked)    Mov_Ele.elems[e][paso].draveza_circunf_bresse(col_circ_bresse.BackColor,false,false);
            if(p_elem_circ_retroc.Checked)    Mov_Ele.elems[e][paso].draveza_circunf_retroc(col_circ_retroc.BackColor);
            if(p_elem_savary.Checked)         Mov_Ele.elems[e].draveza_savary(col_savary.BackColor);
            // Along the base, the CIR velocity is repeated every n steps, using the same sampling
            // as the point vectors.
            if(p_elem_base.Checked && p_elem_vel_cir.Checked && n_punt_cada_n.Val>0){
                for(int p=0;p<reproductor.Max;p+=(int)n_punt_cada_n.Val)
                    Mov_Ele.elems[e][p].draveza_vel_cir(col_cir.BackColor,false);
    }}  }
    // Forcing a point position by curvature uses Cpe.punto and its first element, so that point
    // must belong to at least one element.
    if(t_modif.Checked && cpe.panel_posicion.Visible){    //forzar posicion de un pto por curvatura
            if(p_forzar_inflex.Checked ||p_forzar_bresse.Checked){
            Mov_Nud.nudos[Cpe.punto.id][paso].draveza_vel(col_vel.BackColor,false);
            Mov_Nud.nudos[Cpe.punto.id][paso].draveza_ace(col_ace.BackColor,false);    
            if(p_forzar_inflex.Checked){          //cercania de PI
                Mov_Ele.elems[Cpe.punto.Elementos[0]][paso].draveza_circunf_inflex(col_circ_inflex.BackColor,false,false);   
                draveza_curva(Mov_Nud.nudos[Cpe.punto.id].Trayectoria,col_tray.BackColor);      //dibujar trayectoria        
                // The tangent line is drawn as a dashed segment centered on Cpe.punto.coord,
                // long_ejes/2 on each side along Ut at the current step.
                Vec ortog=Mov_Nud.nudos[Cpe.punto.id][paso].Ut*Cpe.long_ejes/2;                //dibujar recta tg
                Draveza.linea_discontinua(Cpe.punto.coord-ortog,Cpe.punto.coord+ortog,1,col_centro_curv.BackColor);
            }else{ //cercaniaBresse                          
                Mov_Ele.elems[Cpe.punto.Elementos[0]][paso].draveza_circunf_bresse(col_circ_bresse.BackColor,false,false);
    }}   }
    // Mechanism restrictions are drawn green and action restrictions red. A selected id uses the
    // combined numbering from dibujo_Seleccionar: below n it is a mechanism restriction, otherwise
    // it indexes Restricciones_acc at id-n.
    if(t_edit_res.Checked){
        foreach(Res r in Alg.restricciones_mec) r.dibujar(1,Color.Green);
        foreach(Res r in Seq.Restricciones_acc) r.dibujar(1,Color.Red);
        // selec_ent counts only when the selected type is Otro. selec_id counts only while the
        // restriction edit panel is visible.
        if(selec_ent>=0 && selec_tipo_ent==Tipo_ent_sel.Otro){
            if(selec_ent<Alg.restricciones_mec.Length)
                  Alg.restricciones_mec[selec_ent].dibujar(1.2,color_selec);
            else  Seq.Restricciones_acc[selec_ent-Alg.restricciones_mec.Length].dibujar(1.2,color_selec);    
        }
        if(selec_id>=0 && panel_edit_res.Visible){
            if(selec_id<Alg.restricciones_mec.Length)
                  Alg.restricciones_mec[selec_id].dibujar(1.2,color_selec);
            else  Seq.Restricciones_acc[selec_id-Alg.restricciones_mec.Length].dibujar(1.2,color_selec);    
        }
        if(cpe.panel_posicion.Visible)  cpe.draveza_asas();
            foreach(Punto p in puntos) 
                if(p.fijo&&p.Libre||p.par==Par.RD)   p.draveza_edit();
    }
    // Rolling contacts are drawn for every Rodad whenever info mode is off.
    foreach(Rodad r in rodads)  draveza_rod(r);
    if(!plano && t_modif.Checked){
        // The axoid handle index is passed only when the selection type is Otro; otherwise -1 is
        // passed.
        if(selec_tipo_ent==Tipo_ent_sel.Otro) dibujar_asas_axoide(false,selec_ent); 
        else                                 dibujar_asas_axoide(false,-1);   
    }
    //puntos verdes de pos_nud y pos_ele
    if(Punto.ver_verdes){ if(plano){
        // The same depth offset as in info mode, applied before the selected points and elements
        // are redrawn at scale 1.3.
        Draveza.Offset_z=-Offset_z-2*Offset_dc;
        foreach(int pt in Mov_Nud.seleccionados) puntos[pt].dibujar(1.3);
        foreach(int e  in Mov_Ele.seleccionados) elemes[e] .dibujar(1.3);
        }else{
        foreach(int pt in Mov_Nud.seleccionados) puntos[pt].dibujar(1.1);
        foreach(int e  in Mov_Ele.seleccionados) elemes[e].dibujar_de_alambre(1,Color.Green);
    }   }
    // In 3D, non-piston elements with Alg.tn<0 are marked with a cylinder between their first two
    // points.
    if(!plano && p_ver_autogiros.Checked)
        foreach(Eleme el in elemes) if(Alg.tn[el.id]<0 && (!el.embolo))
            Draveza.cilindro(puntos[el.ptos[0]].coord,puntos[el.ptos[1]].coord,Punto.dim_ref*1.01,false,col_autogiros.BackColor);
    Draveza.curva(Workspace.cur_nat,2);
}//dibujo_Dibujar()

/// <summary>
/// In plane mode the trajectory is a curve. In 3D it can be a solid tube, orientation ribbons, a
/// plain curve, or a mix of these.
/// </summary>
void draveza_tray(int pto){
    if(p_punt_tray.Checked || p_campo_tray.Checked){
        if(plano)   draveza_curva(Mov_Nud.nudos[pto].Trayectoria,col_tray.BackColor);
        else{   
            if(p_ver_curva_solida.Checked) 
                Draveza.curva_solida(Mov_Nud.nudos[pto].Trayectoria,Punto.dim_ref/1.5,12,col_tray.BackColor);
            if(p_ver_orientaciones.Checked){   
                // One ribbon per auxiliary node. At each sample i the offset is (aux − node)/5,
                // and node−offset and node+offset are added as a pair. For example, node (0,0,0)
                // and aux (10,0,0) give the pair (−2,0,0) and (2,0,0). The aux trajectory must
                // have at least as many samples.
                foreach(int aux in Alg.nudos_modelo[pto].aux){
                    ArrayList p1p2=Mov_Nud.nudos[pto].Trayectoria;
                    ArrayList p1p3=Mov_Nud.nudos[aux].Trayectoria;
                    ArrayList p1=new ArrayList();
                    Vec divisor;
                    for(int i=0;i<p1p2.Count;i++){
                        divisor=((Vec)(p1p3[i])-(Vec)(p1p2[i]))/5;
                        p1.Add((Vec)(p1p2[i])-divisor); p1.Add((Vec)(p1p2[i])+divisor);
                  }
                    Draveza.axoide(p1,1,2*Convert.ToInt32(p_ver_axoides_solidos.Checked),0,col_tray.BackColor);
            }   }
            // The plain curve is added only without a solid tube, and only when the ribbons either
            // are off or would not be drawn solid: no aux nodes, or solid axoids unchecked.
            if(!p_ver_curva_solida.Checked)
                if(!p_ver_orientaciones.Checked||(p_ver_orientaciones.Checked && (Alg.nudos_modelo[pto].aux.Length==0||!p_ver_axoides_solidos.Checked)))
                     draveza_curva(Mov_Nud.nudos[pto].Trayectoria,col_tray.BackColor);       
        }//else
    }
    // For a non-free point, elref is set to the point's element and Trayectoria is read under it.
    // For a double point it is read again under Elemento2. elref is put back at the end so later
    // drawings keep their reference.
    if(p_punt_tray_desl.Checked && !puntos[pto].Libre){
        int ele=Pos_Nud.elref;
        Pos_Nud.elref=puntos[pto].Elemento;
        if(plano){
            draveza_curva(Mov_Nud.nudos[pto].Trayectoria,col_tray_desl.BackColor);
            if(puntos[pto].Doble){
                Pos_Nud.elref=puntos[pto].Elemento2;
                draveza_curva(Mov_Nud.nudos[pto].Trayectoria,col_tray_desl.BackColor);
        }}   
        else{
            if(Alg.tn[Pos_Nud.elref]>=0) Draveza.curva_solida(Mov_Nud.nudos[pto].Trayectoria,
                Punto.dim_ref*1.1,12,col_tray_desl.BackColor);
        }
        Pos_Nud.elref=ele;
    }   
}

/// <summary>
/// Each velocity option draws on its own. The relative/absolute call gets true only when both the
/// velocity and the dragging velocity are shown.
/// </summary>
void draveza_vel(int pto,int pas){
    if(p_punt_vel.Checked || p_campo_vel.Checked){ Pos_Nud pn=Mov_Nud.nudos[pto][pas];
        pn.draveza_vel(col_vel.BackColor,false);
    }
    if(p_punt_vel_arr.Checked){ Pos_Nud pn=Mov_Nud.nudos[pto][pas];
        pn.draveza_vel_arr(col_vel_arr.BackColor,false,pto);
    }
    if(p_punt_vel_rel_abs.Checked){ Pos_Nud pn=Mov_Nud.nudos[pto][pas];
        pn.draveza_vel_rel_abs(col_vel_rel_abs.BackColor,false,p_punt_vel.Checked &&
                           p_punt_vel_arr.Checked,pto);
    }
}

/// <summary>
/// As for velocity. The relative/absolute acceleration gets true only when the total, dragging and
/// Coriolis accelerations are all shown.
/// </summary>
void draveza_ace(int pto,int pas){
    if(p_punt_ace.Checked || p_campo_ace.Checked){Pos_Nud pn=Mov_Nud.nudos[pto][pas];
        pn.draveza_ace(col_ace.BackColor,false);
    }
    if(p_punt_ace_tan.Checked){Pos_Nud pn=Mov_Nud.nudos[pto][pas];
        pn.draveza_ace_tan(col_ace_tan.BackColor,false,p_punt_ace.Checked);
    }
    if(p_punt_ace_nor.Checked){Pos_Nud pn=Mov_Nud.nudos[pto][pas];
        pn.draveza_ace_nor(col_ace_nor.BackColor,false,p_punt_ace.Checked);
    }
    if(p_punt_ace_arr.Checked){Pos_Nud pn=Mov_Nud.nudos[pto][pas];
        pn.draveza_ace_arr(col_ace_arr.BackColor,false,pto); 
    }
    if(p_punt_ace_rel_abs.Checked){Pos_Nud pn=Mov_Nud.nudos[pto][pas];
       pn.draveza_ace_rel_abs(col_ace_rel_abs.BackColor,false,p_punt_ace.Checked &&
                          p_punt_ace_arr.Checked&&p_punt_ace_cor.Checked,pto);
    }
    if(p_punt_ace_cor.Checked){Pos_Nud pn=Mov_Nud.nudos[pto][pas];
        pn.draveza_ace_cor(col_ace_cor.BackColor,false,pto);
    }
}

void draveza_omega(Pos_Ele pe){
    if(p_elem_omega.Checked || p_campo_omega.Checked)
        pe.draveza_omega(col_omega.BackColor,false);    
    // The dragging and relative/absolute angular velocities are drawn only in 3D and only with a
    // reference element set in Pos_Nud.elref.
    if(!plano && Pos_Nud.elref>=0){    
        if(p_elem_omega_arr.Checked)
            pe.draveza_omega_arr(col_omega_arr.BackColor,false);        
        if(p_elem_omega_rel_abs.Checked)
            pe.draveza_omega_rel_abs(col_omega_rel.BackColor,false,p_elem_omega.Checked && p_elem_omega_arr.Checked);
    }  
}

void draveza_alpha(Pos_Ele pe){
    if(p_elem_alpha.Checked || p_campo_alpha.Checked)
        pe.draveza_alpha(col_alpha.BackColor,false);    
    // Same gate as for omega: 3D with a reference element. The relative/absolute call gets true
    // only when the total, dragging and residual alphas are all checked.
    if(!plano && Pos_Nud.elref>=0){
        if(p_elem_alpha_arr.Checked)
            pe.draveza_alpha_arr(col_alpha_arr.BackColor,false);        
        if(p_elem_alpha_res.Checked)
            pe.draveza_alpha_res(col_alpha_res.BackColor,false);        
        if(p_elem_alpha_rel_abs.Checked) 
            pe.draveza_alpha_rel_abs(col_omega_rel.BackColor,false,
            p_elem_alpha.Checked && p_elem_alpha_arr.Checked && p_elem_alpha_res.Checked);
    }
}

void draveza_rod(Rodad r){
    Color col=col_rod.BackColor;
    // The velocity and acceleration of the contact are drawn twice, once for each element of the
    // pair (true, then false).
    if(p_rod_tangente.Checked)       draveza_contacto(r,false);
    if(p_rod_vel.Checked){  
        draveza_contacto_vel(true ,r,false);
        draveza_contacto_vel(false,r,false);
    }
    if(p_rod_ace.Checked){  
        draveza_contacto_ace(true ,r,false,p_rod_tangente.Checked);
        draveza_contacto_ace(false,r,false,p_rod_tangente.Checked);
    }
    // When the tangent is hidden, the contact is marked with a sphere. The contact trajectory is
    // then built for every step from 0 through Max inclusive.
    if(p_rod_tray.Checked||p_rod_contacto.Checked){
        if(!p_rod_tangente.Checked) 
            Draveza.esfera(r.Contacto,Cpe.Dim_ref/3,Color.Blue);
        ArrayList tray=new ArrayList();
        for(int p=0;p<=reproductor.Max;p++)
            tray.Add(r.contacto(Mov_Nud.nudos[r.p1][p].Pos,Mov_Nud.nudos[r.p3][p].Pos,Mov_Nud.nudos[r.p4][p].Pos));
        if(p_rod_tray.Checked)      draveza_curva(tray,col);
        // Each contact sample is passed to transportarP with the positions of the two nodes at
        // that step and at the current step. This is done once with r.p1/r.p2 and once with
        // r.p3/r.p4, which gives two curves. The list is cleared and reused between them.
        if(p_rod_contacto.Checked){//dibuja contacto q movido por ef1 y ef2
            ArrayList contacto=new ArrayList();
            for(int p=0;p<=reproductor.Max;p++)
                contacto.Add(((Vec)(tray[p])).transportarP(Mov_Nud.nudos[r.p1][p].Pos,Mov_Nud.nudos[r.p2][p].Pos,Mov_Nud.nudos[r.p1][paso].Pos,Mov_Nud.nudos[r.p2][paso].Pos));
            draveza_curva(contacto,col);
            contacto.Clear();//por elem3
            for(int p=0;p<=reproductor.Max;p++)     
                contacto.Add(((Vec)(tray[p])).transportarP(Mov_Nud.nudos[r.p3][p].Pos,Mov_Nud.nudos[r.p4][p].Pos,Mov_Nud.nudos[r.p3][paso].Pos,Mov_Nud.nudos[r.p4][paso].Pos));
            draveza_curva(contacto,col);
        }
}   }

/// <summary>
/// Recomputes the contact point at the given step from the positions of r.p1, r.p3 and r.p4.
/// </summary>
Vec contacto_pos(Rodad r,int paso){
    return r.contacto(Mov_Nud.nudos[r.p1][paso].Pos,Mov_Nud.nudos[r.p3][paso].Pos,Mov_Nud.nudos[r.p4][paso].Pos);
}
/// <summary>
/// r.p(elem1) and r.e(elem1) pick one side's node and element. campo_vel gets that node's velocity,
/// that element's omega, and the offset from the node to the contact point.
/// </summary>
Vec contacto_vel(bool elem1,Rodad r,int paso){
    return Pos_Nud.campo_vel(Mov_Nud.nudos[r.p(elem1)][paso].Vel,
                             Mov_Ele.elems[r.e(elem1)][paso].Omega,contacto_pos(r,paso)-Mov_Nud.nudos[r.p(elem1)][paso].pos);
}
/// <summary>
/// Like contacto_vel, but it passes the node's acceleration with the element's alpha and omega to
/// campo_ace.
/// </summary>
Vec contacto_ace(bool elem1,Rodad r,int paso){
    return Pos_Nud.campo_ace(Mov_Nud.nudos[r.p(elem1)][paso].Ace,
                             Mov_Ele.elems[r.e(elem1)][paso].Alpha,
                             Mov_Ele.elems[r.e(elem1)][paso].Omega,contacto_pos(r,paso)-
                             Mov_Nud.nudos[r.p(elem1)][paso].pos);
}
}//class
}
