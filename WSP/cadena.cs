using System;
using DRAVEZA;
using MEC;

namespace WSP
{
    /// <summary>
    /// Clase abstracta que define la cadena cinemática de una paralela y reune
    /// las operaciones y propiedades comunes a todas las cadenas.
    /// </summary>
    public abstract class Cadena
    {
        /// <summary>
        /// Selects how the orientation derivatives are computed: false uses cross products with the
        /// coupling point, true uses the Der_*_2 chain rule on the platform angles.
        /// </summary>
        public static bool tipo_mjpd;
        public Accionamiento accionamiento = new Accionamiento();

        /// <summary>
        /// Posición del sistema de la plataforma.
        /// </summary>
        protected Pos pos_plat;

        /// <summary>
        /// Identificador del punto con el par de unión de la cadena al inicio 
        /// del movimiento.
        /// </summary>
        public int punto_union;

        /// <summary>
        /// Point whose position tells the assembly modes apart; chains with a single mode do not
        /// use it.
        /// </summary>
        public int punto_config;
        /// <summary>
        /// Número de configuraciones cinemáticas diferentes de la cadena.
        /// </summary>
        public int num_config_cad = 2;

        /// <summary>
        /// Configuración cinemática actual de la cadena.
        /// </summary>
        public int config;

        /// <summary>
        /// Vector de coordenadas relativas al sistema de la plataforma de los 
        /// puntos que definen la posición del punto con el par de unión de 
        /// acuerdo con la criterio <code>tipo_mjpd</code>.
        /// </summary>
        private Vec[] coord_rel;

        /// <summary>
        /// Vector de coordenadas del punto con el par de unión en el 
        /// movimiento actual de acuerdo con la criterio 
        /// <code>tipo_mjpd</code>.
        /// </summary>
        protected Vec[] coord_punto_union;

        /// <summary>
        /// Vector de coordenadas de los puntos fijos en el movimiento de 
        /// acuerdo a la estructura de las cadenas identificable.
        /// </summary>
        protected Vec[] coord_punto_fijo;
        
        /// <summary>
        /// Vector de coordenadas de los puntos de intersección con la barra de
        /// la cadena fija de cada una de las configuraciones cinemáticas 
        /// diferentes de las cadenas tipo 3RR, 2RR o 2 RRR.
        /// </summary>
        protected Vec[] coord_punto_config = new Vec[2];

        /// <summary>
        /// Radios características de las configuración de las cadenas de tipo 
        /// 3RR, 2RR o RRR que define la distancia del punto fijo al punto de 
        /// intersección con la barra de cada configuración. En las cadenas de 
        /// tipo 2RR o RRR el radio <code>0</code> se corresponde con el radio de la barra.
        /// </summary>
        protected double[] radio;
              
        /// <summary>
        /// Incialización de la cadena de acuerdo con la configuración cinemática
        /// anterior.
        /// </summary>
        /// <param name="pos">Posición del centro del movimiento.</param>
        public void iniciar_cadena(Pos pos)
        {
            // A free coupling point is stored as one relative coordinate; otherwise the two points
            // Pto1 and Pto2 that define it are stored.
            if (Mec.puntos[punto_union].Libre)
                coord_rel = new[] 
                { Vec.coordenadas_relativas(
                    Mec.puntos[punto_union].coord, 
                    pos.coord, pos.orient) };
            else
                coord_rel = new[]
                    {
                        Vec.coordenadas_relativas(
                            Mec.puntos[Mec.puntos[punto_union].Pto1].coord,
                            pos.coord, pos.orient),
                        Vec.coordenadas_relativas(
                            Mec.puntos[Mec.puntos[punto_union].Pto2].coord,
                            pos.coord, pos.orient)
                    };
            // Must be sized before resolver_inverso, which fills one entry per relative
            // coordinate.
            this.coord_punto_union = new Vec[coord_rel.Length];
            bool solucion = resolver_inverso(pos);
            if(this.num_config_cad > 1)
            {
                
                // Only chains with exactly two candidate points can compare them against the
                // current mechanism.
                if(coord_punto_config.Length == 2)
                {                    
                    if (solucion)
                    {
                        // The current mode is whichever candidate matches the point's present
                        // position within a tolerance of long_ejes * 1e-10; anything else is taken
                        // as mode 1.
                        if (Vec.iguales(
                            Mec.puntos[this.punto_config].coord,
                            this.coord_punto_config[0], 
                            Cpe.long_ejes / 10000000000.0))
                        {
                            this.config = 0;
                        }                        
                        else
                        {
                            this.config = 1;                            
                        }                        
                    }
                    else
                    {
                        // With no solution, both candidates are set to the current position so
                        // that aplicar_inverso leaves the point where it is.
                        coord_punto_config = new[]
                        {   Mec.puntos[this.punto_config].coord,
                            Mec.puntos[this.punto_config].coord
                        };
                    }
                }
                else
                {
                    config = 0;
                }            
            }
            // The actuator restarts from the current pose with a linear increment of zero, so
            // valor stays constant until valores is set.
            accionamiento.referencia = Var_acc;
            accionamiento.tipo_incr = Tipo_incr.Lineal;
            accionamiento.valores = new double[1];       
        }
        
