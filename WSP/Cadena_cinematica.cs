/*
 * Defines five two-point kinematic chains over Cadena. Each one spots a specific joint pattern in
 * the global MEC.Mec model and solves where its dependent point lies. Each static identificar
 * takes a free point and one of its elements, finds the element's other point, and returns a chain
 * only when pair types, fixed flags and guide points match; otherwise it returns null. The
 * constructor records fixed coordinates and lengths in coord_punto_fijo and radio and picks the
 * actuation, reusing the type found for the same entity in the last entry of
 * Accionamiento.movimientos. resolver_inverso then fills coord_punto_config from
 * coord_punto_union, and the Der_* and Var_acc properties read those results, so they only mean
 * something after a successful solve.
 */
using System;
using DRAVEZA;

namespace WSP
{
    /// <summary>
    /// Planar chain: a free R point (punto_union) is joined by a two-point bar to a PR point
    /// (punto_config) that moves on the line through that point's Pto1 and Pto2.
    /// </summary>
    public class PRR : Cadena
    {
        public PRR(int n1, int n2, int e1)
        {
            punto_union = n1;
            punto_config = n2;
            // Slots 0 and 1 hold the guide's end coordinates at construction; slot 2 holds the
            // point's Vec_deslizamiento, which Var_acc and pos_acc_cte use as the sliding
            // direction.
            coord_punto_fijo = new Vec[3] { MEC.Mec.puntos[MEC.Mec.puntos[n2].Pto1].coord, MEC.Mec.puntos[MEC.Mec.puntos[n2].Pto2].coord, MEC.Mec.puntos[n2].Vec_deslizamiento };
            // radio[0] is the bar length, which the solve holds constant; radio[1] is the Phi
            // angle of the sliding vector, the reference that Var_acc subtracts under a rotation
            // drive.
            radio = new double[2] { MEC.Mec.elemes[e1].Vector_barra.Radio, coord_punto_fijo[2].Phi };
            accionamiento.entidad = n2;
            // A Rotacion entry on n2 in the latest movement switches the chain to rotation; with
            // no movements or no matching entry it stays as Deslizadera.
            if (Accionamiento.movimientos.Length != 0)
                foreach (Accionamiento acc_aux in Accionamiento.movimientos[Accionamiento.movimientos.Length - 1].accionamientos)
                    if (acc_aux.entidad == n2 && acc_aux.tipo == Tipo_acc.Rotacion)
                    {
                        accionamiento.tipo = Tipo_acc.Rotacion;

                        return;
                    }
            accionamiento.tipo = Tipo_acc.Deslizadera;
        }

