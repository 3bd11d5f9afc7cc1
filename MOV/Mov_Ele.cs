/*
 * Keeps each mechanism element's pose and motion at every step, and builds the curves drawn from
 * them: centrodes in the plane or axodes in space, sweep strips between the element's points, and
 * a per-step curve of plane intersections. The static elems array holds one record per element.
 * Pos_Nud.elref can pick one element as the reference frame, and the static transportar and girar
 * then carry points and directions from that element's pose at a given step to its pose at the
 * current step Mov.paso.
 */
using System;
using System.Drawing;

using System.Collections;
using DRAVEZA;

namespace MOV
{
    public struct Mov_Ele
    {
        /// <summary>
        /// posiciones holds one Pos_Ele per step, read through the indexer by step number, as in
        /// this[Mov.paso].
        /// </summary>
        public ArrayList posiciones; public static ArrayList seleccionados;
        public static Mov_Ele[] elems;
        /// <summary>
        /// Signed distances along the unit axis direction Omega.U; Base and Ruleta place each
        /// step's axis segment between them.
        /// </summary>
        public static double axoide_1, axoide_2;

        public Pos_Ele this[int i] { get { return (Pos_Ele)posiciones[i]; } }

        public void draveza_barrido(Color col, int cada, bool solido)
        {
            // With fewer than two steps there is nothing to sweep.
            if (Seq.Num_pasos < 2) return;
            int[] pts = MEC.Mec.elemes[this[0].elem].ptos;
            // In the plane, and only when every step is sampled, the drawing depth offset is
            // changed for the sweep; the method's last statement assigns the negated value
            // afterwards.
            if (MEC.Mec.plano && cada == 1) DRAVEZA.Draveza.Offset_z = -MEC.Mec.Offset_z + MEC.Eleme.Offset_tot;
            // Each unordered pair of the element's points gets its own strip, so three points give
            // the pairs (0,1), (0,2) and (1,2).
            for (int i = 0; i < pts.Length - 1; i++)
                for (int j = i + 1; j < pts.Length; j++)
                {
                    int a = pts[i], b = pts[j];
                    ArrayList coords = new ArrayList();
                    // coords alternates the two points' positions at steps 0, cada, 2·cada…; with
                    // 10 steps and cada 3 it holds steps 0, 3, 6 and 9, which is eight entries.
                    for (int p = 0; p < Seq.Num_pasos; p += cada)
                    {
                        coords.Add(Mov_Nud.nudos[a][p].pos);
                        coords.Add(Mov_Nud.nudos[b][p].pos);
                    }   
                    // The fourth argument is 4 only for a solid sweep in space and 0 otherwise:
                    // plano false and solido true give 1·1·4.
                    Draveza.axoide(coords, 1, Convert.ToInt32(!MEC.Mec.plano) * Convert.ToInt32(solido) * 4, 0, col);
                }
            if (MEC.Mec.plano && cada == 1) DRAVEZA.Draveza.Offset_z = MEC.Mec.Offset_z - MEC.Eleme.Offset_tot;
        }

        public static int Num_franjas_axoide { get {
            // Strip count grows with the axis range measured against long_ejes: a range equal to
            // long_ejes gives 1 + 20 = 21, and an empty range gives 1.
            return 1 + (int)(Math.Abs(axoide_2 - axoide_1) * 20 / MEC.Cpe.long_ejes);
        } }