        /// <summary>
        /// Resolución de la cinemática inversa para los puntos pertinentes de 
        /// la cadena de acuerdo con la posición de la plataforma.
        /// </summary>
        /// <param name="pos">Posición de la plataforma</param>
        public bool resolver_inverso(Pos pos)
        {
            
            // The platform pose is stored first, because the Der_*_2 terms read pos_plat after the
            // solve.
            pos_plat = pos;
            for (int i = 0; i < coord_rel.Length; i++)
            {
                this.coord_punto_union[i] = Vec.coordenadas_absolutas(
                    coord_rel[i], pos_plat.coord, pos_plat.orient);                
            }
            
            // Subclasses override the parameterless overload to compute coord_punto_config and
            // report whether the pose can be reached; the base version always succeeds.
            return this.resolver_inverso();
        }

        protected virtual bool resolver_inverso()
        {                     
            return true;
        }
        
        /// <summary>
        /// Nuevo cálculo de las coordenadas de los puntos que dependen de la 
        /// cinemática inversa a partir de los resultados del método para el 
        /// cálculo de la cinemática inversa. 
        /// </summary>
        public void aplicar_inverso()
        {            
            accionamiento.referencia = Var_acc;
            // Chains with a single mode have an empty candidate list, so only the actuator
            // reference is refreshed.
            if(this.coord_punto_config.Length == 0) return;
            Mec.puntos[this.punto_config].coord =
                this.coord_punto_config[config];
        }
        
        /// <summary>
        /// Cambio de la configuración de la cadena.
        /// </summary>
        public void cambiar_config()
        {
            // Steps through the modes in turn, going back to 0 after the last one, then moves the
            // point to the new candidate.
            config += 1;
            if (config == num_config_cad) config = 0;
            aplicar_inverso();
        }
        
        public virtual double Der_x
        {
            get { return 0.0; }
        }

        public virtual double Der_y
        {
            get { return 0.0; }
        }

        public virtual double Der_z
        {
            get { return 0.0; }
        }

        public virtual double Der_phi
        {
            get {
                // Cross-product form that uses only the first coupling point,
                // coord_punto_union[0].
                if(!tipo_mjpd)
                return Der_y * this.coord_punto_union[0].x - 
                    Der_x * this.coord_punto_union[0].y; 
                else
                    return Der_phi_2;            
            }
        }

        public double Der_theta
        {
            get {
                if(!tipo_mjpd)
                return Der_x * this.coord_punto_union[0].z -
                    Der_z * this.coord_punto_union[0].x;
                else
                    return Der_theta_2;
                }
        }

        public double Der_psi
        {
            get {
                if(!tipo_mjpd)
                return Der_z * this.coord_punto_union[0].y - 
                    Der_y * this.coord_punto_union[0].z; 
                else
                    return Der_psi_2;}
        }

        public virtual double Var_acc
        {
            get { return 0.0; }
        }

        public virtual double Der_acc
        {
            get { return 1.0; }
        }

        public virtual double Der_phi_2
        {
            get { return Der_x * Der_x_phi + Der_y * Der_y_phi; }
        }

        public double Der_theta_2
        {
            // Multiplied by the sign of Theta, so the result is zero when Theta is exactly 0.
            get { return (Der_x * Der_x_theta + Der_y * Der_y_theta +
                Der_z * Der_z_theta) * Math.Sign(pos_plat.Theta);}
        }

        public double Der_psi_2 
        {
            get { return Der_x * Der_x_psi + Der_y * Der_y_psi +
                Der_z * Der_z_psi;}
        }

