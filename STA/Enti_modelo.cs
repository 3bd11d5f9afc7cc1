using System;
using DRAVEZA;
using MEC;
using System.Collections;

namespace STA
{
    #region Enti modelo

    public abstract class Enti_modelo
    {
        public int id;						// Índice del elemento en la clase.
        public ArrayList enlaces = new ArrayList();			// Lista de enlaces (referencias) sobre el elemento.
        public ArrayList cargas = new ArrayList();

        public Enti_modelo()
        {
        }

        /// <summary>
        /// Devuelve los coeficientes de la ecuación de equilibrio de 
        /// fuerzas de la entidad sobre el eje indicado.
        /// </summary>
        /// <param name="eje">Eje de la ecuación de fuerzas.</param>
        /// <returns>Coeficientes de la ecuación de equilibrio.</returns>
        public double[] eq_f(int eje)
        {
            // One coefficient per link unknown, indexed by id_var; unknowns not acting on this
            // entity stay zero.
            double[] ec = new double[Sta.num_enl];
            foreach (Carga c in enlaces)
            {
                ec[c.id_var] = c.F_u[eje];
            }
            return ec;
        }


        /// <summary>
        /// Devuelve el segundo miembro de la ecuación de equilibrio 
        /// de fuerza sobre el eje indicado.
        /// </summary>
        /// <param name="eje">Eje de la ecuación de fuerzas.</param>
        /// <returns>Término independiente de la ecuación de equilibrio.</returns>
        public double indep_eq_f(int eje)
        {
            double ec = 0;
            foreach (Carga c in cargas)
            {
                // Applied loads go to the right-hand side, hence the sign change.
                ec -= c.F[eje];
            }
            return ec;
        }

        /// <summary>
        /// Devuelve los coeficientes de la ecuación de equilibrio de
        /// momentos de la entidad sobre el eje indicado.
        /// </summary>
        /// <param name="eje">Eje de la ecuación de fuerzas.</param>
        /// <returns>Coeficientes de la ecuación de equilibrio.</returns>
        public double[] eq_m(int eje, Vec pto)
        {
            double[] ec = new double[Sta.num_enl];
            foreach (Carga c in enlaces)
            {
                ec[c.id_var] = c.M_u(pto)[eje];
            }
            return ec;
        }


        /// <summary>
        /// Devuelve el segundo miembro de la ecuación de equilibrio
        /// de momentos sobre el eje indicado.
        /// </summary>
        /// <param name="eje">El eje de la ecuación de momentos</param>
        /// <returns>Término independiente de la ecuación de equilibrio.</returns>
        public double indep_eq_m(int eje, Vec pto)
        {
            double ec = 0;
            foreach (Carga c in cargas)
            {
                ec -= c.M(pto)[eje];
            }
            return ec;
        }

        // MÉTODOS QUE DEVUELVEN UN RESULTADO RESPECTO DE SU CENTRO DE GRAVEDAD

        /// <summary>
        /// Devuelve los coeficientes de la ecuación de equilibrio de 
        /// momentos de la entidad sobre el eje indicado.
        /// </summary>
        /// <param name="eje">Eje de la ecuación de fuerzas.</param>
        /// <returns>Coeficientes de la ecuación de equilibrio.</returns>
        public double[] eq_m(int eje)
        {
            // Only the moment unknowns enter the balance about the center of gravity; force
            // unknowns are left at zero.
            double[] ec = new double[Sta.num_enl];
            foreach (Carga c in enlaces)
            {
                if(c.Es_moment)
                    ec[c.id_var] = c.u[eje];
            }
            return ec;
        }


        /// <summary>
        /// Devuelve el segundo miembro de la ecuación de equilibrio
        /// de momentos sobre el eje indicado.
        /// </summary>
        /// <param name="eje">El eje de la ecuación de momentos</param>
        /// <returns>Término independiente de la ecuación de equilibrio.</returns>
        public double indep_eq_m(int eje)
        {
            double ec = 0;
            foreach (Carga c in cargas)
            {
                if (c.Es_moment)
                    ec -= c.V[eje];
            }
            return ec;
        }

        #endregion
    }

    /// <summary>
    /// Nudo de la estructura modelo de un mecanismo.
    /// Este clase hereda de Entimodelo
    /// </summary>
    #region Nudo modelo

    public class Nudo_modelo : Enti_modelo
    {

        public bool equil_fuerzas;
        public bool equil_moments;

        public Nudo_modelo(int i)
        {
            id = i;
            // Force balance is written only where it carries information: nodes with more than two
            // links, applied loads, double direction or a cj pair.
            equil_fuerzas = (!No_necesita_equil) && (Num_elementos > 2 || Tiene_fuerzas_aplicadas || Doble_direcc || N.par==Par.RD);
            // Moment balance also requires a joint type that transmits moments.
            equil_moments = (!No_necesita_equil) && Tiene_moments_enlace && (Num_elementos > 2 || Tiene_moments_aplicados);
        }

