/*
 * Fixed-angle restriction like the planar one, but for a direction measured about an axis e. a is
 * rotated by e.R_hasta_xy before its Phi is taken. F, Fq and Fqp work in that rotated frame
 * against csa, and J turns its entry back with e.R_desde_xy. Drawing builds each vector in the
 * plane and turns it with Euler angles e.Phi and e.Theta.
 */
namespace MOV
{
    using DRAVEZA;
    using System;
    using System.Drawing;

    internal class Res_Ang_fijo_3D : Res
    {
        private Vec csa;
        /// <summary>
        /// Axis given at construction; every evaluation rotates by its R_hasta_xy or R_desde_xy.
        /// </summary>
        private Vec e;

        public Res_Ang_fijo_3D(int ai, int af, Vec eje)
        {
            if (Alg.nudos_modelo[ai].Movil || Alg.nudos_modelo[af].Movil)
            {
                this.ab = new Rel[] { new Rel(ai, af) };
                this.r2 = this.a * this.a;
                this.e = eje;
                // r2 is set first because the Valor setter scales csa by √r2.
                this.Valor = (this.a.rotar(this.e.R_hasta_xy)).Phi;
            }
        }

        public override void dibujar(double f, Color col)
        {
            double factor_esc = Vector.radio_flecha;
            Vec cim = this.ab[0].Pos_orig;
            Vec vec = Vec.girar_vector_angulos_euler(Vec.vx(factor_esc * fr), new Ang(this.e.Phi, this.e.Theta, 0.0));
            Vec vec2 = Vec.girar_vector_angulos_euler(Vec.coord_polP(factor_esc * fr, this.Valor), new Ang(this.e.Phi, this.e.Theta, 0.0));
            Draveza.linea(cim, cim + vec, 2, col);
            Draveza.linea(cim, cim + vec2, 2, col);
            Draveza.esfera(cim + vec, (factor_esc * 1.5) * f, col);
            // Unlike the planar version, the arc is given both end vectors: the reference along
            // the turned x axis and the turned target direction.
            Draveza.arco_seccion_circular(cim, vec, vec2, factor_esc * fr, factor_esc * f, col);
            Draveza.texto(((float) (this.Valor * Ang.RaG)).ToString(), (cim + Vec.girar_vector_angulos_euler(Vec.coord_polP(factor_esc * (fr + (d / 2.0)), ((double) this.Valor) / 2.0), new Ang(this.e.Phi, this.e.Theta, 0.0))) + Vec.vz((2.0 * factor_esc)), true, col_tex);
        }

        public override double Valor
        {
            get
            {
                return (this.a.rotar(this.e.R_hasta_xy)).Phi;
            }
            set
            {
                this.csa = Vec.coord(Math.Cos(value) * Math.Sqrt(this.r2), Math.Sin(value) * Math.Sqrt(this.r2), 0.0);
            }
        }

        public override double F =>
            Vec.crsP(this.a.rotar(this.e.R_hasta_xy), this.csa);

        protected override double Fq =>
            Vec.dotP(this.a.rotar(this.e.R_hasta_xy), this.csa);

        protected override double Fqp =>
            (Vec.dotP(this.av.rotar(this.e.R_hasta_xy), this.csa) * 2.0);

        protected override Vec[] J =>
            new Vec[] { (this.csa / Vec.Uz).rotar(this.e.R_desde_xy) };

        public override bool Angular =>
            true;
    }
}
