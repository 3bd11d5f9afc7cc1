using System;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using DRAVEZA;
using System.Drawing;
using MEC;

namespace WSP
{
    public class Pws
    {
        public Pos pos;
        public float[][] var_acc;       //resultados acc entrada.
        public float[][] indicadores;   //resultados indicadores [tipo indic][config] [0] - direct sing   [1] - inver sing index jacobiana (acc/plat) 
                                        // multiplico los ejes de la jacob inversa
        public int cadena_sing_inv; 
       
        public static Color[] color_modo_ensamblado = new Color[] { Draveza.color_escala(1, -2, 2),
                                                                            Draveza.color_escala(-1, -2, 2) };
        public static Color[] color_modo_trabajo;
        public static Color[] color_pata; // créo un vector de colores 

        public static int tipo_color_malla = 0;// Son estáticas porque siempre van a ser la misma en todas las pesws
        public static int tipo_color_sing_inv = 0;
        public static int tipo_color_sing_dir = 0;
        public static int tipo_indicador = 0;

        public static Vec v_nat;
        public static bool[] draveza_aux_angular = new bool[3];
        public static double[] draveza_aux_referen = new double[3];
        public static string[] draveza_aux_variables;
        public static string[] indicadores_calc;
        public static double[] indicadores_max;
        public static double draveza_aux_long_eje_ang;
        public static int[,] config;

        /// <summary>
        /// config == -1 computes the indicators for every working mode. Any other value computes
        /// only that mode. The static indicadores_max values only ever grow, so they keep the
        /// running maximum over all points built so far.
        /// </summary>
        public Pws(int config) // Este constructor Pws es el principal (indicadores, etc)
                               //está en el Pws padre
        {
            this.pos = Workspace.plat.pos;
            this.indicadores = new float[indicadores_calc.Length][];
            this.indicadores[0] = new float[Workspace.plat.num_config_plat];
            // The inverse singularity index does not depend on the mode, so it has a single entry.
            // It starts at 1 so that it can be built up as a product.
            this.indicadores[1] = new float[] { 1 };
            for (int j = 2; j < indicadores_calc.Length; j++)
            {
                this.indicadores[j] = new float[this.indicadores[0].Length];
            }

            // The starting value of 1 means cadena_sing_inv is set only when some |derivative| is
            // below 1. Otherwise it keeps its default of 0.
            double minimo = 1;

            double[] jaco_inv = Workspace.plat.Matriz_jacob_inv; // Jacobiana inversa a una dimensión
            for (int i = 0; i < jaco_inv.Length; i++)
            {
                // This is the product of |Der_acc| over all chains. It is zero when any actuator
                // is at an inverse singularity. For example, 0.5 and 2 give 1.
                this.indicadores[1][0] *= (float)(System.Math.Abs(jaco_inv[i])); //productorio
                                                                    
                if (System.Math.Abs(jaco_inv[i]) < minimo)
                {
                    minimo = System.Math.Abs(jaco_inv[i]);
                    this.cadena_sing_inv = i;
                }
            }
            if (System.Math.Abs(this.indicadores[1][0]) > Pws.indicadores_max[1])
            {
                Pws.indicadores_max[1] = System.Math.Abs(this.indicadores[1][0]);
            }
            this.var_acc = Workspace.plat.Entradas; // doy las entradas que quiero
            int inicio = 0;
            int fin = this.indicadores[0].Length;
            if (config != -1)
            {
                inicio = config;
                fin = inicio + 1;
            }
            // With no chains the mode loop is skipped completely, because fin = -1.
            if (Workspace.plat.cadenas.Length == 0)
            {
                fin = -1;
            }
            for (int modo_trab = inicio; modo_trab < fin; modo_trab++)
            {
                // This changes the platform's current working mode as a side effect, and nothing
                // here restores it.
                Workspace.plat.Config_actual = modo_trab;
                DenseMatrix jacobiana = DenseMatrix.OfArray(Workspace.plat.Matriz_jacob_dir); //jacobiana directa
                this.indicadores[0][modo_trab] = (float)jacobiana.Determinant();
                if (System.Math.Abs(this.indicadores[0][modo_trab]) > Pws.indicadores_max[0])
                {
                    Pws.indicadores_max[0] = System.Math.Abs(this.indicadores[0][modo_trab]);
                }
                for (int j = 2; j < indicadores_calc.Length; j++)
                {
                    // The Frobenius measure is n / (||J||F ||J⁻¹||F), which lies in (0,1]. The
                    // identity matrix of size 3 gives 3/(√3·√3) = 1. It is skipped when the
                    // determinant is zero because the inverse does not exist.
                    if (indicadores_calc[j] == "Jx cond Frob" && this.indicadores[0][modo_trab] != 0)
                    {
                        this.indicadores[j][modo_trab] =(float)(jaco_inv.Length / jacobiana.FrobeniusNorm() / jacobiana.Inverse().FrobeniusNorm());
                                                                                    // condiciona a la rígidez de la plataforma en una config
                    }
                    if (indicadores_calc[j] == "Jx cond norm 2" && this.indicadores[0][modo_trab] != 0 && jacobiana.ColumnCount != 0)
                    {
                        // The reciprocal of the 2-norm condition number maps a singular matrix to
                        // values near 0 and a well-conditioned one to values near 1.
                        this.indicadores[j][modo_trab] = (float)(1 / jacobiana.ConditionNumber()); //inverso global
                    }
                    if (System.Math.Abs(this.indicadores[j][modo_trab]) > Pws.indicadores_max[j])
                    {
                        Pws.indicadores_max[j] = System.Math.Abs(this.indicadores[j][modo_trab]);
                    }
                }
            }


        }

