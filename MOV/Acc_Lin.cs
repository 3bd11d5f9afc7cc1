using System.Drawing;

using DRAVEZA;
using MEC;

namespace MOV
{
    /// <summary>
    /// Accionamiento lineal.
    /// </summary>
    public abstract class Acc_Lin : Acc
    {
        /// <summary>
        /// Si el accionamiento es angular.
        /// </summary>
        public override bool Angular
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Origen del accionamiento que se utiliza para la traslación horizontal.
        /// </summary>
        protected override Vec Centro
        {
            get
            {
                return O + V / 2;
            }
        }
        /// <summary>
        /// Vector de desplazamiento del accionamiento.
        /// </summary>
        protected virtual Vec V
        {
            get
            {
                return new Vec();
            }
        }
        /// <summary>
        /// Origen del accionamiento.
        /// </summary>
        protected virtual Vec O
        {
            get
            {
                return new Vec();
            }
        }

        public override void dibujar(double f, Color color)
        {
            double r;
            double semianchura;
            double fr;

            iniciar_dibujo(f, out r, out semianchura, out fr);

            Vec vec, or;
            Vec ut;
            
            vec = V;
            or = O;
            // The width direction is taken perpendicular to the drive; when the drive has no x or
            // y component it is parallel to Uz, so Ux is used instead.
            if (vec.x != 0 || vec.y != 0)
            {
                ut = vec / Vec.Uz;
            }
            else
            {
                ut = vec / Vec.Ux;
            }
            ut.Radio = semianchura;
            Vec ur = ut / vec;
            // The side offset is kept on the positive z side so the drawing does not switch sides
            // with the drive direction.
            if (ur.z < 0)
            {
                ur = -ur;
            }
            ur.Radio = r / 2;
            // The offset grows slightly with the size factor: f = 1 gives r/2, f = 11 gives 1.1 ·
            // r/2.
            or += ur * (1 + (f - 1) / 100);

            Vec v_max, v_min;

            v_min = v_max = vec;

            // The frame spans the computed range of the drive, from minimo to maximo along its
            // direction.
            v_min.Radio = minimo;
            v_max.Radio = maximo;

            v_min += or;
            v_max += or;

            Draveza.linea(v_min + fr * ut, v_max + fr * ut, 1, color);
            Draveza.linea(v_min - fr * ut, v_max - fr * ut, 1, color);
            Draveza.linea(v_min + fr * ut, v_min - fr * ut, 1, color);
            Draveza.linea(v_max + fr * ut, v_max - fr * ut, 1, color);
            
            // The filled bar runs from the origin to the current position Pos_ini.
            v_max = vec;
            v_max.Radio = Pos_ini;
            v_max = or + v_max;

            // Both faces are drawn only for this quadrilateral and the flag is reset right after,
            // so later drawing is unaffected.
            Draveza.Doble_lado = true;

            Draveza.cuadrilatero(or - ut, v_max - ut, v_max + ut, or + ut, color);

            Draveza.Doble_lado = false;

            Draveza.linea(or + ut * 3, or - ut * 3, 2, color);
            Draveza.linea(v_max + ut, v_max - ut, 1, color);
        }
    }

