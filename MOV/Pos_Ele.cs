using DRAVEZA;
using MathNet.Numerics.LinearAlgebra.Double;
using MEC;
using System;
using System.Drawing;
using Vector = DRAVEZA.Vector;

namespace MOV
{
    /// <summary>
    /// Posición, velocidad y aceleración del un elemento estructural
    /// </summary>
    public struct Pos_Ele
    {
        /// <summary>
        /// Elemento estructural de la posición
        /// </summary>
        public int elem;

        /// <summary>
        /// Paso del mecanismo
        /// </summary>
        public int paso;

        /// <summary>
        /// Velocidad angular
        /// </summary>
        public Vec omega;


        /// <summary>
        /// Aceleración angular
        /// </summary>
        public Vec alpha;

        /// <summary>
        /// Escala de dibujo de la velocidad angular
        /// </summary>
        public static double escala_omega;

        /// <summary>
        /// Escala de dibujo de la aceleración angular
        /// </summary>
        public static double escala_alpha;

        /// <summary>
        /// Calcula la velocidad y aceleración angular de un elemento
        /// </summary>
        /// <param name="elem">Índice del elemento</param>
        /// <param name="paso">Índice del paso</param>
        public Pos_Ele(int elem, int paso)
        {
            this.elem = elem;
            this.paso = paso;
            omega = alpha = Vec.O;

            Vec p1, p2;
            Vec v1, v2;
            Vec a1, a2;
            // Relative position, velocity and acceleration of node 1 with respect to node 0 of the
            // element.
            p1 = n(1).pos - n(0).pos;
            v1 = n(1).vel - n(0).vel;
            a1 = n(1).ace - n(0).ace;

            if (Mec.plano)
            {
                // Planar rigid body: ω = (p1 × v1)/|p1|², e.g. p1 = (2,0), v1 = (0,4) gives ω_z =
                // 8/4 = 2.
                omega = Vec.vz(Vec.crsP(p1, v1) / Vec.dotP(p1, p1));
                alpha = Vec.vz(Vec.crsP(p1, a1) / Vec.dotP(p1, p1));
            }
            else
            {
                //3D: necesitan de otro nudo o resto Jacobianos (sumatorio de barras unidas a él)
                if (Alg.tn[elem] < 0)
                {
                    omega = p1 / v1 / (p1 * p1);
                    alpha = p1 / a1 / (p1 * p1);
                }
                else
                {
                    p2 = Mov_Nud.nudos[Alg.tn[elem]][paso].pos - n(1).pos;
                    // The inverse matrix depends only on position, so it is built once and reused
                    // for velocity and acceleration.
                    DenseMatrix ini = inv_ome(p1, p2);

                    v2 = Mov_Nud.nudos[Alg.tn[elem]][paso].vel - n(1).vel;
                    omega = ome(p1, p2, v1, v2, ini);

                    a2 = Mov_Nud.nudos[Alg.tn[elem]][paso].ace - n(1).ace;
                    // Acceleration uses the same system after removing the centripetal part ω × v
                    // of each relative acceleration.
                    alpha = ome(p1, p2, a1 - omega / v1, a2 - omega / v2, ini);
                }
            }
        }

        /// <summary>
        /// Calcula el velor inverso #̰<para></para>
        /// De forma que <para></para>
        /// #=(p1&p1+p2&p2)<para></para>
        /// #̰ = 2/(Tr(#)*(Tr(##)-Tr(#)²)) * ## - 1/Tr(#) * I3<para></para>
        /// #̰# = I3 <para></para>
        /// #̰*[(v1/p1+v2/p2)]=v³<para></para>
        /// Omega³=[v1×]*p2/p2/Norma(p1×p2)² - [v2×]*p1/p1/Norma(p1×p2)²<para></para>
        /// Omega³=([v1/p1]+[v2/p2])³<para></para>
        /// </summary>
        /// <param name="p1">Posición de un punto</param>
        /// <param name="p2">Posición del otro punto</param>
        /// <returns>Matriz inversa a la considerada</returns>
        public static DenseMatrix inv_ome(Vec p1, Vec p2)
        {
            //#=(p1&p1^t+p2&p2^t)
            DenseMatrix matriz1 = new DenseMatrix(3, 1, p1.Array);
            DenseMatrix matriz2 = new DenseMatrix(3, 1, p2.Array);
            // Sum of outer products p1p1ᵀ + p2p2ᵀ.
            matriz1 = (DenseMatrix)((matriz1 * matriz1.Transpose()) + (matriz2 * matriz2.Transpose()));

            matriz2 = matriz1 * matriz1;

            //#̰ = 2/(Tr(#)*(Tr(##)-Tr(#)²)) * ## - 1/Tr(#) * I3
            double tr = matriz1.Trace();

            // Closed-form inverse from traces; it fails when tr is zero or when p1 and p2 are
            // parallel, since the denominator then vanishes.
            return 2 / tr / (matriz2.Trace() - tr * tr) * matriz2 - (1 / tr) * DenseMatrix.CreateIdentity(3);
        }

