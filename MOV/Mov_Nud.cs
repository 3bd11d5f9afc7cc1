/*
 * Stores one model point's position, velocity and acceleration at every step, and serves its
 * trajectory and curvature-centre locus for drawing. When the point is moved on its element, the
 * whole history is rebuilt. The static nudos array holds one record per point.
 */
using System.Collections;
using DRAVEZA;

namespace MOV
{
    public struct Mov_Nud
    {
        public ArrayList posiciones;

        public Pos_Nud this[int i] { get { return (Pos_Nud)posiciones[i]; } }

        public static ArrayList seleccionados;

        public static Mov_Nud[] nudos;

        /// <summary>
        /// Widens v_max and v_min so they include every stored position.
        /// </summary>
        public void max_min(ref Vec v_max, ref Vec v_min) {
            foreach (Pos_Nud pn in posiciones)
                pn.pos.establecer_max_min(ref v_max, ref v_min);
        }

    // a efectos de gráficas
        public ArrayList Trayectoria
        {
            get
            {
                ArrayList buc = new ArrayList();
                // Positions come through Pos, so they are in the selected reference frame.
                foreach (Pos_Nud pn in posiciones)
                    buc.Add(pn.Pos);
                return buc;
            }
        }
        public ArrayList Curv_locus
        {
            get
            {
                ArrayList buc = new ArrayList();
                foreach (Pos_Nud pn in posiciones)
                    buc.Add(pn.Centr_curvat);
                return buc;
            }
        }
 
    // al interactuar sobre el eje 
        public void recalcular(Vec nuevapos, int punto)
        {
            // With no steps there is nothing to rebuild, and coord is also left unchanged.
            if (posiciones.Count == 0) return;
            Mov_Ele me;
            // A free point follows the first element in its list; any other point follows its own
            // element.
            if (MEC.Mec.puntos[punto].Libre)
                me = Mov_Ele.elems[MEC.Mec.puntos[punto].Elementos[0]];
            else
                me = Mov_Ele.elems[MEC.Mec.puntos[punto].Elemento];

            for (int i = 0; i < posiciones.Count; i++)
            {
                DRAVEZA.Vec pos, vel, ace;
                // nuevapos is given at the current step and is carried rigidly from the element's
                // pose at Mov.paso to its pose at step i.
                if (MEC.Mec.plano)
                    pos = nuevapos.transportarP(me[Mov.paso].po, me[Mov.paso].p1, me[i].po, me[i].p1);
                else
                    pos = nuevapos.transportar(me[Mov.paso].po, me[Mov.paso].p1, me[Mov.paso].p2, me[i].po, me[i].p1, me[i].p2);

                // Velocity and acceleration come from the element's rigid-body fields taken about
                // its po.
                vel = Pos_Nud.campo_vel(me[i].vo, me[i].omega, pos - me[i].po);
                ace = Pos_Nud.campo_ace(me[i].ao, me[i].alpha, me[i].omega, pos - me[i].po);
                posiciones[i] = new Pos_Nud(i, pos, vel, ace);
            }
            MEC.Mec.puntos[punto].coord = nuevapos;
        }
    }
}
