/*
 * Records a simulation as movements, each a Seq with its own start step, step count, step time and
 * actuators. Static lists hold one entry per stored step for every node, every element, the
 * iteration count, the error and the cumulative time. iniciar resets everything and stores step 0;
 * almacenar appends a step to the last movement; nuevo_mov opens a new movement at the last stored
 * step; the Num_pasos setter cuts the history back. Most members named mov_act act on the last
 * movement, drawing and max/min use movimiento_actual, and the dynamic lists use movement 0.
 */
namespace MOV
{
    using DRAVEZA;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using WSP;

    public struct Seq
    {
        /// <summary>
        /// Absolute step at which this movement starts; a new movement reuses the last stored step
        /// of the previous one as its start.
        /// </summary>
        public int paso_ini;
        /// <summary>
        /// Steps stored in this movement since paso_ini, so its last absolute step is paso_ini +
        /// pasos.
        /// </summary>
        public int pasos;
        public int pasos_obj;
        public Acc[] accionamientos;
        public double tiempo_paso;
        public double[] param;
        public static Seq[] movimientos;
        private static int movimiento_actual;
        private static int paso_actual;
        /// <summary>
        /// Cumulative time of each stored step as a boxed double; its Count is Num_pasos.
        /// </summary>
        public static ArrayList tiempos;

        /// <summary>
        /// Time relative to the movement's own start; step 4 with tiempo_paso 0.5 gives 2.
        /// </summary>
        public double t(int paso) =>
            (this.tiempo_paso * paso);

        public static double tiempo(int i) =>
            ((double) tiempos[i]);

        public static int Num_pasos
        {
            get => 
                tiempos.Count;
            set
            {
                for (int i = 0; i < Mov_Nud.nudos.Length; i++)
                {
                    // Keeps steps 0 to value: with 11 stored steps and value 5, RemoveRange(6, 5)
                    // leaves 6. A value at or above Num_pasos gives a negative count, and
                    // RemoveRange throws.
                    Mov_Nud.nudos[i].posiciones.RemoveRange(value + 1, Num_pasos - value - 1);
                }
                for (int j = 0; j < Mov_Ele.elems.Length; j++)
                {
                    Mov_Ele.elems[j].posiciones.RemoveRange(value + 1, Num_pasos - value - 1);
                }
                Alg.iteraciones.RemoveRange(value + 1, Num_pasos - value - 1);
                Alg.errores.RemoveRange(value + 1, Num_pasos - value - 1);
                // tiempos is trimmed last because Num_pasos reads its Count; trimming it earlier
                // would change the counts used for the lists above.
                tiempos.RemoveRange(value + 1, Num_pasos - value - 1);
                // Drops every movement after the current one, which then ends at step value.
                Array.Resize<Seq>(ref movimientos, movimiento_actual + 1);
                movimientos[movimiento_actual].pasos = value - movimientos[movimiento_actual].paso_ini;
                cal_max_min_acc_mov_act();
            }
        }

        public static void iniciar()
        {
            // pasos starts at −1 because almacenar, called at the end, raises it to 0 when it
            // stores step 0.
            Seq seq = new Seq {
                paso_ini = 0,
                pasos = -1,
                accionamientos = new Acc[0],
                param = new double[6]
            };
            movimientos = new Seq[] { seq };
            // A fresh sequence has only movement 0; a current movement left from an earlier
            // sequence would index past it.
            movimiento_actual = 0;
            tiempos = new ArrayList();
            Mov_Nud.nudos = new Mov_Nud[Alg.nudos_modelo.Length];
            for (int i = 0; i < Mov_Nud.nudos.Length; i++)
            {
                Mov_Nud.nudos[i].posiciones = new ArrayList();
            }
            Mov_Ele.elems = new Mov_Ele[MEC.Mec.elemes.Length];
            for (int j = 0; j < Mov_Ele.elems.Length; j++)
            {
                Mov_Ele.elems[j].posiciones = new ArrayList();
            }
            Alg.iteraciones = new ArrayList();
            Alg.errores = new ArrayList();
            almacenar();
        }

