/*
 * Models a rolling contact between two mechanism elements, each given by two indices into
 * Mec.puntos, and draws it. For element 1 the pair is a disc centre and a radius point; for
 * element 2 it is a straight line (Rod_RD) or another disc (Rod_DD). Each subclass supplies the
 * contact point, and from it the disc-1 radius, angles and side sign. dibujar draws disc 1 through
 * the shared draveza_disco and then calls the subclass draveza for element 2. copia rebuilds an
 * array of contacts with the same indices.
 */
using System;
using DRAVEZA;
using System.Windows.Forms;
using System.Drawing;

namespace MEC
{
    /// <summary>
    /// An index of -1 marks a missing point, and the E* properties test these indices, so the point
    /// and radius getters only work when the matching indices are set.
    /// </summary>
    abstract public class Rodad
    {
        public int id = -1;						//id de la rodadura que establece la lista
        public int p1 = -1;						//Punto inicial elemento 1
        public int p2 = -1;						//Punto final elemento 1
        public int p3 = -1;						//Punto inicial elemento 2
        public int p4 = -1;						//Punto final elemento 2
        public bool leva = false;				//Para que el elemento 2 sea dibujado externamente
        public Vec P1 { get { return Mec.puntos[p1].coord; } }
        public Vec P2 { get { return Mec.puntos[p2].coord; } }
        public Vec P3 { get { return Mec.puntos[p3].coord; } }
        public Vec P4 { get { return Mec.puntos[p4].coord; } }
        public Vec R1 { get { return P2 - P1; } }
        public Vec R2 { get { return P4 - P3; } }
        public bool E0 { get { return p1 < 0 && p2 < 0; } }					//Dos elementos que no existen para const. infinita
        public bool E1 { get { return p1 >= 0 && p2 >= 0; } }				//El elemento que sí existe es el elemento 1
        public bool E2 { get { return p3 >= 0 && p4 >= 0; } }				//El elemento que sí existe es el elemento 2
        public bool E1s { get { return p1 >= 0 && p2 < 0; } }				//El elemento que existe se encuentra disuelto por lo tanto se representa un punto
        public bool E2s { get { return p3 >= 0 && p4 < 0; } }				//El elemento que existe se encuentra disuelto por lo tanto se representa un punto
        public int Elem1 { get { return Eleme.elem_que_contiene_ptos(p1, p2); } }
        public int Elem2 { get { return Eleme.elem_que_contiene_ptos(p3, p4); } }
        public int e(bool elem1) { if (elem1) return Elem1; else return Elem2; }
        public int p(bool elem1) { if (elem1) return p1; else return p3; }
        /// <summary>
        /// For element 2, a line (Es_RD) uses the midpoint of P3 and P4 as its origin, while a disc
        /// uses its centre P3.
        /// </summary>
        public Vec o(bool elem_1) { if (elem_1) return P1; else if (Es_RD) return (P3 + P4) / 2; else return P3; }

        /// <summary>
        /// Direction derived from the unit vector from P1 to the contact point, using the same
        /// division by Vec.Uz that draveza_disco applies to its first bar.
        /// </summary>
        public Vec Ut { get { return (Contacto - P1).U / Vec.Uz; } }
        public Vec Contacto { get { return contacto(P1, P3, P4); } }

        public virtual bool Es_RD { get { return false; } }

        protected Rodad() { }
        public virtual Vec contacto(Vec p_1, Vec p_3, Vec p_4) { return new Vec(); }
        public virtual double Radio1 { get { if (E1) return R1.Radio; else return 0; } }
        public virtual double Radio2 { get { return 0; } }

        protected static int num_draveza_disco = 60;

