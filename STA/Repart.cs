/*
 * Loads spread between two model points, punto1 and punto2, with end values m1 and m2. Repart
 * holds the shared scaling, the segment C12 and the arrow count N. Distri is a linear load whose
 * resultant and centroid feed both drawing and the Din vectors. Cablep is a parabolic cable
 * carrying W per horizontal length under horizontal tension To; setting one of its shape or force
 * quantities solves for the low point A or for To. Peso and Q_inercia build an element's weight
 * and inertia loads from its end points.
 */
using System;
using System.Collections;
using DRAVEZA;
using System.Drawing;
using MEC;
using MOV;

namespace STA
{
    public abstract class Repart : Carga
    {
        public int punto1 = -1;
        public int punto2 = -1;
        public static double escala;
        public static double max;
        public double m1;
        public double m2;
        public static double Escala_def
        {
            get
            {
                // Example: long_ejes 10 gives 10/10/2 = 0.5.
                return (Cpe.long_ejes / 10) / 2;
            }
        }
        public static double Val_def
        {
            get
            {
                // Fallbacks turn the other maxima into a load per length. A force is divided by
                // half the axis length, and a moment by that half length squared. Failing both,
                // the value is 1 over the half length. Example: Fuerza.max 6 and long_ejes 4 give
                // 6/4*2 = 3.
                double v = max;
                if (v < tol) v = Fuerza.max / Cpe.long_ejes * 2;
                if (v < tol) v = Moment.max / Cpe.long_ejes * 2 / Cpe.long_ejes * 2;
                if (v < tol) v = 1 / Cpe.long_ejes * 2;
                return v;
            }
        }
        protected Vec C1
        {
            get
            {
                return Mec.puntos[punto1].coord;
            }
        }
        protected Vec C2
        {
            get
            {
                return Mec.puntos[punto2].coord;
            }
        }
        public Vec C12
        {
            get
            {
                return C2 - C1;
            }
        }
        protected int N
        {
            get
            {
                // Number of drawing divisions: one for each 3·dim_ref of length, truncated, plus
                // one. Example: length 10 and dim_ref 1 give 1 + 3 = 4 divisions, which means 5
                // arrows.
                return 1 + (int)(C12.Radio / Punto.dim_ref / 3);
            }
        }
        protected void draveza_flecha(Vec f, Vec c, Color col)
        {
            // A full arrow is drawn only when it is longer than 6 arrowhead radii; the code
            // compares squared lengths. Shorter arrows become a line with a dot.
            if (f * f > 36 * Vector.radio_flecha * Vector.radio_flecha)
                Vector.dibujar(f, c, col);
            else
            {
                Draveza.linea(c, c + f, Vector.grosor, col);
                Vector.dibujar_punto(c, col);
            }
        }
    }
    public class Distri : Repart
    {
        #region RepartSimple

        public override bool Es_distri { get { return true; } }
        public bool perpen = true;

