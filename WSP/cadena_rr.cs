/*
 * Builds two-bar chains that link the platform joint point through a free middle point to a fixed
 * revolute joint: RRR in planar mechanisms and REE in 3D spherical ones. identificar walks from
 * the joint to a bar, the middle point, a second bar and the fixed point, and returns null at the
 * first mismatch. resolver_inverso finds the two possible middle-point positions and stores them
 * in coord_punto_config. The derivative and drive properties then read the entry selected by
 * config.
 */
using System;
using DRAVEZA;
using MEC;

namespace WSP
{
    /// <summary>
    /// Clase para la cadena fija cinemática de tipo RRR.
    /// </summary>
    public class RRR : Cadena
    {
        /// <summary>
        /// radio[0] is the length of the bar from the joint to the middle point, and radio[1] the
        /// length of the bar from the middle point to the fixed point. If the last motion already
        /// has a rotary actuator on the middle point, the drive stays there; otherwise it is the
        /// rotation at the fixed point.
        /// </summary>
        public RRR(int n1, int n2, int n3, int e1, int e2)
        {
            this.punto_union = n1;
            this.punto_config = n2;
            this.radio = new[] {Mec.elemes[e1].Vector_barra.Radio, 
                Mec.elemes[e2].Vector_barra.Radio };
            this.coord_punto_fijo = new Vec[1];
            this.coord_punto_fijo[0] = Mec.puntos[n3].coord; 
            if (Accionamiento.movimientos.Length != 0)
            {
                foreach (Accionamiento aux in
                    Accionamiento.movimientos[Accionamiento.movimientos.Length
                    - 1].accionamientos)
                {
                    if (aux.entidad == n2 && aux.tipo == Tipo_acc.Rotacion)
                    {
                        accionamiento.entidad = n2;
                        accionamiento.tipo = Tipo_acc.Rotacion;
                        return;
                    }
                }
            }

            accionamiento.entidad = n3;
            accionamiento.tipo = Tipo_acc.Rotacion;
        }