        protected virtual void draveza(bool selec) { }
        /// <summary>
        /// The &amp;&amp; terms bind before ||, so there are three cases: both points fixed with
        /// pair R, or either point fixed with no pair. It is only ever true when Eleme.suelo is
        /// set.
        /// </summary>
        protected bool Rep_suelo_1
        {
            get
            {
                if (Eleme.suelo)
                    return Mec.puntos[p1].fijo && Mec.puntos[p1].par == Par.R && Mec.puntos[p2].fijo && Mec.puntos[p2].par == Par.R ||
                           Mec.puntos[p1].fijo && Mec.puntos[p1].par == Par.None ||
                           Mec.puntos[p2].fijo && Mec.puntos[p2].par == Par.None;
                return false;
            }
        }
        protected bool Rep_suelo_2
        {
            get
            {
                if (Eleme.suelo)
                    return Mec.puntos[p3].fijo && Mec.puntos[p3].par == Par.R && Mec.puntos[p4].fijo && Mec.puntos[p4].par == Par.R ||
                           Mec.puntos[p3].fijo && Mec.puntos[p3].par == Par.None ||
                           Mec.puntos[p4].fijo && Mec.puntos[p4].par == Par.None;
                return false;
            }
        }
        /// <summary>
        /// With signo 1 the bars and ring move inward from radio, and with -1 outward. For example,
        /// radio 10 and w 1 give a bar half-length of 8.2 and a ring at radius 9, while signo -1
        /// gives 11.8 and 11.
        /// </summary>
        protected void draveza_disco(Vec centro, double radio, double angulo, int signo, int elem, bool selec, bool suelo)
        {
            double w = Punto.dim_ref / 2; //grueso del la barra
            Vec wW = Vec.coord_polP(radio - signo * w * 1.8, angulo);
            // Depth is taken from the element's own offset minus 0.9 of the global Mec offset.
            double z = Mec.elemes[elem].Offset - Mec.Offset_z * 0.9;
            // A ground element is drawn as dotted crossed diameters and a thin circle in the
            // fixed-point colour, instead of filled bars and a ring.
            if (suelo) Draveza.linea_puntos(centro + Vec.coord_polP(radio, angulo), centro - Vec.coord_polP(radio, angulo), 1, Punto.color_fijo);
            else Mec.draveza_rectangulo(centro - wW, centro + wW, w, z, Eleme.color);
            // The same vector, after dividing by Vec.Uz, draws the second bar of the cross.
            wW /= Vec.Uz;
            if (suelo) Draveza.linea_puntos(centro + Vec.coord_polP(radio, angulo).PerP, centro - Vec.coord_polP(radio, angulo).PerP, 1, Punto.color_fijo);
            else Mec.draveza_rectangulo(centro - wW, centro + wW, w, z, Eleme.color);
            if (suelo) Draveza.circunferencia(centro, Vec.Uz, radio, Mec.grosor_dc - 1, Punto.color_fijo);
            else
                if (leva) Mec.draveza_anillo(centro, radio - signo * w, w * 2 - Mec.dc, z, Eleme.color_2);
            else Mec.draveza_anillo(centro, radio - signo * w, w * 2 - Mec.dc, z, Eleme.color);
            if (selec) Draveza.circunferencia(centro, Vec.Uz, radio, 7, Mec.color_selec);
        }
        public void dibujar(bool selec)
        {
            // Draveza.Offset_z is not restored afterwards; it is left at minus 0.9 of
            // Mec.Offset_z.
            Draveza.Offset_z = Mec.Offset_z * 0.9;
            // Element 1 is always drawn with signo 1. A dissolved element (E1s) is drawn as its
            // first point, scaled by 1.1.
            if (E1) draveza_disco(P1, Radio1, R1.Phi, 1, Elem1, selec, Rep_suelo_1);
            if (E1s) Mec.puntos[p1].dibujar(1.1);
            draveza(selec);
            Draveza.Offset_z = -Mec.Offset_z * 0.9;
        }
        public void draveza_disco_1()
        {
            Draveza.Offset_z = Mec.Offset_z * 0.9;
            draveza_disco(P1, Radio1, R1.Phi, 1, Elem1, false, Rep_suelo_1);
            Draveza.Offset_z = -Mec.Offset_z * 0.9;
        }
        public virtual void draveza_disco_2() { }
        public void draveza_info()
        {
            if (Mec.tex_lon) Mec.draveza_dist(P1, Contacto, Vector.col_ref);
            if (Mec.tex_ang) Vector.dibujar_angulo_ref(Contacto - P1, Contacto);
        }
        public virtual double Phi1 { get { return 0; } }
        public virtual double Phi2L2 { get { return 0; } }
        public virtual int Signo { get { return 0; } }
        /// <summary>
        /// Registers this contact in Mec under the type Rodad with its id, then redraws it
        /// highlighted.
        /// </summary>
        public void seleccionar() { Mec.cargar_entidad(typeof(Rodad), id); dibujar(true); }