    /// <summary>
    /// Acción seleccionada cuando se le acciona a un émbolo.
    /// </summary>
    public class Acc_Embolo : Acc_Lin
    {
        #region Constructores
        /// <summary>
        /// Crea una nueva instancia de la clase Acc_Embolo.
        /// </summary>
        /// <param name="ent">Elemento que se acciona</param>
        public Acc_Embolo(int ent)
        {
            entidad = ent;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Posición del la acción al acabar la animación.
        /// </summary>
        public override double Pos_ini
        {
            get
            {
                // For a piston both the current position and the default increment are the current
                // bar length.
                return Mec.elemes[entidad].Vector_barra.Radio;
            }
        }
        /// <summary>
        /// Vector de desplazamiento de la acción.
        /// </summary>
        protected override Vec V
        {
            get
            {
                return Mec.elemes[entidad].Vector_barra;
            }
        }
        /// <summary>
        /// Punto de partida de la acción.
        /// </summary>
        protected override Vec O
        {
            get
            {
                return Mec.puntos[Mec.elemes[entidad].ptos[0]].coord;
            }
        }
        /// <summary>
        /// Desplazamiento prefijado.
        /// </summary>
        public override double Inc_def
        {
            get
            {
                return Mec.elemes[entidad].Vector_barra.Radio;
            }
        }
        
        public override Res Restric
        {
            get
            {
                // The drive keeps the distance between the two bar points.
                return new Res_Dis(Mec.elemes[entidad].ptos[0], Mec.elemes[entidad].ptos[1]);
            }
        }
        #endregion

        #region Métodos
        public static void seleccionar_ent()
        {
            foreach (Eleme e in Mec.elemes)
            {
                if (e.embolo)
                {
                    bool seleccionar = true;

                    // Pistons that already have a piston drive in the current motion are not
                    // offered again.
                    foreach (Acc acc in Seq.Accionamientos_mov_act)
                    {
                        if (acc.GetType() == typeof(Acc_Embolo) && e.id == acc.entidad)
                        {
                            seleccionar = false;
                            break;
                        }
                    }
                    if (seleccionar)
                    {
                        e.seleccionar();
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Acción seleccionada cuanso se le acciona a un punto de deslizamiento.
    /// </summary>
    public class Acc_Desliz : Acc_Lin
    {
        #region Constructores
        /// <summary>
        /// Crea una nueva instancia de la clase Acc_Desliz.
        /// </summary>
        /// <param name="ent">Punto de deslizamiento que se acciona</param>
        public Acc_Desliz(int ent)
        {
            entidad = ent;

            // By default the reference is Pto1 of the sliding point.
            punto_referen = Mec.puntos[entidad].Pto1;
        }
        /// <summary>
        /// Crea una nueva instancia de la clase Acc_Desliz.
        /// </summary>
        /// <param name="ent">Punto de deslizamiento que se acciona</param>
        /// <param name="p_act">Punto actuado</param>
        /// <param name="p_ref">Punto de referencia</param>
        public Acc_Desliz(int ent, int p_act, int p_ref)
        {
            entidad = ent;
            punto_actuado = p_act;
            punto_referen = p_ref;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Posición del accionamiento al acabar la animación.
        /// </summary>
        public override double Pos_ini
        {
            get
            {
                return (Mec.puntos[entidad].coord - Mec.puntos[punto_referen].coord).Radio;
            }
        }
        /// <summary>
        /// Vector de desplazamiento del accionamiento.
        /// </summary>
        protected override Vec V
        {
            get
            {
                // The sliding vector is oriented from Pto1; measured from the other end it is
                // reversed.
                if (punto_referen == Mec.puntos[entidad].Pto1)
                {
                    return Mec.puntos[entidad].Vec_deslizamiento;
                }
                return (-Mec.puntos[entidad].Vec_deslizamiento);
            }
        }
        /// <summary>
        /// Punto de partida del vector de desplazamiento.
        /// </summary>
        protected override Vec O
        {
            get
            {
                return Mec.puntos[punto_referen].coord;
            }
        }
        /// <summary>
        /// Desplazamiento prefijado.
        /// </summary>
        public override double Inc_def
        {
            get
            {
                // The default increment is the length still left along the slide from the current
                // position.
                return Mec.puntos[entidad].Vec_deslizamiento.Radio - this.Pos_ini;
            }
        }
        
        public override Res Restric
        {
            get
            {
                return new Res_Dis(punto_referen, entidad);
            }
        }
        #endregion

        #region Métodos
        public static void seleccionar_ent()
        {
            foreach (Punto p in Mec.puntos)
            {
                // Only points with these four joint types can take a sliding drive.
                if (p.par == Par.PR || p.par == Par.CE 
                    || p.par == Par.P || p.par == Par.C)
                {
                    bool seleccionar = true;

                    foreach (Acc acc in Seq.Accionamientos_mov_act)
                    {
                        if (acc.GetType() == typeof(Acc_Desliz) && p.id == acc.entidad)
                        {
                            seleccionar = false;
                            break;
                        }
                    }
                    if (seleccionar)
                    {
                        p.seleccionar();
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Acción seleccionada cuanto se le acciona a un punto de dirección.
    /// </summary>
    public class Acc_Direcc : Acc_Lin
    {
        #region Constructores
        /// <summary>
        /// Crea una nueva instancia de la clase Acc_Direcc.
        /// </summary>
        /// <param name="ent">Punto que se acciona</param>
        /// <param name="dir">Dirección del desplazamiento</param>
        public Acc_Direcc(int ent, int dir)
        {
            entidad = ent;
            // Here punto_actuado stores the axis index of the direction, not a point id.
            punto_actuado = dir;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Vector de desplazamiento del accionamiento.
        /// </summary>
        protected override Vec V
        {
            get
            {
                return Vec.u(punto_actuado);
            }
        }
        /// <summary>
        /// Punto de partida del accionamiento.
        /// </summary>
        protected override Vec O
        {
            get
            {
                // The origin is placed so that O + V · Pos_ini lands on the point itself.
                return Mec.puntos[entidad].coord - V * Pos_ini;
            }
        }
        /// <summary>
        /// Posición del accionamiento al acabar la animación.
        /// </summary>
        public override double Pos_ini
        {
            get
            {
                // The current position is the coordinate of the point along the chosen axis.
                return Mec.puntos[entidad].coord[punto_actuado];
            }
        }
        /// <summary>
        /// Desplazamiento prefijado del accionamiento.
        /// </summary>
        public override double Inc_def
        {
            get
            {
                return Cpe.long_ejes / 2;
            }
        }
        
        public override Res Restric
        {
            get
            {
                return new Res_Dir(entidad, punto_actuado);
            }
        }
        #endregion

        #region Métodos
        public static void seleccionar_ent()
        {
            foreach (Punto p in Mec.puntos)
            {
                // Any non-fixed point can be driven along an axis, even if it already has a drive.
                if (!p.fijo)
                {
                    p.seleccionar();
                }
            }
        }
        #endregion
    }

}
