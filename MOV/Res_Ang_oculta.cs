/*
 * Four-node form of Res_Ang with the same setup but an empty dibujar. The restriction works
 * through the inherited members and is never drawn.
 */
namespace MOV
{
    using DRAVEZA;
    using System.Drawing;

    internal class Res_Ang_oculta : Res_Ang
    {
        public Res_Ang_oculta(int ai, int af, int bi, int bf)
        {
            if (Alg.nudos_modelo[ai].Movil || Alg.nudos_modelo[af].Movil || Alg.nudos_modelo[bi].Movil || Alg.nudos_modelo[bf].Movil)
            {
                this.ab = new Rel[] { new Rel(ai, af), new Rel(bi, bf) };
                this.r2 = this.a.Radio * this.b.Radio;
                this.Valor = this.b.Phi - this.a.Phi;
            }
        }

        public override void dibujar(double f, Color col)
        {
        }
    }
}