        public override void maximo()
        {
            // Compares the signed end values, not their absolute values.
            if (m1 > Repart.max)
                Repart.max = Mec.redondear(m1);
            if (m2 > Repart.max)
                Repart.max = Mec.redondear(m2);
        }
        public Distri() { }
        public Distri(int nudo1, int nudo2)
        {
            punto1 = nudo1;
            punto2 = nudo2;
            m1 = m2 = Val_def;
            entrante = true;
        }
        public Distri(int nudo1, int nudo2, double q1, double q2, Vec direc, bool perp, bool entr)
        {
            punto1 = nudo1;
            punto2 = nudo2;
            m1 = q1;
            m2 = q2;
            u = direc.U;
            perpen = perp;
            entrante = entr;
        }
        public override void actualizar()
        {
            // m becomes the resultant. A perpendicular load recomputes u normal to the segment on
            // each update, so its direction follows the current end points.
            m = Resultante;
            if (perpen) this.u = -C12.PerP.U;
        }
        public double Resultante
        {
            get
            {
                // Area of the trapezoid: the mean end value times the length. Example: m1 2, m2 4
                // and length 3 give 9.
                return (m1 + m2) / 2 * C12.Radio;
            }
        }
        public override int Elem
        {
            get
            {
                return Eleme.elem_que_contiene_ptos_con_desl(punto1, punto2);
            }
        }
        public override Vec O
        {
            get
            {
                // Centroid of the trapezoid along C1–C2. Equal ends give the midpoint. m1 = 0
                // gives C1 + 2/3·C12, closer to the heavier end.
                return (C1 * (2 * m1 + m2) + C2 * (2 * m2 + m1)) / 3 / (m1 + m2);
            }
        }
        public double L
        {
            get
            {
                // Distance from C1 to the resultant point.
                return (O - C1).Radio;
            }
        }
        public bool Cte
        {
            get
            {
                return Math.Abs(m2 - m1) < tol;
            }
        }
        public override void dibujar(Color col)
        {
            // Draws n+1 arrows at equal steps along C1–C2, each with its value interpolated
            // linearly from m1 to m2 and scaled by escala/max. An incoming arrow is moved back by
            // its own length so that its tip lands on the segment. A perpendicular incoming arrow
            // is also shifted by dim_ref along u.
            int n = N;
            Vec l = C12 / n;
            Vec p, f;
            Vec perp = u * Punto.dim_ref;
            double ltrap = (m2 - m1) / n;
            for (int i = 0; i <= n; i++)
            {
                p = C1 + i * l;
                f = escala / max * (m1 + i * ltrap) * u;
                if (entrante)
                {
                    p -= f;
                    if (perpen) p -= perp;
                }
                draveza_flecha(f, p, col);
            }
            // p and f become the arrow ends farthest from the segment, measured from C1 and C2.
            // The second dotted line therefore traces the load envelope, and the first is the base
            // line, shifted like the arrows.
            p = escala / max * m1 * u;
            f = escala / max * m2 * u;
            if (entrante)
            {
                p = -p;
                f = -f;
                if (perpen) { p -= perp; f -= perp; }
            }
            if (entrante && perpen) Draveza.linea_puntos(C1 - perp, C2 - perp, 1, col);
            else Draveza.linea_puntos(C1, C2, 1, col);
            Draveza.linea_puntos(C1 + p, C2 + f, 1, col);
            if (Vector.tex)
            {
                // The labels show the absolute end values beside the envelope.
                Draveza.texto(Math.Abs((float)m1).ToString(), C1 + p + Vec.coord(Punto.dim_ref, Punto.dim_ref, 0), true, col);
                Draveza.texto(Math.Abs((float)m2).ToString(), C2 + f + Vec.coord(Punto.dim_ref, Punto.dim_ref, 0), true, col);
            }
        }
        public override void seleccionar(int id)
        {
            base.seleccionar(id);
            Vec v1 = escala / max * m1 * u;
            Vec v2 = escala / max * m2 * u;
            if (entrante)
            {
                v1 = -v1;
                v2 = -v2;
            }
            // Transparent quadrilateral covering the load diagram, from the segment out to the
            // envelope.
            Draveza.cuadrilatero(C1, C2, C2 + v2, C1 + v1, Color.Transparent);
        }
        public override void dibujar_con_componentes(bool resultante, bool componentes,
            bool resultante_es_equivalente, bool girar, bool lin)
        {
            // Draws the resultant as a free force at O, then the distribution itself.
            new Fuerza_sin_nudo(V, O, entrante).dibujar_con_componentes(resultante,
                    componentes, resultante_es_equivalente, girar, lin);
            dibujar();
        }
        public override void dibujar_en_edicion()
        {
            // In editing, the ends are labelled A and B and the resultant point C. The resultant
            // is drawn with its components, and the distances C1–C and C1–C2 are dimensioned at
            // two offsets whose side depends on entrante.
            Draveza.texto("A", C1 + Vec.coord(-3 * Punto.dim_ref, 3 * Punto.dim_ref, 0),
                    true, col_carga);
            Draveza.texto("B", C2 + Vec.coord(2 * Punto.dim_ref, 3 * Punto.dim_ref, 0),
                    true, col_carga);
            Draveza.texto("C", O + Vec.coord(-0.5 * Punto.dim_ref, -3.5 * Punto.dim_ref, 0),
                   true, col_carga);
            new Fuerza_sin_nudo(V, O, entrante).dibujar_con_componentes(true, true, true,
                    false, false);
            if (entrante) Mec.draveza_dist(C1, O, col_auxil, Punto.dim_ref * 2.5);
            else Mec.draveza_dist(C1, O, col_auxil, -Punto.dim_ref * 2.5);
            if (entrante) Mec.draveza_dist(C1, C2, col_carga, Punto.dim_ref * 2.5 * 2);
            else Mec.draveza_dist(C1, C2, col_carga, -Punto.dim_ref * 2.5 * 2);
            base.dibujar_en_edicion();
        }
        public bool esta_dento(Vec p)
        {
            // True when p projects onto the segment within tol, that is, between the planes normal
            // to C12 through its two ends. The distance of p from the line is not checked.
            return (p - C1) * C12 >= -tol && (p - C2) * C12 <= tol;
        }
        public double q(Vec p)
        {
            // Linear value by distance from C1. Example: at the midpoint it gives (m1 + m2)/2.
            return (m1 + (m2 - m1) * (p - C1).Radio / C12.Radio);
        }
        public override void qc()
        {
            // Fixed-direction loads add u·Resultante at O into Din.Qc. Perpendicular loads are
            // handled in qv.
            if (!perpen)
            {
                Din.fuerza_q(Elem, O, this.u * Resultante, Din.Qc);
            }
        }
        public override void qv()
        {
            if (perpen)
            {
                // Perpendicular loads go into Din.Qv. Their direction is normal to the segment
                // between the Alg.nudos_modelo positions of punto1 and punto2, not the stored u.
                Din.fuerza_q(Elem, O, -(Alg.nudos_modelo[punto2].pos - Alg.nudos_modelo[punto1].pos).PerP.U * Resultante, Din.Qv);
            }
        }
        #endregion
    }
    public class Cablep : Repart
    {
        /// <summary>
        /// Makes the H setter take the second root when it finds two.
        /// </summary>
        public static bool sol;

