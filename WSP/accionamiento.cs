using System;
using System.Windows.Forms;
using DRAVEZA;

namespace WSP
{   
    /// <summary>
    /// Clase para definir el accionamiento en un movimiento determinado.
    /// </summary>
    public class Accionamiento
    {
        /// <summary>
        /// Número en la lista de accionamientos.
        /// </summary>
        public int id = -1;
        
        /// <summary>
        /// Tipo de accionamiento que define.
        /// </summary>
        public Tipo_acc tipo;

        /// <summary>
        /// Identificador de la entidad en la que se define el accionamiento.
        /// </summary>
        public int entidad = -1;

        /// <summary>
        /// Tipo de incremento en la variable de accionimiento.
        /// </summary>
        public Tipo_incr tipo_incr;

        /// <summary>
        /// Posición de referencia.
        /// </summary>
        public double referencia;

        /// <summary>
        /// Indices of the elements tied to this actuator; neither the copy constructor nor the code
        /// shown reads or copies this array.
        /// </summary>
        public int[] elementos;

        /// <summary>
        /// Parámetros para definir el tipo de incremento de la variable de accionamiento. 
        /// <para><code>Linea:     valores(0) = velocidad mecanismo ideal</code></para>
        /// <para><code>Sinusoide: valores(0) = amplitud</code></para> 
        /// <para><code>           valores(1) = longitud de onda</code></para> 
        /// <para><code>           valores(2) = punto de máxima velocidad 
        /// del mecanismo ideal respecto al centro del movimiento</code></para> 
        /// <para><code>Tabular:   valores(i) = valor de la variable de 
        /// accionamiento en el punto i del movimiento</code></para> 
        /// </summary>
        public double[] valores = new double[1];

        /// <summary>
        /// Identificador de la barra a la que se asocia el accionamiento en 
        /// caso de que el accionamiento sea de tipo <code>Distancia</code>.
        /// </summary>
        public int barra_1 = -1;

        /// <summary>
        /// Identificador de la segunda barra a la que se asocia el 
        /// accionamiento en caso de que el accionamiento sea de tipo 
        /// <code>Distancia</code>.
        /// </summary>
        public int barra_2 = -1;

        /// <summary>
        /// Steps per unit of time: velocidad and aceleracion multiply central differences by it, so
        /// with 100.0 a change of 0.02 between steps i-1 and i+1 gives a speed of 1.0.
        /// </summary>
        public static double pasos_tiempo = 100.0;
        /// <summary>
        /// Paso actual del movimiento.
        /// </summary>
        public static int paso;

        /// <summary>
        /// Número total de pasos.
        /// </summary>
        public static int num_pasos;

        /// <summary>
        /// Lista de movimientos.
        /// </summary>
        public static Movimiento[] movimientos = new Movimiento[0];

        /// <summary>
        /// Shared colour for every actuator when drawn at scale factor 1; any other factor switches
        /// to the selection colour.
        /// </summary>
        public static System.Drawing.Color color_acc = 
            System.Drawing.Color.PaleVioletRed;
        public static System.Drawing.Color color_label = 
            System.Drawing.Color.Green;

        public Accionamiento () 
        { }
        /// <summary>
        /// Copies the fields one by one, but valores is the same array reference, so editing the
        /// copy's table changes the source actuator too.
        /// </summary>
        public Accionamiento (Accionamiento a)
        {
            this.id = a.id;
            this.tipo = a.tipo;
            this.entidad = a.entidad;
            this.tipo_incr = a.tipo_incr;
            this.referencia = a.referencia;
            this.valores = a.valores;
            this.barra_1 = a.barra_1;
            this.barra_2 = a.barra_2;
        }

        /// <summary>
        /// Indica si la variable de accionamiento es angular.
        /// </summary>
        public bool Angular 
        {
            get {
                // Only piston and slider actuators are linear; every other type, including the
                // Cardan axes, is treated as an angle.
                if (this.tipo==Tipo_acc.Embolo || 
                    this.tipo==Tipo_acc.Deslizadera) return false;
                else return true;
            }
        }
        
