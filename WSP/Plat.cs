/*
 * Models a mechanism's moving platform as a set of kinematic chains found around a point or an
 * element of the shared Mec model. identificar_cadenas must run first. It collects the chains and
 * multiplies their configuration counts into num_config_plat. It also fills the shared colour and
 * configuration tables in Pws and Workspace and starts the current workspace calculation. A
 * working mode is one integer that Config_actual encodes and decodes as mixed-radix digits, one
 * per chain, and setting it reconfigures every chain. The Jacobian properties and Entradas read
 * the chains in whatever configuration is set, which Pws relies on when it loops over modes.
 */
using System;
using DRAVEZA;
using MEC;
using System.Drawing;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;


namespace WSP
{
    public class Plat // creo la plataforma a partir de las cadenas que sea
    {
        /// <summary>
        /// Index into Mec.puntos; a negative value leaves pos at its default and makes dibujar draw
        /// nothing.
        /// </summary>
        public int id_punto;
        /// <summary>
        /// Index into Mec.elemes, or -1 when the platform is outside the mechanism and chains are
        /// sought from the point alone.
        /// </summary>
        public int id_elem;
        /// <summary>
        /// Starts empty and grows by one per recognised chain; its order fixes the actuator ids,
        /// the leg colours and the digit order of Config_actual.
        /// </summary>
        public Cadena[] cadenas;
        public Pos pos;
        /// <summary>
        /// True only for a spatial mechanism whose point is fixed with a Par.E joint; the first
        /// three Jacobian columns are then phi, theta, psi instead of x, y, z.
        /// </summary>
        public bool esferica;

        /// <summary>
        /// Starts at 1 and becomes the product of every chain's num_config_cad in
        /// identificar_cadenas; Config_actual and cambio_modo_trabajo assume it equals that
        /// product.
        /// </summary>
        public int num_config_plat = 1;

        public Plat(int punto, int elem) // lee el punto del que sale el robot y el eje en el que está colocada
        {   
            this.id_elem = elem;
            this.id_punto = punto;
            this.cadenas = new Cadena[0];
            if (id_punto >= 0 )
            {
                this.pos = new Pos(Mec.puntos[id_punto].coord, Mec.puntos[id_punto].orient);
                esferica = !Mec.plano &&
                            Mec.puntos[id_punto].fijo && Mec.puntos[id_punto].par == Par.E;
            }
            else
            {
                this.pos = new Pos();
            }
        } // creo con el constructor de draveza en draveza.cs class Pos

        #region Auxiliares

        #region Métodos

