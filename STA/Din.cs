/*
 * Simulates the planar mechanism's dynamics step by step, or, when there are no free drives,
 * solves the efforts of the unknown loads. calcular merges the prescribed drives (from
 * Seq.Accionamientos_din) and the free drives (from accionamientos) into one constraint set. It
 * then builds the mass matrix M and the constant forces Qc once and advances paso from 1 to the
 * requested count. Each step predicts the free coordinates with the trapezoidal rule, solves
 * positions through Alg, and calls resolver_ace. That call projects the equations of motion onto
 * the drive velocity directions, which are the rows of Rt. The static fields carry all state
 * between these calls, so calcular must run before any other solver method.
 */
using System;
using System.Collections;
using MEC;
using DRAVEZA;
using MathNet.Numerics.LinearAlgebra.Double.Solvers;
using MathNet.Numerics.LinearAlgebra.Double.Factorization;
using MOV;
using System.Windows.Forms;

namespace STA
{
    public static class Din
    {
        /// <summary>
        /// Time step; step paso is solved at time dt*paso, so with 0.005 step 200 is time 1.
        /// </summary>
        public static double dt = 0.005;
        /// <summary>
        /// Tolerance on the largest change of any free acceleration between two iterations; 0
        /// accepts the first iteration whose positions solve.
        /// </summary>
        public static double max_err = 0.000001;
        /// <summary>
        /// Maximum predictor–corrector iterations per step before resolver reports failure.
        /// </summary>
        public static int max_ite = 20;

        /// <summary>
        /// Num_var square mass matrix in the model's nodal coordinates, built by calcular_M.
        /// </summary>
        static MathNet.Numerics.LinearAlgebra.Double.DenseMatrix M;
        /// <summary>
        /// Row i holds the nodal velocities caused by a unit velocity on drive i with all other
        /// drives at zero; rows 0..b-1 are prescribed drives, rows b.. are free drives.
        /// </summary>
        static MathNet.Numerics.LinearAlgebra.Double.DenseMatrix Rt;
        static MathNet.Numerics.LinearAlgebra.Double.DenseMatrix RtM;
        /// <summary>
        /// Num_var by a matrix whose columns are the free rows of Rt; built only when both kinds of
        /// drive exist.
        /// </summary>
        static MathNet.Numerics.LinearAlgebra.Double.DenseMatrix Ra;

        /// <summary>
        /// Nodal accelerations solved with every free drive acceleration set to zero, i.e. the part
        /// not proportional to ace_q.
        /// </summary>
        static MathNet.Numerics.LinearAlgebra.Double.DenseVector Rp;
        /// <summary>
        /// Generalized forces that stay fixed for the run (load qc terms plus weights), filled once
        /// in calcular.
        /// </summary>
        public static MathNet.Numerics.LinearAlgebra.Double.DenseVector Qc;
        /// <summary>
        /// Generalized forces rebuilt in every resolver_ace call from each load's qv, such as
        /// spring and damper forces.
        /// </summary>
        public static MathNet.Numerics.LinearAlgebra.Double.DenseVector Qv;

        static double[] pos_q;				// Valores de pos del grado de libertad q en t-h.
        static double[] pos_o;				// Valores de pos del grado de libertad q en t-2h.
        static double[] vel_q;				// Valores de vel del grado de libertad q en t-h.
        static double[] vel_o;				// Valores de vel del grado de libertad q en t-2h.
        static double[] ace_q;				// Valores de ace del grado de libertad q en t-h.
        static double[] ace_o;				// Valores de ace del grado de libertad q en t-2h.
        /// <summary>
        /// Accelerations of the previous iteration, kept to measure convergence.
        /// </summary>
        static double[] ace_a;

        static double[] c_mot;				// Vector que contiene los esfuerzos de los motores.

        static int iter;					// Contador de iteraciones.
        /// <summary>
        /// a counts free drives and b prescribed drives; the constraint list keeps prescribed ones
        /// at indices 0..b-1 and free drive i at index b+i.
        /// </summary>
        static int a;
        static int b;
        /// <summary>
        /// Index of the step being solved; step 0 is the initial state at time 0.
        /// </summary>
        static int paso;

