/*
 * Models a linear spring with an optional viscous damper between two points. actualizar refreshes
 * the direction u and the axial magnitude m from the elongation and, in dynamic runs, the
 * elongation rate. The drawing methods render the coil, the damper and the rest length. qv adds
 * the same axial force to Din.Qv from the model node positions and velocities during dynamic
 * integration.
 */
using System;
using DRAVEZA;
using System.Drawing;
using MEC;

namespace STA 
{
    /// <summary>
    /// Clase de Muelle lineal
    /// </summary>
    #region Muelle

    public class Muelle : Carga
    {

        public double lo;					// Longitud del muelle descargado.
        public double c;					// Constante de amortiguación viscosa del muelle.
        public override bool Es_muelle { get { return true; } }
        public override int Elem { get { return -1; } }
        public int punto1 = -1;
        public int punto2 = -1;

        public double k = 1f;				// Constante elástica del muelle.

        /// <summary>
        /// Rest length and direction come from the current point distance, so the spring starts
        /// unstretched; k = 2·Val_def/lo makes a stretch of half the rest length give exactly
        /// Fuerza.Val_def.
        /// </summary>
        public Muelle(int punto1, int punto2)
        {
            this.punto1 = punto1;
            this.punto2 = punto2;
            lo = (Mec.puntos[punto2].coord - Mec.puntos[punto1].coord).Radio;
            u = (Mec.puntos[punto2].coord - Mec.puntos[punto1].coord).U;
            k = Fuerza.Val_def / lo * 2;
        }


        /// <summary>
        /// u stays unset until actualizar runs.
        /// </summary>
        public Muelle(int punto1, int punto2, double k, double lo, double c)
        {
            this.punto1 = punto1;
            this.punto2 = punto2;
            this.k = k;
            this.lo = lo;
            this.c = c;
        }



        public override void actualizar()
        {
            u = (Mec.puntos[punto2].coord - Mec.puntos[punto1].coord).U;
            // m is positive when stretched; the damping term is added only in dynamic mode.
            m = k * Elon;
            if(Sta.Dinam)
                m += c * Velelon;
        }


        /// <summary>
        /// Longitud actual del muelle
        /// </summary>
        public double L
        {
            get
            {
                // Projection on u, which equals the distance once u is that vector's unit
                // direction.
                return (Mec.puntos[punto2].coord - Mec.puntos[punto1].coord) * u;
            }
        }

        /// <summary>
        /// Elongación del muelle
        /// </summary>
        public double Elon
        {
            get
            {
                return L - lo;
            }
        }

        /// <summary>
        /// Velocidad de elongación del muelle
        /// </summary>
        public double Velelon
        {
            get
            {
                // Uses the stored node velocities of the current motion step MOV.Mov.paso.
                return (MOV.Mov_Nud.nudos[punto2][MOV.Mov.paso].vel -
                    MOV.Mov_Nud.nudos[punto1][MOV.Mov.paso].vel) * u;
            }
        }


        /// <summary>
        /// Fuerza en el extremo 1 del muelle.
        /// </summary>
        public Fuerza F1 { get { return new Fuerza(punto1, V, false, false); } }

        /// <summary>
        /// Fuerza en el extremo 2 del muelle.
        /// </summary>
        public Fuerza F2 { get { return new Fuerza(punto2, -V, false, false); } }

        private double Rm { get { return Punto.dim_ref; } }


        public override void dibujar(Color col)
        {
            Vec pto1 = Mec.puntos[punto1].coord;
            Vec pto2 = Mec.puntos[punto2].coord;
            Vector.dibujar_punto(pto1, col);
            Vector.dibujar_punto(pto2, col);

            if (k > 0)
            {
                // The coil count grows with rest length: lo = 10 and Rm = 1 give (int)5 + 1 = 6.
                Draveza.helice(pto1, pto2, Rm, (int)(lo / Rm / 2) + 1, 24, Mec.grosor_dc - 1, col);
            }
            if (c > 0)
            {
                Draveza.linea(pto1, pto2, Mec.grosor_dc - 1, col);
                Mec.draveza_rectangulo((pto1 + pto2) / 2, u.Phi, 4 * Rm, Rm, 2 * Mec.Offset_dc, col);
            }
        }

        public override void dibujar_en_edicion()
        {
            new Fuerza(punto1, -V, false, false).dibujar_con_componentes(true, true, true, false, false);
            new Fuerza(punto2, V, false, false).dibujar_con_componentes(true, true, true, false, false);
            base.dibujar_en_edicion();

            if (k > 0)
            {
                Vec pto1 = Mec.puntos[punto1].coord;
                Vec pto2 = Mec.puntos[punto2].coord;
                // Half the gap between rest and current length, along u; ticks at pto1 − L and
                // pto2 + L sit lo apart, e.g. current 8 and lo 10 put each tick 1 unit outside its
                // end.
                Vec L = (lo - (pto2 - pto1) * u) / 2 * u;
                Vec ext = u.PerP * Rm;
                Draveza.linea(pto1, pto1 - L, 1, Mec.color_selec);
                Draveza.linea(pto1 - L - ext, pto1 - L + ext, 1, Mec.color_selec);
                Draveza.linea(pto2, pto2 + L, 1, Mec.color_selec);
                Draveza.linea(pto2 + L - ext, pto2 + L + ext, 1, Mec.color_selec);
                
            }
        }

        public override void seleccionar(int id)
        {
            base.seleccionar(id);
            Draveza.rectangulo_2(Mec.puntos[punto1].coord, Mec.puntos[punto2].coord, Rm, Color.Transparent);
        }

        public override void maximo()
        {
            // Raises the shared Fuerza.max scale when this spring's |m| exceeds it.
            if (Math.Abs(m) > Fuerza.max)
                Fuerza.max = Mec.redondear(Math.Abs(m));
        }


        public override void qv()
        {
            Vec ext = (MOV.Alg.nudos_modelo[punto2].pos - MOV.Alg.nudos_modelo[punto1].pos).U;
            // Axial force (stretch·k plus elongation rate·c) along the unit vector; unlike
            // actualizar, damping applies whenever c is nonzero. Example: lo = 1, length 1.2, k =
            // 100 and c = 0 give 20 along ext.
            ext = ((ext * (MOV.Alg.nudos_modelo[punto2].pos - MOV.Alg.nudos_modelo[punto1].pos) - lo) * k + (MOV.Alg.nudos_modelo[punto2].vel - MOV.Alg.nudos_modelo[punto1].vel) * ext * c) * ext;

            // A stretched spring pulls node 1 toward node 2 and node 2 back by the opposite force.
            Din.fuerza_q(punto1, ext, Din.Qv);
            Din.fuerza_q(punto2, -ext, Din.Qv);
        }
    }
        #endregion
}
