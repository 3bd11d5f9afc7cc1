using DRAVEZA;
using MEC;
using System;
using System.Drawing;

namespace MOV
{
    /// <summary>
    /// Accionamiento de un eje de giro
    /// </summary>
    public abstract class Acc_Ang : Acc
    {
        /// <summary>
        /// Devuelve el nudo preferente para sustituir al nudo de paso 'pto'
        /// Algunas veces la normal a dos elementos no es paralela al eje del accionamiento
        /// y en ese caso no se puede resolver. Hay que buscar otro punto.
        /// Un nudo de paso de la misma pieza o externo que complete otro plano
        /// </summary>
        protected int nudo_aux(int pto)
        {
            // In the plane the drive axis is always Z, so any pass node gives a usable normal and
            // no substitute is needed.
            if (Mec.plano) return pto;
            // The substitute is only needed when the vector from the axis point to 'pto' is
            // parallel to the axis (tolerance 0.001); such a vector has no component around the
            // axis to measure an angle from.
            if (!Vec.paralelos((Mec.puntos[pto].coord - Mec.puntos[entidad].coord), this.Eje, 0.001))
                return pto;

            // Candidates come from the element that holds both the axis point and 'pto', so the
            // substitute stays on the same rigid piece.
            int[] ns = (int[])Alg.nudos_elem(Mec.elemes[Eleme.elem_que_contiene_ptos(entidad, pto)]).ToArray(typeof(int));
            // The axis point, its first auxiliary node and 'pto' itself are skipped; the first
            // node left whose offset is not parallel to the axis is used.
            foreach (int nudo in ns)
                if (nudo != entidad && nudo != Alg.nudos_modelo[entidad].aux[0]
                    && nudo != pto && !Vec.paralelos(Alg.nudos_modelo[nudo].pos - Mec.puntos[entidad].coord, this.Eje, 0.001))
                    return nudo;
            // When no node qualifies, 'pto' is returned unchanged and the angle stays undefined
            // for that geometry.
            return pto;
        }

        /// <summary>
        /// Coordinates to measure the drive angle from: the point itself unless it lies on the
        /// axis, in which case the model position of the node chosen by nudo_aux.
        /// </summary>
        protected Vec coord_aux(int nudo)
        {
            if (Mec.plano) return Mec.puntos[nudo].coord;
            if (!Vec.paralelos((Mec.puntos[nudo].coord - Mec.puntos[entidad].coord), this.Eje, 0.001))
                return Mec.puntos[nudo].coord;
            return Alg.nudos_modelo[nudo_aux(nudo)].pos;
        }

        public override double Pos_ini
        {
            get
            {
                // Drive position is the angle of the actuated point around the axis, measured from
                // the reference angle of the subclass.
                return Vec.psi_pro(coord_aux(punto_actuado) - Mec.puntos[entidad].coord, Eje) - Ang_ref;
            }
        }

        protected virtual Vec Eje
        {
            get
            {
                // Planar mechanisms turn about Z; in space the axis is the local Z of the axis
                // point's orientation.
                if (Mec.plano)
                    return Vec.Uz;
                return Mec.puntos[entidad].orient.Eje_z;
            }
        }

        protected virtual double Ang_ref
        {
            get
            {
                // A fixed axis measures from the base direction; subclasses with a moving
                // reference override this.
                return 0;
            }
        }

        /// <summary>
        /// Incremento de accionamiento por defecto para el movimiento discreto
        /// </summary>
        public override double Inc_def
        {
            get
            {
                double d = 1;
                // Before two steps exist there is no previous angular velocity, so the default
                // sign is positive.
                if (Seq.Num_pasos > 1)
                {
                    // Relative spin about Z at the last step, minus the reference element's spin
                    // when one is set; only its sign is used.
                    d = Mov_Ele.elems[Elem_actuado][Seq.Num_pasos - 1].omega.z;
                    if (Elem_referen >= 0)
                        d -= Mov_Ele.elems[Elem_referen][Seq.Num_pasos - 1].omega.z;
                }
                // One full turn in the current direction of motion, e.g. d = -0.3 gives -2π.
                return 2 * Math.PI * (d < 0 ? -1 : 1);
            }
        }

