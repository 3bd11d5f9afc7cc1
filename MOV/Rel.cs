/*
 * Names a vector between two model nodes by their indices in Alg.nudos_modelo. Built with one
 * index, it names a single node's position from the origin, and orig is then -1. Constraints read
 * its current position, velocity and solver columns.
 */
using DRAVEZA;
namespace MOV
{
    public struct Rel
    {
        int orig, extr;
        public Rel(int nudo_origen, int nudo_extremo) { orig = nudo_origen; extr = nudo_extremo; }
        public Rel(int nudo) { orig = -1; extr = nudo; }

        public Vec Pos { get { return orig >= 0 ? Alg.nudos_modelo[extr].pos - Alg.nudos_modelo[orig].pos : Alg.nudos_modelo[extr].pos; } }
        public Vec Vel { get { return orig >= 0 ? Alg.nudos_modelo[extr].vel - Alg.nudos_modelo[orig].vel : Alg.nudos_modelo[extr].vel; } }
        public Vec Pos_orig { get { return Alg.nudos_modelo[orig].pos; } }
        public Vec Pos_extr { get { return Alg.nudos_modelo[extr].pos; } }
        /// <summary>
        /// False when there is no origin node.
        /// </summary>
        public bool Movil_orig { get { return orig >= 0 && Alg.nudos_modelo[orig].Movil; } }
        public bool Movil_extr { get { return Alg.nudos_modelo[extr].Movil; } }
        /// <summary>
        /// Needs orig ≥ 0.
        /// </summary>
        public int Columna_orig { get { return Alg.nudos_modelo[orig].Columna; } }
        public int Columna_extr { get { return Alg.nudos_modelo[extr].Columna; } }
    }  
}
