/*
 * Computes and draws internal-force diagrams for one straight stretch of a bar between two
 * consecutive sorted points. The constructor turns point loads, support reactions and distributed
 * loads (explicit, gravity, inertia) into normal, shear and moment polynomials, starting from the
 * end values of the previous stretch. actualizar_graficos samples those polynomials into point
 * lists and widens the shared extremes. dibujar and col then colour the diagram chosen by mapa,
 * either scaled to those extremes or against user limits.
 */
namespace STA {
    using System;
    using System.Collections;
    using System.Drawing;

    using DRAVEZA            ;

    public class Tramo {
        public static int num_puntos_no_lin = 10;
        private int pto_ini, pto_fin;
        private double x_ini;
        #region Datos estáticos para esfuerzos internos
        /// <summary>
        /// Must hold 0, 1 or 2 before dibujar or col run; the default -1 would index outside
        /// graficos and the extreme arrays.
        /// </summary>
        public static int mapa = -1; // mapa corresponde al esfuerzo representado (0, 1, 2)
        public static Color col_pos, col_neg, col_nul,
            col_sobre_pos, col_sobre_neg;
        public static bool abs = false;
        public static bool auto = true;
        /// <summary>
        /// Shared by all stretches and only ever widened in actualizar_graficos, so in automatic
        /// mode one colour scale covers every bar.
        /// </summary>
        public static double[] max_pos = new double[3], max_neg = new double[3];
        // Máxima tensión o deformación de traccion positiva que se considera admisible
        // y el valor máximo de compresión (negativo).
        public static double max_pos_custom = 0, max_neg_custom = 0;
        #endregion
        #region Propiedades
        public Pol N{ // Normal
            get{return esfuerzos[0];}
            set{esfuerzos[0] = value;}
        }
        public Pol V{ // Cortante
            get{return esfuerzos[1];}
            set{esfuerzos[1] = value;}
        }
        public Pol M{ // Flector
            get{return esfuerzos[2];}
            set{esfuerzos[2] = value;}
        }
        Vec A{
            get{return MEC.Mec.puntos[pto_ini].coord;}
        }
        Vec B{
            get{return MEC.Mec.puntos[pto_fin].coord;}
        }
        Vec D{
            get{return B - A;}
        }
        Vec Un{
            get{return D / L;}
        }
        public double L{
            get{return D.Radio;}
        }