        /// <summary>
        /// Calcula la velocidad angular dadas la posición relativa, la velocidad
        /// y una matriz inversa anterior
        /// Omega³=([v1/p1]+[v2/p2])³
        /// </summary>
        /// <param name="p1">Posición de un punto</param>
        /// <param name="p2">Posición del otro punto</param>
        /// <param name="v1">Velocidad de un punto</param>
        /// <param name="v2">Velocidad del otro punto</param>
        /// <param name="inv_ome">Matriz inversa a la considerada</param>
        /// <returns>Velocidad angular</returns>
        public static Vec ome(Vec p1, Vec p2, Vec v1, Vec v2, DenseMatrix inv_ome)
        {
            //#̰*[(v1/p1+v2/p2)]=v³
            DenseVector v = inv_ome * (new DenseVector((v1 / p1 + v2 / p2).Array));

            //Omega³
            return Vec.coord(v[0], v[1], v[2]);
        }

        /// <summary>
        /// Posición del nudo i del elemento
        /// </summary>
        /// <param name="i">Índice del nudo</param>
        /// <returns>Posición del nudo</returns>
        private Pos_Nud n(int i)
        {
            // Node i of the element at the current step; i must be within the element's point
            // list.
            return Mov_Nud.nudos[Mec.elemes[elem].ptos[i]][paso];
        }

        /// <summary>
        /// Posición del puntos
        /// </summary>
        public Vec po
        { get { return Mov_Nud.nudos[Mec.elemes[elem].ptos[0]][paso].pos; } }

        /// <summary>
        /// Posición del puntos
        /// </summary>
        public Vec p1
        { get { return Mov_Nud.nudos[Mec.elemes[elem].ptos[1]][paso].pos; } }

        /// <summary>
        /// Velocidad del puntos
        /// </summary>
        public Vec vo
        { get { return Mov_Nud.nudos[Mec.elemes[elem].ptos[0]][paso].vel; } }

        /// <summary>
        /// Aceleración del puntos
        /// </summary>
        public Vec ao
        { get { return Mov_Nud.nudos[Mec.elemes[elem].ptos[0]][paso].ace; } }

        /// <summary>
        /// Velocidad del puntos
        /// </summary>
        public Vec Vo
        { get { return Mov_Nud.nudos[Mec.elemes[elem].ptos[0]][paso].Vel; } }

        /// <summary>
        /// Aceleración del puntos
        /// </summary>
        public Vec Ao
        { get { return Mov_Nud.nudos[Mec.elemes[elem].ptos[0]][paso].Ace; } }

        /// <summary>
        /// Posición del nudo 3
        /// </summary>
        public Vec p2
        { get { return Mov_Nud.nudos[Alg.tn[elem]][paso].pos; } }

        /// <summary>
        /// Posición del nudo 3
        /// </summary>
        public Vec p3
        { get { return Mov_Nud.nudos[Mec.elemes[elem].ptos[Mec.elemes[elem].ptos.Length - 2]][paso].pos; } }

        /// <summary>
        /// Posición del nudo 4
        /// </summary>
        public Vec p4
        { get { return Mov_Nud.nudos[Mec.elemes[elem].ptos[Mec.elemes[elem].ptos.Length - 1]][paso].pos; } }

        /// <summary>
        /// Posición segundo nudo respecto al primero
        /// </summary>
        public Vec Or
        { get { return Mov_Nud.nudos[Mec.elemes[elem].ptos[1]][paso].Pos - Mov_Nud.nudos[Mec.elemes[elem].ptos[0]][paso].Pos; } }

        /// <summary>
        /// Velocidad angular
        /// </summary>
        public Vec Omega
        {
            get
            {
                // With no reference element the absolute values are returned.
                if (Pos_Nud.elref < 0) return omega;
                return omega - Omega_arr;
            }
        }