        /// <summary>
        /// Each bar must have exactly two points and the middle point exactly two elements, so
        /// every "other end" choice below is unambiguous.
        /// </summary>
        public static RRR identificar(int nudo_1, int elem_1)
        {
            if (Mec.plano && Mec.puntos[nudo_1].par == Par.R
                && !Mec.puntos[nudo_1].fijo && Mec.elemes[elem_1].ptos.Length
                == 2)
            {
                int aux = Mec.elemes[elem_1].ptos[0];
                if (aux == nudo_1) aux = Mec.elemes[elem_1].ptos[1];
                if (Mec.puntos[aux].par == Par.R && 
                    !Mec.puntos[aux].fijo && Mec.puntos[aux].Elementos.Length ==
                    2)
                {
                    int elem_2 = Mec.puntos[aux].Elementos[0];
                    if (elem_2 == elem_1) elem_2 = Mec.puntos[aux].Elementos[1];
                    if(Mec.elemes[elem_2].ptos.Length == 2)
                    {
                        int aux_2 = Mec.elemes[elem_2].ptos[0];
                        if (aux_2 == aux) aux_2 = Mec.elemes[elem_2].ptos[1];
                        if (Mec.puntos[aux_2].par == Par.R
                            && Mec.puntos[aux_2].fijo)
                        {
                            return new RRR(nudo_1, aux, aux_2, elem_1, elem_2);
                        }
                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Intersects two circles in the xy plane: radius radio[1] about the fixed point and radius
        /// radio[0] about the joint. It returns false and leaves coord_punto_config unchanged when
        /// the joint is out of reach or lies on the fixed point. Out of reach means farther than
        /// the sum of the radii or nearer than their difference.
        /// </summary>
        protected override bool resolver_inverso()
        {
            Vec vec = this.coord_punto_union[0] - this.coord_punto_fijo[0];
            double radio_uf = Math.Sqrt(vec.x * vec.x + vec.y * vec.y);
            if (radio_uf > radio[1] + radio[0] || radio_uf < 
                Math.Abs(radio[1] - radio[0]) || radio_uf == 0) 
            return false;
            // dist_bf is the distance from the fixed point, along the line to the joint, to the
            // chord between the two intersections. Example: radio[1] = 3, radio[0] = 4 and a joint
            // at (5, 0) from a fixed origin give 1.8. Then r_2 = 2.4 and the middle points are
            // (1.8, ±2.4), each 3 from the origin and 4 from the joint.
            double dist_bf = .5 * (radio[1] * radio[1] - 
                radio[0] * radio[0] + radio_uf * radio_uf) / radio_uf;
            Vec punto_apoyo = this.coord_punto_fijo[0] + dist_bf / 
                radio_uf * vec;
            double r_2 = Math.Sqrt(radio[1] * radio[1] - dist_bf * dist_bf);
            // auxx is the unit perpendicular to vec scaled by the half-chord; adding it or
            // subtracting it gives the two configurations.
            Vec auxx = Vec.coord(- vec.y * r_2 / radio_uf, vec.x * r_2 / 
                radio_uf, 0.0);
            this.coord_punto_config[0] = punto_apoyo + auxx;
            this.coord_punto_config[1] = punto_apoyo - auxx;
            return base.resolver_inverso();
        }
        
        /// <summary>
        /// With the drive at the fixed point, the vector runs from the middle point to the joint.
        /// With the drive at the middle point, the angle there fixes only the joint's distance from
        /// the fixed point, so the vector runs from the fixed point to the joint.
        /// </summary>
        public override double Der_x
        {
            get
            {
                if (accionamiento.entidad != this.punto_config)
                    return this.coord_punto_union[0].x - 
                        this.coord_punto_config[this.config].x;
                else
                    return this.coord_punto_union[0].x - 
                        this.coord_punto_fijo[0].x;

            }
        }

        public override double Der_y
        {
            get
            {
                if (accionamiento.entidad != this.punto_config)
                    return this.coord_punto_union[0].y - 
                        this.coord_punto_config[this.config].y;
                else
                    return this.coord_punto_union[0].y - 
                        this.coord_punto_fijo[0].y;
            }
        }

        /// <summary>
        /// The z component of the cross product of bar middle→joint with bar fixed→middle, divided
        /// by both lengths. This is the sine of the angle between the bars: ±1 when they are
        /// perpendicular and 0 when they line up.
        /// </summary>
        public override double Der_acc
        {
            get
            {
                return ((this.coord_punto_union[0].x - 
                        this.coord_punto_config[this.config].x)
                        * (this.coord_punto_config[this.config].y
                        - this.coord_punto_fijo[0].y) -
                        (this.coord_punto_union[0].y -
                        this.coord_punto_config[this.config].y) * 
                        (this.coord_punto_config[this.config].x
                        - this.coord_punto_fijo[0].x)) / 
                        this.radio[0] / this.radio[1];
            }
        }
        
        /// <summary>
        /// With the drive at the fixed point, this is the Phi angle of the bar from the fixed point
        /// to the middle point. With the drive at the middle point, it is the difference between
        /// the directions from the middle point to the joint and to the fixed point. The sign
        /// depends on whether the middle point's Puntos_salientes_2[1][0] is the joint.
        /// </summary>
        public override double Var_acc
        {
            get{                
                if (accionamiento.entidad != this.punto_config)
                    return (this.coord_punto_config[this.config] -
                        this.coord_punto_fijo[0]).Phi;
                else
                    if (Mec.puntos[this.punto_config].Puntos_salientes_2[1][0]
                        == this.punto_union)
                        return -(this.coord_punto_union[0]
                            - this.coord_punto_config[this.config]).Phi +
                            (this.coord_punto_fijo[0] -
                            this.coord_punto_config[this.config]).Phi;
                else
                        return (this.coord_punto_union[0]
                            - this.coord_punto_config[this.config]).Phi -
                            (this.coord_punto_fijo[0] -
                            this.coord_punto_config[this.config]).Phi;
            }
        }

        /// <summary>
        /// With the drive at the fixed point, the middle point sits at radio[1] along angle acc and
        /// the joint circles it at radius radio[0]. With the drive at the middle point, the law of
        /// cosines gives the joint's distance from the fixed point; for example, 4, 3 and π/2 give
        /// 5.
        /// </summary>
        public override Vec[] pos_acc_cte(double acc, double max, double incr)
        {
            if (accionamiento.entidad != this.punto_config)
                return circunf_discret(this.coord_punto_fijo[0] + 
                    Vec.coord(this.radio[1] * Math.Cos(acc), 
                    this.radio[1] * Math.Sin(acc), 0), 
                    this.radio[0], incr);
            else
                return circunf_discret(this.coord_punto_fijo[0], 
                    Math.Sqrt(this.radio[0] * this.radio[0] +
                    this.radio[1] * this.radio[1] - 2 *
                    this.radio[0] * this.radio[1] * Math.Cos(acc)), incr);
        }
    }

    /// <summary>
    /// Clase para la cadena fija cinemática de tipo RREE en los mecanismos 
    /// esféricos 3D.
    /// </summary>
    public class REE : Cadena
    {
        /// <summary>
        /// coord_punto_fijo[0] is the point on the fixed joint's z axis level with the middle
        /// point, and coord_punto_fijo[1] is the axis direction. radio[1] is therefore the middle
        /// point's distance from the axis.
        /// </summary>
        public REE(int n1, int n2, int n3, int e1, int e2)
        {
            this.punto_union = n1;
            this.punto_config = n2;
            this.coord_punto_fijo = new Vec[2];
            this.coord_punto_fijo[0] = 
                Vec.interseccion_recta_plano(Mec.puntos[n3].coord,
                Mec.puntos[n3].coord + Mec.puntos[n3].orient.Eje_z,
                Mec.puntos[n2].coord, Mec.puntos[n3].orient.Eje_z);
            this.coord_punto_fijo[1] = Mec.puntos[n3].orient.Eje_z;
            this.radio = new[] {
                Mec.elemes[e1].Vector_barra.Radio, 
                (Mec.puntos[n2].coord - this.coord_punto_fijo[0]).Radio };
            accionamiento.entidad = n3;
            accionamiento.tipo = Tipo_acc.Rotacion;
        }
        
        /// <summary>
        /// Follows the same walk as RRR.identificar, but the joint and the middle point must be
        /// spherical pairs and no plane check is made.
        /// </summary>
        public static REE identificar(int nudo_1, int elem_1)
        {
            if (Mec.puntos[nudo_1].par == Par.E 
                && !Mec.puntos[nudo_1].fijo && Mec.elemes[elem_1].ptos.Length
                == 2)
            {
                int aux = Mec.elemes[elem_1].ptos[0];
                if (aux == nudo_1) aux = Mec.elemes[elem_1].ptos[1];
                if (Mec.puntos[aux].par == Par.E
                    && !Mec.puntos[aux].fijo && Mec.puntos[aux].Elementos.Length 
                    == 2)
                {
                    int elem_2 = Mec.puntos[aux].Elementos[0];
                    if (elem_2 == elem_1) elem_2 = Mec.puntos[aux].Elementos[1];
                    if (Mec.elemes[elem_2].ptos.Length == 2)
                    {
                        int aux_2 = Mec.elemes[elem_2].ptos[0];
                        if (aux_2 == aux) aux_2 = Mec.elemes[elem_2].ptos[1];
                        if (Mec.puntos[aux_2].par == Par.R
                            && Mec.puntos[aux_2].fijo)
                        {
                            return new REE(nudo_1, aux, aux_2, elem_1, elem_2);
                        }
                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Intersects the circle the middle point sweeps about the axis with a sphere of radius
        /// radio[0] around the joint. Any result other than two points returns false and keeps the
        /// previous configurations.
        /// </summary>
        protected override bool resolver_inverso()
        {
            Vec[] vec =
                Vec.interseccion_circunf_esfera(this.coord_punto_fijo[0],
                    this.coord_punto_fijo[1], this.radio[1],
                    this.coord_punto_union[0], this.radio[0]);
            if (vec.Length == 2)
                this.coord_punto_config = vec;
            return (vec.Length == 2);
        }

        public override double Der_x
        {
            get { return this.coord_punto_union[0].x - 
                this.coord_punto_config[this.config].x; }
        }

        public override double Der_y
        {
            get { return this.coord_punto_union[0].y - 
                this.coord_punto_config[this.config].y; }
        }

        public override double Der_z
        {
            get { return this.coord_punto_union[0].z - 
                this.coord_punto_config[this.config].z; }
        }

        /// <summary>
        /// The triple product of the middle point's offset from the axis, the axis direction and
        /// the bar to the joint, divided by both radii. With the axis along z it reduces to the RRR
        /// expression.
        /// </summary>
        public override double Der_acc
        {
            get
            {
                return (this.coord_punto_config[this.config] -
                    this.coord_punto_fijo[0]) / this.coord_punto_fijo[1] *
                    (this.coord_punto_union[0] -  
                    this.coord_punto_config[this.config]) / this.radio[1] /
                    this.radio[0];
            }
        }

        public override double Var_acc
        {
            get
            {
                return Vec.psi(this.coord_punto_config[this.config] -
                    this.coord_punto_fijo[0], this.coord_punto_fijo[1]);
            }
        }
    }
}