        /// <summary>
        /// Calcula el valor de la variable de accionamiento en el punto del 
        /// movimiento indicado.
        /// </summary>
        /// <param name="i">Punto del movimiento donde se quiere calcular el
        /// valor de la variable de accionamiento.</param>
        /// <returns>El valor de la variable de accionamiento en el punto del 
        /// movimiento indicado.</returns>
        public double valor (int i) 
        {
            double acc = 0;
            // An actuator with a negative id gives no increment, so valor returns referencia at
            // every step.
            if (this.id >= 0)
            {
                if (this.tipo_incr == Tipo_incr.Lineal)
                    acc = i * valores[0];
                // The second sine term makes acc zero at i = 0, so the motion starts exactly at
                // referencia; valores[1] must not be zero.
                if (this.tipo_incr == Tipo_incr.Sinusoidal)
                    acc = valores[0] * 
                        (Math.Sin(2* Math.PI / valores[1] * (i - valores[2])) 
                        + Math.Sin(2* Math.PI / valores[1] * valores[2]));
                // A table with only one value is ignored and acc stays 0, leaving valor equal to
                // referencia.
                if (this.tipo_incr == Tipo_incr.Tabular && valores.Length>1)
                {
                    if (i >= 0 && i < valores.Length) 
                        acc = valores[i];
                    else
                    {
                        // Outside the table the value is extended linearly from the first or last
                        // two entries; with values {0, 2, 5}, i = -1 gives -2 and i = 4 gives 11.
                        if (i < 0) 
                            acc = valores[0] + (valores[1] - valores[0]) * i;
                        else
                            acc = valores[valores.Length - 1] +
                                (valores[valores.Length - 1]
                                - valores[valores.Length - 2])
                                * (i - valores.Length + 1);
                    }
                }
            }
            // Every increment type is relative, so changing referencia moves the whole motion
            // without touching valores.
            return referencia + acc;
        }
        
        /// <summary>
        /// Calcula el incremento en el valor de la variable de accionamiento 
        /// en el punto del movimiento indicado respecto al punto anterior.
        /// </summary>
        /// <param name="i">Punto del movimiento donde se quiere calcular el 
        /// incremento en el valor de la variable de accionamiento.</param>
        /// <returns>Incremento en el valor de la variable de accionamiento
        /// en el punto del movimiento indicado respecto al punto anterior.
        /// </returns>
        public double incremento (int i) 
        {
            double dif_valor = 0;
            // Step 0 has no previous step, so its increment is taken as zero rather than valor(0)
            // - valor(-1).
            if (i > 0)
                dif_valor = valor(i) - valor(i - 1);
            return dif_valor;
        }

        /// <summary>
        /// Calcula la velocidad (respecto al tiempo) de la variable de 
        /// accionamiento en el punto del movimiento indicado de acuerdo con la
        /// expresión: <code>(valor(i + 1) - valor(i - 1)) / 2 * pasos_tiempo</code>
        /// </summary>
        /// <param name="i">Punto del movimiento donde se quiere calcular la 
        /// velocidad de la variable de accionamiento.</param>
        /// <returns>Velocidad de la variable de accionamiento en el punto del 
        /// movimiento indicado.
        /// </returns>
        public double velocidad (int i)
        {
            // Central difference; it evaluates steps i-1 and i+1, so at the ends of the motion it
            // relies on the extrapolation inside valor.
            return (valor(i + 1) - valor(i - 1)) / 2 * pasos_tiempo;
        }

        /// <summary>
        /// Calcula la aceleración (respecto al tiempo) de la variable de 
        /// accionamiento en el punto del movimiento indicado de acuerdo con la
        /// expresión: 
        /// <code>(velocidad(i + 1) - velocidad(i - 1)) / 2 * pasos_tiempo</code>
        /// </summary>
        /// <param name="i">Punto del movimiento donde se quiere calcular la 
        /// aceleración de la variable de accionamiento.</param>
        /// <returns>La aceleración de la variable de accionamiento en el punto
        /// del movimiento indicado</returns>
        public double aceleracion (int i)
        {
            // Second central difference built on velocidad, so it reads valor from i-2 to i+2 and
            // scales by pasos_tiempo twice.
            return (this.velocidad(i + 1) - this.velocidad(i - 1)) 
                / 2 * pasos_tiempo;

        }
        
        /// <summary>
        /// Posición máxima que alcanza la variable de accionamiento en el 
        /// movimiento.
        /// </summary>
        public double Maximo
        {
            get {
                double max = valor(0);
                // Runs from 0 to num_pasos inclusive, so the motion has num_pasos + 1 points;
                // valor is evaluated up to twice per step.
                for (int i = 1; i <= num_pasos; i++)
                {
                    if (valor(i) > max) max = valor(i);
                }
                return max;
            }
        }

