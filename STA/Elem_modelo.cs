/*
 * Wraps one mechanism element, found by id, for static and dynamic analysis. It gathers the
 * element's points and sliders, gives its weight, inertia force, inertia moment and rigid-body
 * acceleration at the current motion step, and splits bars into Tramo segments whose polynomials
 * feed the diagram point lists.
 */
namespace STA{
    using System;
    using System.Collections;
    using DRAVEZA;
    public class Elem_modelo : Enti_modelo {
        public bool simple;
        public int[] puntos = new int[0];
        public Tramo[] tramos = new Tramo[0];
        #region Constructora
        public Elem_modelo(int i){
            id = i;
            // Only biarticulated elements with no mass-driven or explicit load are simple; Tramo
            // then gives them a constant normal force and zero shear and moment.
            simple = E.Biarticulado && !Tiene_cargas_aplicadas;
            ArrayList ptos = new ArrayList();
            foreach(int pto in E.ptos) ptos.Add(pto);
            foreach(int pto in E.Deslizaderas) ptos.Add(pto);
            puntos = (int[]) ptos.ToArray(typeof(int));
        }
        #endregion
        #region Rapidas
        public MEC.Eleme E{
            get{return MEC.Mec.elemes[id];}
        }
        bool Tiene_cargas_aplicadas{
            get{
                if (Sta.g > 0 || Sta.Dinam)if (E.m > 0) return true;
                foreach(Carga C in Sta.cargas) if (C.Elem == id) return true;
                return false;
            }
        }
        public Fuerza_sin_nudo Mg{
            get {return new Fuerza_sin_nudo(Vec.vy(-E.m*Sta.g), E.G, false);}
        }
        public Fuerza_sin_nudo F_in{
            get {return new Fuerza_sin_nudo(- E.m * Ace_g, E.G, false);}
        }
        public Moment_sin_nudo M_in{
            get {return new Moment_sin_nudo(- E.IG * Alpha, E.G);}
        }
        public Vec ace(Vec pos){
            // Rigid-body acceleration at pos, from the current step's origin acceleration, angular
            // acceleration and angular velocity, with pos measured from the stored origin po.
            return MOV.Pos_Nud.campo_ace(
                MOV.Mov_Ele.elems[id][MOV.Mov.paso].ao ,
                MOV.Mov_Ele.elems[id][MOV.Mov.paso].alpha,
                MOV.Mov_Ele.elems[id][MOV.Mov.paso].omega, pos - MOV.Mov_Ele.elems[id][MOV.Mov.paso].po);
        }
        public Vec Ace_g{
            get{return ace(E.G);}   
        }
        public Vec Alpha{
            get {return MOV.Mov_Ele.elems[id][MOV.Mov.paso].alpha;}
        }
        #endregion
        #region Diagramas
        public void diagramas(){
            tramos = new Tramo[0];
            if (!E.Barra || E.Tiene_rodaduras) return;
            double[] x = new double[puntos.Length];
            // Distance of each point along the bar axis from E.ptos[0]; x[0] stays 0. Sorting by
            // these keys reorders puntos too, so projections 0, 3, 1.5 give the order 0, 1.5, 3
            // and two segments.
            for(int i=1; i<puntos.Length; i++) x[i] =
                (MEC.Mec.puntos[puntos[i]].coord - MEC.Mec.puntos[E.ptos[0]].coord)*E.Vector_barra;
            Array.Sort(x, puntos);
            tramos = new Tramo[puntos.Length-1];
            // Built in ascending order, because each Tramo reads the end values of the previous
            // one from tramos.
            for(int i=0; i<tramos.Length; i++) tramos[i] = new Tramo(i, this);
        }
        public ArrayList grafico(int esfuerzo){
            ArrayList arr =  new ArrayList();
            arr.Add(new Punto_graf(0, 0));
            foreach(Tramo tr in tramos)
                arr.AddRange(tr.graficos[esfuerzo]);
            // The list opens and closes at zero, the last point lying at the distance between the
            // first and last sorted points.
            arr.Add(new Punto_graf((MEC.Mec.puntos[puntos[puntos.Length - 1]].coord - MEC.Mec.puntos[puntos[0]].coord).Radio, 0));
            return arr;
        }

        #endregion
    }
}