        #endregion
        #region Constructora
        Pol[] esfuerzos = new Pol[3]; // polinomios que representan los esfuerzos
        public ArrayList[] graficos = new ArrayList[3]; // puntos que no coinciden con los polinomios
                                                        //necesarios para construir los gráficos
        public Tramo(int num_tramo, Elem_modelo elemod){
            pto_ini = elemod.puntos[num_tramo];
            pto_fin = elemod.puntos[num_tramo+1];
            // Distance from the element's first sorted point, so diagram X values run along the
            // whole bar rather than from this stretch's start.
            x_ini = (A - MEC.Mec.puntos[elemod.puntos[0]].coord).Radio;
            // Barras simples
            if (elemod.simple){
                // A simple element carries only the axial force of its first link; shear and
                // moment are zero.
                N = new Pol(((Fuerza_barra) elemod.enlaces[0]).m);
                V = M = new Pol(0);
                actualizar_graficos();
                return;
            }
            // Cargas puntuales (en nodos grafstaticos)
            Vec F_l=new Vec(), F_r=new Vec();
            foreach(Carga C in elemod.cargas)if (C.punto == pto_ini){
                if (C.Es_fuerza) F_l += (Vec) C.V;
                if (C.Es_moment) F_r += (Vec) C.V;
            }
            // Reacciones en apoyos
            foreach(Carga C in elemod.enlaces)if (C.punto == pto_ini){
                if (C.Es_fuerza) F_l += (Vec) C.V;
                if (C.Es_moment) F_r += (Vec) C.V;
            }

            // Starting values at the stretch start: normal is minus the force along the axis,
            // shear the force along its perpendicular, moment minus the z component of the applied
            // moments.
            double[] m = {
                         - F_l*Un,
                         F_l*Un.PerP,
                         - F_r.z};
            // Valores de esfuerzo absolutos insignificantes se anulan
            if (num_tramo > 0)for(int i=0; i<3; i++)m[i] += ((Fun)elemod.tramos[num_tramo - 1].esfuerzos[i]).valor(elemod.tramos[num_tramo - 1].L);
            for(int i=0; i<3; i++)if (Math.Abs(m[i]) < Carga.tol) m[i] = 0;
            // cargas repartidas
            Pol R_n = new Pol(0), R_v = new Pol(0);
            ArrayList rep = new ArrayList();
            // Only distributed loads covering both ends of this stretch are integrated here.
            foreach(Carga C in elemod.cargas)if (C.Es_distri && ((Distri)C).esta_dento(A) && ((Distri)C).esta_dento(B))
                rep.Add(C);
            // Self-weight becomes a uniform downward load of Q times g along the stretch.
            if (Sta.g > 0 && elemod.E.m > 0) rep.Add(new Distri(pto_ini, pto_fin, elemod.E.Q*Sta.g, elemod.E.Q*Sta.g, - Vec.Uy, false, false));
            if (Sta.Dinam && elemod.E.m>0){
                Vec ac_ini = elemod.ace(A);
                Vec ac_fin= elemod.ace(B);
                // Fuerza de inercia
                rep.Add(new Distri(pto_ini, pto_fin, - elemod.E.Q*ac_ini*Un, - elemod.E.Q*ac_fin*Un, Un, false, false));
                // Fuerza de inercia (componente transversal)
                rep.Add(new Distri(pto_ini, pto_fin, - elemod.E.Q*ac_ini*Un.PerP, - elemod.E.Q*ac_fin*Un.PerP, Un.PerP, false, false));
            }
            foreach(Distri Rep in rep) {
                // Intensities are negated at both ends; the axial part then feeds the normal and
                // the negated perpendicular part the shear, each as a constant or a linear fit
                // over L.
                double Inic = - Rep.q(A);
                double Fin = - Rep.q(B);
                double fuerza = Rep.u*Un;
                if (Math.Abs(fuerza) >  Carga.tol) {
                    if (Rep.Cte) R_n += new Pol(Inic*fuerza);
                    else R_n += Pol.ajuste_s(L, Inic*fuerza, Fin*fuerza);
                } // if
                fuerza = -Rep.u*Un.PerP;
                if (Math.Abs(fuerza) > Carga.tol) {
                    if (Rep.Cte) R_v += new Pol(Inic*fuerza);
                    else R_v += Pol.ajuste_s(L, Inic*fuerza, Fin*fuerza);
                } // if
            } // foreach Rep
            // Diagramas
            N = (Pol) R_n.integral(m[0]);
            V = (Pol) R_v.integral(m[1]);
            // Moment integrates the shear, so it is always one degree higher; e.g. a uniform load
            // gives linear V and parabolic M.
            M = (Pol) V.integral(m[2]);
            actualizar_graficos();
        } // constructora
        public void actualizar_graficos(){
            for(int j=0; j<3; j++){
                graficos[j] = new ArrayList();
                // Se divide el rango en un número fijo de segmentos (10) cuando el polinomio no es lineal.
                int puntos = 1;
                // Constant or linear diagrams need only their two ends; higher degrees get
                // num_puntos_no_lin segments, so with L = 2 and ten segments samples fall every
                // 0.2.
                if (esfuerzos[j].Grado > 1)puntos = num_puntos_no_lin;
                double delta = L/puntos;
                for(int i=0; i<=puntos; i++){
                    double val = esfuerzos[j].valor(i*delta);
                    graficos[j].Add(new Punto_graf(x_ini + i*delta, val));
                    if (val > 0 && val > max_pos[j]) max_pos[j] = val;
                    if (val < 0 && val < max_neg[j]) max_neg[j] = val;
                }// for
                // Se añaden las raíces de los polinomios y de sus derivadas
                ArrayList valores = new ArrayList();
                foreach(double d in esfuerzos[j].Raices) valores.Add(d);
                // Roots of the polynomial and of its derivative add zero crossings and extremes
                // that the fixed samples could miss.
                foreach(double d in ((Pol)esfuerzos[j].Derivada).Raices) valores.Add(d);
                // With manual limits, points where the shown diagram meets a limit are added so
                // the over-limit colour changes at the exact spot.
                if (!auto) if (j==mapa) {
                        if (max_pos_custom > Carga.tol) foreach(double d in esfuerzos[j].raices(max_pos_custom)) valores.Add(d);
                        if (max_neg_custom < -Carga.tol) foreach(double d in esfuerzos[j].raices(max_neg_custom)) valores.Add(d);
                    }
                foreach(double r1 in valores) if (r1>0 && r1<L) {
                    for(int i=1; i<graficos[j].Count; i++)
                        if (r1 < ((Punto_graf)graficos[j][i]).X - x_ini){
                            double val = esfuerzos[j].valor(r1);
                            graficos[j].Insert(i, new Punto_graf(x_ini+r1, val));
                            if (val > 0 && val > max_pos[j]) max_pos[j] = val;
                            if (val < 0 && val < max_neg[j]) max_neg[j] = val;

                            break;
                        } // if
                } // if foreach r1
            } // for j
        }
        #endregion
        #region Dibujo de los diagramas
        public void dibujar(int elem, bool tex){
            double aux = ((Punto_graf) graficos[mapa][0]).Y;
            Vec Un = this.Un;
            Vec ofs = Vec.O;
            // In plane mode the diagram is lifted along z by the element's offset plus the shared
            // offset.
            if (MEC.Mec.plano) ofs = Vec.vz(MEC.Mec.elemes[elem].Offset + MEC.Mec.Offset_dc);
            Vec b = A + Un*(((Punto_graf) graficos[mapa][0]).X- x_ini) + ofs;
            Vec a;
            Color c2, c1 = col(aux);
            for(int i=1; i<graficos[mapa].Count; i++) {
                c2 = c1;
                a = b;
                aux = ((Punto_graf) graficos[mapa][i]).Y;
                    b = A + Un*(((Punto_graf) graficos[mapa][i]).X- x_ini) + ofs;
                    c1 = col(aux);
                if (MEC.Mec.plano) {
                    // A gradient is drawn unless manual limits are on and exactly one end has an
                    // over-limit colour; then the whole piece takes that colour, the positive one
                    // first.
                    if (auto || c1==c2 || (c1!=col_sobre_pos && c2!=col_sobre_pos && c1!=col_sobre_neg && c2!=col_sobre_neg))
                        Draveza.rectangulo_2(a, b, MEC.Punto.dim_ref, c2, c1);
                    else if (c2 == col_sobre_pos || c1 == col_sobre_pos) Draveza.rectangulo_2(a, b, MEC.Punto.dim_ref, col_sobre_pos, col_sobre_pos);
                    else Draveza.rectangulo_2(a, b, MEC.Punto.dim_ref, col_sobre_neg, col_sobre_neg);
                } else Draveza.cilindro(a, b, MEC.Punto.dim_ref*1.01, false, c2);
            }
            if (tex) { // textos
                // A constant value is labelled once at mid-stretch; otherwise both ends, zero
                // crossings and, above degree one, extremes get labels.
                if (esfuerzos[mapa].Grado == 0) draveza_texto(esfuerzos[mapa].valor(0), (A+B)/2, 1);
                if (esfuerzos[mapa].Grado > 0) {
                    draveza_texto(esfuerzos[mapa].valor(0), A, 1);
                    draveza_texto(esfuerzos[mapa].valor(L), B, -1);
                    draveza_texto(esfuerzos[mapa].Raices, Un, -Vector.radio_flecha*7.5, 1);
                }
                if (esfuerzos[mapa].Grado > 1) draveza_texto(((Pol)(esfuerzos[mapa].Derivada)).Raices, Un, Vector.radio_flecha*7.5, 1);
                if (!auto && esfuerzos[mapa].Grado > 0) {
                    ArrayList arr = new ArrayList();
                    if (max_pos_custom > Carga.tol) foreach(double d in esfuerzos[mapa].raices(max_pos_custom)) arr.Add(d);
                    if (max_neg_custom < -Carga.tol) foreach(double d in esfuerzos[mapa].raices(max_neg_custom)) arr.Add(d);
                    draveza_texto((double[]) arr.ToArray(typeof(double)), Un, -Vector.radio_flecha*5, -1);
                }

            }
        }
        void draveza_texto(double[] posiciones, Vec u, double ofs, int mod){
            // Positions within a small margin of either end are skipped, as the end labels already
            // cover them; the rest get a label and a dimension from A.
            foreach(double d in posiciones) if (d > MEC.Cpe.long_ejes*Carga.tol && d < L-MEC.Cpe.long_ejes*Carga.tol){
                draveza_texto(esfuerzos[mapa].valor(d), A + u*d, mod);
                MEC.Mec.draveza_dist(A, A + u*d, Vector.col_ref, ofs);
            }
        }
        public static void draveza_texto(double val, Vec c, int mod) {
            if (Math.Abs(val) < Carga.tol) val = 0;
            // mod picks the side: 1 puts the text 4 units of dim_ref along y, -1 puts it at -6,
            // and the leader line ends at 3.5 or -5.5.
            Draveza.texto(((float)val).ToString(), c + Vec.coord(
                MEC.Punto.dim_ref*2.5, MEC.Punto.dim_ref*(5 - mod)*mod, MEC.Punto.dim_ref*5), true, Vector.col_com);
            MEC.Mec.draveza_lin_aux(c, c + Vec.coord(
                MEC.Punto.dim_ref*2, MEC.Punto.dim_ref*(4.5 - mod)*mod, MEC.Punto.dim_ref*4.5), Vector.col_com);
        }
        public static Color col(double val) {
                // Automatic mode scales the magnitude from zero to the largest positive or
                // negative extreme of the shown diagram; zero falls into the negative branch.
                if (auto) if (val > 0 || abs ) return Draveza.color_escala(Math.Abs(val), 0, Math.Max(max_pos[mapa], -max_neg[mapa]), col_nul, col_pos);
                    else return Draveza.color_escala(Math.Abs(val), 0, Math.Max(max_pos[mapa], -max_neg[mapa]), col_nul, col_neg);
                else if (val > 0 || abs) {
					// With abs set, negative values are also measured against the positive limit.
					if (Math.Abs(val) <= max_pos_custom) return Draveza.color_escala(Math.Abs(val), 0, max_pos_custom,  col_nul, col_pos);
					    return col_sobre_pos;
				    } else {
					if (val >= max_neg_custom) return Draveza.color_escala(-val, 0, - max_neg_custom,  col_nul, col_neg);
					return col_sobre_neg;
				}
        }
        #endregion
    }
}
