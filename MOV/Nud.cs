/*
 * Builds the nodes of the solver model. Each constructor appends a copy of the new node to
 * Alg.nudos_modelo, and each movable node takes the next unknown slot, so its Dim coordinates
 * occupy consecutive columns. Auxiliary nodes are created the same way and are remembered by their
 * index in that array.
 */
using System;
using DRAVEZA;
using System.Windows.Forms;
using MEC;

namespace MOV
{
    public struct Nud
    {
        public Vec pos, vel, ace;
        int subcol_jacob;
        public int[] aux;
        public static int num_nud_var;

        public Nud(Vec coord, bool fijo) {
            pos = coord; vel = ace = Vec.O; aux = new int[]{};
            // Fixed nodes get -1 and no column; movable nodes take num_nud_var and advance it.
            if (fijo) subcol_jacob = -1;
            else { subcol_jacob = num_nud_var; num_nud_var++; }
            // Because Nud is a struct, the array receives a copy, so later changes to this value
            // don't reach it.
            System.Array.Resize<Nud>(ref Alg.nudos_modelo, Alg.nudos_modelo.Length + 1);
            Alg.nudos_modelo[Alg.nudos_modelo.Length - 1] = this;
        }
        public Nud(bool fijo) {
            pos = vel = ace = Vec.O; aux = new int[]{};      
            if (fijo) subcol_jacob = -1;
            else { subcol_jacob = num_nud_var; num_nud_var++; }
            System.Array.Resize<Nud>(ref Alg.nudos_modelo, Alg.nudos_modelo.Length + 1);
            Alg.nudos_modelo[Alg.nudos_modelo.Length - 1] = this;
        }

        public bool Movil { get { return subcol_jacob >= 0; } }
        /// <summary>
        /// With Dim 3, the third movable node (slot 2) starts at column 6.
        /// </summary>
        public int Columna { get { return subcol_jacob * Mec.Dim; } }
        public static int Num_var { get { return num_nud_var * Mec.Dim; } }
        public bool[] Aux { set { 
            aux = new int[value.Length];
            // The index is read before the constructor appends, so it is the new node's own
            // position; each flag is passed on as fijo.
            for (int i = 0; i < value.Length; i++) { aux[i] = Alg.nudos_modelo.Length; new Nud(value[i]); }
        } }
        /// <summary>
        /// The single auxiliary node is movable exactly when this node is.
        /// </summary>
        public void crear_aux() { aux = new int[]{Alg.nudos_modelo.Length}; new Nud(!Movil); }
        public Vec coor_aux(int a) { return Alg.nudos_modelo[aux[a]].pos; }
    }
}
