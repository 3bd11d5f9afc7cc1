/*
 * Linear rolling restriction keeping a.y + signo·radi·a.x at its starting value cte. r2 stores
 * radi itself, not its square, and J is the constant (signo·radi, 1).
 */
namespace MOV
{
    using DRAVEZA;

    internal class Res_Rod_RD : Res
    {
        private int signo;
        private double cte;
        
        public Res_Rod_RD(int nud_var_virt, double radi, int sign)
        {
            this.ab = new Rel[] { new Rel(nud_var_virt) };
            this.signo = sign;
            this.r2 = radi;
            this.cte = this.a.y + ((this.signo * radi) * this.a.x);
        }

        public override double F =>
            (((this.a.y + ((this.signo * this.r2) * this.a.x)) - this.cte));

        protected override Vec[] J =>
            new Vec[] { Vec.coord((this.signo * this.r2), 1.0, 0.0) };
    }
}
