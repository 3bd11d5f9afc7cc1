/*
 * Linear rolling restriction on one Rel: radio_1·a.x plus signo·radio_2·a.y must keep the value
 * cte it had at construction, so F starts at zero and J is constant. With radii 2 and 3 and signo
 * −1, F = 2·a.x − 3·a.y − cte.
 */
namespace MOV
{
    using DRAVEZA;

    internal class Res_Rod_DD : Res
    {
        private int signo;
        private double radio_1;
        private double radio_2;
        private double cte;

        public Res_Rod_DD(int nud_var_virt, double radi1, double radi2, int sign)
        {
            this.ab = new Rel[] { new Rel(nud_var_virt) };
            this.signo = sign;
            this.radio_1 = radi1;
            this.radio_2 = radi2;
            this.r2 = this.radio_1 + this.radio_2;
            this.cte = (this.a.x * this.radio_1) + ((this.a.y * this.radio_2) * this.signo);
        }

        public override double F =>
            (((this.a.x * this.radio_1) + ((this.a.y * this.radio_2) * this.signo)) - this.cte);

        protected override Vec[] J =>
            new Vec[] { Vec.coord(this.radio_1, (this.radio_2 * this.signo), 0.0) };
    }
}