        #region Auxiliares

        #region Métodos

        /// <summary>
        /// Indicators with a single entry are the same for every mode, so ci is ignored for them.
        /// </summary>
        public float valor_malla(int ci) // le paso una posición (config)
        {
            if (this.indicadores[Pws.tipo_indicador].Length != 1)
            {
                return this.indicadores[Pws.tipo_indicador][ci];
            }
            else
            {
                return this.indicadores[Pws.tipo_indicador][0];
            }
        }

        /// <summary>
        /// The scale is inverted, so points with the largest |value| get the colour at the low end
        /// and values near zero get the high end.
        /// </summary>
        private Color color_indicador(int ci)
        {
            return Draveza.color_escala(Pws.indicadores_max[tipo_indicador] - Math.Abs(valor_malla(ci)), 0,
                                    Pws.indicadores_max[Pws.tipo_indicador]);
        }  // maximo - valor(de la posición concreta)

        public Color color_malla(int cd, int ci) // cd configuración de entrada (se que acciona como si fuera la acc) 
                                                // and ci configuración resultante (en config resultante)
        {
            if (Pws.tipo_color_malla == 0)
            {
                // cd indexes a two-entry array, so it must be 0 or 1.
                return Pws.color_modo_ensamblado[cd];//de acc
            }
            else if (Pws.tipo_color_malla == 1)
            {
                return Pws.color_modo_trabajo[ci]; //de plataf
            }
            else
            {
                return this.color_indicador(ci); //de indicador
            }
        }

        public Color color_sing_dir(int ci, bool bidim)
        {
            if (Pws.tipo_color_sing_dir == 0)
            {
                if (bidim)
                {
                    return Color.Red;
                }
                return Color.LightSalmon;
            }
            else if (Pws.tipo_color_sing_dir == 1)
            {
                return Pws.color_modo_trabajo[ci]; //mismo color que la de ci
            }
            else
            {
                return this.color_indicador(ci);
            }
        }

        public Color color_sing_inv(int cd, int ci, bool bidim)
        {
            if (Pws.tipo_color_sing_inv == 0)
            {
                if (bidim)
                {
                    return Color.Green;
                }
                return Color.LightGreen;
            }
            else if (Pws.tipo_color_sing_inv == 1)
            {
                return Pws.color_modo_ensamblado[cd];
            }
            else if (Pws.tipo_color_sing_inv == 2)
            {
                // This uses the chain with the smallest |Der_acc| below 1, or chain 0 if there is
                // none.
                return Pws.color_pata[cadena_sing_inv];
            }
            else
            {
                return this.color_indicador(ci);
            }
        }

        public Vec draveza_nat()
        {
            return Vec.coordenadas_absolutas(Pws.v_nat, this.pos.coord, this.pos.orient);
        }

        /// <summary>
        /// Each of the three plot axes takes the variable named in draveza_aux_variables. An actuator
        /// variable is picked by the configuration that working mode ci gives its chain. Any name
        /// that does not match leaves that axis at the default Vec value.
        /// </summary>
        public Vec draveza_aux(int ci)
        {
            Vec v_aux = new Vec();
            for (int eje = 0; eje < 3; eje++)
            {
                switch (Pws.draveza_aux_variables[eje])
                {
                    case "X":
                        v_aux[eje] = this.pos.coord.x;
                        break;
                    case "Y":
                        v_aux[eje] = this.pos.coord.y;
                        break;
                    case "Z":
                        v_aux[eje] = this.pos.coord.z;
                        break;
                    case "j":
                        v_aux[eje] = this.pos.orient.phi;
                        break;
                    case "q":
                        v_aux[eje] = this.pos.orient.theta;
                        break;
                    case "y":
                        v_aux[eje] = this.pos.orient.psi;
                        break;
                    case "A1":
                        v_aux[eje] = this.var_acc[0][config[ci, 0]]; // le paso la configuración [acc1][configuración]
                        break;
                    case "A2":
                        v_aux[eje] = this.var_acc[1][config[ci, 1]];
                        break;
                    case "A3":
                        v_aux[eje] = this.var_acc[2][config[ci, 2]];
                        break;
                    case "A4":
                        v_aux[eje] = this.var_acc[3][config[ci, 3]];
                        break;
                    case "A5":
                        v_aux[eje] = this.var_acc[4][config[ci, 4]];
                        break;
                    case "A6":
                        v_aux[eje] = this.var_acc[5][config[ci, 5]];
                        break;
                }
            }
            for (int i = 0; i < 3; i++)
            {
                if (Pws.draveza_aux_angular[i]) //traduce a angular dando vueltas
                {
                    // The angle is shifted by at most one turn to bring it into [referen, referen
                    // + 2π]. Values more than a turn outside that range stay outside it.
                    if (v_aux[i] < Pws.draveza_aux_referen[i])
                    {
                        v_aux[i] += 2 * System.Math.PI;
                    }
                    if (v_aux[i] > Pws.draveza_aux_referen[i] + 2 * System.Math.PI)
                    {
                        v_aux[i] -= 2 * System.Math.PI;
                    }
                    // One full turn maps to draveza_aux_long_eje_ang plot units. For example, π with a
                    // length of 10 gives 5, ignoring the shift above.
                    v_aux[i] = (v_aux[i]) * Pws.draveza_aux_long_eje_ang / (2 * System.Math.PI); //paso a angular el radian
                }
            }

            return v_aux;
        }

        #endregion

        #endregion
    }
}
