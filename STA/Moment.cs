/*
 * Concentrated couples applied at a model point. A couple has no force part, so F and F_u return
 * zero and M returns V whatever the reference point. It is drawn as an angular arrow scaled by
 * escala/max, and a known couple is added to Din.Qv on the element chosen by Elem. Moment_sin_nudo
 * places a couple at a free origin.
 */
using System;
using DRAVEZA;
using MEC;
using System.Drawing;
using MOV;

namespace STA
{
    public class Moment : Carga
    {
        public static double escala;
        public static double max;

        public override bool Es_moment { get { return true; } }

        public Moment()
        {

        }
        public Moment(int nudo)
        {
            punto = nudo;
            // The default couple points along z in the plane, normal to the drawing plane, and
            // along y in 3D.
            if (Mec.plano) V = Vec.vz(Val_def);
            else V = Vec.vy(Val_def);
        }
        public Moment(int nudo, Vec moment, bool entr, bool incognita)
        {
            punto = nudo;
            V = moment;
            entrante = entr;
            incog = incognita;
        }
        public static double Escala_def
        {
            get
            {
                return (Cpe.long_ejes / 10 * 1.5);
            }
        }
        public static double Val_def
        {
            get
            {
                // Fallbacks turn the other maxima into a moment. A force is multiplied by half the
                // axis length, and a distributed load by that half length squared. Failing both,
                // the value is half the axis length. Example: Fuerza.max 3 and long_ejes 4 give
                // 3*4/2 = 6.
                double v = max;
                if (v < tol) v = Fuerza.max * Cpe.long_ejes / 2;
                if (v < tol) v = Repart.max * Cpe.long_ejes / 2 * Cpe.long_ejes / 2;
                if (v < tol) v = Cpe.long_ejes / 2;
                return v;
            }
        }
        public override void dibujar(Color col)
        {
            Vector.dibujar_angular(V, escala / max, O, col);
        }
        public override void seleccionar(int id)
        {
            base.seleccionar(id);
            Vec v = escala / max * V;
            // In the plane the cover is an arc of 3π/2 whose radius is half the drawn length. In
            // 3D it is a cylinder along the vector.
            if (Mec.plano) Draveza.arco_seccion_circular(O, v, v.Radio / 2, Cpe.Dim_ref / 2, 0, 3 * Math.PI / 2, Color.Transparent);
            else Draveza.cilindro(O, O + v, Cpe.Dim_ref / 2, false, Color.Transparent);
            Draveza.esfera(O, Cpe.Dim_ref / 2, Color.Transparent);
        }
        public override void maximo()
        {
            if (Math.Abs(m) > max)
                max = Mec.redondear(Math.Abs(m));
        }
        public override Vec F
        {
            get { return Vec.O; }
        }
        public override Vec F_u
        {
            get { return Vec.O; }
        }
        /// <summary>
        /// A couple has the same moment about any point, so pto is ignored.
        /// </summary>
        public override Vec M(Vec pto)
        {
            return V;
        }
        public override Vec M_u(Vec pto)
        {
            return u;
        }
        public override void qv()
        {
            // Only known couples are added, on the element chosen by Elem.
            if (!incog) Din.moment_q(Elem, V, Din.Qv);
        }

    }
    public class Moment_sin_nudo : Moment
    {
        Vec origen;
        public Moment_sin_nudo(Vec momento, Vec ori)
        {
            V = momento;
            origen = ori;
        }
        public override Vec O
        {
            get
            {
                return origen;
            }
        }
    }
}
