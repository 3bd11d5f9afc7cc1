/*
 * Angle restriction between a and b measured about a third direction c, each taken from its own
 * Rel; the three-node form takes c from the first node to that node's aux[0]. Constructors cache
 * uu = c*c, uuu = uu^1.5 and r2, then capture the current angle into ang through Valor. F, J, Fv,
 * Fq and Fqp switch between a cosine form and a sine form by |sin ang|, and Fq and Fqp are the ang
 * derivatives of F's last term.
 */
namespace MOV
{
    using DRAVEZA;
    using System;

    internal class Res_Ang_Act : Res
    {
        /// <summary>
        /// Target angle as given to Valor; unlike the other angle restrictions it is stored as it
        /// is, not as sine and cosine.
        /// </summary>
        private double ang;
        private double uu;
        private double uuu;

        public override bool Angular =>
            true;

        public Res_Ang_Act(int ci, int af, int bf)
        {
            this.ab = new Rel[] { new Rel(ci, af), new Rel(ci, bf), new Rel(ci, Alg.nudos_modelo[ci].aux[0]) };
            this.uu = this.c * this.c;
            // uuu is uu raised to 1.5; the sine form of F, J and Fv divide by it.
            this.uuu = this.uu * Math.Sqrt(this.uu);
            // r2 is the product of the Radio values of a/c and b/c over uu, so uu must already be
            // set; both forms of F scale cos or sin of ang by it.
            this.r2 = ((this.a / this.c).Radio * (this.b / this.c).Radio) / this.uu;
            // Same capture as in the other angle restrictions: the getter's current angle becomes
            // ang.
            this.Valor = this.Valor;
        }

        public Res_Ang_Act(int ai, int af, int bi, int bf, int ci, int cf)
        {
            this.ab = new Rel[] { new Rel(ai, af), new Rel(bi, bf), new Rel(ci, cf) };
            this.uu = this.c * this.c;
            this.uuu = this.uu * Math.Sqrt(this.uu);
            this.r2 = ((this.a / this.c).Radio * (this.b / this.c).Radio) / this.uu;
            this.Valor = this.Valor;
        }

        public override double Valor
        {
            get
            {
                return Math.Atan2((((this.a / this.c) / (this.b / this.c)) * this.c) / this.c.Radio, (this.a / this.c) * (this.b / this.c));
            }
            set
            {
                this.ang = value;
            }
        }

        public override double F
        {
            get
            {
                // |sin ang| ≥ 0.5 chooses the cosine form, otherwise the sine form. At ang = 90° F
                // is ((a/c)*(b/c))/uu − 0; at 10° (sin ≈ 0.17) it is the c-weighted term of a/c
                // and b/c over uuu minus r2·sin.
                if (Math.Abs(Math.Sin(this.ang)) >= 0.5)
                {
                    return ((((this.a / this.c) * (this.b / this.c)) / this.uu) - (this.r2 * Math.Cos(this.ang)));
                }
                return ((((this.a / this.c) / (this.b / this.c)) * this.c) / this.uuu - (this.r2 * Math.Sin(this.ang)));
            }
        }

        protected override Vec[] J
        {
            get
            {
                // Same test as F, so the three entries, one per Rel, match the branch F used.
                if (Math.Abs(Math.Sin(this.ang)) >= 0.5)
                {
                    return new Vec[] { (((this.b * (this.c * this.c)) - (this.c * (this.b * this.c))) / this.uu), (((this.a * (this.c * this.c)) - (this.c * (this.a * this.c))) / this.uu), ((-((this.a * (this.b * this.c))) - ((this.b * (this.a * this.c)))) / this.uu) };
                }
                return new Vec[] { -((this.b / this.c / this.c) / this.c) / this.uuu, ((this.a / this.c / this.c) / this.c) / this.uuu, ((((this.a / this.c) / (this.b / this.c)) + (((this.b / this.c) / this.c) / this.a)) - (((this.a / this.c) / this.c) / this.b)) / this.uuu };
            }
        }

        protected override double Fv
        {
            get
            {
                if (Math.Abs(Math.Sin(this.ang)) >= 0.5)
                {
                    return (2.0 * ((this.av * this.bv) - ((this.cv * ((this.av * (this.b * this.c)) + (this.bv * (this.a * this.c)))) / this.uu)));
                }
                double num = 2.0 * ((((this.a / this.c) / this.c) * (this.cv / this.bv)) - (((this.b / this.c) / this.c) * (this.cv / this.av))) + this.cv * ((((this.av / this.c) + (this.a / this.cv)) / (this.b / this.c)) + ((this.a / this.c) / ((this.bv / this.c) + (this.b / this.cv))));
                Vec vec = ((this.av / this.c) / this.c) + ((this.a / this.cv) / this.c) + ((this.a / this.c) / this.cv);
                Vec vec2 = ((this.bv / this.c) / this.c) + ((this.b / this.cv) / this.c) + ((this.b / this.c) / this.cv);
                return (((((num + (vec * (((-this.bv / this.c) + (this.cv / this.b))))) + (vec2 * (((this.av / this.c) - (this.cv / this.a)))))) / this.uuu));
            }
        }

        protected override double Fq
        {
            get
            {
                if (Math.Abs(Math.Sin(this.ang)) >= 0.5)
                {
                    // Fq is the derivative of F's ang term: −r2·cos gives r2·sin, and −r2·sin
                    // gives −r2·cos.
                    return (this.r2 * Math.Sin(this.ang));
                }
                return (-this.r2 * Math.Cos(this.ang));
            }
        }

        protected override double Fqp
        {
            get
            {
                if (Math.Abs(Math.Sin(this.ang)) >= 0.5)
                {
                    // Fqp differentiates Fq once more with respect to ang and multiplies by vel_q.
                    return ((this.r2 * Math.Cos(this.ang)) * this.vel_q);
                }
                return ((this.r2 * Math.Sin(this.ang)) * this.vel_q);
            }
        }
    }
}