        public override void dibujar(double f, Color color)
        {
            double r, h, diam;
            iniciar_dibujo(f, out r, out diam, out h);

            Vec centro = Centro;
            Vec eje = 2 * r * Eje;
            double ang_ref = Ang_ref;
            // Lifts the drawing along the axis, growing slightly with the scale f, so it sits
            // above the joint.
            centro += 0.4 * eje * (1 + (f - 1) / 100);

            if (Mec.plano == false)
            {
                Draveza.flecha_giro(centro, eje * 1.25, Vector.radio_flecha * f, true,
                    Vector.grosor, color);
                // In space the text/angle sector is only drawn when angle labels are enabled.
                if (Mec.tex_ang == false)
                    return;
            }

            Draveza.Doble_lado = true;
            Draveza.sector(centro, eje, r + diam, r - diam, ang_ref, Pos_ini, color);
            Draveza.Doble_lado = false;
            // Thick line marks the reference direction, thin line the current position, both
            // turned by the reference angle about the axis.
            Vec v = Vec.girar_vector_angulos_euler(Vec.Ux, new Ang(eje.Phi, eje.Theta, ang_ref));
            Draveza.linea(centro, centro + (r + (h * diam)) * v, 2, color);
            v = Vec.girar_vector_angulos_euler(Vec.Ux, new Ang(eje.Phi, eje.Theta, ang_ref + Pos_ini));
            Draveza.linea(centro, centro + (r + (h * diam)) * v, 1, color);

            //Límites de actuación
            double ang = maximo - minimo;
            // Limit arcs are capped at one full turn so a wide range does not overlap itself.
            if (Math.Abs(ang) > 2 * Math.PI) ang = 2 * Math.PI;
            Draveza.arco(centro, eje, r - diam * h, ang_ref + minimo, ang, 1, color);
            Draveza.arco(centro, eje, r + diam * h, ang_ref + minimo, ang, 1, color);
            v = Vec.girar_vector_angulos_euler(Vec.Ux, new Ang(eje.Phi, eje.Theta, ang_ref + minimo));
            Draveza.linea(centro + (r - h * diam) * v, centro + (r + h * diam) * v, 1, color);
            v = Vec.girar_vector_angulos_euler(Vec.Ux, new Ang(eje.Phi, eje.Theta, ang_ref + maximo));
            Draveza.linea(centro + (r - h * diam) * v, centro + (r + h * diam) * v, 1, color);
        }
    }

