/*
 * Builds fixed-base chains in which the platform joint point is linked by a piston bar to a fixed
 * point: RPR for planar mechanisms with revolute joints, and ECE for 3D spherical ones. Each
 * identificar checks the topology around a joint point and returns a chain or null. Each
 * constructor stores the fixed point's coordinates once. The Der_ properties give the vector that
 * the base class turns into platform derivatives. Var_acc gives the drive value that
 * aplicar_inverso stores as the actuator reference.
 */
using System;
using DRAVEZA;
using MEC;

namespace WSP
{
    /// <summary>
    /// Clase para la cadena fija cinemática de tipo PR.
    /// </summary>
    public class RPR : Cadena
    {
        /// <summary>
        /// Only one configuration exists. The empty coord_punto_config makes aplicar_inverso update
        /// the reference and return without moving any point.
        /// </summary>
        public RPR(int n1, int n2, int e1)
        {
            this.num_config_cad = 1;
            coord_punto_config = new Vec[0];
            this.punto_union = n1;
            this.coord_punto_fijo = new Vec[1];
            this.coord_punto_fijo[0] = Mec.puntos[n2].coord;
            // If a rotary actuator of the last motion already sits on the fixed point, the chain is
            // driven by rotation there; otherwise by the piston.
            if (Accionamiento.movimientos.Length!=0)
            {
                foreach (Accionamiento aux in 
                    Accionamiento.movimientos[Accionamiento.movimientos.Length
                    - 1].accionamientos)
                {
                    if(aux.entidad == n2 && aux.tipo == Tipo_acc.Rotacion)
                    {
                        accionamiento.entidad = n2;
                        accionamiento.tipo = Tipo_acc.Rotacion;
                        return;
                    }
                }
            }            
            accionamiento.entidad = e1;
            accionamiento.tipo = Tipo_acc.Embolo;
        }

        /// <summary>
        /// Accepts only a planar mechanism whose free revolute point nudo_1 lies on a piston
        /// element, and the element's other end must be fixed; in any other case it returns null.
        /// </summary>
        public static RPR identificar(int nudo_1, int elem_1)
        {
            if (Mec.plano && Mec.puntos[nudo_1].par == Par.R
                && !Mec.puntos[nudo_1].fijo && Mec.elemes[elem_1].embolo)
            {
                int aux = Mec.elemes[elem_1].ptos[0];
                if(aux == nudo_1) aux = Mec.elemes[elem_1].ptos[1];
                if (Mec.puntos[nudo_1].par == Par.R &&
                    Mec.puntos[aux].fijo) 
                    return new RPR(nudo_1, aux, elem_1);
            }
            return null;
        }

        /// <summary>
        /// With a piston drive, (Der_x, Der_y) is the vector from the fixed point to the joint.
        /// That is the bar length times the gradient of that length. With a rotary drive it is the
        /// same vector turned a quarter turn, (dy, -dx), which is perpendicular to the bar. Config
        /// 1 flips the sign in both cases.
        /// </summary>
        public override double Der_x
        {
            get
            {
                if (accionamiento.tipo == Tipo_acc.Embolo)
                {
                    if (config == 0) 
                        return this.coord_punto_union[0].x 
                            - this.coord_punto_fijo[0].x;
                    else 
                        return - this.coord_punto_union[0].x 
                            + this.coord_punto_fijo[0].x;
                }
                else
                {
                    if (config == 0) 
                        return this.coord_punto_union[0].y - this.coord_punto_fijo[0].y;
                    else 
                        return -this.coord_punto_union[0].y + this.coord_punto_fijo[0].y;
                }
            }
        }
        
        public override double Der_y
        {
            get
            {
                if (accionamiento.tipo == Tipo_acc.Embolo)
                {
                    if (config == 0) return this.coord_punto_union[0].y - this.coord_punto_fijo[0].y;
                    else return - this.coord_punto_union[0].y + this.coord_punto_fijo[0].y;
                }
                else
                {
                    if (config == 0) return this.coord_punto_fijo[0].x - 
                        this.coord_punto_union[0].x;
                    else return -this.coord_punto_fijo[0].x + 
                        this.coord_punto_union[0].x;
                }                
            }
        }
        