        public static PRR identificar(int nudo_1, int elem_1)
        {
            // Requires a planar mechanism, a free R point and an element with exactly two points.
            if (MEC.Mec.plano && MEC.Mec.puntos[nudo_1].par == MEC.Par.R && !MEC.Mec.puntos[nudo_1].fijo && MEC.Mec.elemes[elem_1].ptos.Length == 2)
            {
                int nudo_2 = MEC.Mec.elemes[elem_1].ptos[0];
                // Other end of the bar: if ptos[0] is nudo_1 take ptos[1], otherwise ptos[0].
                if (nudo_2 == nudo_1) nudo_2 = MEC.Mec.elemes[elem_1].ptos[1];
                // The other end must be a free PR point on only this element, with at least one of
                // its guide points fixed and carrying no joint.
                if (MEC.Mec.puntos[nudo_2].par == MEC.Par.PR && !MEC.Mec.puntos[nudo_2].fijo && MEC.Mec.puntos[nudo_2].Elementos.Length == 1 && ((MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto1].par == MEC.Par.None && MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto1].fijo) || (MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto2].par == MEC.Par.None && MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto2].fijo)))
                {
                    return new PRR(nudo_1, nudo_2, elem_1);
                }
            }
            return null;
        }

        protected override bool resolver_inverso()
        {
            // The slider lies on the guide line at bar length from the R point, so its candidates
            // are where that line meets a sphere of radius radio[0] around coord_punto_union[0].
            Vec[] sol = Vec.interseccion_recta_esfera(coord_punto_fijo[0], coord_punto_fijo[1], coord_punto_union[0], radio[0]);
            // Only a two-point result is stored, one point per assembly configuration; any other
            // count keeps the previous coord_punto_config and returns false.
            if (sol.Length == 2)            
                coord_punto_config = sol;
            return sol.Length == 2;
        }

        public override double Der_x
        {
            get
            {
                // Sliding drive: the components of the bar vector (union minus slider). Rotation
                // drive: the guide direction turned a right angle, (dy, -dx).
                if (accionamiento.tipo == Tipo_acc.Deslizadera)
                    return coord_punto_union[0].x - coord_punto_config[config].x;
                else
                    return coord_punto_fijo[1].y - coord_punto_fijo[0].y;
            }
        }
        public override double Der_y
        {
            get
            {
                if (accionamiento.tipo == Tipo_acc.Deslizadera)
                    return coord_punto_union[0].y - coord_punto_config[config].y;
                else
                    return coord_punto_fijo[0].x - coord_punto_fijo[1].x;
            }
        }

        public override double Var_acc
        {
            get
            {
                // Sliding: distance from the first guide point to the slider, signed by its
                // product with the sliding vector, so 3 units back along it gives -3. Rotation:
                // bar angle minus radio[1].
                if (accionamiento.tipo == Tipo_acc.Deslizadera)
                    return (coord_punto_config[config] - coord_punto_fijo[0]).Radio*Math.Sign((coord_punto_config[config] - coord_punto_fijo[0]) * coord_punto_fijo[2]);
                else
                    return (coord_punto_union[0] - coord_punto_config[config]).Phi - radio[1];
            }
        }
        public override double Der_acc
        {
            get
            {
                // The product of the bar vector and the guide vector, divided by the bar length
                // and the guide length, is the cosine between them: 1 when the bar lies along the
                // guide, 0 when it is perpendicular.
                double x = coord_punto_fijo[1].x - coord_punto_fijo[0].x;
                double y = coord_punto_fijo[1].y - coord_punto_fijo[0].y;
                return ((coord_punto_union[0].x - coord_punto_config[config].x) * x + (coord_punto_union[0].y - coord_punto_config[config].y) * y) / radio[0] / Math.Sqrt(x * x + y * y);
            }
        }
        public override Vec[] pos_acc_cte(double acc, double max, double incr)
        {
            // Sliding to value acc puts the slider acc units along the unit sliding vector from
            // the first guide point, so the R point can only lie on a circle of radius radio[0]
            // around it, sampled with step incr.
            if (accionamiento.tipo == Tipo_acc.Deslizadera)
                return circunf_discret(coord_punto_fijo[0] + acc / coord_punto_fijo[2].Radio * coord_punto_fijo[2], radio[0], incr);
            else
            {
                // Rotation: offset of length radio[0]*sin(acc) at angle radio[1]+π/2 from the
                // guide midpoint. A segment of length max along the sliding direction, centred
                // there, is sampled; acc = 0 gives the segment through the midpoint.
                Vec radio_rot = Vec.coord_esf(radio[1]+Math.PI/2d, Math.PI / 2d,radio[0]*Math.Sin(acc));
                Vec punto=(coord_punto_fijo[0]+coord_punto_fijo[1])/2d+radio_rot;
                return recta_discret(punto - max / 2d / coord_punto_fijo[2].Radio * coord_punto_fijo[2], punto + max / 2d / coord_punto_fijo[2].Radio * coord_punto_fijo[2], incr);
            }
        }
    }
    /// <summary>
    /// Counterpart of PRR with an E point and a CE slider. identificar does not require
    /// MEC.Mec.plano, Der_z is supplied, and only a sliding drive is used.
    /// </summary>
    public class CEE : Cadena
    {
        public CEE(int n1, int n2, int e1)
        {
            punto_union = n1;
            punto_config = n2;
            radio = new double[1] { MEC.Mec.elemes[e1].Vector_barra.Radio };
            // Slot 2 is the guide vector Pto2 minus Pto1, so its length is the guide length that
            // normalises Der_acc and its direction signs Var_acc.
            coord_punto_fijo = new Vec[3] { MEC.Mec.puntos[MEC.Mec.puntos[n2].Pto1].coord, MEC.Mec.puntos[MEC.Mec.puntos[n2].Pto2].coord, MEC.Mec.puntos[MEC.Mec.puntos[n2].Pto2].coord - MEC.Mec.puntos[MEC.Mec.puntos[n2].Pto1].coord };
            accionamiento.entidad = n2;
            accionamiento.tipo = Tipo_acc.Deslizadera;
        }

        public static CEE identificar(int nudo_1, int elem_1)
        {
            if (MEC.Mec.puntos[nudo_1].par == MEC.Par.E && !MEC.Mec.puntos[nudo_1].fijo && MEC.Mec.elemes[elem_1].ptos.Length == 2)
            {
                int nudo_2 = MEC.Mec.elemes[elem_1].ptos[0];
                if (nudo_2 == nudo_1) nudo_2 = MEC.Mec.elemes[elem_1].ptos[1];
                // Same topology test as PRR, with the CE pair in place of PR.
                if (MEC.Mec.puntos[nudo_2].par == MEC.Par.CE && !MEC.Mec.puntos[nudo_2].fijo && MEC.Mec.puntos[nudo_2].Elementos.Length == 1 && ((MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto1].par == MEC.Par.None && MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto1].fijo) || (MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto2].par == MEC.Par.None && MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto2].fijo)))
                {
                    return new CEE(nudo_1, nudo_2, elem_1);
                }
            }
            return null;
        }

        protected override bool resolver_inverso()
        {
            // Same line–sphere intersection as PRR; a result other than two points keeps the old
            // configurations and returns false.
            Vec[] sol = Vec.interseccion_recta_esfera(coord_punto_fijo[0], coord_punto_fijo[1], coord_punto_union[0], radio[0]);
            if (sol.Length == 2)
                coord_punto_config = sol;
            return sol.Length == 2;
        }

        public override double Der_x
        {
            get
            {
                return (coord_punto_union[0].x - coord_punto_config[config].x);
            }
        }
        public override double Der_y
        {
            get
            {
                return (coord_punto_union[0].y - coord_punto_config[config].y);
            }
        }
        public override double Der_z
        {
            get
            {
                return (coord_punto_union[0].z - coord_punto_config[config].z);
            }
        }
        public override double Der_acc
        {
            get
            {
                // Cosine between the bar and the guide: the product of the two vectors divided by
                // both lengths.
                return ((coord_punto_union[0] - coord_punto_config[config]) * coord_punto_fijo[2] / radio[0] / coord_punto_fijo[2].Radio);
            }
        }
        public override double Var_acc
        {
            get
            {
                // Signed distance of the slider from the first guide point along the guide vector.
                return (coord_punto_config[config] - coord_punto_fijo[0]).Radio*Math.Sign((coord_punto_config[config] - coord_punto_fijo[0]) * coord_punto_fijo[2]);
            }
        }
    }
    /// <summary>
    /// Planar chain in which a free PR point is both union and config point, held at bar length
    /// from a fixed R pivot while lying on the line through coord_punto_union[0] and [1].
    /// </summary>
    public class RRP : Cadena
    {
        public RRP(int n1, int n2, int e1)
        {
            punto_union = n1;
            punto_config = n1;
            // radio[0] is the bar length; radio[1] is the distance between n1's Pto1 and Pto2 at
            // construction, used to normalise Der_acc.
            radio = new double[2] { MEC.Mec.elemes[e1].Vector_barra.Radio, (MEC.Mec.puntos[MEC.Mec.puntos[n1].Pto2].coord - MEC.Mec.puntos[MEC.Mec.puntos[n1].Pto1].coord).Radio };
            coord_punto_fijo = new Vec[1] { MEC.Mec.puntos[n2].coord};
            // Sliding on n1 is kept only if the latest movement records it; otherwise, including
            // when there are no movements, the fixed pivot n2 is driven in rotation.
            if (Accionamiento.movimientos.Length != 0)
                foreach (Accionamiento acc_aux in Accionamiento.movimientos[Accionamiento.movimientos.Length - 1].accionamientos)
                    if (acc_aux.entidad == n1 && acc_aux.tipo == Tipo_acc.Deslizadera)
                    {
                        accionamiento.entidad = n1;
                        accionamiento.tipo = Tipo_acc.Deslizadera;
                        return;
                    }
            accionamiento.entidad = n2;
            accionamiento.tipo = Tipo_acc.Rotacion;
        }

        public static RRP identificar(int nudo_1, int elem_1)
        {
            if (MEC.Mec.plano && MEC.Mec.puntos[nudo_1].par == MEC.Par.PR && !MEC.Mec.puntos[nudo_1].fijo && MEC.Mec.elemes[elem_1].ptos.Length == 2)
            {
                int nudo_2 = MEC.Mec.elemes[elem_1].ptos[0];
                if (nudo_2 == nudo_1) nudo_2 = MEC.Mec.elemes[elem_1].ptos[1];
                // Unlike PRR, the other end must be a fixed R point, and no guide-point condition
                // applies.
                if (MEC.Mec.puntos[nudo_2].par == MEC.Par.R && MEC.Mec.puntos[nudo_2].fijo)
                {
                    return new RRP(nudo_1, nudo_2, elem_1);
                }
            }
            return null;
        }

        protected override bool resolver_inverso()
        {
            // The point must lie on its line at bar length from the pivot, so this is the
            // intersection of that line with a sphere of radius radio[0] around the fixed point.
            Vec[] sol = Vec.interseccion_recta_esfera(coord_punto_union[0], coord_punto_union[1], coord_punto_fijo[0], radio[0]);            
            if (sol.Length == 2)
                coord_punto_config = sol;
            return sol.Length == 2;
        }
        public override double Der_x
        {
            get
            {
                // Rotation: normal to the line, (-dy, dx). Sliding: components of the
                // pivot-to-point vector.
                if (accionamiento.tipo == Tipo_acc.Rotacion)
                    return coord_punto_union[0].y - coord_punto_union[1].y;
                else
                    return coord_punto_config[config].x - coord_punto_fijo[0].x;
            }
        }
        public override double Der_y
        {
            get
            {
                if (accionamiento.tipo == Tipo_acc.Rotacion)
                    return coord_punto_union[1].x - coord_punto_union[0].x;
                else
                    return coord_punto_config[config].y - coord_punto_fijo[0].y;
            }
        }
        public override double Der_phi
        {
            get
            {
                // Rotation: product of the platform-to-point vector with the line direction.
                // Sliding: z component of the cross product of the platform-to-point vector with
                // (Der_x, Der_y), that is, the moment of that gradient about pos_plat.
                if (accionamiento.tipo == Tipo_acc.Rotacion)
                    return (coord_punto_config[config] - pos_plat.coord) * (coord_punto_union[1] - coord_punto_union[0]);
                else
                {
                    return Der_x * (pos_plat.Y - coord_punto_config[config].y) + Der_y * (coord_punto_config[config].x - pos_plat.X);
                }
            }
        }
        public override double Der_phi_2
        {
            get
            {
                // Returns the same values as Der_phi in both cases.
                if (accionamiento.tipo == Tipo_acc.Rotacion)
                    return (coord_punto_config[config] - pos_plat.coord) * (coord_punto_union[1] - coord_punto_union[0]);
                else
                {
                    return Der_x * (pos_plat.Y - coord_punto_config[config].y) + Der_y * (coord_punto_config[config].x - pos_plat.X);
                }
            }
        }
        public override double Var_acc
        {
            get
            {
                // Rotation: Phi angle of the pivot-to-point vector. Sliding: signed distance from
                // coord_punto_union[0] along the line.
                if (accionamiento.tipo == Tipo_acc.Rotacion)
                    return (coord_punto_config[config] - coord_punto_fijo[0]).Phi;
                else
                    return (coord_punto_config[config] - coord_punto_union[0]).Radio*Math.Sign((coord_punto_config[config] - coord_punto_union[0])*(coord_punto_union[1]-coord_punto_union[0]));
            }
        }
        public override double Der_acc
        {
            get
            {
                // Divides by radio[0] and the construction-time radio[1], so it is the cosine
                // between line and bar only while the distance between coord_punto_union[0] and
                // [1] matches radio[1].
                return ((coord_punto_union[1] - coord_punto_union[0]) * (coord_punto_config[config] - coord_punto_fijo[0]) / radio[0] / radio[1]);
            }
        }
    }
    /// <summary>
    /// Planar chain with a piston element: a free P point on the line through coord_punto_union[0]
    /// and [1], joined by the piston to a fixed R pivot; it has a single configuration.
    /// </summary>
    public class RPP : Cadena
    {
        /// <summary>
        /// Unit-length vector at the angle of the pivot-to-point direction. Only resolver_inverso
        /// sets it, and only for a sliding drive; Der_x, Der_y and Der_phi read it, so they need a
        /// prior solve.
        /// </summary>
        Vec coord_aux;

        public RPP(int n1, int n2, int e1)
        {
            // One configuration, so the results live in slot 0 of coord_punto_config.
            num_config_cad = 1;
            coord_punto_config = new Vec[1];
            punto_union = n1;
            punto_config = n1;
            // Angle of the piston (n1 seen from n2) minus the angle of n1's guide, kept constant
            // so the solve keeps this relative angle.
            radio = new double[1] { (MEC.Mec.puntos[n1].coord - MEC.Mec.puntos[n2].coord).Phi-(MEC.Mec.puntos[MEC.Mec.puntos[n1].Pto2].coord-MEC.Mec.puntos[MEC.Mec.puntos[n1].Pto1].coord).Phi };
            coord_punto_fijo = new Vec[1] { MEC.Mec.puntos[n2].coord};
            // A slide on n1 in the latest movement is kept; otherwise the piston element e1 is
            // driven as Embolo.
            if (Accionamiento.movimientos.Length != 0)
                foreach (Accionamiento acc_aux in Accionamiento.movimientos[Accionamiento.movimientos.Length - 1].accionamientos)
                    if (acc_aux.entidad == n1 && acc_aux.tipo == Tipo_acc.Deslizadera)
                    {
                        accionamiento.entidad = n1;
                        accionamiento.tipo = Tipo_acc.Deslizadera;
                        return;
                    }
            accionamiento.entidad = e1;
            accionamiento.tipo = Tipo_acc.Embolo;
        }

        public static RPP identificar(int nudo_1, int elem_1)
        {
            // Requires a planar mechanism, a free P point and an element flagged embolo.
            if (MEC.Mec.plano && MEC.Mec.puntos[nudo_1].par == MEC.Par.P && !MEC.Mec.puntos[nudo_1].fijo && MEC.Mec.elemes[elem_1].embolo)
            {
                int nudo_2 = MEC.Mec.elemes[elem_1].ptos[0];
                if (nudo_2 == nudo_1) nudo_2 = MEC.Mec.elemes[elem_1].ptos[1];
                if (MEC.Mec.puntos[nudo_2].par == MEC.Par.R && MEC.Mec.puntos[nudo_2].fijo)
                {
                    return new RPP(nudo_1, nudo_2, elem_1);
                }
            }
            return null;
        }

        protected override bool resolver_inverso()
        {
            // Intersects the line through coord_punto_union[0] and [1] with the plane through the
            // pivot whose normal is built by coord_esf at angle line Phi + radio[0] + π/2; the
            // method returns true every time.
            coord_punto_config[0] = Vec.interseccion_recta_plano(coord_punto_union[0], coord_punto_union[1], coord_punto_fijo[0], Vec.coord_esf((coord_punto_union[1]-coord_punto_union[0]).Phi+radio[0] + Math.PI / 2d, Math.PI / 2d,1d));
            if (accionamiento.tipo != Tipo_acc.Embolo)
                coord_aux = Vec.coord_esf((coord_punto_config[0] - coord_punto_fijo[0]).Phi, Math.PI / 2d, 1d);

            return true;
        }
        public override double Der_x
        {
            get
            {
                // Embolo: normal to the line, (-dy, dx). Sliding: built from the point and
                // coord_aux.
                if (accionamiento.tipo == Tipo_acc.Embolo)
                    return coord_punto_union[0].y - coord_punto_union[1].y;
                else
                    return coord_punto_config[0].y - coord_aux.y;
            }
        }
        public override double Der_y
        {
            get
            {
                if (accionamiento.tipo == Tipo_acc.Embolo)
                    return coord_punto_union[1].x - coord_punto_union[0].x;
                else
                    return coord_aux.x - coord_punto_config[0].x;
            }
        }
        public override double Der_phi
        {
            get
            {
                // Adds to the base value either the product of the point offset from union[0] with
                // the line direction (Embolo) or the product of the pivot offset with the
                // coord_aux offset (sliding).
                if (accionamiento.tipo == Tipo_acc.Embolo)
                    return base.Der_phi + (coord_punto_config[0] - coord_punto_union[0]) * (coord_punto_union[1] - coord_punto_union[0]);
                else
                    return base.Der_phi + (coord_punto_fijo[0] - coord_punto_union[0]) * (coord_aux - coord_punto_union[0]);
            }
        }
        public override double Der_phi_2
        {
            get
            {
                // Same expression as Der_phi, including base.Der_phi rather than base.Der_phi_2.
                if (accionamiento.tipo == Tipo_acc.Embolo)
                    return base.Der_phi + (coord_punto_config[0] - coord_punto_union[0]) * (coord_punto_union[1] - coord_punto_union[0]);
                else
                    return base.Der_phi + (coord_punto_fijo[0] - coord_punto_union[0]) * (coord_aux - coord_punto_union[0]);
            }
        }
        public override double Var_acc
        {
            get
            {
                // Embolo: piston length from pivot to point. Sliding: signed distance from
                // coord_punto_union[0] along the line.
                if (accionamiento.tipo == Tipo_acc.Embolo)
                    return (coord_punto_config[0] - coord_punto_fijo[0]).Radio;
                else
                    return (coord_punto_config[0] - coord_punto_union[0]).Radio*Math.Sign((coord_punto_config[0] - coord_punto_union[0]) * (coord_punto_union[1] - coord_punto_union[0]));
            }
        }
    }
    /// <summary>
    /// Planar chain in which a free R point ends a piston whose other end is a free P point on a
    /// guide between two points, at least one of them fixed; one configuration.
    /// </summary>
    public class PPR : Cadena
    {
        public PPR(int n1, int n2, int e1)
        {
            num_config_cad = 1;
            coord_punto_config = new Vec[1];
            punto_union = n1;
            punto_config = n2;
            // Absolute angle of the piston from the P point to the R point at construction;
            // resolver_inverso holds it fixed.
            radio = new double[1] { (MEC.Mec.puntos[n1].coord - MEC.Mec.puntos[n2].coord).Phi };
            coord_punto_fijo = new Vec[2] { MEC.Mec.puntos[MEC.Mec.puntos[n2].Pto1].coord, MEC.Mec.puntos[MEC.Mec.puntos[n2].Pto2].coord };
            // Embolo on e1 is kept when the latest movement has it; otherwise the P point n2
            // slides.
            if (Accionamiento.movimientos.Length != 0)
                foreach (Accionamiento acc_aux in Accionamiento.movimientos[Accionamiento.movimientos.Length - 1].accionamientos)
                    if (acc_aux.entidad == e1 && acc_aux.tipo == Tipo_acc.Embolo)
                    {
                        accionamiento.entidad = e1;
                        accionamiento.tipo = Tipo_acc.Embolo;
                        return;
                    }
            accionamiento.entidad = n2;
            accionamiento.tipo = Tipo_acc.Deslizadera;
        }

        public static PPR identificar(int nudo_1, int elem_1)
        {
            if (MEC.Mec.plano && MEC.Mec.puntos[nudo_1].par == MEC.Par.R && !MEC.Mec.puntos[nudo_1].fijo && MEC.Mec.elemes[elem_1].embolo)
            {
                int nudo_2 = MEC.Mec.elemes[elem_1].ptos[0];
                if (nudo_2 == nudo_1) nudo_2 = MEC.Mec.elemes[elem_1].ptos[1];
                if (MEC.Mec.puntos[nudo_2].par == MEC.Par.P && !MEC.Mec.puntos[nudo_2].fijo && MEC.Mec.puntos[nudo_2].Elementos.Length == 1 && ((MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto1].par == MEC.Par.None && MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto1].fijo) || (MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto2].par == MEC.Par.None && MEC.Mec.puntos[MEC.Mec.puntos[nudo_2].Pto2].fijo)))
                {
                    return new PPR(nudo_1, nudo_2, elem_1);
                }
            }
            return null;
        }

        protected override bool resolver_inverso()
        {
            // The P point is where the guide line meets the plane through the R point with normal
            // at angle radio[0] + π/2, so the piston keeps its construction angle.
            coord_punto_config[0] = Vec.interseccion_recta_plano(coord_punto_fijo[0], coord_punto_fijo[1], coord_punto_union[0], Vec.coord_esf(radio[0] + Math.PI / 2d, Math.PI / 2d, 1d));
          
            return true;
        }
        public override double Der_x
        {
            get
            {
                // Both cases return (dy, -dx) of a vector: the piston from config to union when
                // sliding, the guide when driven as Embolo.
                if (accionamiento.tipo == Tipo_acc.Deslizadera)
                    return coord_punto_union[0].y - coord_punto_config[0].y;
                else
                    return coord_punto_fijo[1].y - coord_punto_fijo[0].y;
            }
        }
        public override double Der_y
        {
            get
            {
                if (accionamiento.tipo == Tipo_acc.Deslizadera)
                    return coord_punto_config[0].x - coord_punto_union[0].x;
                else
                    return coord_punto_fijo[0].x - coord_punto_fijo[1].x;
            }
        }
        public override double Var_acc
        {
            get
            {
                // Sliding: signed distance of the P point from the first guide point along the
                // guide. Embolo: piston length.
                if (accionamiento.tipo == Tipo_acc.Deslizadera)
                    return (coord_punto_config[0] - coord_punto_fijo[0]).Radio * Math.Sign((coord_punto_config[config] - coord_punto_fijo[0]) * (coord_punto_fijo[1] - coord_punto_fijo[0]));
                else
                    return (coord_punto_union[0] - coord_punto_config[0]).Radio;   
            }
        }
    }
}