        public override bool Es_cablep { get { return true; } }

        #region Atributos_y_constructores
        /// <summary>
        /// A cable load acts on no element.
        /// </summary>
        public override int Elem { get { return -1; } }

        public double W
        {
            get
            {
                return m1;
            }
            set
            {
                // Only positive values are stored; any other value is ignored.
                if (value > 0) m1 = value;
            }
        }
        public double To
        {
            get
            {
                return m2;
            }
            set
            {
                if (value > 0) m2 = value;
            }
        }

        public override void maximo()
        {
            if (W > Repart.max)
                Repart.max = Mec.redondear(W);
            if (To > Fuerza.max)
                Fuerza.max = Mec.redondear(To);
        }
        /// <summary>
        /// Records the larger end tension in Tramo.max_pos[0].
        /// </summary>
        public void maximo2()
        {
            if (F1.Radio > Tramo.max_pos[0])
                Tramo.max_pos[0] = F1.Radio;
            if (F2.Radio > Tramo.max_pos[0])
                Tramo.max_pos[0] = F2.Radio;
        }
        /// <summary>
        /// Sampled points of the cable, rebuilt by actualizar and read by Long, the drawing methods
        /// and seleccionar.
        /// </summary>
        ArrayList curva = new ArrayList();
        public Cablep(int nudo1, int nudo2)
        {
            punto1 = nudo1;
            punto2 = nudo2;
            W = Val_def;
            To = Fuerza.Val_def;
            // The load acts downward.
            u = -Vec.Uy;
        }
        public Cablep(int nudo1, int nudo2, double w, double to)
        {
            punto1 = nudo1;
            punto2 = nudo2;
            W = w;
            To = to;
            u = -Vec.Uy;
        }
        #endregion
        #region Variables_independientes
        private double K
        {
            get
            {
                // Parabola coefficient: measured horizontally from the low point, the cable
                // follows y = K·x². The setter keeps W and changes To, and it ignores values that
                // are not positive.
                return W / 2 / To;
            }
            set
            {
                if (value > 0)
                    To = W / 2 / value;
            }
        }
        private double Tg
        {
            get
            {
                return C12.y / C12.x;
            }
        }
        public double A
        {
            get
            {
                // Horizontal distance from C1 to the low point. The curve y = -H + K(x - A)²
                // passes through C1 at x 0 and through C2 at x C12.x, height C12.y, which gives A
                // = C12.x/2 - Tg/(2K). Ends at the same height give A = C12.x/2. The setter
                // inverts this as K = Tg/(C12.x - 2A).
                return C12.x / 2 - Tg / 2 / K;
            }
            set
            {
                K = Tg / (C12.x - 2 * value);
            }
        }
        public double H
        {
            get
            {
                // Sag of the low point below C1. Example: K 0.25 and A 2 give 1.
                return K * Math.Pow(A, 2);
            }
            set
            {
                // When the ends differ in height, the setter combines H = K·A² with the A relation
                // and solves Tg·A² + 2H·A - H·C12.x = 0 for A. sol picks the second root when
                // there are two. When the ends are level, A is half the span, so K = 4H/C12.x².
                if (C12.y != 0)
                {
                    double[] raices = new Pol(new double[] { -value * C12.x, 
                        2 * value, Tg }).Raices;
                    if (raices.Length != 0 && !sol) A = raices[0];
                    if (raices.Length > 1 && sol) A = raices[1];
                }
                else K = 4 * value / C12.x / C12.x;
            }
        }
        public double Ty2
        {
            get
            {
                // Vertical force at C2: the weight W of the cable between the low point and C2.
                // The setter solves F2.y = value for A.
                return F2.y;
            }
            set
            {
                A = C12.x - value * Math.Sign(C12.x) / W;
            }
        }
        public double Tm2
        {
            get
            {
                return F2.Radio;
            }
            set
            {
                // Solves |F2| = value. Substituting To = W(C12.x - 2A)/(2Tg) into To² + W²(C12.x -
                // A)² gives this quadratic in A. Each root is assigned in turn, so the last one
                // returned stays. Level ends set To directly, and only when the tension exceeds
                // the end's vertical part W|C12.x|/2. Example: W 2, span 6 and tension 10 give To
                // = √(100 - 36) = 8.
                if (C12.y != 0)
                {
                    double a2 = Math.Pow(Tg, 2);
                    foreach (double a in new Pol(new double[] { C12.x * C12.x * (0.25 + a2) -
                        a2 * Math.Pow(value / W, 2),
                        -C12.x * (1 + 2 * a2), 1 + a2 }).Raices)
                        A = a;
                }
                else
                    if (value > W * Math.Abs(C12.x) / 2)
                        To = Math.Sqrt(value * value - W * W * C12.x * C12.x / 4);
            }
        }
        public double Phi2
        {
            get
            {
                return F2.Phi;
            }
            set
            {
                // Angle of F2. When the ends differ in height, A is solved from tan φ. When the
                // ends are level, To = W|C12.x|/2/tan φ. Example: W 2, span 6 and 45° give To 6.
                if (C12.y != 0)
                    A = C12.x / 2 * (2 * Tg - Math.Tan(value)) / (Tg - Math.Tan(value));
                else To = W * Math.Abs(C12.x) / 2 / Math.Tan(value);
            }
        }
        public double Long
        {
            get
            {
                // Length of the polyline in curva. It is 0 until actualizar has filled curva, and
                // its accuracy follows N.
                double lcurva = 0;
                for (int i = 1; i < curva.Count; i++)
                    lcurva += ((Vec)curva[i] - (Vec)curva[i - 1]).Radio;
                return lcurva;
            }
        }
        private Vec F1
        {
            get
            {
                // Each end force has the horizontal part To and a vertical part equal to the
                // weight W of the cable between that end and the low point. That weight is W·A at
                // C1 and W·(C12.x - A) at C2, and the two sum to Fy. The sign of C12.x orients
                // both forces for spans running right to left.
                return Math.Sign(C12.x) * Vec.coord(-To, W * A, 0);
            }
        }
        private Vec F2
        {
            get
            {
                return Math.Sign(C12.x) * Vec.coord(To, W * (C12.x - A), 0);
            }
        }
        public Fuerza T1
        {
            get
            {
                // Reactions at the end points: the end forces reversed, drawn as outgoing arrows.
                return new Fuerza(punto1, -F1, false, false);
            }
        }
        public Fuerza T2
        {
            get
            {
                return new Fuerza(punto2, -F2, false, false);
            }
        }
        #endregion
        #region Pintar
        private double Z
        {
            get
            {
                // Level of the load diagram: 4·dim_ref below the low point.
                return C1.y - H - 4 * Punto.dim_ref;
            }
        }
        public double Fy
        {
            get
            {
                // Total vertical load over the horizontal span. The setter spreads it back into W.
                return W * Math.Abs(C12.x);
            }
            set
            {
                W = value / Math.Abs(C12.x);
            }
        }
        public Vec C
        {
            get
            {
                // Position of the low point relative to C1.
                return Vec.coord(A, -H, 0);
            }
        }
        public override void dibujar(Color col)
        {
            Vec v1 = C1, v2 = C2;
            // Each curve point gets a vertical line down to level Z and a downward arrow for W,
            // scaled by escala/max. Arrows shorter than 4.5 arrowhead radii become a line with a
            // dot.
            Vec perp = Vec.vy(-escala / max * W);
            Vector.dibujar_punto(v1, col);
            Vector.dibujar_punto(v2, col);
            double zmin = Z;
            if (perp.y * perp.y > (9D / 2) * (9D / 2) * Vector.radio_flecha * Vector.radio_flecha)
            {
                foreach (Vec v in curva)
                {
                    Draveza.linea(v, Vec.coord(v.x, zmin, 0), 1, col);
                    Vector.dibujar(perp, Vec.coord(v.x, zmin, 0), col);
                }
            }
            else foreach (Vec v in curva)
                {
                    Vec p = Vec.coord(v.x, zmin, 0);
                    Draveza.linea(v, p, 1, col);
                    Vector.dibujar_punto(p, col);
                    Draveza.linea(p, p + perp, Vector.grosor, col);
                }
            Mec.draveza_curva(curva, col);
            // Dotted base and envelope of the load diagram at level Z.
            v1.y = v2.y = zmin;
            Draveza.linea_puntos(v1, v2, 1, col);
            Draveza.linea_puntos(v1 + perp, v2 + perp, 1, col);
            if (Vector.tex)
                Draveza.texto(Math.Abs((float)W).ToString(), (v1 + v2) / 2 + perp
                    + Vec.coord(Punto.dim_ref, -2 * Punto.dim_ref, 0), true, col);
        }
        public override void dibujar_en_edicion()
        {
            // In editing, the end forces are drawn with their components. The total load Fy is
            // drawn at mid-span on level Z, and the low point is labelled C.
            new Fuerza(punto1, F1, false, false).
                dibujar_con_componentes(true, true, true, false, false);
            new Fuerza(punto2, F2, false, false).
                dibujar_con_componentes(true, true, true, false, false);
            Vec v1 = C1, v2 = C2;
            Draveza.texto("A", v1 + Vec.coord(2 * Punto.dim_ref, Punto.dim_ref, 0),
                true, Carga.col_carga);
            Draveza.texto("B", v2 + Vec.coord(2 * Punto.dim_ref, -2 * Punto.dim_ref, 0),
                true, Carga.col_carga);
            v1.y = v2.y = Z;
            new Fuerza_sin_nudo(Vec.vy(-Fy), (v1 + v2) / 2, false).
                dibujar_con_componentes(true, false, true, false, false);
            v1 = C1 + this.C;
            Draveza.texto("C", v1 + Vec.coord(Punto.dim_ref, Punto.dim_ref, 0), true, col_carga);
            Vector.dibujar_punto(v1, col_carga);
            // A downward end force means the low point lies outside the span. The branch from C to
            // that end is then drawn as y = K·x² with 3N segments.
            if (F1.y < 0 || F2.y < 0)
            {
                if (F1.y < 0) v2 = C1;
                else v2 = C2;
                int n = N * 3;
                double l = (v2.x - v1.x) / n;
                ArrayList curva_aux = new ArrayList();
                for (int i = 0; i <= n; i++)
                    curva_aux.Add(v1 + Vec.coord(i * l, K * Math.Pow(i * l, 2), 0));
                Draveza.curva(curva_aux, 3, 0, Mec.color_selec);
            }
            v1 = C1;
            v2 = C;
            // Dimensions the low point from C1 horizontally and vertically, then the chord C12.
            // The corner goes below or beside C1 depending on the sign of C12.y.
            Vec v3 = v1 + Vec.vx(v2.x);
            Mec.draveza_dist(v1, v3, col_carga);
            Mec.draveza_dist(v1 + v2, v3, col_carga);
            Draveza.punto(v3, 3, Carga.col_carga);

            v2 = C12;
            if (v2.y < 0) v3 = v1 + Vec.vx(v2.x);
            else v3 = v1 + Vec.vy(v2.y);
            Mec.draveza_dist(v1, v3, col_carga);
            Mec.draveza_dist(v1 + v2, v3, col_carga);
            Draveza.punto(v3, 3, Carga.col_carga);
            base.dibujar_en_edicion();
        }
        /// <summary>
        /// Draws the cable's tension along its curve in the axial-force colours, as Tramo.dibujar
        /// draws a bar's axial force. tex labels the end tensions and, when the low point lies in
        /// the span, its tension To.
        /// </summary>
        public void dibujar_tension(bool tex)
        {
            // The band is lifted by Mec.Offset_dc along z. Each segment's colour runs from the
            // tension at one end to the tension at the other.
            Vec ofs = Vec.vz(Mec.Offset_dc);
            for (int i = 1; i < curva.Count; i++)
            {
                Vec a = (Vec)curva[i - 1], b = (Vec)curva[i];
                Draveza.rectangulo_2(a + ofs, b + ofs, Punto.dim_ref, Tramo.col(Tension(a)), Tramo.col(Tension(b)));
            }
            if (!tex) return;
            Tramo.draveza_texto(F1.Radio, C1, 1);
            Tramo.draveza_texto(F2.Radio, C2, -1);
            // To is labelled only when both end forces point up, that is, when the low point lies
            // within the span.
            if (F1.y >= 0 && F2.y >= 0)
                Tramo.draveza_texto(To, C1 + C, 1);
        }
        /// <summary>
        /// Tension at a point of the curve: the horizontal To with the weight of the cable between
        /// the point and the low point.
        /// </summary>
        private double Tension(Vec v)
        {
            // Example: To 8, W 2 and a point 3 horizontally from the low point give √(64 + 36) =
            // 10.
            return Math.Sqrt(To * To + Math.Pow(W * (v.x - C1.x - A), 2));
        }
        public override void seleccionar(int id)
        {
            base.seleccionar(id);
            // Quadrilaterals fill the area between each curve segment and the level of the arrow
            // tips. curva must already hold points, since curva[0] is read.
            double zmin = Z - escala / max * W;
            Vec v2, v1 = (Vec)curva[0];
            v2 = v1;
            v2.y = zmin;
            for (int i = 1; i < curva.Count; i++)
            {
                Vec v3 = v1;
                Vec v4 = v2;
                v1 = (Vec)curva[i];
                v2 = v1;
                v2.y = zmin;
                Draveza.cuadrilatero(v3, v1, v2, v4, Color.Transparent);
            }
        }
        #endregion
        public override void actualizar()
        {
            curva = new ArrayList();
            Vec o = C1;
            // A, H and K are read once before the loop. Points follow y = -H + K(x - A)² at equal
            // horizontal steps from C1. At x 0 this gives -H + K·A² = 0, so the curve starts at C1
            // and ends at C2.
            double a = A, h = H, k = K;
            int n = N;
            double l = (C2.x - o.x) / n;
            for (int i = 0; i <= n; i++)
                curva.Add(o + Vec.coord(i * l, -h + k * Math.Pow(i * l - a, 2), 0));
        }

        
    }
    public class Peso : Distri
    {
        /// <summary>
        /// Self-weight of an element between its first and last point: a uniform Q·g acting
        /// downward, neither perpendicular nor incoming, so qc adds it to Din.Qc. m is computed
        /// here with the same formula as Resultante.
        /// </summary>
        public Peso(Elem_modelo elem)
        {
            punto1 = elem.puntos[0];
            punto2 = elem.puntos[elem.puntos.Length - 1];
            m1 = m2 = elem.E.Q * Sta.g;
            m = (m1 + m2) / 2 * C12.Radio;
            this.entrante = perpen = false;
            u = -Vec.Uy;
        }
    }
    public class Q_inercia : Repart
    {
        Vec a1;
        Vec a2;
        public Q_inercia(Elem_modelo elem)
        {
            punto1 = elem.puntos[0];
            punto2 = elem.puntos[elem.puntos.Length - 1];
            // Each end takes minus the acceleration of its node at step Mov.paso times Q. The load
            // is stored as the vectors a1 and a2 rather than as m1, m2 and u.
            a1 = -Mov_Nud.nudos[punto1][Mov.paso].ace * elem.E.Q;
            a2 = -Mov_Nud.nudos[punto2][Mov.paso].ace * elem.E.Q;
        }
        public override void dibujar(Color col)
        {
            // Arrows interpolate the end vectors linearly and start on the segment. The labels
            // show the end magnitudes.
            int n = N;
            Vec l = C12 / n;
            Vec l2 = (a2 - a1) / n;
            for (int i = 0; i <= n; i++)
                draveza_flecha(escala / max * (a1 + i * l2), C1 + i * l, col);
            Draveza.linea_puntos(C1, C2, 1, col);
            Draveza.linea_puntos(C1 + escala / max * a1, C2 + escala / max * a2, 1, col);
            if (Vector.tex)
            {
                Draveza.texto(Math.Abs((float)a1.Radio).ToString(), C1 + escala / max * a1
                    + Vec.coord(Punto.dim_ref, Punto.dim_ref, 0), true, col);
                Draveza.texto(Math.Abs((float)a2.Radio).ToString(), C2 + escala / max * a2
                    + Vec.coord(Punto.dim_ref, Punto.dim_ref, 0), true, col);
            }
        }
    }
}