        public void identificar_cadenas()
        {
            // With no element, every element meeting the point is tried as the start of a chain.
            if (id_elem == -1)  // la plataforma es exterior al mecanismo
            {
                // identifico las cadenas del punto
                foreach (int eje in Mec.puntos[id_punto].Elementos) {
                    identificar_cadena(id_punto, eje);
                }
            }
            else
            {
                // Otherwise chains start at each point of the element and run through every other
                // element there; the platform element itself is skipped so it is not taken as a
                // chain.
                foreach (int nudo_1 in Mec.elemes[id_elem].ptos)
                {
                    foreach (int elem_1 in Mec.puntos[nudo_1].Elementos)
                    {
                        if (elem_1 != id_elem)
                        {
                            identificar_cadena(nudo_1, elem_1);
                        }
                    }
                }
                // A slider point of the element that belongs to a single element starts a chain
                // through that element.
                foreach (int nudo_1 in Mec.elemes[id_elem].Deslizaderas)
                {
                    if (Mec.puntos[nudo_1].Elementos.Length == 1)
                    {
                        identificar_cadena(nudo_1, Mec.puntos[nudo_1].Elementos[0]);
                    }
                }
            }
            // Example: chains with 2, 2 and 1 configurations give num_config_plat = 4. Each chain
            // is initialised at the current platform pose.
            foreach (Cadena c in this.cadenas)
            {
                num_config_plat = num_config_plat * c.num_config_cad;
                c.iniciar_cadena(pos);
            }
            Pws.color_pata = new Color[this.cadenas.Length];
            for (int cadena = 0; cadena < this.cadenas.Length; cadena++)
            {
                // Actuator ids follow the order the chains were found; the label adds 1, so the
                // first chain's actuator is A1, the auxiliary variable of its value.
                this.cadenas[cadena].accionamiento.id = cadena;
                Pws.color_pata[cadena] = Draveza.color_escala(cadena, 0, this.cadenas.Length);
            }
            Pws.color_modo_trabajo = new Color[this.num_config_plat]; // elijo colores de los num_configuraciones 
            for (int config = 0; config < this.num_config_plat; config++)
            {
                Pws.color_modo_trabajo[config] = Draveza.color_escala(config, 0, this.num_config_plat);
            }
            Workspace.calcular_pws_actual();
            Workspace.draveza_modo_trab = new bool[this.num_config_plat];
            Pws.config = new int[this.num_config_plat, this.cadenas.Length];
            // Cycling Config_actual through every mode overwrites each chain's config, so the
            // current mode is saved first and restored once Pws.config[mode, chain] is filled.
            int act = this.Config_actual;
            for (int config = 0; config < this.num_config_plat; config++)
            {
                this.Config_actual = config;
                for (int cadena = 0; cadena < this.cadenas.Length; cadena++)
                {
                    Pws.config[config, cadena] = this.cadenas[cadena].config;
                }
            }
            this.Config_actual = act;
        }

        /// <summary>
        /// Solves chain by chain and returns false at the first chain that fails; pos changes only
        /// when every chain succeeds.
        /// </summary>
        public bool resolver_inverso(Pos p)
        {
            foreach (Cadena c in this.cadenas)
            {
                if (!c.resolver_inverso(p))
                {
                    return false;
                }
            }
            this.pos = p;
            return true;
        }

        // DIBUJO 
        public void dibujar()
        {
            if (id_punto < 0)
            {   // no dibuja si el punto es negativo
                return;
            }
            Cpe.draveza_sistema_referncia_movil(this.pos.coord + Vec.vz(Convert.ToDouble(Mec.plano) * Cpe.Dim_ref * 5),
                                this.pos.orient);
            foreach (Cadena c in this.cadenas)
            {
                c.accionamiento.dibujar(1);
            }
        }

        #endregion

        #region Privados