        static double error;
        /// <summary>
        /// One Punto_graf per stored step with its iteration count; errores holds the matching
        /// final error.
        /// </summary>
        public static ArrayList iteraciones;
        public static ArrayList errores;
        /// <summary>
        /// Prescribed-drive efforts per step, filled only when both drive kinds exist and Alg.RR
        /// &gt; 0; each entry is a distinct array because resolver_ace allocates c_mot anew.
        /// </summary>
        public static ArrayList c_mot_mix;


        /// <summary>
        /// Free drives whose motion is integrated; their fun_pos gives the starting position and
        /// velocity.
        /// </summary>
        public static Acc[] accionamientos;

        #region Resolver

        /// <summary>
        /// Runs the simulation for the given number of steps, stopping early at the first step that
        /// still fails after cambiar_variables.
        /// </summary>
        public static void calcular(int pasos)
        {            
            b = Seq.Accionamientos_din.Length;
            a = accionamientos.Length;
            c_mot_mix = new ArrayList();
            // Prescribed drives go first so that constraint index b+i always names free drive i.
            Acc[] accs = new Acc[b + a];
            for (int i = 0; i < b; i++)
                accs[i] = Seq.Accionamientos_din[i];
            for (int i = 0; i < a; i++)
                accs[b + i] = accionamientos[i];
            // Ends the run when Alg cannot build the drive constraints.
            if (!Alg.crear_restric_acc(accs))
                return;
            // With both kinds of drive, only the prescribed drives and the current Alg parameters
            // are stored in the first movement.
            if (b > 0 && a > 0)
                accs = Seq.Accionamientos_din;
            if ((a > 0))
                Seq.iniciar();
            if (b > 0 && a > 0)
            {
                Seq.movimientos[0].accionamientos = accs;
                Seq.movimientos[0].param = Alg.Parametros;
            }
            Rt = new MathNet.Numerics.LinearAlgebra.Double.DenseMatrix(b + a, MOV.Nud.Num_var);
            if (b > 0 && a > 0)
                Ra = new MathNet.Numerics.LinearAlgebra.Double.DenseMatrix(MOV.Nud.Num_var, a);

            pos_q = new double[a];
            vel_q = new double[a];
            ace_q = new double[a];
            pos_o = new double[a];
            vel_o = new double[a];
            ace_o = new double[a];
            ace_a = new double[a];

            // Starting free coordinates come from each drive's position function and its
            // derivative at time 0; accelerations start at zero.
            for (int i = 0; i < a; i++)
            {
                pos_q[i] = accionamientos[i].fun_pos.valor(0);
                vel_q[i] = accionamientos[i].fun_pos.Derivada.valor(0);
            }

            calcular_M();


            Qc = new MathNet.Numerics.LinearAlgebra.Double.DenseVector(MOV.Nud.Num_var);
            foreach (Carga c in Sta.cargas)
            {
                c.qc();
            }
            // Weights act along −y: point masses at their node, element masses at their centre G
            // through the element overload of fuerza_q.
            if (Sta.g > 0)
            {
                foreach (Punto p in Mec.puntos)
                {
                    if (p.m > 0)
                    {
                        Din.fuerza_q(p.id, Vec.vy(-p.m*Sta.g), Din.Qc);
                    }
                }
                foreach (Eleme e in Mec.elemes)
                {
                    if (e.m > 0)
                    {
                        Din.fuerza_q(e.id, e.G, Vec.vy(-e.m*Sta.g), Din.Qc);
                    }
                }
            }

            paso = 0;
            // Solves the initial accelerations at time 0 before any integration.
            resolver_ace();
            if (a > 0)
            {
                Seq.actualizar();
                Seq.movimientos[0].tiempo_paso = dt;
                iteraciones = new ArrayList();
                errores = new ArrayList();
                // Step 0 is recorded with one iteration and zero error.
                iteraciones.Add(new Punto_graf(Seq.Num_pasos - 1, 1));
                errores.Add(new Punto_graf(Seq.Num_pasos - 1, 0));

                if (b > 0 && Alg.RR > 0)
                    c_mot_mix.Add(c_mot);
            }
            paso = 1;
            while (paso<=pasos)
            {
                if (!resolver_paso()) break;
                paso++;
            }
        }