    /// <summary>
    ///  Accionamiento de un eje de giro de un punto respecto a un eje fijo
    /// </summary>
    public class Acc_R_fijo : Acc_Ang
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ptos">Puntos del elemento estructural</param>
        public Acc_R_fijo(int[] ptos)
        {
            entidad = ptos[0];
            punto_actuado = ptos[1];
            // The fixed point of the pair always becomes the axis point, whatever order the pair
            // was given in.
            if (Mec.puntos[ptos[1]].fijo)
            {
                entidad = ptos[1];
                punto_actuado = ptos[0];
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ent">Punto fijo</param>
        /// <param name="p_act">Punto actuado</param>
        /// <param name="p_ref">Punto de referencia (id=0 por defecto)</param>
        public Acc_R_fijo(int ent, int p_act, int p_ref)
        {
            entidad = ent;
            punto_actuado = p_act;
            punto_referen = p_ref;
        }

        /// <summary>
        /// Restricción de movimiento del accionamiento
        /// </summary>
        public override Res Restric
        {
            get
            {
                if (Mec.plano)
                    return new Res_Ang_fijo(entidad, punto_actuado);
                // In space an off-axis substitute node is used so the constraint normal is not
                // parallel to the axis.
                return new Res_Ang_fijo_3D(entidad, nudo_aux(punto_actuado), Eje);
            }
        }

        protected override Vec Centro
        {
            get
            {
                // A moving axis point is drawn at the midpoint of the pair rather than at the
                // joint.
                if (Mec.puntos[entidad].fijo)
                    return base.Centro;
                return (Mec.puntos[entidad].coord + Mec.puntos[punto_actuado].coord) / 2d;
            }
        }

        /// <summary>
        /// Posibles entidades que pueden contener accionamientos de este tipo
        /// </summary>
        public static int[][] Pseudobarras
        {
            get
            {
                // In space only fixed cylinder joints qualify, paired with each point that leaves
                // them.
                if (Mec.plano) return Mec.Pseudobarras;
                System.Collections.ArrayList l = new System.Collections.ArrayList();
                foreach (Punto p in Mec.puntos)
                    if (p.par == Par.R && p.fijo)
                        foreach (int[] ps in p.Puntos_salientes)
                            foreach (int pt in ps)
                                l.Add(new int[] { p.id, pt });
                return (int[][])l.ToArray(typeof(int[]));
            }
        }
    }

    /// <summary>
    /// Accionamiento de un eje de giro de un punto respecto a otro móvil
    /// </summary>
    public class Acc_R_desl : Acc_Ang
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ptos">Puntos del elemento estructural las parejas del vector mandan</param>
        public Acc_R_desl(int[] ptos)
        {
            entidad=ptos[0];
            punto_actuado=ptos[1];
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ent">Ranura</param>
        /// <param name="p_act">Punto actuado (id=0 por defecto)</param>
        /// <param name="p_ref">Punto de referencia (id=0 por defecto)</param>
        public Acc_R_desl(int ent, int p_act, int p_ref)
        {
            entidad = ent;
            punto_actuado = p_act;
            punto_referen = p_ref;
        }

        protected override double Ang_ref
        {
            get
            {
                // Angle is measured from the slider's sliding direction.
                return Vec.psi_pro(Mec.puntos[entidad].Vec_deslizamiento, Eje);
            }
        }

        public override Res Restric
        {
            get
            {
                if (Mec.plano)
                    return new Res_Ang(Mec.puntos[entidad].Pto1, Mec.puntos[entidad].Pto2, entidad, punto_actuado);
                // The last two arguments are the slider point and its second auxiliary node, which
                // complete the plane of the constraint in space.
                return new Res_Ang_Act(Mec.puntos[entidad].Pto1, Mec.puntos[entidad].Pto2, entidad, punto_actuado, entidad, Alg.nudos_modelo[entidad].aux[1]);
            }
        }

        /// <summary>
        /// Posibles entidades que pueden contener accionamientos de este tipo
        /// </summary>
        public static int[][] Pseudobarras
        {
            get
            {
                System.Collections.ArrayList l = new System.Collections.ArrayList();
                foreach (Punto p in Mec.puntos)
                    if (p.par == Par.PR)
                        foreach (int[] ps in p.Puntos_salientes)
                            foreach (int pt in ps)
                                l.Add(new int[] { p.id, pt });
                return (int[][])l.ToArray(typeof(int[]));
            }
        }
    }

    /// <summary>
    /// Accionamiento de un eje de giro de un punto respecto a otro flotante
    /// </summary>
    public class Acc_R_flot : Acc_Ang
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ptos_ref">Puntos del elemento flotante</param>
        /// <param name="ptos_act">Puntos del elemento actuado</param>
        public Acc_R_flot(int[] ptos_ref, int[] ptos_act)
        {
            entidad = ptos_act[0];
            punto_actuado = ptos_act[1];
            // Reference point is whichever end of the floating bar is not shared with the actuated
            // bar.
            if (entidad == ptos_ref[1])
                punto_referen = ptos_ref[0];
            else
                punto_referen = ptos_ref[1];
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ent">Punto actuado</param>
        /// <param name="p_act">Punto actuado</param>
        /// <param name="p_ref">Punto de referencia</param>
        public Acc_R_flot(int ent, int p_act, int p_ref)
        {
            entidad = ent;
            punto_actuado = p_act;
            punto_referen = p_ref;
        }

        protected override double Ang_ref
        {
            get
            {
                return Vec.psi_pro(coord_aux(punto_referen) - Mec.puntos[entidad].coord, Eje);
            }
        }

        public override Res Restric
        {
            get
            {
                if (Mec.plano)
                    return new Res_Ang(entidad, punto_referen, punto_actuado);
                // Both ends pass through nudo_aux so neither lies on the axis.
                return new Res_Ang_Act(entidad, nudo_aux(punto_referen), nudo_aux(punto_actuado));
            }
        }

        /// <summary>
        /// Elige un punto actuado si queda alguno entre los que tienen mas de un elemento
        /// </summary>
        public static void seleccionar_ent()
        {
            foreach (Punto p in Mec.puntos)
                if (p.par == Par.R)
                {
                    int num = 0;
                    int num_act = 0;
                    // num counts the unordered pairs of elements at the joint: n elements give
                    // n(n-1)/2, e.g. 3 elements give 3.
                    for (int i = 0; i < p.Elementos.Length; i++)
                        for (int j = i + 1; j < p.Elementos.Length; j++)
                            num++;
                    foreach (Acc acc in Seq.Accionamientos_mov_act)
                        if (acc.GetType() == typeof(Acc_R_flot) && p.id == acc.entidad)
                            num_act++;
                    // The joint is selected only while it has fewer floating drives than element
                    // pairs.
                    if (num > num_act)
                        p.seleccionar();
                }
        }

        /// <summary>
        /// Posibles barras de referencia que pueden contener accionamientos de este tipo
        /// </summary>
        public static int[][] Pseudobarras_ref
        {
            get
            {
                System.Collections.ArrayList pbs = new System.Collections.ArrayList();
                //Barras de referencia
                foreach (Eleme ele in Mec.elemes)
                    for (int i1 = 0; i1 < ele.ptos.Length - 1; i1++)
                        for (int i2 = i1 + 1; i2 < ele.ptos.Length; i2++)
                            if (Mec.puntos[ele.ptos[i1]].Elementos.Length > 1
                                || Mec.puntos[ele.ptos[i2]].Elementos.Length > 1)
                                pbs.Add(new int[] { ele.ptos[i1], ele.ptos[i2] });

                return (int[][])pbs.ToArray(typeof(int[]));
            }
        }

        /// <summary>
        /// Posibles barras actuadas que pueden contener accionamientos de este tipo
        /// </summary>
        public static int[][] Pseudobarras_act
        {
            get
            {
                System.Collections.ArrayList pbs = new System.Collections.ArrayList();
                //Barras actuadas
                int e = Eleme.elem_que_contiene_ptos(Cpe.elemento.ptos[0], Cpe.elemento.ptos[1]);
                foreach (int p in Cpe.elemento.ptos)
                    foreach (int[] ps in Mec.puntos[p].Puntos_salientes)
                        foreach (int pt in ps)
                            if (!Mec.elemes[e].contiene_al_punto(pt))
                                pbs.Add(new int[] { p, pt });
                return (int[][])pbs.ToArray(typeof(int[]));
            }
        }
    }

    /// <summary>
    /// Accionamiento de un eje de giro de un punto respecto a otro por cilindro
    /// </summary>
    public class Acc_Cilind : Acc_Ang
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ptos">Puntos del elemento estructural</param>
        public Acc_Cilind(int[] ptos)
        {
            entidad = ptos[0];
            punto_actuado = ptos[1];
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ent">Punto del cilindro</param>
        /// <param name="p_act">Punto actuado</param>
        /// <param name="p_ref">Punto de referencia</param>
        public Acc_Cilind(int ent, int p_act, int p_ref)
        {
            entidad = ent;
            punto_actuado = p_act;
            punto_referen = p_ref;
        }

        private int Nudo_aux
        {
            get
            {
                // First node of the cylinder's element that is not Pto1 and not aligned with the
                // axis from Pto1; it gives the zero direction of the angle.
                int[] ns = (int[])Alg.nudos_elem(Mec.elemes[Mec.puntos[entidad].Elemento]).ToArray(typeof(int));
                foreach (int nudo in ns)
                    if (nudo != Mec.puntos[entidad].Pto1 && !Vec.paralelos(Alg.nudos_modelo[nudo].pos - Mec.puntos[Mec.puntos[entidad].Pto1].coord, this.Eje, 0.001))
                        return nudo;
                // Falls back to node 0 when every node is aligned with the axis.
                return 0;
            }
        }

        protected override Vec Eje
        {
            get
            {
                // Cylinder rotation is about its sliding direction, unit length.
                return Mec.puntos[entidad].Vec_deslizamiento.U;
            }
        }

        protected override double Ang_ref
        {
            get
            {
                return Vec.psi_pro(Alg.nudos_modelo[Nudo_aux].pos - Mec.puntos[entidad].coord, Eje);
            }
        }

        public override Res Restric
        {
            get
            {
                return new Res_Ang_Act(Mec.puntos[entidad].Pto1, Nudo_aux, entidad, punto_actuado, Mec.puntos[entidad].Pto1, Mec.puntos[entidad].Pto2);
            }
        }

        /// <summary>
        /// Posibles entidades que pueden contener accionamientos de este tipo
        /// </summary>
        public static int[][] Pseudobarras
        {
            get
            {
                System.Collections.ArrayList l = new System.Collections.ArrayList();
                foreach (Punto p in Mec.puntos)
                    if (p.par == Par.C)
                        foreach (int[] ps in p.Puntos_salientes)
                            foreach (int pt in ps)
                                l.Add(new int[] { p.id, pt });
                return (int[][])l.ToArray(typeof(int[]));
            }
        }
    }
}