        /// <summary>
        /// Velocidad angular
        /// </summary>
        private Vec Omega_arr
        {
            get
            {
                return Mov_Ele.elems[Pos_Nud.elref][paso].omega;
            }
        }


        /// <summary>
        /// Aceleración angular
        /// </summary>
        public Vec Alpha
        {
            get
            {
                if (Pos_Nud.elref < 0) return alpha;
                if (Mec.plano) return alpha - Alpha_arr;
                // In space the relative angular acceleration also loses the term from the
                // reference frame's rotation of omega.
                return alpha - Alpha_arr - Alpha_res;
            }
        }

        /// <summary>
        /// Aceleración angular
        /// </summary>
        private Vec Alpha_arr
        {
            get
            {
                return Mov_Ele.elems[Pos_Nud.elref][paso].alpha;
            }
        }

        /// <summary>
        /// Aceleración angular residual debida a la variación del vector velocidad angular relativa
        /// </summary>
        private Vec Alpha_res
        {
            get
            {
                return Mov_Ele.elems[Pos_Nud.elref][paso].omega/omega;
            }
        }

        /// <summary>
        /// Centro instantáneo de rotación
        /// </summary>
        public Vec Cir
        {
            get
            {
                if (Mec.plano)
                    return po + Vec.Uz / Vo / Omega.z;
                // Spatial axis point closest to p0: p0 + (ω × v0)/|ω|².
                return po + Omega / Vo / (Omega * Omega);
            }
        }

        /// <summary>
        /// Velocidad de un punto del círculo de Bresse
        /// </summary>
        public Vec Vel_cir
        {
            get
            {
                if (Mec.plano)
                    return Vec.Uz / Pos_Nud.campo_ace(Ao, Alpha, Omega, Cir - po) / Omega.z;
                return Vo * Omega / (Omega * Omega) * Omega;
            }
        }

        /// <summary>
        /// Polo de aceleraciones de Burmester
        /// </summary>
        public Vec Polo_ace
        {
            get
            {
                // Acceleration pole: p0 + (ω²a0 + α × a0)/(ω⁴ + α²), e.g. ω = 1, α = 0, a0 = (2,0)
                // gives p0 + (2,0).
                return po + (Omega.z * Omega.z * Ao + Alpha / Ao) / (Math.Pow(Omega.z, 4) + Alpha.z * Alpha.z);
            }
        }

        //Centros de giro por defecto
        private Vec Centro_giro
        {
            get
            {
                // Relative motion is drawn at the centroid; otherwise a fixed point held by this
                // element alone is used when there is one.
                if (Pos_Nud.elref >= 0) return Mec.elemes[elem].G;
                foreach (int p in Mec.elemes[elem].ptos)
                    if (Mec.puntos[p].fijo && Mec.puntos[p].Elementos.Length == 1)
                        return Mec.puntos[p].coord;
                return Mec.elemes[elem].G;
            }
        }

        /// <summary>
        /// Dibuja el vector velocidad angular
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin">Dibuja línea a 45º</param>
        public void draveza_omega(Color col, bool lin)
        {
            Vector.dibujar_angular(Omega, escala_omega, Centro_giro, col, lin || Pos_Nud.com, Mec.tex_ang, Mec.plano);
        }

        /// <summary>
        /// Dibuja el vector aceleración angular
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin">Dibuja línea a 45º</param>
        public void draveza_alpha(Color col, bool lin)
        {
            Vector.dibujar_angular(Alpha, escala_alpha, Centro_giro, col, lin || Pos_Nud.com, Mec.tex_ang, Mec.plano);
        }

        /// <summary>
        /// Dibuja el vector velocidad angular arrastre
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin">Dibuja línea a 45º</param>
        public void draveza_omega_arr(Color col, bool lin)
        {
            Vector.dibujar_angular(Omega_arr, escala_omega, Centro_giro, col, lin || Pos_Nud.com, Mec.tex_ang, false);
        }

        /// <summary>
        /// Dibuja el vector aceleración angular arrastre
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin">Dibuja línea a 45º</param>
        public void draveza_alpha_arr(Color col, bool lin)
        {
            Vector.dibujar_angular(Alpha_arr, escala_alpha, Centro_giro, col, lin || Pos_Nud.com, Mec.tex_ang, false);
        }

        /// <summary>
        /// Dibuja el vector aceleración angular residual
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin">Dibuja línea a 45º</param>
        public void draveza_alpha_res(Color col, bool lin)
        {
            Vector.dibujar_angular(Alpha_res, escala_alpha, Centro_giro, col, lin || Pos_Nud.com, Mec.tex_ang, false);
        }