        /// <summary>
        /// Adds at most one chain: the first candidate type whose identificar returns non-null is
        /// appended. Free planar points try RRR, RPR, PRR, PPR. Other planar points try RRP, RPP.
        /// Spatial points try ECE, CEE, REE. If none match, nothing is added.
        /// </summary>
        private void identificar_cadena(int nudo_1, int elem_1)
        {
            if (Mec.plano) // detecta si el mecanismo es plano
            {
                if (Mec.puntos[nudo_1].Libre)
                {
                    if (RRR.identificar(nudo_1, elem_1) != null)
                    {
                        Array.Resize(ref this.cadenas, this.cadenas.Length + 1); // redefino el vector
                        this.cadenas[cadenas.Length - 1] = RRR.identificar(nudo_1, elem_1);
                        return;
                    }
                    if (RPR.identificar(nudo_1, elem_1) != null)
                    {
                        Array.Resize(ref this.cadenas, this.cadenas.Length + 1);
                        this.cadenas[cadenas.Length - 1] = RPR.identificar(nudo_1, elem_1);
                        return;
                    }
                    if (PRR.identificar(nudo_1, elem_1) != null)
                    {
                        Array.Resize(ref this.cadenas, this.cadenas.Length + 1);
                        this.cadenas[cadenas.Length - 1] = PRR.identificar(nudo_1, elem_1);
                        return;
                    }
                    if (PPR.identificar(nudo_1, elem_1) != null)
                    {
                        Array.Resize(ref this.cadenas, this.cadenas.Length + 1);
                        this.cadenas[cadenas.Length - 1] = PPR.identificar(nudo_1, elem_1);
                        return;
                    }
                }
                else
                {
                    if (RRP.identificar(nudo_1, elem_1) != null)
                    {
                        Array.Resize(ref this.cadenas, this.cadenas.Length + 1);
                        this.cadenas[cadenas.Length - 1] = RRP.identificar(nudo_1, elem_1);
                        return;
                    }
                    if (RPP.identificar(nudo_1, elem_1) != null)
                    {
                        Array.Resize(ref this.cadenas, this.cadenas.Length + 1);
                        this.cadenas[cadenas.Length - 1] = RPP.identificar(nudo_1, elem_1);
                        return;
                    }
                }
            }
            else // para espaciales (esféricas y cilíndricas)
            {
                if (ECE.identificar(nudo_1, elem_1) != null)
                {
                    Array.Resize(ref this.cadenas, this.cadenas.Length + 1);
                    this.cadenas[cadenas.Length - 1] = ECE.identificar(nudo_1, elem_1);
                    return;
                }
                if (CEE.identificar(nudo_1, elem_1) != null)
                {
                    Array.Resize(ref this.cadenas, this.cadenas.Length + 1);
                    this.cadenas[cadenas.Length-1] = CEE.identificar(nudo_1, elem_1);
                    return;
                }
                if (REE.identificar(nudo_1, elem_1) != null)
                {
                    Array.Resize(ref this.cadenas, this.cadenas.Length + 1);
                    this.cadenas[cadenas.Length - 1] = REE.identificar(nudo_1, elem_1);
                    return;
                }
            }
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Working mode as a mixed-radix number with the first chain as the most significant digit.
        /// Each digit's weight is num_config_plat divided in turn by each chain's count. Example:
        /// counts 2, 2, 1 (4 modes) and configs 1, 0, 0 give weights 2, 1, 1 and 1×2 + 0 + 0 = 2.
        /// </summary>
        public int Config_actual
        {
            get
            {
                int r = 0;
                int divisor = this.num_config_plat;
                foreach (Cadena c in this.cadenas)
                {
                    divisor = divisor / c.num_config_cad;
                    r = r + (c.config * divisor);
                }
                return r;
            }
            // Reverses the getter with Math.DivRem, passing each remainder on to the next chain;
            // value 3 with counts 2, 2, 1 sets configs 1, 1, 0.
            set
            {
                int divisor = this.num_config_plat;
                foreach (Cadena c in this.cadenas)
                {
                    divisor = divisor / c.num_config_cad;
                    c.config = Math.DivRem(value, divisor, out value);
                }
            }
        }

        /// <summary>
        /// Returns the first working mode other than modo that agrees with modo on every chain
        /// except cadena, so only that chain's configuration changes. Returns -1 when that chain
        /// has a single configuration or no such mode exists. Example with counts 2, 2: mode 0 is
        /// (0, 0), and changing chain 1 gives mode 1, (0, 1).
        /// </summary>
        public int cambio_modo_trabajo(int modo, int cadena)
        {
            if (this.cadenas[cadena].num_config_cad == 1)
            {
                return -1;
            }
            // Decodes every mode into per-chain configurations the same way as the Config_actual
            // setter, without touching the chains.
            int[,] config = new int[this.num_config_plat, this.cadenas.Length];
            for (int modo_trab = 0; modo_trab < num_config_plat; modo_trab++)
            {
                int divisor = this.num_config_plat;
                int configuracion = modo_trab;
                for (int cad = 0; cad < this.cadenas.Length; cad++)
                {
                    divisor = divisor / cadenas[cad].num_config_cad;
                    config[modo_trab, cad] = Math.DivRem(configuracion, divisor, out configuracion);
                }
            }
            for (int modo_trab = 0; modo_trab < this.num_config_plat; modo_trab++)
            {
                if (modo_trab != modo)
                {
                    bool disc = true;
                    for (int cad = 0; cad < this.cadenas.Length; cad++)
                    {
                        if (cad != cadena && config[modo, cad] != config[modo_trab, cad])
                        {
                            disc = false;
                        }
                    }
                    if (disc)
                    {
                        return modo_trab;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Only for a planar platform with exactly three chains: the index of the last chain whose
        /// punto_union is the platform's point, otherwise -1.
        /// </summary>
        public int Cadena_acc_cte
        {
            get
            {
                int cad = -1;
                if (Mec.plano && this.cadenas.Length == 3)
                {
                    for (int r = 0; r < this.cadenas.Length; r++)
                    {
                        if (this.id_punto == this.cadenas[r].punto_union)
                        {
                            cad = r;
                        }
                    }
                }
                return cad;

            }
        }

        /// <summary>
        /// Square matrix with one row per chain and one column per platform coordinate, read in the
        /// chains' current configuration. Columns run x, y, z, phi, theta, psi when spatial, x, y,
        /// phi when planar, and phi, theta, psi when esferica. Columns past the sixth stay 0.
        /// </summary>
        public double[,] Matriz_jacob_dir
        {
            get
            {
                double[,] jacobiana = new double[this.cadenas.Length, this.cadenas.Length];
                for (int cad = 0; cad < this.cadenas.Length; cad++)
                {
                    for (int eje = 0; eje < this.cadenas.Length; eje++)
                    {
                        switch (eje)
                        {
                            case 0:
                                if (!esferica)
                                {
                                    jacobiana[cad, eje] = cadenas[cad].Der_x;
                                }
                                else
                                {
                                    jacobiana[cad, eje] = cadenas[cad].Der_phi;
                                }
                                break;
                            case 1:
                                if (!esferica)
                                {
                                    jacobiana[cad, eje] = cadenas[cad].Der_y;
                                }
                                else
                                {
                                    jacobiana[cad, eje] = cadenas[cad].Der_theta;
                                }
                                break;
                            // In a planar mechanism the third coordinate is phi, directly after x
                            // and y.
                            case 2:
                                if (Mec.plano)
                                {
                                    jacobiana[cad, eje] = cadenas[cad].Der_phi;
                                }
                                else if (!esferica)
                                {
                                    jacobiana[cad, eje] = cadenas[cad].Der_z;
                                }
                                else
                                {
                                    jacobiana[cad, eje] = cadenas[cad].Der_psi;
                                }
                                break;
                            case 3:
                                jacobiana[cad, eje] = cadenas[cad].Der_phi;
                                break;
                            case 4:
                                jacobiana[cad, eje] = cadenas[cad].Der_theta;
                                break;

                            case 5:
                                jacobiana[cad, eje] = cadenas[cad].Der_psi;
                                break;
                        }
                    }
                }
                return jacobiana;
            }
        }

        /// <summary>
        /// One Der_acc value per chain, the inverse Jacobian's diagonal kept as a vector.
        /// </summary>
        public double[] Matriz_jacob_inv
        {
            get
            {
                double[] jacobiana = new double[this.cadenas.Length];
                for (int cad = 0; cad < this.cadenas.Length; cad++)
                {
                    jacobiana[cad] = cadenas[cad].Der_acc;
                }
                return jacobiana;
            }
        }

        /// <summary>
        /// Input values indexed [chain][config], found by setting each chain to each of its
        /// configurations in turn. Each chain is left in its last configuration, so Config_actual
        /// must be set again if a particular mode is needed.
        /// </summary>
        public float[][] Entradas
        {
            get
            {
                float[][] acc = new float[this.cadenas.Length][];
                for (int cad = 0; cad < this.cadenas.Length; cad++)
                {
                    acc[cad] = new float[this.cadenas[cad].num_config_cad];
                    for (int conf = 0; conf < acc[cad].Length; conf++)
                    {
                        cadenas[cad].config = (conf);
                        acc[cad][conf] = (float)Workspace.plat.cadenas[cad].Var_acc;
                    }
                }
                return acc;
            }
        }

        #endregion

        #endregion
    }
}