        /// <summary>
        /// With a piston drive this is the bar length, negated in config 1; for example, a joint at
        /// (3, 4) from the fixed point gives 5. With a rotary drive it is the bar's Phi angle,
        /// shifted by π in config 1.
        /// </summary>
        public override double Var_acc
        {
            get
            {
                if (accionamiento.tipo == Tipo_acc.Embolo)
                {
                    if (config == 0)
                        return ((this.coord_punto_union[0] - this.coord_punto_fijo[0]).Radio);
                    else
                        return (- (this.coord_punto_union[0] - this.coord_punto_fijo[0]).Radio);
                }
                else
                {
                    if (config == 0) return (this.coord_punto_union[0]
                        - this.coord_punto_fijo[0]).Phi;
                    else return (this.coord_punto_union[0] - this.coord_punto_fijo[0]).Phi + 
                        Math.PI;
                }
                
            }
        }

        /// <summary>
        /// Returns the joint positions that keep the drive at acc. For a piston this is a circle of
        /// radius acc around the fixed point at z = 0. For a rotation it is the segment from the
        /// fixed point out to distance max along angle acc. Both are sampled every incr.
        /// </summary>
        public override Vec[] pos_acc_cte(double acc, double max, double incr)
        {
            if (accionamiento.tipo == Tipo_acc.Embolo)
                return circunf_discret(this.coord_punto_fijo[0], acc, incr);
            else
                return recta_discret(this.coord_punto_fijo[0],
                    this.coord_punto_fijo[0] + Vec.coord(max * Math.Cos(acc),
                    max * Math.Sin(acc), 0), incr);
        }
    }

    /// <summary>
    /// Clase para la cadena fija cinemática de tipo EE en los mecanismos 
    /// esféricos 3D.
    /// </summary>
    public class ECE : Cadena
    {
        /// <summary>
        /// Unlike RPR, the drive is always the piston and no plane check is made. pos_acc_cte is
        /// not overridden, so it returns the base class's empty array.
        /// </summary>
        public ECE(int n1, int n2, int e1)
        {
            this.num_config_cad = 1;
            coord_punto_config = new Vec[0];
            this.punto_union = n1;
            this.coord_punto_fijo = new Vec[1];
            this.coord_punto_fijo[0] = Mec.puntos[n2].coord;
            accionamiento.entidad = e1;
            accionamiento.tipo = Tipo_acc.Embolo;
        }

        public static ECE identificar(int nudo_1, int elem_1)
        {
            if (Mec.puntos[nudo_1].par == Par.E
                && !Mec.puntos[nudo_1].fijo && Mec.elemes[elem_1].embolo)
            {
                int aux = Mec.elemes[elem_1].ptos[0];
                if (aux == nudo_1) aux = Mec.elemes[elem_1].ptos[1];
                if (Mec.puntos[nudo_1].par == Par.E
                    && Mec.puntos[aux].fijo)
                    return new ECE(nudo_1, aux, elem_1);
            }
            return null;
        }

        /// <summary>
        /// Der_x, Der_y and Der_z together form the vector from the fixed point to the joint, and
        /// Var_acc is its length.
        /// </summary>
        public override double Der_x
        {
            get { return this.coord_punto_union[0].x - this.coord_punto_fijo[0].x; }
        }

        public override double Der_y
        {
            get { return this.coord_punto_union[0].y - this.coord_punto_fijo[0].y; }
        }

        public override double Der_z
        {
            get { return this.coord_punto_union[0].z - this.coord_punto_fijo[0].z; }
        }

        public override double Var_acc
        {
            get { return (this.coord_punto_union[0] - this.coord_punto_fijo[0]).Radio; }
        }
    }
}