        /// <summary>
        /// Posición mínima que alcanza la variable de accionamiento en el 
        /// movimiento.
        /// </summary>
        public double Minimo
        {
            get
            {
                double min = valor(0);
                for (int i = 1; i <= num_pasos; i++)
                {
                    if (valor(i) < min) min = valor(i);
                }
                return min;
            }
        }

        /// <summary>
        /// Dibuja el accionamiento.
        /// </summary>
        /// <param name="f">Factor que multiplica a la dimensión de referencia 
        /// del programa para calcular las dimensiones características del 
        /// accionamiento a dibujar.</param>
        public void dibujar (double f)
        {
            
            // Drawing sizes scale with the program reference dimension; f other than 1 also marks
            // the actuator as selected.
            double d = MEC.Cpe.Dim_ref*5 ;
            System.Drawing.Color color = color_acc;
            if (f != 1)
            {
                d *= f;
                color = MEC.Mec.color_selec;
            }
            double dd = d / 8;
            double ff = 1.5;
            if (this.tipo == Tipo_acc.Embolo
                || this.tipo == Tipo_acc.Deslizadera)
            {
                Vec nn = new Vec();
                Vec origen = new Vec();
                if (this.tipo == Tipo_acc.Embolo)
                {
                    nn = MEC.Mec.elemes[entidad].Vector_barra;
                    origen = MEC.Mec.puntos[MEC.Mec.elemes[entidad].ptos[0]]
                        .coord;
                }
                if (this.tipo == Tipo_acc.Deslizadera)
                {
                    nn = MEC.Mec.puntos[entidad].Vec_deslizamiento;
                    origen = MEC.Mec.puntos[MEC.Mec.puntos[entidad].Pto1]
                        .coord;
                }
                Vec nnn;
                // Takes a vector normal to the actuator axis; when the axis is parallel to Z,
                // crossing with Z would give zero, so X is used.
                if (nn.x != 0 || nn.y != 0) nnn = nn / Vec.Uz;
                else nnn = nn / Vec.Ux;
                nnn.Radio = dd;
                Vec desp = nnn / nn;
                // Keeps the offset on the positive Z side so the sketch does not flip side
                // depending on the orientation of the axis.
                if (desp.z < 0) desp = -desp;
                desp.Radio = d / 2;
                origen += desp;
                Vec v_min_mov = nn;
                // The travel band runs along the axis from origin + Minimo to origin + Maximo,
                // which assumes the axis vector can be rescaled to a signed length.
                v_min_mov.Radio = Minimo;
                v_min_mov += origen;
                Vec v_max_mov = nn;
                v_max_mov.Radio = Maximo;
                v_max_mov += origen;
                // Double-sided drawing is switched on only for this filled shape and then turned
                // off so later primitives keep the default.
                Draveza.Doble_lado = true;
                Draveza.cuadrilatero(v_min_mov - nnn, v_max_mov - nnn, 
                    v_max_mov + nnn, v_min_mov + nnn, color);
                Draveza.Doble_lado = false;
                v_max_mov = nn;
                v_max_mov.Radio = valor(Accionamiento.paso);
                v_max_mov += origen;
                Draveza.flecha(v_max_mov + nnn, v_max_mov - nnn, d / 10, true, true, 
                    1, color);
                v_max_mov = nn;
                v_max_mov.Radio = this.referencia;
                v_max_mov += origen;
                Draveza.linea(origen + ff * nnn, v_max_mov + ff * nnn, 1, color);
                Draveza.linea(origen - ff * nnn, v_max_mov - ff * nnn, 1, color);
                Draveza.linea(origen + ff * nnn, origen - ff * nnn, 1, color);
                Draveza.linea(v_max_mov + ff * nnn, v_max_mov - ff * nnn, 1, color);
            }
            if (this.tipo == Tipo_acc.Rotacion
                || this.tipo == Tipo_acc.Cardan_x
                || this.tipo == Tipo_acc.Cardan_y)
            {
                Vec origen = MEC.Mec.puntos[entidad].coord;
                Vec eje = new Vec();
                Vec dir = new Vec();
                if (this.tipo == Tipo_acc.Rotacion)
                    eje = 2 * d * MEC.Mec.puntos[entidad].orient.Eje_z;
                if (this.tipo == Tipo_acc.Cardan_x)
                    eje = 2 * d * MEC.Mec.puntos[entidad].orient.Eje_x;
                if (this.tipo == Tipo_acc.Cardan_y)
                    eje = 2 * d * MEC.Mec.puntos[entidad].orient.Eje_y;
                double ang_origen = 0;
                // A reference direction only exists when the point has exactly two outgoing point
                // groups; otherwise angles are measured from 0.
                if(MEC.Mec.puntos[entidad].Puntos_salientes_2.Length == 2)
                {
                    if(MEC.Mec.puntos[entidad].Libre)
                        dir = MEC.Mec.puntos[MEC.Mec.puntos[entidad].
                            Puntos_salientes_2[0][0]].coord - MEC.Mec.
                            puntos[entidad].coord;
                    else dir = MEC.Mec.puntos[entidad].
                        Vec_deslizamiento;
                    // Angle of the reference direction about the axis, after projecting it onto
                    // the plane perpendicular to the axis.
                    ang_origen = Vec.psi(eje / (dir / eje), eje);
                }
                Draveza.flecha_giro(origen, eje, d / 10, true, 2, color);
                // Raises the sector along the axis so it does not overlap the rotation arrow drawn
                // at the point itself.
                origen += 0.4 * eje;
                Draveza.Doble_lado = true;
                Draveza.sector(origen, eje, d + dd, d - dd,
                    ang_origen + Minimo,
                    Maximo - Minimo, color);
                Draveza.Doble_lado = false;
                Draveza.arco(origen, eje, d - dd * ff, ang_origen,
                    referencia, 1, color);
                Draveza.arco(origen, eje, d + dd * ff, ang_origen,
                    referencia, 1, color);
                // The start and end radii come from rotating X by the axis angles plus the
                // reference angle, so ang_origen and referencia share the same zero.
                dir = Vec.girar_vector_angulos_euler(Vec.Ux, new Ang(eje.Phi,
                    eje.Theta, ang_origen));
                Draveza.linea(origen, origen + (d + ff * dd) * dir, 1, color);
                dir = Vec.girar_vector_angulos_euler(Vec.Ux, new Ang(eje.Phi,
                    eje.Theta, ang_origen + referencia));
                Draveza.linea(origen + (d - ff * dd) * dir,
                    origen + (d + ff * dd) * dir, 1, color);
                dir = Vec.girar_vector_angulos_euler(Vec.Ux, new Ang(eje.Phi,
                    eje.Theta, ang_origen + valor(Accionamiento.paso)));
                Draveza.flecha(origen + (d + dd) * dir, origen + (d - dd) * dir,
                    d / 10, true, true, 1, color);
            }
            if (MEC.Mec.opc_labels) draveza_etiqueta();
        }