        /// <summary>
        /// One entry per step in the plane, the instantaneous centre; in space two entries per
        /// step, the ends of the axis segment. With a reference element set, the entries are
        /// expressed in its frame at the current step.
        /// </summary>
        public ArrayList Base
        {
            get
            {
                ArrayList buc = new ArrayList();
                if (MEC.Mec.plano)
                {
                    foreach (Pos_Ele pe in posiciones)
                        buc.Add(transportar(pe.Cir, pe.paso));
                }
                else
                {
                    foreach (Pos_Ele pe in posiciones)
                    {
                        if (Pos_Nud.elref < 0)
                        {
                            buc.Add(pe.Cir + pe.Omega.U * axoide_1);
                            buc.Add(pe.Cir + pe.Omega.U * axoide_2);
                        }
                        else
                        {
                            buc.Add((pe.Cir + pe.Omega.U * axoide_1).transportar(poselref(pe.paso).po, poselref(pe.paso).p1, poselref(pe.paso).p2, poselref(Mov.paso).po, poselref(Mov.paso).p1, poselref(Mov.paso).p2));
                            buc.Add((pe.Cir + pe.Omega.U * axoide_2).transportar(poselref(pe.paso).po, poselref(pe.paso).p1, poselref(pe.paso).p2, poselref(Mov.paso).po, poselref(Mov.paso).p1, poselref(Mov.paso).p2));
                        }

                    }
                }
                return buc;
            }
        }

        /// <summary>
        /// Same points as Base, but each step's entry is carried from this element's own pose at
        /// that step to its pose at the current step, so the curve moves with the element.
        /// </summary>
        public ArrayList Ruleta
        {
            get
            {
                ArrayList buc = new ArrayList();
                if (MEC.Mec.plano)
                {
                    foreach (Pos_Ele pe in posiciones)
                        buc.Add(pe.Cir.transportarP(pe.po, pe.p1, this[Mov.paso].po, this[Mov.paso].p1));
                }
                else
                {
                    foreach (Pos_Ele pe in posiciones)
                    {
                        buc.Add((pe.Cir + pe.Omega.U * axoide_1).transportar(pe.po, pe.p1, pe.p2, this[Mov.paso].po, this[Mov.paso].p1, this[Mov.paso].p2));
                        buc.Add((pe.Cir + pe.Omega.U * axoide_2).transportar(pe.po, pe.p1, pe.p2, this[Mov.paso].po, this[Mov.paso].p1, this[Mov.paso].p2));
                    }
                }
                return buc;
            }
        }

        public void draveza_savary(Color col)
        {
            // The p3→p4 direction at the current step, stretched tenfold so the dashed line is
            // long.
            Vec eje = 10 * (this[Mov.paso].p4 - this[Mov.paso].p3);
            Draveza.linea_discontinua(this[Mov.paso].p3 - eje, this[Mov.paso].p3 + eje, 2, col);
            // The marked point is where that line meets the plane through Cir perpendicular to it.
            MEC.Cpe.draveza_coord(Vec.interseccion_recta_plano(this[Mov.paso].p3, this[Mov.paso].p3 + eje, this[Mov.paso].Cir, eje), col, false, true);

            ArrayList buc = new ArrayList();
            foreach (Pos_Ele pe in posiciones)
                buc.Add(transportar(Vec.interseccion_recta_plano(pe.p3, pe.p4, pe.Cir, pe.p4 - pe.p3), pe.paso));

            MEC.Mec.draveza_curva(buc, col);
        }

        public static Pos_Ele poselref(int paso) { return elems[Pos_Nud.elref][paso]; }
        /// <summary>
        /// Returns p unchanged when there is no reference element or paso is the current step;
        /// otherwise it maps p in the plane, using the reference element's po and p1 at paso onto
        /// the same points at Mov.paso.
        /// </summary>
        public static Vec transportar(Vec p, int paso)
        {
            if (Pos_Nud.elref < 0 || paso == Mov.paso) return p;
            return p.transportarP(poselref(paso).po, poselref(paso).p1, poselref(Mov.paso).po, poselref(Mov.paso).p1);
        }

        /// <summary>
        /// Rotates v by the change in Phi of po − p1 of the reference element between paso and the
        /// current step.
        /// </summary>
        public static Vec girar(Vec v, int paso)
        {
            if (Pos_Nud.elref < 0 || paso == Mov.paso) return v;
            return v.girarP(-(poselref(paso).po - poselref(paso).p1).Phi + (poselref(Mov.paso).po - poselref(Mov.paso).p1).Phi);
        }
    }
}
