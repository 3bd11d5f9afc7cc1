using System;
using System.Drawing;
using System.IO;

using DRAVEZA;
using MEC;

namespace MOV
{
    /// <summary>
    /// Acción de movimiento o mecanismo.
    /// </summary>
    public abstract class Acc
    {
        #region Campos
        /// <summary>
        /// Punto actuado del accionamiento.
        /// </summary>
        public int punto_actuado = -1;
        /// <summary>
        /// Punto de referencia del accionamiento.
        /// </summary>
        public int punto_referen = -1;
        /// <summary>
        /// Identificador de la rueda o eje que acciona el accionamiento.
        /// </summary>
        public int entidad;
        /// <summary>
        /// Función de la posición del accionamiento.
        /// </summary>
        public Fun fun_pos;
        /// <summary>
        /// Valor máximo de la posición.
        /// </summary>
        protected double maximo;
        /// <summary>
        /// Valor mínimo de la posición.
        /// </summary>
        protected double minimo;
        #endregion

        #region Constructores
        /// <summary>
        /// Crea una nueva instancia de la clase Acc.
        /// </summary>
        protected Acc()
        {
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Posición del accionamiento en un tiempo determinado.
        /// </summary>
        /// <param name="t">Tiempo.</param>
        /// <returns>Posición.</returns>
        public double pos(double t)
        {
            // Velocity and acceleration are the first and second derivatives of the same position
            // function; fun_pos must be set before any of these calls.
            return fun_pos.valor(t);
        }

        /// <summary>
        /// Velocidad del accionamiento en un tiempo determinado.
        /// </summary>
        /// <param name="t">Tiempo.</param>
        /// <returns>Velocidad.</returns>
        public double vel(double t)
        {
            return fun_pos.Derivada.valor(t);
        }

        /// <summary>
        /// Aceleración del accionamiento en un tiempo determinado.
        /// </summary>
        /// <param name="t">Tiempo.</param>
        /// <returns>Aceleración.</returns>
        public double ace(double t)
        {
            return fun_pos.Derivada.Derivada.valor(t);
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Calcula los valores máximo y mínimo del accionamiento.
        /// </summary>
        public void calcular_max_min(double tiempo, int pasos)
        {
            // Without a position function maximo and minimo keep their previous values.
            if (fun_pos != null)
            {
                fun_pos.max_min(tiempo, pasos, out maximo, out minimo);
            }
        }
        /// <summary>
        /// Si el tipo de desplazamiento es angular.
        /// </summary>
        public virtual bool Angular
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Diferencia entre dos desplazamientos por defecto.
        /// </summary>
        public virtual double Inc_def
        {
            get
            {
                return 2 * Math.PI;
            }
        }
        /// <summary>
        /// Desplazamiento cuando acaba la animación.
        /// </summary>
        public virtual double Pos_ini
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Dibuja el accionamiento.
        /// </summary>
        /// <param name="f">Factor de tamaño.</param>
        public virtual void dibujar(double f, Color color_acc)
        {

        }
        /// <summary>
        /// Origen del accionamiento que se utiliza para la traslación horizontal.
        /// </summary>
        protected virtual Vec Centro
        {
            get
            {
                return Mec.puntos[entidad].coord;
            }
        }

        public virtual Res Restric
        {
            get
            {
                return null;
            }
        }

        protected void iniciar_dibujo(double f, out double r, out double semianchura, out double fr)
        {
            // Sizes depend on the reference dimension: with Dim_ref 1 and f 1, r is 4, semianchura
            // 0.25 and fr 1.5.
            r = Cpe.Dim_ref * 4;
            semianchura = r / 16 * f;
            fr = 1.5;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Elemento actuado del accionamiento.
        /// </summary>
        public int Elem_actuado
        {
            get
            {
                // The driven element is the one containing both the driving entity and the
                // actuated point.
                return Eleme.elem_que_contiene_ptos(entidad, punto_actuado);
            }
        }

        /// <summary>
        /// Elemento de referencia del accionamiento.
        /// </summary>
        public int Elem_referen
        {
            get
            {
                return Eleme.elem_que_contiene_ptos(entidad, punto_referen);
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Guarda una instancia de la clase Acc.
        /// </summary>
        /// <param name="sw">StreamWriter con el que se guarda</param>
        /// <param name="accionamientos">Array de acciones que se guardan</param>
        public static void guardar(StreamWriter sw, Acc[] accionamientos)
        {
            // Format written here must be read back by abrir in the same order: count line, then
            // per entry a blank line, a type line and the position function.
            sw.WriteLine("Accionamientos: " + accionamientos.Length);

            foreach (Acc a in accionamientos)
            {
                sw.WriteLine();
                sw.WriteLine("Tipo, entidad, punto actuado y punto de referencia :" + a.GetType() +
                    ": " + a.entidad + ": " + a.punto_actuado + ": " + a.punto_referen);

                a.fun_pos.guardar(sw);
            }
        }

        /// <summary>
        /// Lee una instancia de la clase Acc de un fichero.
        /// </summary>
        /// <param name="sr">StreamReader con el que se lee.</param>
        /// <param name="accionamientos">Array de acciones que se guarda.</param>
        public static void abrir(StreamReader sr, ref Acc[] accionamientos)
        {
            // The count follows the first colon of the header line.
            accionamientos = new Acc[Convert.ToInt32(sr.ReadLine().Split(':')[1])];

            for (int i = 0; i < accionamientos.Length; i++)
            {
                // Skips the blank separator line that guardar writes before each entry.
                sr.ReadLine();

                // The header text ends with ":" directly before the type name, so linea[1] is the
                // exact type string; the later fields keep a leading space, which Convert.ToInt32
                // accepts.
                string[] linea = sr.ReadLine().Split(':');

                if (linea[1] == typeof(Acc_R_fijo).ToString())
                {
                    accionamientos[i] = new Acc_R_fijo(Convert.ToInt32(linea[2]), Convert.ToInt32(linea[3]), Convert.ToInt32(linea[4]));
                }
                if (linea[1] == typeof(Acc_R_flot).ToString())
                {
                    accionamientos[i] = new Acc_R_flot(Convert.ToInt32(linea[2]), Convert.ToInt32(linea[3]), Convert.ToInt32(linea[4]));
                }
                if (linea[1] == typeof(Acc_R_desl).ToString())
                {
                    accionamientos[i] = new Acc_R_desl(Convert.ToInt32(linea[2]), Convert.ToInt32(linea[3]), Convert.ToInt32(linea[4]));
                }
                if (linea[1] == typeof(Acc_Embolo).ToString())
                {
                    // Only the entity is read for Acc_Embolo; the actuated and reference points
                    // are not restored from the file.
                    accionamientos[i] = new Acc_Embolo(Convert.ToInt32(linea[2]));
                }
                if (linea[1] == typeof(Acc_Desliz).ToString())
                {
                    accionamientos[i] = new Acc_Desliz(Convert.ToInt32(linea[2]), Convert.ToInt32(linea[3]), Convert.ToInt32(linea[4]));
                }
                if (linea[1] == typeof(Acc_Direcc).ToString())
                {
                    // Acc_Direcc takes the entity and the stored punto_actuado, which for this
                    // type holds an axis index.
                    accionamientos[i] = new Acc_Direcc(Convert.ToInt32(linea[2]), Convert.ToInt32(linea[3]));
                }
                if (linea[1] == typeof(Acc_Cilind).ToString())
                {
                    accionamientos[i] = new Acc_Cilind(Convert.ToInt32(linea[2]), Convert.ToInt32(linea[3]), Convert.ToInt32(linea[4]));
                }

                // The position function is read right after its type line, matching the order used
                // by guardar.
                accionamientos[i].fun_pos = Fun.abrir(sr);
            }
        }
        #endregion
    }
}
