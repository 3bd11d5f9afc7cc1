/*
 * Rolling restriction tying the angle between a and b to one coordinate of a third, one-node Rel.
 * var_ang selects which coordinate of ab[2].Pos serves as that angle. F mixes its sine and cosine
 * with Fcs as Res_Ang does with a fixed target, and J adds a third entry that is nonzero only at
 * index var_ang.
 */
namespace MOV
{
    using DRAVEZA;
    using System;

    internal class Res_Rod_Ang : Res
    {
        private int var_ang;

        public Res_Rod_Ang(int nud_centr, int nud_refe, int nud_disc, int nud_var_virt, int disco_01)
        {
            this.ab = new Rel[] { new Rel(nud_centr, nud_refe), new Rel(nud_centr, nud_disc), new Rel(nud_var_virt) };
            this.var_ang = disco_01;
            this.r2 = this.a.Radio * this.b.Radio;
        }

        private Vec SC =>
            Vec.coord(Math.Sin(this.ab[2].Pos[this.var_ang]), Math.Cos(this.ab[2].Pos[this.var_ang]), 0.0);

        private Vec Fcs =>
            Vec.coord(Vec.crsP(this.a, this.b), Vec.dotP(this.a, this.b), 0.0);

        public override double F =>
            Vec.crsP(this.SC, this.Fcs);

        protected override Vec[] J
        {
            get
            {
                // c and vec2 hold the same angle as (cos, sin) and (sin, cos); vec2 equals SC.
                Vec c = Vec.coord(Math.Cos(this.ab[2].Pos[this.var_ang]), Math.Sin(this.ab[2].Pos[this.var_ang]), 0.0);
                Vec vec2 = Vec.coord(Math.Sin(this.ab[2].Pos[this.var_ang]), Math.Cos(this.ab[2].Pos[this.var_ang]), 0.0);
                Vec vec3 = new Vec();
                vec3[this.var_ang] = Vec.dotP(vec2, this.Fcs);
                return new Vec[] { Vec.coord(Vec.crsP(this.b, c), Vec.dotP(this.b, c), 0.0), Vec.coord(Vec.dotP(this.a, vec2), Vec.crsP(vec2, this.a), 0.0), vec3 };
            }
        }
    }
}