        public static void almacenar()
        {
            // Every stored step goes to the last movement, whatever movimiento_actual holds.
            movimientos[movimientos.Length - 1].pasos++;
            double num = 0.0;
            foreach (Seq seq in movimientos)
            {
                // Sums pasos·tiempo_paso over all movements, so each movement can have its own
                // step time; 10 steps of 0.1 followed by 1 step of 0.5 records 1.5.
                num += seq.pasos * seq.tiempo_paso;
            }
            tiempos.Add(num);
            for (int i = 0; i < Mov_Nud.nudos.Length; i++)
            {
                // Num_pasos already counts the time just added, so Num_pasos − 1 is the index of
                // the new step.
                Mov_Nud.nudos[i].posiciones.Add(new Pos_Nud(Num_pasos - 1, Alg.nudos_modelo[i].pos, Alg.nudos_modelo[i].vel, Alg.nudos_modelo[i].ace));
            }
            for (int j = 0; j < Mov_Ele.elems.Length; j++)
            {
                Mov_Ele.elems[j].posiciones.Add(new Pos_Ele(j, Num_pasos - 1));
            }
            Alg.iteraciones.Add(new Punto_graf((double) (Num_pasos - 1), (double) Alg.iter));
            Alg.errores.Add(new Punto_graf((double) (Num_pasos - 1), Alg.error));
        }

        public static void nuevo_mov()
        {
            // A new movement is opened only if the last one's pasos is not zero; otherwise the
            // call does nothing.
            if (movimientos[movimientos.Length - 1].pasos != 0)
            {
                // Starting at Num_pasos − 1 shares the boundary step with the previous movement;
                // pasos and tiempo_paso start at zero.
                Seq seq = new Seq {
                    paso_ini = Num_pasos - 1,
                    accionamientos = new Acc[0],
                    param = new double[6]
                };
                Array.Resize<Seq>(ref movimientos, movimientos.Length + 1);
                movimientos[movimientos.Length - 1] = seq;
                movimiento_actual = movimientos.Length - 1;
                paso_actual = 0;
            }
        }

        public static void actualizar()
        {
            // Overwrites the last stored snapshot of nodes and elements; tiempos, iteraciones and
            // errores keep their entries.
            for (int i = 0; i < Mov_Nud.nudos.Length; i++)
            {
                Mov_Nud.nudos[i].posiciones[Num_pasos - 1] = new Pos_Nud(Num_pasos - 1, Alg.nudos_modelo[i].pos, Alg.nudos_modelo[i].vel, Alg.nudos_modelo[i].ace);
            }
            for (int j = 0; j < Mov_Ele.elems.Length; j++)
            {
                Mov_Ele.elems[j].posiciones[Num_pasos - 1] = new Pos_Ele(j, Num_pasos - 1);
            }
        }

        public static int Paso_actual =>
            paso_actual;

        public static int Paso_absoluto
        {
            set
            {
                // Defaults to the last movement, so a step beyond every range still maps to a
                // movement.
                movimiento_actual = movimientos.Length - 1;
                for (int i = 0; i < movimientos.Length; i++)
                {
                    // Ranges are half-open, so a boundary step belongs to the later movement. With
                    // movement 0 at [0, 10) and movement 1 at [10, 15), step 10 gives movement 1
                    // with paso_actual 0; step 15 matches none and gives movement 1 with
                    // paso_actual 5.
                    if ((value >= movimientos[i].paso_ini) && (value < (movimientos[i].paso_ini + movimientos[i].pasos)))
                    {
                        movimiento_actual = i;
                        break;
                    }
                }
                paso_actual = value - movimientos[movimiento_actual].paso_ini;
            }
        }

        public static Seq Movimiento_actual =>
            movimientos[movimiento_actual];

        public static void draveza_acc_mov_act(bool seleccionar, Color color_acc)
        {
            for (int i = 0; i < movimientos[movimiento_actual].accionamientos.Length; i++)
            {
                if (seleccionar)
                {
                    // When seleccionar is set, cargar_entidad is called with the actuator index
                    // before that actuator is drawn.
                    MEC.Mec.cargar_entidad(null, i);
                }
                movimientos[movimiento_actual].accionamientos[i].dibujar(1.0, color_acc);
            }
        }

        public static void cal_max_min_acc_mov_act()
        {
            foreach (Acc acc in movimientos[movimiento_actual].accionamientos)
            {
                // Passes the current movement's total duration and its step count.
                acc.calcular_max_min(movimientos[movimiento_actual].pasos * movimientos[movimiento_actual].tiempo_paso, movimientos[movimiento_actual].pasos);
            }
        }

