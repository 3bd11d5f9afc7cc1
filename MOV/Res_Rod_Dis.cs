/*
 * Holds a*a equal to b.y squared, with F halved so that J is simply a and −b.y along y. Fv is the
 * matching velocity term, and r2 stores the squared radio.
 */
namespace MOV
{
    using DRAVEZA;

    internal class Res_Rod_Dis : Res
    {

        public Res_Rod_Dis(int nud_rec_refe, int nud_aux_desl, int nud_var_virt, double radio)
        {
            this.ab = new Rel[] { new Rel(nud_aux_desl, nud_rec_refe), new Rel(nud_var_virt) };
            this.r2 = radio * radio;
        }

        public override double F =>
            ((((this.a * this.a) - (this.b.y * this.b.y)) / 2.0));

        protected override Vec[] J =>
            new Vec[] { this.a, Vec.vy(-this.b.y) };

        protected override double Fv =>
            ((this.av * this.av) - (this.bv.y * this.bv.y));
    }
}
