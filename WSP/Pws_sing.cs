/*
 * Extends a Pws computed for every working mode with a neighbour table, an inverse-singularity
 * flag and point, and per-mode direct-singularity flags and points.
 */
using DRAVEZA;

namespace WSP
{
    internal class Pws_sing : Pws
    {
        public int[,,] vecinos;
        public bool sing_inv;
        public Pws sing_inv_pws;
        public bool[] sing_dir;
        public Pws[] sing_dir_pws;


        public Pws_sing() : base(-1) // el padre es el construcor Pws
        {
            this.sing_dir = new bool[this.indicadores[0].Length];
            this.sing_dir_pws = new Pws[this.indicadores[0].Length];
        }
    }
}