        /// <summary>
        /// Dibuja la etiqueta del accionamiento.
        /// </summary>
        public void draveza_etiqueta()
        {
            Vec origen;
            if (this.tipo == Tipo_acc.Embolo
                || this.tipo == Tipo_acc.Deslizadera)
            {
                // For a slider, entidad is a point id, so the label uses the same origin as
                // dibujar.
                if (this.tipo == Tipo_acc.Deslizadera)
                    origen = MEC.Mec.puntos[MEC.Mec.puntos[entidad].Pto1].coord;
                else
                    origen = MEC.Mec.puntos[MEC.Mec.elemes[entidad].ptos[0]].coord;
            }
            else
            {
                origen = MEC.Mec.puntos[entidad].coord;
            }
            Draveza.texto(Etiqueta,
                origen + MEC.Cpe.Dim_ref * 5 * Vec.coord(1, 1, 1),
                true, color_label);
        }

        /// <summary>
        /// Etiqueta que identifica a la variable de accionamiento.
        /// </summary>
        public string Etiqueta
        {
            // Labels start at one, so id 0 shows as "A1"; an unassigned id of -1 shows as "A0".
            get { return "A" + (id + 1).ToString() ; }
        }

        /// <summary>
        /// Devuelve un ejemplar que es el accionamiento del movimiento 
        /// especificado.
        /// </summary>
        /// <param name="i">Identificador del accionamiento </param>
        /// <returns>El accionamiento del movimiento indicado</returns>
        public static Accionamiento get(int i)
        {
            // Always reads the last motion in the list; it fails if movimientos is empty. An index
            // out of range returns a blank actuator with id -1.
            if (i >= 0 && i < movimientos[movimientos.Length - 1]
                .accionamientos.Length) 
                return new Accionamiento(movimientos[movimientos.Length - 1]
                    .accionamientos[i]);
            else 
                return new Accionamiento();
        }

        /// <summary>
        /// Número total de accionamientos del movimiento actual.
        /// </summary>
        public static int Num
        {
            get
            {
                // Counts the actuators of the last motion and fails when no motion has been
                // defined.
                return movimientos[movimientos.Length - 1].accionamientos.Length;
            }
        }
    }
}