        /// <summary>
        /// Devuelve la referencia del nudo.
        /// </summary>
        public Punto N { get { return Mec.puntos[id]; } }

        /// <summary>
        /// Número de barras a las que se enlaza el nudo.
        /// </summary>
        private int Num_elementos
        {
            get
            {
                // Besides the bars, each of these conditions counts as one more link: not free,
                // double, fixed and a cj pair.
                return N.Num_elementos + Convert.ToInt32(!N.Libre) + Convert.ToInt32(N.Doble) + Convert.ToInt32(N.fijo) + Convert.ToInt32(N.par == Par.RD);
            }
        }

        // BOOLEANOS PARA COMPROBAR EQUILIBRIOS

        /// <summary>
        /// Devuelve si el nudo enlaza con más de una barra.
        /// </summary>
        public bool Tiene_fuerzas_enlace { get { return Num_elementos > 1; } }

        /// <summary>
        /// Devuelve si el nudo enlaza con más de una barra y si estas están unidas sin par
        /// (Par.None), de modo que se transmiten momentos.
        /// </summary>
        public bool Tiene_moments_enlace
        {
            get
            {
                return Num_elementos > 1 &&
                    (N.par == Par.None);
            }
        }

        /// <summary>
        /// Devuelve si el nudo tiene fuerzas externas aplicadas de
        /// cualquier tipo y resultante no nula.
        /// </summary>
        private bool Tiene_fuerzas_aplicadas
        {
            get
            {
                // Node mass counts as a load under gravity or in dynamics, where its inertia acts.
                if (Sta.g > 0 || Sta.Dinam ) if (N.m > 0) return true;
                foreach (Carga c in Sta.cargas)
                {
                    if (c.Es_fuerza && id == c.punto) return true;
                    if (c.Es_cablep)
                    {
                        if (id == ((Cablep)c).punto1 || id == ((Cablep)c).punto2) return true;
                    }
                    if (c.Es_muelle)
                    {
                        if (id == ((Muelle)c).punto1 || id == ((Muelle)c).punto2) return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Devuelve si el nudo tiene momentos externos aplicados de
        /// cualquier tipo y resultante no nula.
        /// </summary>
        private bool Tiene_moments_aplicados
        {
            get
            {
                foreach (Carga c in Sta.cargas)
                    if (c.punto == id && c.Es_moment) return true;
                return false;
            }
        }

        /// <summary>
        /// Indica si el nudo es apto para aplicar un momento extrerno en él.
        /// </summary>
        public bool Momentos_aplicables
        {
            get
            {
                // Non-short-circuit ORs: all three conditions are evaluated every time.
                return Tiene_moments_enlace | Num_elementos == 1 | (N.fijo && N.Articulado && Num_elementos == 2);              
            }
        }

        /// <summary>
        /// Indica si el nudo es de doble dirección. El nudo de unión entre una barra de simple
        /// direccións y otra de doble es de simple dirección.
        /// </summary>
        private bool Doble_direcc
        {
            get
            {
                // Only nodes joining exactly two links can be of double direction.
                if (Num_elementos != 2) return false;
                if (N.par == Par.RD) return Sta.elemod[N.Elementos[0]].simple;
                return (!N.Doble && Sta.elemod[N.Elementos[0]].simple && ((N.Libre && Sta.elemod[N.Elementos[1]].simple) || !N.Libre))
                    || N.Doble;
            }
        }
        
        /// <summary>
        /// Indica si el nudo es fijo o de sólo una barra.
        /// </summary>
        private bool No_necesita_equil
        {
            get
            {
                return N.fijo || Num_elementos == 1;
            }
        }

        /// <summary>
        /// Devuelve si el nudo es de ligadura movil.
        /// </summary>
        public bool Acc_reacc_f { get { return !N.fijo && Num_elementos == 2 && !Tiene_fuerzas_aplicadas && !Doble_direcc && !(N.par == Par.RD); } }
        public bool Acc_reacc_m { get { return !N.fijo && Num_elementos == 2 && !Tiene_moments_aplicados; } }

        /// <summary>
        /// Aceleración del nudo en el instante actual.
        /// </summary>
        public Vec Ace { get { return  MOV.Mov_Nud.nudos[id][MOV.Mov.paso].ace; } }

        /// <summary>
        /// Fuerza de la gravedad deñ nudo en el instante actual.
        /// </summary>
        public Fuerza_sin_nudo Mg { get { return new Fuerza_sin_nudo(Vec.vy(-N.m * Sta.g), N.coord, false); } }

        /// <summary>
        /// Fuerza de inercia del nudo en el instante actual.
        /// </summary>
        public Fuerza_sin_nudo F_in { get { return new Fuerza_sin_nudo(-N.m * Ace, N.coord, false); } }

    }

    #endregion
}
