/*
 * Declares shared enumerations and a Movimiento struct holding a step range with its Accionamiento
 * array.
 */
namespace WSP
{
    public enum Tipo_incr { Lineal, Sinusoidal, Tabular };
    public enum Incrmento { Onda = 1, Todo = 2, Entrada = 3}
    /// <summary>
    /// Later members count up from 1000, so Xmin is 1001 and T is 1006.
    /// </summary>
    internal enum Asa_aux { Xmax = 1000,Xmin,Ymax,Ymin,Zmax,Zmin,T};
    public enum Tipo_acc { Embolo, Rotacion, Deslizadera, Cardan_x, Cardan_y }
    public struct Movimiento
    {
        public int paso_inicial;
        public int paso_final;
        public Accionamiento[] accionamientos;
    }
}
