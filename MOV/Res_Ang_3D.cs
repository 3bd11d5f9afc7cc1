/*
 * Angle restriction between two spatial directions a and b, built from two node pairs or from
 * three nodes sharing a first node. Each constructor reads the current angle with the Valor getter
 * and feeds it back to the setter, which stores its sine and cosine in sc as the target. F, J and
 * Fv each pick one of three formulas from the size of that sine, using the same thresholds, so all
 * three always work in the same branch. The four-node form also sets doble, which moves the drawn
 * vertex between the two pairs.
 */
namespace MOV
{
    using DRAVEZA;
    using System;
    using System.Drawing;
        using System.Windows.Forms;

    internal class Res_Ang_3D : Res
    {
        private Vec sc;
        /// <summary>
        /// True only for the four-node constructor; dibujar then centres the arc at the midpoint of
        /// both pairs' start positions and joins each pair to it with dotted lines.
        /// </summary>
        private bool doble;

        public Res_Ang_3D(int ai, int af, int bi, int bf)
        {
            if (Alg.nudos_modelo[ai].Movil || Alg.nudos_modelo[af].Movil || Alg.nudos_modelo[bi].Movil || Alg.nudos_modelo[bf].Movil)
            {
                this.ab = new Rel[] { new Rel(ai, af), new Rel(bi, bf) };
                this.r2 = this.a.Radio * this.b.Radio;
                // Reading and writing Valor in one step captures the angle at construction as the
                // target; r2 is set first because F uses it.
                this.Valor = this.Valor;
                this.doble = true;
            }
        }

        public Res_Ang_3D(int aibi, int af, int bf)
        {
            if (Alg.nudos_modelo[aibi].Movil || Alg.nudos_modelo[af].Movil || Alg.nudos_modelo[bf].Movil)
            {
                this.ab = new Rel[] { new Rel(aibi, af), new Rel(aibi, bf) };
                this.r2 = this.a.Radio * this.b.Radio;
                this.Valor = this.Valor;
            }
        }

        public override void dibujar(double f, Color col)
        {
            Vec vec3;
            double factor_esc = Vector.radio_flecha;
            if (this.doble)
            {
                vec3 = (this.ab[0].Pos_orig + this.ab[1].Pos_orig) / 2.0;
                Draveza.linea_puntos(this.a + this.ab[0].Pos_orig, vec3 + this.a, 1, col);
                Draveza.linea_puntos(this.b + this.ab[1].Pos_orig, vec3 + this.b, 1, col);
            }
            else
            {
                vec3 = this.ab[0].Pos_orig;
            }
            Draveza.linea(vec3, vec3 + this.a, 2, col);
            Draveza.linea(vec3, vec3 + this.b, 2, col);
            Draveza.esfera(vec3 + this.b, (factor_esc * 1.5) * f, col);
            Draveza.arco_seccion_circular(vec3, this.a, this.b, factor_esc * fr, factor_esc * f, col);
            string txt = ((float) (this.Valor * Ang.RaG)).ToString();
            Vec cim = vec3;
            double fhv = (factor_esc * fr);
            Vec vec4 = this.a;
            vec4 = vec4.U + this.b.U;
            Draveza.texto(txt, (cim + (fhv * vec4.U)) + Vec.vz((2.0 * factor_esc)), true, col_tex);
        }

        public override double Valor
        {
            get
            {
                // Atan2 of the Radio of a/b against a*b gives the angle from both parts at once,
                // without dividing by r2.
                return Math.Atan2((this.a / this.b).Radio, this.a * this.b);
            }
            set
            {
                this.sc = Vec.coord(Math.Sin(value), Math.Cos(value), 0.0);
            }
        }

        public override double F
        {
            get
            {
                // Branches on |sin| of the target. Above 0.1, F compares a*b with r2·cos. Below
                // 0.001, it sums the components of a/b. In between, it compares (a/b)·(a/b)/r2
                // with r2·sin², halved. For a target of 90° the first branch gives a*b − 0; for 3°
                // (sin ≈ 0.052) the middle one is used.
                if (Math.Abs(this.sc[0]) > 0.1)
                {
                    return ((this.a * this.b) - (this.r2 * this.sc[1]));
                }
                Vec vec = this.a / this.b;
                if (Math.Abs(this.sc[0]) < 0.001)
                {
                    return (((vec.x + vec.y) + vec.z));
                }
                return (((((vec * vec) / this.r2) - ((this.r2 * this.sc[0]) * this.sc[0]))) / 2.0);
            }
        }

        protected override Vec[] J
        {
            get
            {
                // J follows the same thresholds as F, so its pair of entries always belongs to the
                // branch F just took.
                if (Math.Abs(this.sc[0]) > 0.1)
                {
                    return new Vec[] { this.b, this.a };
                }
                Vec vec;
                if (Math.Abs(this.sc[0]) < 0.001)
                {
                    // In the near-zero case the fixed sum Ux+Uy+Uz takes the place that (a/b)/r2
                    // has in the middle branch.
                    vec = ((Vec.Ux + Vec.Uy) + Vec.Uz);
                }
                else
                {
                    vec = (this.a / this.b) / this.r2;
                }
                return new Vec[] { this.b / vec, vec / this.a };
            }
        }

        protected override double Fv
        {
            get
            {
                // Fv uses the same three thresholds as F and J, built from av and bv.
                if (Math.Abs(this.sc[0]) > 0.1)
                {
                    return ((this.av * this.bv) * 2.0);
                }
                if (Math.Abs(this.sc[0]) < 0.001)
                {
                    Vec vec = this.av / this.bv;
                    return (2.0 * (((vec.x + vec.y) + vec.z)));
                }
                Vec vec2 = (this.av / this.b) + (this.a / this.bv);
                return (((vec2 * vec2) + ((2.0 * (this.a / this.b)) * (this.av / this.bv))) / this.r2);
            }
        }

        public override bool Angular =>
            true;
    }
}