        /// <summary>
        /// Dibuja los vectores velocidad angular relativa y absoluta
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin">Dibuja línea a 45º</param>
        /// <param name="constr">Dibuja línea de composición</param>
        public void draveza_omega_rel_abs(Color col, bool lin, bool constr)
        {
            Vec po = Centro_giro;
            Vector.dibujar_angular(omega, escala_omega, po, col, lin || Pos_Nud.com, Mec.tex_ang,false);
            if (!constr) return;
            // Dashed lines close the triangle relative + drag = absolute.
            Draveza.linea_discontinua(po + Omega * escala_omega, po + omega * escala_omega, 1, Color.DimGray);
            Draveza.linea_discontinua(po + Omega_arr * escala_omega, po + omega * escala_omega, 1, Color.DimGray);
        }

        /// <summary>
        /// Dibuja los vectores aceleración angular relativa y absoluta
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin">Dibuja línea a 45º</param>
        /// <param name="constr">Dibuja línea de composición</param>
        public void draveza_alpha_rel_abs(Color col, bool lin, bool constr)
        {
            Vec po = Centro_giro;
            Vector.dibujar_angular(alpha, escala_alpha, po, col, lin || Pos_Nud.com, Mec.tex_ang, false);
            if (!constr) return;
            Draveza.linea_discontinua(po + Alpha_arr * escala_alpha, po + Alpha_arr * escala_alpha + Alpha * escala_alpha, 1, Color.DimGray);
            Draveza.linea_discontinua(po + Alpha * escala_alpha, po + Alpha_arr * escala_alpha + Alpha * escala_alpha, 1, Color.DimGray);
            Draveza.linea_puntos(po, po + Alpha_arr * escala_alpha + Alpha * escala_alpha, 1, Color.DimGray);
            Draveza.linea_puntos(po + Alpha_arr * escala_alpha + Alpha * escala_alpha, po + alpha * escala_alpha, 1, Color.DimGray);
            Draveza.linea_puntos(po + Alpha_res * escala_alpha, po + alpha * escala_alpha, 1, Color.DimGray);
        }

        /// <summary>
        /// Dibuja el círculo de Bresse
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin">Dibuja línea a 45º</param>
        public void draveza_cir(Color col, bool lin)
        {
            Vec c = Cir;
            if (Mec.plano)
            {
                foreach (Vec p in Mec.elemes[elem].Puntos)
                    Mec.draveza_dist(c, p, col);
                Cpe.draveza_coord(c, col, lin, true);
                return;
            }

            // Axis segment length scales with long_ejes² over |ω|, so it is shorter for faster
            // spin.
            Vec eje_tan = Cpe.long_ejes * Cpe.long_ejes / (Omega * Omega) * Omega;
            Draveza.linea(c + eje_tan, c - eje_tan, Mec.curva_grosor, col);
            foreach (Vec p in Mec.elemes[elem].Puntos)
            {
                // Each point is projected onto the instantaneous axis along the plane normal to
                // it.
                Vec P = Vec.interseccion_recta_plano(c, c + eje_tan, p, eje_tan);
                Mec.draveza_dist(p, P, col);
                Cpe.draveza_coord(P, col, false , true);
            }
        }

        /// <summary>
        /// Dibuja el vector velocidad de un punto del círculo de Bresse
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin">Dibuja línea a 45º</param>
        public void draveza_vel_cir(Color col, bool lin)
        {
            Pos_Nud.draveza_vec(Mov_Ele.girar(Vel_cir, paso), Mov_Ele.transportar(Cir, paso), col, lin, Pos_Nud.escala_vel);
        }

        /// <summary>
        /// Dibuja el polo de aceleraciones de Burmester
        /// </summary>
        /// <param name="col_polo_ace">Color</param>
        /// <param name="lin">Dibuja línea a 45º</param>
        public void draveza_polo_ace(Color col_polo_ace, bool lin)
        {
            Vec p = Polo_ace;
            Cpe.draveza_coord(p, col_polo_ace, lin, true);
            foreach (Vec P in Mec.elemes[elem].Puntos)
                Mec.draveza_dist(p, P, col_polo_ace);
        }

