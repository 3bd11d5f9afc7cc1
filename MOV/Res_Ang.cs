/*
 * Angular restriction in the plane between a and b. It is built from two node pairs, or from three
 * nodes where both pairs share their first node. Each constructor passes the current angle b.Phi −
 * a.Phi to the Valor setter, which keeps only its sine and cosine in sc as the target, while the
 * getter always reports the live angle. F, Fq, Fv, Fqp and J then combine sc with crsP and dotP
 * products of a, b, av and bv.
 */
namespace MOV
{
    using DRAVEZA;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    internal class Res_Ang : Res
    {
        /// <summary>
        /// sc.x holds the sine and sc.y the cosine of the last value given to Valor; for π/2 it is
        /// (1, 0, 0).
        /// </summary>
        private Vec sc;

        public Res_Ang()
        {
        }

        public Res_Ang(int ai, int af, int bi, int bf)
        {
            // The restriction is set up only if at least one of the four nodes is Movil; otherwise
            // ab, r2 and sc keep their default values.
            if (Alg.nudos_modelo[ai].Movil || Alg.nudos_modelo[af].Movil || Alg.nudos_modelo[bi].Movil || Alg.nudos_modelo[bf].Movil)
            {
                this.ab = new Rel[] { new Rel(ai, af), new Rel(bi, bf) };
                this.r2 = this.a.Radio * this.b.Radio;
                this.Valor = this.b.Phi - this.a.Phi;
            }
        }

        public Res_Ang(int aibi, int af, int bf)
        {
            if (Alg.nudos_modelo[aibi].Movil || Alg.nudos_modelo[af].Movil || Alg.nudos_modelo[bf].Movil)
            {
                this.ab = new Rel[] { new Rel(aibi, af), new Rel(aibi, bf) };
                this.r2 = this.a.Radio * this.b.Radio;
                this.Valor = this.b.Phi - this.a.Phi;
            }
        }

        public override void dibujar(double f, Color col)
        {
            double factor_esc = Vector.radio_flecha;
            Vec cim = this.ab[1].Pos_orig;
            // The arc starts at a.Phi and sweeps Valor about Vec.Uz, so it spans from a to b,
            // centred on the start position of the second pair.
            Draveza.arco_seccion_circular(cim, Vec.Uz, factor_esc * fr, factor_esc * f, ((double) this.a.Phi), (double) this.Valor, col);
            Vec vec2 = this.a;
            vec2.Radio = factor_esc * fr;
            Draveza.linea(cim, cim + vec2, 2, col);
            Draveza.esfera(cim + vec2, (factor_esc * 1.5) * f, col);
            vec2 = this.b;
            vec2.Radio = factor_esc * fr;
            Draveza.linea(cim, cim + vec2, 2, col);
            // The label shows Valor scaled by Ang.RaG and sits at the half angle, d/2 beyond
            // radius fr, lifted by 2·factor_esc along z.
            Draveza.texto(((float) (this.Valor * Ang.RaG)).ToString(), (cim + Vec.coord_polP(factor_esc * (fr + (d / 2.0)), ((double) this.a.Phi) + (((double) this.Valor) / 2.0))) + Vec.vz((2.0 * factor_esc)), true, col_tex);
        }

        public override double Valor
        {
            get
            {
                // Getter and setter differ: the getter measures b.Phi − a.Phi now, while the
                // setter only stores sin and cos of the target in sc, so reading Valor does not
                // return the value last set.
                return (this.b.Phi - this.a.Phi);
            }
            set
            {
                this.sc = Vec.coord(Math.Sin(value), Math.Cos(value), 0.0);
            }
        }

        private Vec Fcs =>
            Vec.coord(Vec.crsP(this.a, this.b), Vec.dotP(this.a, this.b), 0.0);

        public override double F =>
            Vec.crsP(this.sc, this.Fcs);

        protected override double Fq =>
            Vec.dotP(this.sc, this.Fcs);

        private Vec Fscv =>
            Vec.coord(Vec.crsP(this.av, this.bv), Vec.dotP(this.av, this.bv), 0.0);

        protected override double Fv =>
            (Vec.crsP(this.sc, this.Fscv) * 2.0);

        /// <summary>
        /// Fcsp adds the mixed products of a with bv and av with b, the product-rule counterpart of
        /// Fcs's terms; Fqp doubles its dotP with sc.
        /// </summary>
        private Vec Fcsp =>
            Vec.coord((Vec.crsP(this.a, this.bv) + Vec.crsP(this.av, this.b)), (Vec.dotP(this.a, this.bv) + Vec.dotP(this.av, this.b)), 0.0);

        protected override double Fqp =>
            (Vec.dotP(this.sc, this.Fcsp) * 2.0);

        protected override Vec[] J
        {
            get
            {
                // e swaps sc into (cosine, sine); the first entry pairs it with b and the second
                // pairs sc with a, one entry for each Rel in ab.
                Vec e = Vec.coord(this.sc.y, this.sc.x, 0.0);
                return new Vec[] { 
                    Vec.coord(Vec.crsP(this.b, e), Vec.dotP(this.b, e), 0.0), 
                    Vec.coord(Vec.dotP(this.a, this.sc), Vec.crsP(this.sc, this.a), 0.0)
                 };
            }
        }

        public override bool Angular =>
            true;
    }
}