        private double Der_x_phi
        {
            get { return pos_plat.Y - this.coord_punto_union[0].y; }
        }

        private double Der_y_phi
        {
            get { return this.coord_punto_union[0].x - pos_plat.X; }
        }

        private double Der_x_theta
        {
            get { return Math.Cos(pos_plat.Phi) * 
                (this.coord_punto_union[0].z - pos_plat.Z); }
        }

        private double Der_y_theta
        {
            get { return Math.Sin(pos_plat.Phi) * 
                (this.coord_punto_union[0].z - pos_plat.Z); }
        }

        private double Der_z_theta
        {
            get { return Math.Sin(pos_plat.Phi) * 
                (pos_plat.Y - this.coord_punto_union[0].y) +
                Math.Cos(pos_plat.Phi) *
                (pos_plat.X - this.coord_punto_union[0].x); }
        }

        private double Der_x_psi
        {
            get { return Math.Cos(pos_plat.Theta) *
                (pos_plat.Y - this.coord_punto_union[0].y) +
                Math.Sin(pos_plat.Phi) * Math.Sin(pos_plat.Theta) *
                (this.coord_punto_union[0].z - pos_plat.Z); }
        }

        private double Der_y_psi
        {
            get { return Math.Cos(pos_plat.Theta) *
                (this.coord_punto_union[0].x - pos_plat.X) -
                Math.Cos(pos_plat.Phi) * Math.Sin(pos_plat.Theta) *
                (this.coord_punto_union[0].z - pos_plat.Z); }
        }

        private double Der_z_psi
        {
            get { return Math.Sin(pos_plat.Theta) * (Math.Cos(pos_plat.Phi) *
                (this.coord_punto_union[0].y - pos_plat.Y) -
                Math.Sin(pos_plat.Phi) *
                (this.coord_punto_union[0].x - pos_plat.X)); }
        }

        public virtual Vec[] pos_acc_cte(double acc, double max, double incr)
        {
            return new Vec[0];
        }

        /// <summary>
        /// Discretización de una circunferencia mediante puntos separados de 
        /// forma equiangular una determinada distancia.
        /// </summary>
        /// <param name="centro">Centro de la circunferencia</param>
        /// <param name="radio">Radio de la circunferencia</param>
        /// <param name="incr_arco">Incremento de arco</param>
        /// <returns>Vector de puntos discretizados de la circunferencia</returns>
        protected Vec[] circunf_discret(Vec centro, double radio, 
            double incr_arco)
        {
            // Truncating gives a whole number of points; the step is then widened so they close
            // the circle exactly. A radius below incr_arco/(2π) gives aux = 0, and only the start
            // point is returned.
            int aux = (int)(2 * Math.PI * radio / incr_arco);
            if (aux > 0) incr_arco = 2 * Math.PI / aux;
            Vec[] res = new Vec[aux + 1];
            for (int i = 0; i < res.Length; i++)
            {
                // Points start at angle -π and lie in the XY plane with z = 0; the last point
                // repeats the first one to close the loop.
                res[i] = Vec.coord(centro.x + Math.Cos(-Math.PI + 
                    incr_arco * i) * radio, centro.y + Math.Sin(-Math.PI + 
                    incr_arco * i) * radio, 0.0);
            }
            return res;
        }

        /// <summary>
        /// Discretización de un segmento de recta mediante puntos separados de 
        /// forma equiespaciada una determinada distancia.
        /// </summary>
        /// <param name="punto_1">Punto inicial de la recta</param>
        /// <param name="punto_2">Punto final de la recta</param>
        /// <param name="incr">Incremento de la distancia recorrida.</param>
        /// <returns>Vector de puntos discretizados de la recta</returns>
        protected Vec[] recta_discret(Vec punto_1, Vec punto_2, double incr)
        {
            punto_2 -= punto_1;
            // If the segment is shorter than incr, aux is 0 and only the start point is
            // returned.
            int aux = (int)(punto_2.Radio / incr);
            Vec[] res = new Vec[aux + 1];
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = i == 0 ? punto_1 : punto_1 +  1.0 / aux * (i) * punto_2;
            }
            return res;
        }

        public void dibujar(double f)
        {
            if(this.num_config_cad>1)
                Mec.puntos[this.punto_config].dibujar(f);
        }

    }
}