        /// <summary>
        /// Rebuilds Rt from the current Jacobian factorization, then solves the free accelerations
        /// together with the prescribed efforts when a &gt; 0, or only the unknown load magnitudes
        /// when a == 0.
        /// </summary>
        private static void resolver_ace()
        {
            Alg.factorizar_J();
            if (b > 0)
            {
                // Unit-velocity sweep: with every other drive velocity at zero, solving J for
                // drive i yields its velocity influence row.
                for (int i = 0; i < a; i++)
                {
                    Alg.restricciones_acc[b + i].vel_q = 0;
                }
                for (int i = 0; i < b; i++)
                {
                    for (int j = 0; j < b; j++)
                    {
                        Alg.restricciones_acc[j].vel_q = Convert.ToDouble(i == j);
                    }
                    Rt.SetRow(i, Alg.resolver_J(Alg.Velocidades));
                }
                // Clears prescribed velocities so the free sweep below sees only its own unit
                // input.
                for (int i = 0; i < b; i++)
                {
                    Alg.restricciones_acc[i].vel_q = 0;
                }
            }
            for (int i = 0; i < a; i++)
            {
                for (int j = 0; j < a; j++)
                {
                    Alg.restricciones_acc[b+j].vel_q = Convert.ToDouble(i == j);
                }
                Rt.SetRow(b+i, Alg.resolver_J(Alg.Velocidades));
                if (b > 0)
                    Ra.SetColumn(i, Rt.Row(b+i));
            }            

            RtM = Rt * M;

            //Qv
            Qv = new MathNet.Numerics.LinearAlgebra.Double.DenseVector(MOV.Nud.Num_var);
            foreach (Carga c in Sta.cargas)
            {
                c.qv();
            }

            

            if (a > 0)
            {
                for (int i = 0; i < b; i++)
                {
                    // Real prescribed velocities and accelerations at the current time, plus free
                    // velocities with zero acceleration, give the actual velocities and Rp.
                    Alg.restricciones_acc[i].vel_q = Seq.Accionamientos_din[i].vel(dt * paso);
                    Alg.restricciones_acc[i].ace_q = Seq.Accionamientos_din[i].ace(dt * paso);
                }
                for (int i = 0; i < a; i++)
                {
                    Alg.restricciones_acc[b + i].vel_q = vel_q[i];
                    Alg.restricciones_acc[b + i].ace_q = 0;
                }
                Alg.Velocidades = Alg.resolver_J(Alg.Velocidades);
                // When b == 0 the reduced system Rt·M·Rtᵀ·ace_q = Rt·(Qc+Qv) − RtM·Rp gives the
                // free accelerations directly.
                Rp = Alg.resolver_J(Alg.Aceleraciones);
                //Rp=J*ace=-(1'/r)'((1'/r)*ace)=0
                if (b == 0)
                    ace_q = ((Rt * M * Rt.Transpose()).LU().Solve(Rt * (Qc + Qv) - RtM * Rp)).ToArray();
                else
                {
                    // Unknowns are [c_mot; ace_q] in Rt·(−Vb·c_mot + M·Ra·ace_q) = Rt·(Qc+Qv) −
                    // RtM·Rp, so the first b entries are efforts and the rest are accelerations.
                    double[] solucion = ((Rt * ((-Vb).Append(M * Ra))).LU().Solve(Rt * (Qc + Qv) - RtM * Rp)).ToArray();
                    for (int i = 0; i < a; i++)
                    {
                        ace_q[i] = solucion[b + i];
                    }
                    c_mot = new double[b];
                    for (int i = 0; i < b; i++)
                    {
                        c_mot[i] = solucion[i];
                    }
                }
                for (int i = 0; i < a; i++)
                {
                    // Feeding the solved ace_q back into the constraints yields the full nodal
                    // accelerations.
                    Alg.restricciones_acc[b + i].ace_q = ace_q[i];
                }
                Alg.Aceleraciones = Alg.resolver_J(Alg.Aceleraciones);
            }
            else
            {
                // With no free drives the nodal accelerations come from the stored kinematic
                // solution at MOV.Mov.paso, so only the load magnitudes remain unknown.
                Rp = new MathNet.Numerics.LinearAlgebra.Double.DenseVector(MOV.Nud.Num_var);
                for (int i = 0; i < Alg.nudos_modelo.Length; i++)
                {
                    if (Alg.nudos_modelo[i].Movil)
                    {
                        for (int j = 0; j < Mec.Dim; j++)
                        {
                            Rp[Alg.nudos_modelo[i].Columna + j] = MOV.Mov_Nud.nudos[i][MOV.Mov.paso].ace[j];
                        }
                    }
                }
                c_mot = ((-Rt * Vb).LU().Solve(Rt * (Qc + Qv) - RtM * Rp)).ToArray();
                {
                    // Efforts are written back in the order Vb built its columns, which is the
                    // unknown loads in list order.
                    int j = 0;
                    foreach (Carga c in Sta.cargas)
                    {
                        if(c.incog)
                        {                            
                            c.m=c_mot[j];
                            j++;
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Num_var by b matrix; column ii is the generalized force of the ii-th unknown load at
        /// unit magnitude: a force along its u at its point, or a moment about z on its element.
        /// Unknown loads beyond the first b are ignored.
        /// </summary>
        private static MathNet.Numerics.LinearAlgebra.Double.DenseMatrix Vb
        {
            get
            {
                MathNet.Numerics.LinearAlgebra.Double.DenseMatrix V = new MathNet.Numerics.LinearAlgebra.Double.DenseMatrix(MOV.Nud.Num_var, b);
                int ii = 0;
                foreach (Carga c in Sta.cargas)
                {
                    if (ii < b && c.incog)
                    {
                        MathNet.Numerics.LinearAlgebra.Double.DenseVector q = new MathNet.Numerics.LinearAlgebra.Double.DenseVector(MOV.Nud.Num_var);
                        if (c.Es_fuerza)
                        {
                            fuerza_q(c.punto, c.u, q);
                        }
                        if (c.Es_moment)
                        {
                            moment_q(c.Elem, Vec.Uz, q);
                        }
                        V.SetColumn(ii, q);
                        ii++;
                    }
                }
                return V;
            }
        }



        /// <summary>
        /// Tries the step with the current free coordinates; on failure swaps them for new ones and
        /// tries once more.
        /// </summary>
        private static bool resolver_paso()
        {
            if (resolver())
                return true;
            else
            {
                cambiar_variables();
                return resolver();
            }
        }

        /// <summary>
        /// Trapezoidal (average acceleration) predictor–corrector for one step; returns true once
        /// accelerations settle and the step is stored.
        /// </summary>
        private static bool resolver()
        {
            // Start values are the last converged step; pos_q, vel_q and ace_q then hold the
            // current iterate.
            for (int i = 0; i < a; i++)
            {
                pos_o[i] = pos_q[i];
                vel_o[i] = vel_q[i];
                ace_o[i] = ace_q[i];
            }
            for (iter = 1; iter <= max_ite; iter++)
            {

                for (int i = 0; i < b; i++)
                {
                    Alg.restricciones_acc[i].Valor = Seq.Accionamientos_din[i].pos(dt*paso);
                }
                for (int i = 0; i < a; i++)
                {
                    // Example with dt = 0.005, pos_o = 0, vel_o = 1, ace_o = ace_q = 2: pos_q =
                    // 0.005 + 0.00000625·4 = 0.005025 and vel_q = 1 + 0.0025·4 = 1.01.
                    Alg.restricciones_acc[b + i].Valor = pos_q[i] = pos_o[i] + dt * vel_o[i] + dt * dt / 4.0 * (ace_o[i] + ace_q[i]);
                    vel_q[i] = vel_o[i] + dt / 2 * (ace_o[i] + ace_q[i]);
                }
                if(Alg.resolver_posicion())
                {
                    for (int i = 0; i < a; i++)
                    {
                        ace_a[i] = ace_q[i];
                    }
                    resolver_ace();

                    // Error is the largest absolute change of any free acceleration since the
                    // previous iteration.
                    error = 0;
                    for (int i = 0; i < a; i++)
                    {
                        if (Math.Abs(ace_q[i] - ace_a[i]) > error)
                            error = (Math.Abs(ace_q[i] - ace_a[i]));
                    }
                        if (max_err == 0 || error < max_err)
                        {
                            Seq.almacenar();
                            iteraciones.Add(new Punto_graf(Seq.Num_pasos - 1, iter));
                            errores.Add(new Punto_graf(Seq.Num_pasos - 1, error));
                            if (a > 0 && b > 0 && Alg.RR > 0)
                                c_mot_mix.Add(c_mot);
                            return true;
                        }
                
                }
            }
            // Restores the Alg nodes after every iteration has failed, before the caller tries new
            // variables.
            Alg.actualizar_nudos(false);
            return false;
        }

        /// <summary>
        /// Replaces the free coordinates with the angles of the bars that rotate most in the
        /// Jacobian's weakest direction, starting from the last stored step.
        /// </summary>
        private static void cambiar_variables()
        {
            // Drops the free drive constraints; one new constraint is appended per free coordinate
            // below.
            Array.Resize(ref Alg.restricciones_acc, b);
            for (int i = 0; i < Alg.nudos_modelo.Length; i++)
            {
                Alg.nudos_modelo[i].pos= MOV.Mov_Nud.nudos[i][Seq.Num_pasos-1].pos;
            }
            for (int i = 0; i < a; i++)
            {
                // The last row of VT is the right singular vector of the smallest singular value,
                // read as a nodal velocity pattern; nodes that are not movable keep default
                // values.
                MathNet.Numerics.LinearAlgebra.Factorization.Svd<double> svd = Alg.J.Svd(true);
                Vec[] Velor_singular=new Vec[Alg.nudos_modelo.Length];
                for (int j = 0; j < Velor_singular.Length; j++)
                {
                    if (Alg.nudos_modelo[j].Movil)
                    {
                        for (int k = 0; k < Mec.Dim; k++)
                        {
                            Velor_singular[j][k]=svd.VT[MOV.Nud.Num_var -1, Alg.nudos_modelo[j].Columna+k];
                        }
                    }
                }
                double[] test=new double[Mec.elemes.Length];
                int[] elem = new int[Mec.elemes.Length];
                for (int j = 0; j < test.Length ; j++)
                {
                    
                    Vec u_mod=Alg.nudos_modelo[Mec.elemes[j].ptos[1]].pos - Alg.nudos_modelo[Mec.elemes[j].ptos[0]].pos;
                    Vec velr = Velor_singular[Mec.elemes[j].ptos[1]] - Velor_singular[Mec.elemes[j].ptos[0]];
                    // Cross product of bar vector and relative velocity over the squared length,
                    // which is the bar's angular rate in that pattern.
                    test[j]=Math.Abs(Vec.crsP(u_mod, velr)/Vec.dotP(u_mod,u_mod));
                    elem[j]=j;
                }
                // Sorting test ascending and reversing only elem leaves elem[0] as the bar with
                // the largest rate.
                Array.Sort(test, elem);
                Array.Reverse(elem);
                    Array.Resize(ref Alg.restricciones_acc, b + i + 1);
                    // Fixes that bar's angle as the new free coordinate b+i, starting from its
                    // stored angle, angular velocity and angular acceleration.
                    Alg.restricciones_acc[b + i] = new Acc_R_fijo(new int[] { Mec.elemes[elem[0]].ptos[0], Mec.elemes[elem[0]].ptos[1] }).Restric;

                    pos_q[i] = (MOV.Mov_Ele.elems[elem[0]][Seq.Num_pasos - 1].p1 -MOV.Mov_Ele.elems[elem[0]][Seq.Num_pasos - 1].po).Phi;
                    vel_q[i] = MOV.Mov_Ele.elems[elem[0]][Seq.Num_pasos - 1].omega.z;
                    ace_q[i] = MOV.Mov_Ele.elems[elem[0]][Seq.Num_pasos - 1].alpha.z;

            }
        }
        #endregion

        #region MatricesyVectores

        /// <summary>
        /// Assembles M in natural coordinates: each massive bar adds terms over its two nodes' x
        /// and y columns, and each massive non-fixed point adds a diagonal mass. Nodes with
        /// negative Columna are skipped.
        /// </summary>
        public static void calcular_M()
        {
            Alg.actualizar_nudos(false);

            M = new MathNet.Numerics.LinearAlgebra.Double.DenseMatrix(MOV.Nud.Num_var);
            foreach (Eleme e in Mec.elemes)
            {
                if (e.m > 0)
                {
                    double m = e.m;
                    Vec G = e.GR;
                    // Io is the inertia about the first node; G and Io are then scaled by the bar
                    // length and its square.
                    double Io = e.IG + m * Vec.dotP(G, G);
                    Vec v = e.Vector_barra;
                    double l = v.Radio;
                    G = G / l;
                    Io = Io / (l * l);
                    int i_1 = Alg.nudos_modelo[e.ptos[0]].Columna;
                    int i_2 = Alg.nudos_modelo[e.ptos[1]].Columna;

                    // Uniform bar example: scaled G = (0.5, 0) and Io = m/12 + m/4 = m/3, so the
                    // diagonal term is m − m + m/3 = m/3 and the coupling term is m/2 − m/3 = m/6.
                    if (i_1 >= 0)
                    {
                        M[i_1, i_1] += m - 2 * m * G.x + Io;
                        M[i_1 + 1, i_1 + 1] += m - 2 * m * G.x + Io;
                    }
                    if (i_2 >= 0)
                    {
                        M[i_2, i_2] += Io;
                        M[i_2 + 1, i_2 + 1] += Io;
                    }
                    if (i_1 >= 0 && i_2 >= 0)
                    {
                        M[i_1, i_2] += m * G.x - Io;
                        M[i_2, i_1] += m * G.x - Io;
                        M[i_1 + 1, i_2 + 1] += m * G.x - Io;
                        M[i_2 + 1, i_1 + 1] += m * G.x - Io;

                        M[i_1, i_2 + 1] += -m * G.y;
                        M[i_2 + 1, i_1] += -m * G.y;
                        M[i_1 + 1, i_2] += m * G.y;
                        M[i_2, i_1 + 1] += m * G.y;
                    }
                }
            }

            foreach (Punto p in Mec.puntos)
            {
                if (p.m > 0 && !p.fijo)
                {
                    int i = Alg.nudos_modelo[p.id].Columna;
                    M[i, i] += p.m;
                    M[i + 1, i + 1] += p.m;
                }
            }
        }

        /// <summary>
        /// Adds the Mec.Dim components of f to node n's columns of q; nodes with negative Columna
        /// are ignored.
        /// </summary>
        public static void fuerza_q(int n, Vec f, MathNet.Numerics.LinearAlgebra.Double.DenseVector q)
        {
            int i_1 = Alg.nudos_modelo[n].Columna;
            if (i_1 < 0)
                return;
            for (int j = 0; j < Mec.Dim; j++)
            {
                q[i_1 + j] += f[j];
            }
        }

        /// <summary>
        /// Carga una fuerza en las componentes generalizadas en función de su punto de apliación.
        /// </summary>
        /// <param name="e">Elemento en el que se aplica la fuerza.</param>
        /// <param name="o">Coordenadas del punto de aplicación de la fuerza.</param>
        /// <param name="f">Fuerza externa aplicada al elemento.</param>
        public static void fuerza_q(int e, Vec o, Vec f, MathNet.Numerics.LinearAlgebra.Double.DenseVector q)
        {
            // c is the application point in the bar's own frame per unit length; node 2 takes
            // (c·f, c×f) and node 1 the same with (1−cx, −cy). Example: the midpoint c = (0.5, 0)
            // with f = (0, −10) gives (0, −5) to each node.
            Vec c = Mec.elemes[e].coord_rel(o) / Mec.elemes[e].Vector_barra.Radio;
            fuerza_q(Mec.elemes[e].ptos[1], Vec.coord(Vec.dotP(c, f), Vec.crsP(c, f), 0), q);
            c.x = 1 - c.x;
            c.y = -c.y;
            fuerza_q(Mec.elemes[e].ptos[0], Vec.coord(Vec.dotP(c, f), Vec.crsP(c, f), 0), q);
        }

        /// <summary>
        /// Turns moment m into equal and opposite forces on the two end nodes, built from the
        /// current bar vector l and divided by l·l, its squared length.
        /// </summary>
        public static void moment_q(int e, Vec m, MathNet.Numerics.LinearAlgebra.Double.DenseVector q)
        {
            Vec l = Alg.nudos_modelo[Mec.elemes[e].ptos[1]].pos - Alg.nudos_modelo[Mec.elemes[e].ptos[0]].pos;
            l = m / l / (l * l);
            fuerza_q(Mec.elemes[e].ptos[1], l, q);
            fuerza_q(Mec.elemes[e].ptos[0], -l, q);
        }
        #endregion

    }

}