        /// <summary>
        /// Picks the subclass from Es_RD. The subclasses hold no fields of their own, so copying
        /// the four indices, id and leva carries over all stored state.
        /// </summary>
        private Rodad Copia
        {
            get
            {
                Rodad R;
                if(Es_RD)
                    R = new Rod_RD();
                else
                    R = new Rod_DD();

                R.id = id;
                R.p1 = p1;
                R.p2 = p2;
                R.p3 = p3;
                R.p4 = p4;
                R.leva = leva;
                return R; 
            }
        }
        /// <summary>
        /// Copies entry by entry. The points stay shared, because only their indices are copied.
        /// </summary>
        static public Rodad[] copia(Rodad[] rodaduras) 
        { 
            Rodad[] R = new Rodad[rodaduras.Length];
            for (int i = 0; i < rodaduras.Length; i++)
                R[i] = rodaduras[i].Copia;
            return R; 
        }
    }
    public class Rod_RD : Rodad
    {
        public override bool Es_RD { get { return true; } }
        /// <summary>
        /// Intersects line P3-P4 with the plane through P1 whose normal is the line direction,
        /// which gives the foot of the perpendicular from P1. For example, P1 (0,5) with the line
        /// through (0,0) and (10,0) gives (0,0).
        /// </summary>
        public override Vec contacto(Vec p_1, Vec p_3, Vec p_4) { return Vec.interseccion_recta_plano(p_3, p_4, p_1, p_4 - p_3); }
        /// <summary>
        /// With a line present, the disc radius is the distance from P1 to the line (5 in the
        /// example above), not the length of P2-P1.
        /// </summary>
        public override double Radio1 { get { if (E2) return (Contacto - P1).Radio; else return base.Radio1; } }

        protected override void draveza(bool selec)
        {
            // With no line to draw, it shows the pseudobars instead when an entity of type Otro is
            // selected.
            if (E1 && !E2 && Mec.selec_ent >= 0 && Mec.selec_tipo_ent == Tipo_ent_sel.Otro) Mec.dibujar_pseudobarras(Mec.Pseudobarras, Mec.selec_ent);
            if (!E2) return;
            if (selec) Draveza.linea(P3, P4, 7, Mec.color_selec);
            else Draveza.linea(P3, P4, 2, Color.Black);
        }
        public override double Phi1 { get { return R1.Phi - (Contacto - P1).Phi; } }
        /// <summary>
        /// Distance along the line from P3 to the contact point.
        /// </summary>
        public override double Phi2L2 { get { return (Contacto - P3).Radio; } }
        /// <summary>
        /// Side of the line from the cross product. It gives 0 when the contact point coincides
        /// with P3.
        /// </summary>
        public override int Signo { get { return -Math.Sign(Vec.crsP(P1 - P3, Contacto - P3)); } }
        public Rod_RD() : base() { }
    }
    public class Rod_DD : Rodad
    {
        public override double Radio2 { get { return R2.Radio; } }
        public double Dist_centros { get { return (P3 - P1).Radio; } }
        /// <summary>
        /// The point on circle 2 (centre p_3, radius |p_4-p_3|) that faces p_1.
        /// </summary>
        public override Vec contacto(Vec p_1, Vec p_3, Vec p_4) { return p_3 + Vec.coord_polP((p_4 - p_3).Radio, (p_1 - p_3).Phi); }
        /// <summary>
        /// Centres 10 apart with Radio2 4 give an external contact with Radio1 6. With Radio2 15
        /// the result is 5, and disc 1 lies inside disc 2.
        /// </summary>
        public override double Radio1 { get { if (E2) return Math.Abs(Dist_centros - Radio2); else return base.Radio1; } }

        protected override void draveza(bool selec)
        {
            // For example, Radio2 15 with centres 10 apart gives Signo -Sign(5) = -1, so
            // draveza_disco places the ring at 15 + w.
            if (E2) draveza_disco(P3, Radio2, R2.Phi, Signo, Elem2, selec, Rep_suelo_2);
            if (E2s) Mec.puntos[p3].dibujar(1.1);
        }
        public override void draveza_disco_2() 
        {
            Draveza.Offset_z = Mec.Offset_z * 0.9;
            draveza_disco(P3, Radio2, R2.Phi, Signo, Elem2,    false, Rep_suelo_2);
            Draveza.Offset_z = -Mec.Offset_z * 0.9;
        }
        /// <summary>
        /// Angle of each disc's radius marker, measured from the line of centres.
        /// </summary>
        public override double Phi1 { get { return R1.Phi - (P3 - P1).Phi; } }
        public override double Phi2L2 { get { return R2.Phi - (P1 - P3).Phi; } }
        /// <summary>
        /// Positive when disc 2 is larger than the centre distance, so it encloses disc 1;
        /// draveza_disco then moves its bar and ring inward. Equal values give 0.
        /// </summary>
        public override int Signo { get { return -Math.Sign(Radio2 - Dist_centros); } }
        public Rod_DD() : base() { }
    }
}