        public static void actualizar_valores_restric_mov_act(int paso)
        {
            for (int i = 0; i < movimientos[movimientos.Length - 1].accionamientos.Length; i++)
            {
                // Entry i of Alg.restricciones_acc is paired with actuator i of the last movement
                // and gets its position, velocity and acceleration at t(paso).
                Alg.restricciones_acc[i].Valor = movimientos[movimientos.Length - 1].accionamientos[i].pos(movimientos[movimientos.Length - 1].t(paso));
                Alg.restricciones_acc[i].vel_q = movimientos[movimientos.Length - 1].accionamientos[i].vel(movimientos[movimientos.Length - 1].t(paso));
                Alg.restricciones_acc[i].ace_q = movimientos[movimientos.Length - 1].accionamientos[i].ace(movimientos[movimientos.Length - 1].t(paso));
            }
        }

        public static void actualizar_velaceini_mov_act()
        {
            for (int i = 0; i < movimientos[movimientos.Length - 1].accionamientos.Length; i++)
            {
                // The position comes from Pos_ini rather than pos at time zero; velocity and
                // acceleration are taken at t(0), which is 0.
                Alg.restricciones_acc[i].Valor = movimientos[movimientos.Length - 1].accionamientos[i].Pos_ini;
                Alg.restricciones_acc[i].vel_q = movimientos[movimientos.Length - 1].accionamientos[i].vel(movimientos[movimientos.Length - 1].t(0));
                Alg.restricciones_acc[i].ace_q = movimientos[movimientos.Length - 1].accionamientos[i].ace(movimientos[movimientos.Length - 1].t(0));
            }
        }

        public static Acc Nuevo_acc_mov_act
        {
            set
            {
                foreach (Acc acc in movimientos[movimientos.Length - 1].accionamientos)
                {
                    // An actuator with the same type, entidad, punto_actuado and punto_referen as
                    // one already present is ignored.
                    if (((acc.GetType() == value.GetType()) && (acc.entidad == value.entidad)) && ((acc.punto_actuado == value.punto_actuado) && (acc.punto_referen == value.punto_referen)))
                    {
                        return;
                    }
                }
                // With Alg.gdl_mec equal to 1 the list is emptied first, so the new actuator
                // replaces the existing ones; the duplicate check above still runs before this.
                if (Alg.gdl_mec == 1)
                {
                    movimientos[movimientos.Length - 1].accionamientos = new Acc[0];
                }
                Array.Resize<Acc>(ref movimientos[movimientos.Length - 1].accionamientos, movimientos[movimientos.Length - 1].accionamientos.Length + 1);
                movimientos[movimientos.Length - 1].accionamientos[movimientos[movimientos.Length - 1].accionamientos.Length - 1] = value;
            }
        }

        public static Acc acc_mov_act(int i) => 
            movimientos[movimientos.Length - 1].accionamientos[i];

        public static void borrar_acc_mov_act(int i)
        {
            // Shifts later actuators down one place, then shrinks the array by one, keeping their
            // order.
            for (int j = i + 1; j < movimientos[movimientos.Length - 1].accionamientos.Length; j++)
            {
                movimientos[movimientos.Length - 1].accionamientos[j - 1] = movimientos[movimientos.Length - 1].accionamientos[j];
            }
            Array.Resize<Acc>(ref movimientos[movimientos.Length - 1].accionamientos, movimientos[movimientos.Length - 1].accionamientos.Length - 1);
        }

        public static Acc[] Accionamientos_mov_act
        {
            get => 
                movimientos[movimientos.Length - 1].accionamientos;
            set
            {
                movimientos[movimientos.Length - 1].accionamientos = value;
            }
        }

        public static Acc[] Accionamientos_din
        {
            get
            {
                // An empty movement list yields an empty array rather than an index error.
                if (movimientos.Length == 0)
                {
                    return new Acc[0];
                }
                return movimientos[0].accionamientos;
            }
        }

        public static Res[] Restricciones_acc
        {
            get
            {
                if (movimientos.Length == 0)
                {
                    return new Res[0];
                }
                // One Restric per actuator of movement 0, in the same order.
                Res[] resArray = new Res[movimientos[0].accionamientos.Length];
                for (int i = 0; i < resArray.Length; i++)
                {
                    resArray[i] = movimientos[0].accionamientos[i].Restric;
                }
                return resArray;
            }
        }
    }
}
