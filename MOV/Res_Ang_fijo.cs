/*
 * Fixes the planar direction of a single node pair at the angle Valor, measured from the x axis.
 * The constructor stores r2 = a*a and passes the current a.Phi to Valor. The setter keeps the
 * target as csa, a vector of length √r2 along that angle, and F and Fq compare a against csa
 * through crsP and dotP.
 */
namespace MOV
{
    using DRAVEZA;
    using System;
    using System.Drawing;

    internal class Res_Ang_fijo : Res
    {
        private Vec csa;

        public Res_Ang_fijo(int ai, int af)
        {
            if (Alg.nudos_modelo[ai].Movil || Alg.nudos_modelo[af].Movil)
            {
                this.ab = new Rel[] { new Rel(ai, af) };
                this.r2 = this.a * this.a;
                // r2 is set before Valor because the setter scales csa by √r2.
                this.Valor = this.a.Phi;
            }
        }

        public override void dibujar(double f, Color col)
        {
            double factor_esc = Vector.radio_flecha;
            Vec cim = this.ab[0].Pos_orig;
            Vec vec2 = Vec.vx(factor_esc * fr);
            Draveza.linea(cim, cim + vec2, 2, col);
            Draveza.esfera(cim + vec2, (factor_esc * 1.5) * f, col);
            // The arc runs from angle 0, the x-axis reference line just drawn, to Valor.
            Draveza.arco_seccion_circular(cim, Vec.Uz, factor_esc * fr, factor_esc * f, 0.0, this.Valor, col);
            vec2 = this.a;
            vec2.Radio = factor_esc * fr;
            Draveza.linea(cim, cim + vec2, 2, col);
            Draveza.texto(((float) (this.Valor * Ang.RaG)).ToString(), (cim + Vec.coord_polP(factor_esc * (fr + (d / 2.0)), ((double) this.Valor) / 2.0)) + Vec.vz((2.0 * factor_esc)), true, col_tex);
        }

        public override double Valor
        {
            get
            {
                return this.a.Phi;
            }
            set
            {
                // For r2 = 4 and a value of π/2, csa becomes (0, 2, 0).
                this.csa = Vec.coord(Math.Cos(value) * Math.Sqrt(this.r2), Math.Sin(value) * Math.Sqrt(this.r2), 0.0);
            }
        }

        public override double F =>
            Vec.crsP(this.a, this.csa);

        protected override double Fq =>
            Vec.dotP(this.a, this.csa);

        protected override double Fqp =>
            (Vec.dotP(this.av, this.csa) * 2.0);

        protected override Vec[] J =>
            new Vec[] { (this.csa / Vec.Uz) };

        public override bool Angular =>
            true;
    }
}