        /// <summary>
        /// Dibuja las componentes de la aceleración sobre puntos arbitrarios
        /// </summary>
        /// <param name="col_ace_tan">Color</param>
        /// <param name="col_ace_nor">Color</param>
        public void draveza_componentes(Color col_ace_tan, Color col_ace_nor)
        {
            Vec p, ace_tan, ace_nor;
            double escala;

            //2D -> Físico ; 3D -> Cinemático
            if (Mec.plano)
            {
                p = Polo_ace;
                escala = Pos_Nud.escala_ace;
            }
            else
            {
                p = Cir;
                escala = Pos_Nud.escala_vel;
            }

            foreach (Vec P in Mec.elemes[elem].Puntos)
            {
                if (Mec.plano)
                {
                    ace_tan = Alpha / (P - p);
                    ace_nor = -Omega.z * Omega.z * (P - p);
                }
                else
                {
                    ace_tan = Omega / (P - p);
                    ace_nor = Vel_cir;
                }
                Vector.dibujar(ace_tan, escala, P, col_ace_tan, false, false, false);
                Vector.dibujar(ace_nor, escala, P, col_ace_nor, false, false, false);

                ace_tan *= escala;
                ace_nor *= escala;
                Draveza.linea_discontinua(P + ace_tan, P + ace_tan + ace_nor, 1, Color.LightGray);
                Draveza.linea_discontinua(P + ace_nor, P + ace_tan + ace_nor, 1, Color.LightGray);
            }
        }

        /// <summary>
        /// Devuelve el vector unitario tangente al círculo de Bresse
        /// </summary>
        public Vec T
        {
            get
            {
                Vec vc = Vel_cir;
                // Radius becomes ω_z|Vel_cir|/(2α_z), the Bresse circle radius vector; undefined
                // when α_z is zero.
                vc.Radio = Omega.z * vc.Radio / Alpha.z / 2;
                return vc;
            }
        }

        /// <summary>
        /// Devuelve el vector unitario normal al círculo de Bresse
        /// </summary>
        public Vec N
        {
            get
            {
                Vec vc = Vel_cir / Vec.Uz;
                // Radius becomes |Vel_cir|/(2ω_z), giving the inflection circle radius vector.
                vc.Radio = vc.Radio / Omega.z / 2;
                return vc ;
            }
        }

        /// <summary>
        /// Dibuja las rectas tangente y normal al círculo de Bresse
        /// </summary>
        /// <param name="col">Color de la línea</param>
        public void draveza_rectas_polares(Color col)
        {
            Vec org = Cir;
            Vec vel = Vel_cir;
            vel.Radio = Cpe.long_ejes * 5;
            Draveza.linea_discontinua(org - vel, org + vel, 1, col);
            if (Mec.tex_ang)
                Vector.dibujar_angulo_ref(vel, org);
            vel /= Vec.Uz;
            Draveza.linea_puntos(org - vel, org + vel, 1, col);
        }

        private void draveza_circ_notable(Vec cc, Color col, bool lin_centro, bool lin_radio)
        {
            if (lin_radio == true)
            {
                // cc is the centre offset from the instant centre, so the circle passes through
                // it.
                Pos_Nud.draveza_vec(-cc, Cir + cc, col, lin_radio, 1);
                Draveza.circunferencia(Cir + cc, Vec.Uz, cc.Radio, Mec.curva_grosor, col);
                Cpe.draveza_coord(Cir + cc, col);
            }
            else Mec.dibujar_circunf(Cir + cc, Cir, Vec.Uz, col, lin_centro, lin_centro, col, lin_centro);
        }

        /// <summary>
        /// Dibuja la circunferencia de inflexión polar
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin_centro">Indica si se dibuja el centro</param>
        /// <param name="lin_radio">Indica si se dibuja la línea en lugar del círculo</param>
        public void draveza_circunf_inflex(Color col, bool lin_centro, bool lin_radio)
        {
            draveza_circ_notable(N, col, lin_centro, lin_radio);
        }

        /// <summary>
        /// Dibuja la circunferencia de Bresse
        /// </summary>
        /// <param name="col">Color</param>
        /// <param name="lin_centro">Indica si se dibuja el centro</param>
        /// <param name="lin_radio">Indica si se dibuja la línea en lugar del círculo</param>
        public void draveza_circunf_bresse(Color col, bool lin_centro, bool lin_radio)
        {
            draveza_circ_notable(T, col, lin_centro, lin_radio);
        }

        /// <summary>
        /// Dibuja la circunferencia de retroceso
        /// </summary>
        /// <param name="col">Color</param>
        public void draveza_circunf_retroc(Color col)
        {
            // The return circle is the inflection circle mirrored through the instant centre.
            draveza_circ_notable(-N, col, false, false);
        }
    }
}
