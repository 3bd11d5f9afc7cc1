/*
 * Computes the position, velocity and acceleration of the mechanism held in MEC.Mec. It turns the
 * mechanism's points, elements, pairs and rolling contacts into model nodes and constraint
 * objects, then iterates on the stacked Jacobian J. crear_restric_mec must run first: it builds
 * nudos_modelo and restricciones_mec, and calcular_gdl takes an SVD of J whose rank gives the free
 * coordinates (gdl) and the surplus rows (rr), which later steps read back from static fields.
 * Driving rows come from crear_restric_acc or, in calcular_1_gdl, are picked step by step.
 * resolver_posicion runs Newton steps with an LU or QR factorization kept in static fields, and
 * resolver_velace reuses it for velocities and accelerations. Accepted results go back to the
 * points and to Seq, and calcular_base turns the SVD null space into per-node and per-element
 * motion bases that dibujar_base draws.
 */
using System;
using System.Collections;
using System.Drawing;
using DRAVEZA;
using MathNet.Numerics.LinearAlgebra.Double;
using MathNet.Numerics.LinearAlgebra.Factorization;
using MEC;

namespace MOV
{
    /// <summary>
    /// Algoritmo para mecanismos de un solo GDL.
    /// 
    /// En ella se definen las variables del programa y se realizan los cálculos sobre ellas.
    /// </summary>
    public static class Alg
    {
        /// <summary>
        /// Entry p.id belongs to point p, since every pass writes nudos_modelo[p.id] for each
        /// point. Auxiliary and rolling nodes are reached through a node's aux indices or, for
        /// rolling contacts, through indices counted past the last point. Only nodes whose Movil is
        /// true take part in the position vector.
        /// </summary>
        public static Nud[] nudos_modelo;  // nudos. Lo siguiente (hasta propiedadesii) es similar a lo de la clase mec en MEC

        /// <summary>
        /// Mechanical rows come first and driving rows after them in J, in Residuos and in the
        /// right-hand sides. A combined row index r therefore maps to restricciones_mec[r] when r
        /// &lt; restricciones_mec.Length, and to restricciones_acc[r - restricciones_mec.Length]
        /// otherwise.
        /// </summary>
        public static Res[] restricciones_mec,  restricciones_acc;  // restricciones cinemáticas y de accionamiento

        /// <summary>
        /// Filled only for spatial mechanisms by crear_restric_mec, with one entry per point in
        /// point order, copied from each point's orient at build time.
        /// </summary>
        public static Ang[] orientaciones;

        /// <summary>
        /// gdl_mec is gdl right after the mechanical rows are built with no driving rows, and
        /// crear_restric_acc accepts a driving set only when it has exactly that many rows. rr is
        /// the row count minus the numerical rank of J, and factorizar_J tests it against zero. rr2
        /// rises for each null constraint dropped by add_restric_mec and drops in the spatial pair
        /// pass; RR reports rr + rr2. iter is the Newton counter left by resolver_posicion.
        /// </summary>
        public static int gdl_mec,  // número de gdl de las restricciones mecánicas
             rr,        //número de restricciones linealmente independientes
             rr2,       //restricciones nulas (nudos fijos...), no se añaden en svd pero se añaden a rr en Restricciones_Redundantes.
             iter;      // número de iteraciones

        /// <summary>
        /// Free coordinates left by the current rows of J, Nud.Num_var minus the rank.
        /// calcular_base reads it to size the motion bases, so it must come from the same
        /// calcular_gdl call that produced svd.
        /// </summary>
        static int gdl = 0;   // número de gdl presente en los nudos

        /// <summary>
        /// Largest constraint Error found by the last Max_err_ok check. After an early exit it
        /// holds the largest value up to the failing row only.
        /// </summary>
        public static double error = 0;       // máximo valor de las restricciones

        public static ArrayList iteraciones, 
                                errores;

        /// <summary>
        /// Solver limits, also read and written as one array through Parametros in this order. A
        /// zero in max_dis, max_vel or max_ace switches that check off. max_fac sets how often
        /// resolver_posicion refactorizes J: with the defaults (10 iterations, max_fac 10), J is
        /// factorized at iterations 1 and 10 only.
        /// </summary>
        public static double max_ite = 10,
                      max_err = 0.0000000001,
                      max_dis = 0,
                      max_vel = 0,
                      max_ace = 0,
                      max_fac = 10;   // maxima_factorizacion guarda la factorizacion para aumentar la eficiencia

        public static bool auto;

        #region matrices y vectores

        /// <summary>
        /// Factorizations shared between calls. factorizar_J fills lu or qr depending on rr, and
        /// resolver_J reads the same one, so resolver_J must follow a factorizar_J made after rr
        /// last changed. svd is written by calcular_gdl and read by calcular_base.
        /// </summary>
        static LU<double> lu;
        static QR<double> qr;
        static Svd<double> svd;

        /// <summary>
        /// Spatial only, one entry per element: the first node found that is not aligned with the
        /// element's first two points, or -1 when every node is aligned. It is the third reference
        /// node for angle, plane and orientation rows. For planar mechanisms it stays an empty
        /// array, so every read of it sits behind a !MEC.Mec.plano path.
        /// </summary>
        public static int[] tn;

        #region bases de movimiento

        /// <summary>
        /// Motion bases from calcular_base: b_n_d per node for its possible displacements, b_e_r
        /// per element for rotation, and b_e_t per element for the translation shared by its nodes.
        /// Each entry holds at most MEC.Mec.Dim vectors, because base_subespacio cannot return
        /// more.
        /// </summary>
        static Vec[][] b_n_d, b_e_r, b_e_t;
        
        /// <summary>
        /// Indexed by the vector's position in a basis, so each set covers at most three vectors.
        /// color_base_elip is indexed by Convert.ToInt32(lineal): 0 for rotational bases and 1 for
        /// linear ones.
        /// </summary>
        static Color[] color_base_lin = new Color[]{Color.OrangeRed,
                                                    Color.LimeGreen,
                                                    Color.RoyalBlue},
                        
                       color_base_ang = new Color[]{Color.LightCoral,
                                                    Color.LightGreen,
                                                    Color.LightSkyBlue},

                       color_base_elip = new Color[] { Color.DarkTurquoise,
	                                                   Color.YellowGreen};

        #endregion 

        #endregion

        #region método para construir las restricciones cinemáticas

        /// <summary>
        /// Forma las restricciones geométricas, elimina las redundantes y calcula los grados de libertad.
        /// </summary>
        public static void crear_restric_mec()
        {

            // Counters, reference nodes, both constraint lists and the null-row count rr2 are all
            // reset before the nodes are recreated from the points, so nothing from a previous
            // build survives.
            Nud.num_nud_var = 0;
            tn = new int[0];

            // restricciones mecánicas y de accionamiento
            restricciones_mec = new Res[0];
            // With no driving rows, the calcular_gdl call below ranks only mechanical constraints,
            // and that is the count gdl_mec must capture.
            restricciones_acc = new Res[0];

            // restricciones redundantes
            rr2 = 0;

            // nudos

            actualizar_nudos(true);

            // restricciones mecánicas

            crear_restric_ele();
            // Pair rows come after element rows because the spatial pair pass reads tn, which
            // crear_restric_ele fills.
            crear_restric_par();

            // comprueba que el número de gdl y de restricciones de accionamiento es correcto
            calcular_gdl();

            // Example: 5 coordinates and mechanical rows of rank 4 give gdl_mec = 1, the only
            // value calcular_1_gdl accepts.
            gdl_mec = gdl;
            // Velocities and accelerations from an earlier drive do not belong to the new
            // constraint set, so they are zeroed; error and iter are reset the same way.
            borrar_velace();

            error = iter = 0;

            if (!MEC.Mec.plano)
            {
                // Spatial mechanisms keep a copy of every point's orientation as it stands at
                // build time.
                orientaciones = new Ang[MEC.Mec.puntos.Length];

                for (int i = 0; i < orientaciones.Length; i++)
                    orientaciones[i] = MEC.Mec.puntos[i].orient;
            }
        }

        /// <summary>
        /// Genera los nudos.
        /// </summary>
        /// <param name="crear"></param>
        public static void actualizar_nudos(bool crear)
        {
            // With crear true the node array is rebuilt, one node per point, before positions are
            // copied. With crear false only positions are rewritten from the points; the failure
            // paths of the solve methods use this to bring nodes back to the point coordinates.
            if (crear)
                nudos_modelo = new Nud[0];

            foreach (Punto p in MEC.Mec.puntos)
            {
                if (crear)
                    new Nud(p.fijo);

                // Every point's coordinates are copied, fixed or not. In the spatial branch the
                // auxiliary nodes are then placed relative to these coordinates.
                nudos_modelo[p.id].pos = p.coord;
            }

            // Si el mecanismo es plano, se modeliza las rodaduras y los rodillos sin deslizamiento
            if (MEC.Mec.plano)
                modelizar_rodaduras_y_rd(crear);

            else foreach (Punto p in MEC.Mec.puntos)

                // sólo se tienen en cuenta los puntos que estén contenidos en algún elemento
                if (p.Tiene_elementos)
                {
                    // Each auxiliary node sits a fifth of Cpe.long_ejes from its point, along a
                    // direction tied to the pair. For Par.R that direction is the one given by the
                    // orientation angles phi and theta.
                    if (p.par == Par.R)
                    {
                        if (crear)
                            nudos_modelo[p.id].crear_aux();

                        nudos_modelo[nudos_modelo[p.id].aux[0]].pos = p.coord + Vec.coord_esf(p.orient.phi, p.orient.theta, Cpe.long_ejes / 5);
                    }
                    // Par.U gets two auxiliary nodes, on the X and Y axes of the point's
                    // orientation. The Aux array is assigned only when creating; later calls only
                    // move the existing nodes.
                    if (p.par == Par.U)
                    {
                        if (crear)
                            nudos_modelo[p.id].Aux = new bool[]{ false, p.fijo };

                        nudos_modelo[nudos_modelo[p.id].aux[0]].pos = p.coord + Cpe.long_ejes / 5 * p.orient.Eje_x;

                        nudos_modelo[nudos_modelo[p.id].aux[1]].pos = p.coord + Cpe.long_ejes / 5 * p.orient.Eje_y;
                    }
                    // A single auxiliary node along the unit sliding direction, for Par.P, Par.CE
                    // and non-free points with no pair.
                    if (p.par == Par.P ||
                        p.par == Par.CE ||
                        p.par == Par.None && !p.Libre)
                    {
                        if (crear)
                            nudos_modelo[p.id].crear_aux();

                        nudos_modelo[nudos_modelo[p.id].aux[0]].pos = p.coord + Cpe.long_ejes / 5 * p.Vec_deslizamiento.U;
                    }
                    if (p.par == Par.None && p.Libre)
                    {
                        // The test reduces to fijo or more than one element. The node lies along
                        // Per_ux of the line to the first outgoing point, the same direction the
                        // spatial pair pass later fixes with Res_Ang_fijo_3D for fixed points.
                        if (p.fijo || !p.fijo && p.Elementos.Length > 1)
                        {
                            if (crear)
                                nudos_modelo[p.id].crear_aux();

                            nudos_modelo[nudos_modelo[p.id].aux[0]].pos = p.coord + Cpe.long_ejes / 5 * (MEC.Mec.puntos[p.Puntos_salientes[0][0]].coord - p.coord).Per_ux;
                        }
                    }
                    if (p.par == Par.C)
                    {
                        // Par.C combines both: aux[0] along the sliding direction and aux[1] along
                        // the orientation angles. actualizar_orientaciones reads aux[1] back.
                        if (crear)
                            nudos_modelo[p.id].Aux = new bool[] { false, p.fijo };

                        nudos_modelo[nudos_modelo[p.id].aux[0]].pos = p.coord + Cpe.long_ejes / 5 * p.Vec_deslizamiento.U;

                        nudos_modelo[nudos_modelo[p.id].aux[1]].pos = p.coord + Vec.coord_esf(p.orient.phi, p.orient.theta, Cpe.long_ejes / 5);
                    }
                }
        }

        /// <summary>
        /// Actualiza las orientaciones de los puntos con grados de libertad rotacional sin restriccion angular. Para MEC_3D.
        /// </summary>
        public static void actualizar_orientaciones()
        {
            // Reverses the auxiliary placement in actualizar_nudos. After a solve has moved the
            // auxiliary nodes, the angles are recovered from the vectors between each point and
            // its auxiliary nodes. Callers run it only for spatial mechanisms.
            foreach (Punto p in MEC.Mec.puntos)
            {
                if (p.par == Par.R || p.par == Par.C)
                {
                    // Fixed Par.R and Par.C points keep their stored phi and theta.
                    if (!p.fijo)
                    {
                        Vec ori;

                        // The axis is the first auxiliary node for Par.R and the second for Par.C,
                        // matching how actualizar_nudos placed them.
                        if (p.par == Par.R)
                            ori = nudos_modelo[p.id].coor_aux(0) - p.coord;

                        else
                            ori = nudos_modelo[p.id].coor_aux(1) - p.coord;

                        p.orient.phi = ori.Phi;
                        p.orient.theta = ori.Theta;
                    }
                }

                if (p.par == Par.U)
                {
                    // phi and theta come from vp, built with Vec's / operator from both auxiliary
                    // arms; psi comes from Vec.psi of the first arm and vp.
                    Vec vp = (nudos_modelo[p.id].coor_aux(0) - p.coord) / (nudos_modelo[p.id].coor_aux(1) - p.coord);

                    p.orient.phi = vp.Phi;
                    p.orient.theta = vp.Theta;
                    p.orient.psi = Vec.psi(nudos_modelo[p.id].coor_aux(0) - p.coord, vp);
                }
                if (p.par == Par.P || p.par == Par.C)
                {
                    // Only elements that have a reference node give psi. tn is indexed by
                    // p.Elemento, so this relies on crear_restric_ele having filled tn for the
                    // spatial build.
                    if (tn[p.Elemento] >= 0)
                        p.orient.psi = Vec.psi(nudos_modelo[tn[p.Elemento]].pos - p.coord, p.Vec_deslizamiento);
                }
            }
        }

        /// <summary>
        /// Modeliza las rodaduras como tales en MEC_pos para mec_planos.
        /// 
        /// Esta manera de modelizar se basa en asignar a cada rodadura o en una fija o en dos móviles (se discriminará en MEC3 según
        /// si la fijación radial es necesaria). Sobre el nudo fijo o el nudo izquierdo del par de móviles se impondrán restricciones
        /// angulares. En el caso de un nudo fijo se imponen restricciones lineales que no dependen del otro nudo (excepto las de las
        /// rodaduras de rodamiento), mientras que en el caso de dos nudos móviles, sobre dichos nudos se impondrán restricciones
        /// lineales dependientes del nudo no móvil implementadas en la rodadura correspondiente.
        /// </summary>
        /// <param name="crear_nudos_restricciones">Se utiliza para actualizar las posiciones. Si es true crea los nudos nuevos y
        /// restricciones, si es false da por hecho que ya los ha creado y sólo actualiza las posiciones.</param>
        private static void modelizar_rodaduras_y_rd(bool crear_nudos_restricciones)
        {
            // cont holds the index of the last node in use. It starts at the last point index, so
            // each extra rolling node is addressed as the next index after the points. Example: 4
            // points and one Es_RD roll without leva use nodes 4 and 5.
            int cont = MEC.Mec.puntos.Length - 1;
            foreach (Rodad r in MEC.Mec.rodads)
            {
                // An Es_RD roll adds a contact node at r.Contacto. That node is kept on the line
                // p3-p4 and at a fixed distance from p1, plus a hidden angle row.
                if (r.Es_RD)
                {
                    cont++;
                    if (crear_nudos_restricciones)
                        new Nud(false);

                    // Positions are refreshed on every call, but nodes and rows are created only
                    // when crear_nudos_restricciones is true. The same cont increments must
                    // therefore happen in both modes for the indices to line up.
                    nudos_modelo[cont].pos = r.Contacto;

                    if (crear_nudos_restricciones)
                    {
                        add_restric_mec(new Res_Lin(r.p3, r.p4, cont));
                        add_restric_mec(new Res_Dis(r.p1, cont));
                        add_restric_mec(new Res_Ang_oculta(r.p3, r.p4, cont, r.p1));
                    }
                    // Without leva, a second node is placed at Vec.coord(r.Phi1, r.Phi2L2, 0) and
                    // tied to the contact node (cont - 1) by the rolling distance, angle and
                    // Res_Rod_RD rows.
                    if (!r.leva)
                    {
                        cont++;
                        if (crear_nudos_restricciones)
                            new Nud(false);

                        nudos_modelo[cont].pos = Vec.coord(r.Phi1, r.Phi2L2, 0);

                        if (crear_nudos_restricciones)
                        {
                            add_restric_mec(new Res_Rod_Dis(r.p3, (cont - 1), cont, r.Radio1));
                            add_restric_mec(new Res_Rod_Ang(r.p1, (cont - 1), r.p2, cont, 0));
                            add_restric_mec(new Res_Rod_RD(cont, r.Radio1, r.Signo));
                        }
                    }
                }
                else
                {
                    // A roll without Es_RD fixes the distance p1-p3. Without leva, one extra node
                    // carries two rolling angle rows (indices 0 and 1) and the Res_Rod_DD relation
                    // between both radii.
                    if (crear_nudos_restricciones)
                        add_restric_mec(new Res_Dis(r.p1, r.p3));

                    if (!r.leva)
                    {
                        cont++;
                        if (crear_nudos_restricciones)
                            new Nud(false);

                        nudos_modelo[cont].pos = Vec.coord(r.Phi1, r.Phi2L2, 0);

                        if (crear_nudos_restricciones)
                        {
                            add_restric_mec(new Res_Rod_Ang(r.p1, r.p3, r.p2, cont, 0));
                            add_restric_mec(new Res_Rod_Ang(r.p3, r.p1, r.p4, cont, 1));
                            add_restric_mec(new Res_Rod_DD(cont, r.Radio1, r.Radio2, r.Signo));
                        }
                    }
                }
            }
            
            // Definición de los deslizaderos. Es necesario crearlos aquí para tener en cuenta que la numeración de los nudos debe de ser
            // consecutiva.
            if (crear_nudos_restricciones)
            {
                // RD points are handled only when creating, so their auxiliary positions are not
                // refreshed here when crear is false; actualizar_nudo_fijo moves them itself. The
                // nodes sit at plus and minus Cpe.long_ejes along x, rotated by phi.
                foreach (Punto p in MEC.Mec.puntos)
                {
                    if (p.par == Par.RD)
                    {
                        nudos_modelo[p.id].Aux = new bool[] { true, true };

                        nudos_modelo[nudos_modelo[p.id].aux[0]].pos = p.coord + Vec.vx(Cpe.long_ejes).girarP(p.orient.phi);

                        nudos_modelo[nudos_modelo[p.id].aux[1]].pos = p.coord + Vec.vx(-Cpe.long_ejes).girarP(p.orient.phi);

                        // The line row uses the two highest node indices for the pair just added.
                        // This is why these nodes are created after all rolling nodes, as the
                        // comment above requires.
                        add_restric_mec(new Res_Lin(nudos_modelo.Length - 2, nudos_modelo.Length - 1, p.id));
                    }
                }
            }
        }

        /// <summary>
        /// Crea las restricciones geométricas que se producen por los elementos.
        /// </summary>
        private static void crear_restric_ele()
        {
            // Planar rigid body: an element of n points gets 1 + 2(n - 2) = 2n - 3 rows, leaving
            // the three planar rigid motions. Example: a triangle gets p0-p1, then the p0-p2
            // distance and the p0,p1,p2 angle, which is 3 rows for 6 coordinates.
            if (MEC.Mec.plano)
            {
                foreach (Eleme e in MEC.Mec.elemes)
                {
                    // Elements flagged embolo get no rigid-body rows, in either the planar or the
                    // spatial branch.
                    if (!e.embolo)
                    {
                        add_restric_mec(new Res_Dis(e.ptos[0], e.ptos[1]));

                        for (int i = 2; i < e.ptos.Length; i++)
                        {
                            add_restric_mec(new Res_Dis(e.ptos[0], e.ptos[i]));
                            add_restric_mec(new Res_Ang(e.ptos[0], e.ptos[1], e.ptos[i]));
                        }
                    }
                }
            }

            else
            {
                // tn is sized to the elements and each entry starts at -1. The first gathered node
                // that is not aligned with p0-p1 (tolerance 0.001 in Vec.alineados) becomes the
                // reference.
                tn = new int[MEC.Mec.elemes.Length];

                foreach (Eleme e in MEC.Mec.elemes)
                {
                    tn[e.id] = -1;
                    // en MEC_3D la variable ptos es el conjunto de nudos además de puntos
                    ArrayList ptos = new ArrayList();

                    // ptos gathers every point after the first two, plus the auxiliary nodes
                    // selected per pair; the latter include those of the first two points, since
                    // that test is not limited to i > 1. nudos_elem applies the same selection
                    // rules.
                    if (!e.embolo)
                    {
                        for (int i = 0; i < e.ptos.Length; i++)
                        {
                            if (i > 1)
                            {
                                ptos.Add(e.ptos[i]);

                                // determinación del nudo de referencia para la orientación del plano definido por ptos[0] y ptos[1]
                                if (tn[e.id] < 0 && !Vec.alineados(e[0].coord, e[1].coord, e[i].coord, 0.001))
                                    tn[e.id] = e.ptos[i]; ;
                            }

                            // Par.U gives aux[0] only to its first element and aux[1] only to its
                            // second, so each element follows one arm. Par.C is absent from this
                            // test and gives only aux[1], through the next one.
                            if (e[i].par == Par.R ||
                                e[i].par == Par.P ||
                                e[i].par == Par.CE ||
                               (e[i].par == Par.U && e.id == e[i].Elementos[0]) ||
                               (e[i].par == Par.None && nudos_modelo[e.ptos[i]].aux.Length != 0))
                            {
                                ptos.Add(nudos_modelo[e.ptos[i]].aux[0]);

                                if (tn[e.id] < 0 && !Vec.alineados(e[0].coord, e[1].coord, nudos_modelo[e.ptos[i]].coor_aux(0), 0.001))
                                    tn[e.id] = nudos_modelo[e.ptos[i]].aux[0];
                            }
                            if (e[i].par == Par.U &&
                               !e[i].fijo && e[i].Num_elementos > 1 && e.id == e[i].Elementos[1] ||
                               (e[i].par == Par.C))
                            {
                                ptos.Add(nudos_modelo[e.ptos[i]].aux[1]);

                                if (tn[e.id] < 0 && !Vec.alineados(e[0].coord, e[1].coord, nudos_modelo[e.ptos[i]].coor_aux(1), 0.001))
                                    tn[e.id] = nudos_modelo[e.ptos[i]].aux[1];
                            }
                        }

                        // The base distance p0-p1 is always added; each gathered node is then
                        // fixed relative to p0, p1 and tn.
                        add_restric_mec(new Res_Dis(e.ptos[0], e.ptos[1]));

                        // Each node gets a distance to p0, but only for indices below the point
                        // count. Off the p0-p1 line it then gets an angle plus a distance-to-tn or
                        // plane row; on that line, or with no tn, it gets the two line rows.
                        // Example: a non-aligned third point other than tn gets distance, angle
                        // and a third row, one per coordinate.
                        foreach (int pto in ptos)
                        {
                            // la última condición se da sólo para el segundo nudo auxiliar del cardán en MEC_3D.
                            if (pto < MEC.Mec.puntos.Length)
                                add_restric_mec(new Res_Dis(e.ptos[0], pto));

                            if (tn[e.id] >= 0)
                            {
                                if (!Vec.alineados(e[0].coord, e[1].coord, nudos_modelo[pto].pos, 0.001))
                                {
                                    // When the node is tn's own first auxiliary node, the angle is
                                    // measured with tn instead of p1.
                                    if (nudos_modelo[tn[e.id]].aux.Length != 0 && nudos_modelo[tn[e.id]].aux[0] == pto)
                                        add_restric_mec(new Res_Ang_3D(e.ptos[0], tn[e.id], pto));
                                    else
                                        add_restric_mec(new Res_Ang_3D(e.ptos[0], e.ptos[1], pto));

                                    if (pto != tn[e.id])
                                    {
                                        // A node lying in the plane p0,p1,tn (tolerance 0.001)
                                        // gets Res_Pla instead of a distance to tn.
                                        if (!Vec.en_plano(e[0].coord, e[1].coord, nudos_modelo[tn[e.id]].pos, nudos_modelo[pto].pos, 0.001))
                                            add_restric_mec(new Res_Dis(tn[e.id], pto));
                                        else
                                            add_restric_mec(new Res_Pla(e.ptos[0], e.ptos[1], tn[e.id], pto));
                                    }
                                }
                                else
                                {
                                    add_restric_mec(new Res_Lin1(e.ptos[0], e.ptos[1], pto));
                                    add_restric_mec(new Res_Lin2(e.ptos[0], e.ptos[1], pto));
                                }
                            }
                            else
                            {
                                add_restric_mec(new Res_Lin1(e.ptos[0], e.ptos[1], pto));
                                add_restric_mec(new Res_Lin2(e.ptos[0], e.ptos[1], pto));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns every point id of the element followed, per point, by the auxiliary nodes chosen
        /// with the same rules as crear_restric_ele. Unlike that method, it does not separate the
        /// first two points and never looks at tn. nudos_modelo must already be built.
        /// </summary>
        public static ArrayList nudos_elem(Eleme e)
        {
            ArrayList ptos = new ArrayList();

            for (int i = 0; i < e.ptos.Length; i++)
            {
                ptos.Add(e.ptos[i]);

                if (e[i].par == Par.R ||
                    e[i].par == Par.P ||
                    e[i].par == Par.CE ||
                    (e[i].par == Par.U && e.id == e[i].Elementos[0]) ||
                    (e[i].par == Par.None && nudos_modelo[e.ptos[i]].aux.Length != 0))
                {
                    ptos.Add(nudos_modelo[e.ptos[i]].aux[0]);
                }

                if (e[i].par == Par.U &&
               !e[i].fijo && e[i].Num_elementos > 1 && e.id == e[i].Elementos[1] ||
               (e[i].par == Par.C))
                {
                    ptos.Add(nudos_modelo[e.ptos[i]].aux[1]);
                }
            }

            return ptos;
        }
            
        /// <summary>
        /// Crea las restricciones geométricas que son consecuencias de los pares.
        /// </summary>
        private static void crear_restric_par()
        {
            if (MEC.Mec.plano)
            {
                foreach (Punto p in MEC.Mec.puntos)
                {

                    // Non-free points stay on the line Pto1-Pto2; Doble points also stay on
                    // Pto3-Pto4, further down.
                    if (!p.Libre)
                        add_restric_mec(new Res_Lin(p.Pto1, p.Pto2, p.id));

                    // A non-free point with no pair is also held at a fixed distance from Pto1.
                    if (!p.Libre && p.par == Par.None)
                        add_restric_mec(new Res_Dis(p.Pto1, p.id));

                    if (p.par == Par.P || p.par == Par.PP || (!p.Libre && p.par == Par.None))
                    {
                        // Angle rows tie the guide Pto1-Pto2 to each outgoing point except the
                        // last, since the loop stops at GetLength(0) - 1. Example: three outgoing
                        // points give two rows.
                        for (int i = 0; i < p.Puntos_salientes_2.GetLength(0) - 1; i++)
                            add_restric_mec(new Res_Ang(p.Pto1, p.Pto2, p.id, p.Puntos_salientes_2[i][0]));
                    }

                    if (p.par == Par.P || p.par == Par.PP)
                    {
                        // Fixed sliders also fix the absolute angle of their guide.
                        if (p.fijo)
                            add_restric_mec(new Res_Ang_fijo(p.Pto1, p.Pto2));
                    }

                    if (p.Libre && p.par == Par.None)
                    {
                        // A free point with no pair ties every other outgoing point to the first
                        // by an angle; three outgoing points give two rows. If it is also fixed
                        // and has elements, the first outgoing direction is fixed absolutely just
                        // below.
                        for (int i = 1; i < p.Puntos_salientes_2.GetLength(0); i++)
                            add_restric_mec(new Res_Ang(p.id, p.Puntos_salientes_2[0][0], p.Puntos_salientes_2[i][0]));
                    }

                    if (p.Libre && p.par == Par.None && p.fijo && p.Elementos.Length != 0)
                        add_restric_mec(new Res_Ang_fijo(p.id, p.Puntos_salientes[0][0]));

                    if (p.Doble)
                        add_restric_mec(new Res_Lin(p.Pto3, p.Pto4, p.id));

                    // Par.PP adds an angle row between the lines Pto1-Pto2 and Pto3-Pto4.
                    if (p.par == Par.PP)
                        add_restric_mec(new Res_Ang(p.Pto1, p.Pto2, p.Pto3, p.Pto4));
                }
            }
            else
            {
                // restricciones para todos los pares. En principio, todos excepto el pivote y deslizadera están contemplados.
                foreach (Punto p in MEC.Mec.puntos)
                {
                    // Spatial pass. A fixed point with auxiliary nodes lowers rr2 by one, and RR
                    // adds rr2 to rr.
                    if (p.fijo)
                    {
                        if (nudos_modelo[p.id].aux.Length != 0)
                        {
                            rr2--;
                        }
                    }

                    // Each auxiliary node stays at a fixed distance from its point through
                    // Res_Dis_oculta; the two Par.U arms are also tied to each other further down.
                    foreach (int aux in nudos_modelo[p.id].aux)
                        add_restric_mec(new Res_Dis_oculta(p.id, aux));

                    if (!p.Libre)
                    {
                        // The point and its first auxiliary node are both kept on the line
                        // Pto1-Pto2, with two line rows each, so the direction between them stays
                        // along that line.
                        add_restric_mec(new Res_Lin1(p.Pto1, p.Pto2, p.id));
                        add_restric_mec(new Res_Lin2(p.Pto1, p.Pto2, p.id));

                        if (nudos_modelo[p.id].aux.Length != 0)
                        {
                            add_restric_mec(new Res_Lin1(p.Pto1, p.Pto2, nudos_modelo[p.id].aux[0]));
                            add_restric_mec(new Res_Lin2(p.Pto1, p.Pto2, nudos_modelo[p.id].aux[0]));
                        }
                    }

                    if (p.par == Par.P || (!p.Libre && p.par == Par.None))
                    {
                        // Angle rows with the element's reference node need tn of p.Elemento, so
                        // they are skipped when that element had no non-aligned node.
                        if (tn[p.Elemento] >= 0)
                        {
                            foreach (int[] pto in p.Puntos_salientes)
                                add_restric_mec(new Res_Ang_3D(p.Pto1,
                                                               tn[p.Elemento],
                                                               p.id,
                                                               pto[0]));
                        }
                    }

                    if (p.par == Par.C && nudos_modelo[p.id].aux.Length != 0)
                    {
                        // For Par.C the angle formed by the point and its two auxiliary nodes is
                        // fixed. With a reference node, the angle of aux[1] relative to Pto1 and
                        // tn is fixed too.
                        add_restric_mec(new Res_Ang_3D(p.id, nudos_modelo[p.id].aux[0], nudos_modelo[p.id].aux[1]));
                    }


                    if (p.par == Par.C && tn[p.Elemento] >= 0)
                    {
                        add_restric_mec(new Res_Ang_3D(p.Pto1,
                                                       tn[p.Elemento],
                                                       p.id,
                                                       nudos_modelo[p.id].aux[1]));
                    }

                    if (p.par == Par.U && nudos_modelo[p.id].aux.Length != 0)
                    {
                        add_restric_mec(new Res_Dis_oculta(nudos_modelo[p.id].aux[0], nudos_modelo[p.id].aux[1]));
                    }


                    if (p.par == Par.None)
                    {
                        // A non-free point with no pair is kept at a fixed distance from Pto1. A
                        // free point with elements gets angle rows between its first and each
                        // other outgoing point, and, if fixed, an absolute direction along Per_ux
                        // of the first outgoing line.
                        if (!p.Libre)
                            add_restric_mec(new Res_Dis(p.Pto1, p.id));
                        else
                            if (p.Tiene_elementos)
                        {
                            for (int i = 1; i < p.Puntos_salientes.GetLength(0); i++)
                                add_restric_mec(new Res_Ang_3D(p.id, p.Puntos_salientes[0][0], p.Puntos_salientes[i][0]));

                            if (p.fijo)
                            {
                                add_restric_mec(new Res_Ang_fijo_3D(p.id, p.Puntos_salientes[0][0], (MEC.Mec.puntos[p.Puntos_salientes[0][0]].coord - p.coord).Per_ux));
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Añade restricción al array de restricciones mecánicas.
        /// </summary>
        /// <param name="restriccion"></param>
        public static void add_restric_mec(Res restriccion)
        {
            // Null constraints are counted in rr2 instead of being stored, so they never become
            // rows of J; RR adds them back. The array grows by one entry per stored row.
            if (restriccion.Nula)
            {
                rr2++;
                return;
            }

            Array.Resize(ref restricciones_mec, restricciones_mec.Length + 1);
            restricciones_mec[restricciones_mec.Length - 1] = restriccion;
        }

        /// <summary>
        /// Actualiza las posiciones, velocidades y aceleraciones de los nudos en el movimiento actual a partir de las restricciones de accionamiento existentes en el actual.
        /// </summary>
        /// <returns></returns>
        public static bool crear_restric_acc()
        {
            // Uses the driving actions of the last movement in Seq. On success the initial
            // velocities and accelerations of the current movement are updated before
            // resolver_velace. Seq.actualizar runs in both branches, and on failure the nodes are
            // left with zero velocity and acceleration.
            if (crear_restric_acc(Seq.movimientos[Seq.movimientos.Length - 1].accionamientos))
            {
                Seq.actualizar_velaceini_mov_act();
                resolver_velace();
                Seq.actualizar();
                
                return true;
            }

            else
            {
                borrar_velace();
                Seq.actualizar();

                return false;
            }
        }

        /// <summary>
        /// Actualiza la posición mecanismo con respecto a los nuevos valores de accionamiento dados en el array proporcionado.
        /// </summary>
        /// <param name="accionamientos"></param>
        /// <returns></returns>
        public static bool crear_restric_acc(Acc[] accionamientos)
        {
            // Driving rows are rebuilt in action order, one Restric per action; calcular_gdl then
            // ranks mechanical and driving rows together.
            restricciones_acc = new Res[0];

            foreach (Acc accion in accionamientos)
            {
                Array.Resize(ref restricciones_acc, restricciones_acc.Length + 1);
                restricciones_acc[restricciones_acc.Length - 1] = accion.Restric;
            }

            calcular_gdl();

            // The set is kept only when no free coordinate remains and there is one driving row
            // per mechanical degree of freedom. Example: gdl_mec = 1 with one independent action
            // gives gdl = 0 and is kept; two actions fail the count and are cleared. After a
            // rejection, gdl and rr still hold the values computed with the rejected rows.
            if (gdl != 0 || gdl_mec != restricciones_acc.Length)
                restricciones_acc = new Res[0];

            return ((gdl == 0) && (gdl_mec == restricciones_acc.Length));
        }

        #region procedimiento para determinar los gdl del sistema

        static void calcular_gdl()
        {
            //definición de gados de libertad del sistema
            if (Nud.Num_var == 0)
            {
                // With no variables, gdl and rr become zero and svd keeps its previous value.
                gdl = rr = 0;
                return;
            }
            else
            {
                // The rank is the count of singular values above S[0]/1e6. For S = [5, 2, 3e-7]
                // the threshold is 5e-6 and the rank is 2. gdl_nulo holds this rank, so gdl =
                // variables minus rank and rr = rows minus rank; if S[0] is 0 the rank is 0 and
                // gdl equals Nud.Num_var.
                svd = J.Svd(true);    // descomposición en valores singulares

                //se comprueba la relevancia de cada uno de los valores

                int gdl_nulo = 0;

                if (svd.S[0] != 0)
                    foreach (double value in svd.S)
                        if (value > svd.S[0] / 1000000)
                            gdl_nulo += 1;

                gdl = Nud.Num_var - gdl_nulo;
                rr = restricciones_mec.Length + restricciones_acc.Length - gdl_nulo;
            }
        }

        // lo siguiente no es muy correcto, pues sólo tiene en cuenta las restricciones del accionamiento y no los de los pares,
        // pero para para actualizar la gadg es suficiente

        public static int Gdla
        {
            get
            {
                // Each read recomputes gdl, which also refreshes rr and svd for the current
                // mechanical and driving rows.
                calcular_gdl();
                return gdl;
            }
        }

        public static int RR
        {
            // Surplus rows of J plus the null rows dropped in add_restric_mec.
            get { return rr + rr2; }
        }

        #endregion

        #region propiedades de J

        public static DenseMatrix J
        {
            get
            {
                // With no mechanical rows, a single zero row of Nud.Num_var columns is returned,
                // even if driving rows exist; its SVD gives rank 0.
                if (restricciones_mec.Length == 0)
                    return new DenseMatrix(1, Nud.Num_var);
                else
                {
                    // Rows follow restricciones_mec, then restricciones_acc; each row is that
                    // constraint's Derivada over the Nud.Num_var position columns.
                    DenseMatrix matriz = new DenseMatrix(restricciones_mec.Length + restricciones_acc.Length,
                                                         Nud.Num_var);

                    for (int i = 0; i < restricciones_mec.Length; i++)
                        matriz.SetRow(i, restricciones_mec[i].Derivada);

                    for (int i = 0; i < restricciones_acc.Length; i++)
                        matriz.SetRow(i + restricciones_mec.Length, restricciones_acc[i].Derivada);

                    return matriz;
                }
            }
        }

        /// <summary>
        /// ndetermina de la factorización de J según el número de gdl del mecanismo.
        /// </summary>
        public static void factorizar_J()
        {
            // LU when no row is surplus (rr is 0). Otherwise thin QR, whose Solve gives the
            // least-squares solution of the overdetermined system. The choice follows rr from the
            // last calcular_gdl, not the current J.
            if (rr == 0)
                lu = J.LU();

            else
                qr = J.QR(QRMethod.Thin);
        }

        /// <summary>
        /// Resuelve J x = indep
        /// </summary>
        /// <param name="indep"></param>
        /// <returns></returns>
        public static DenseVector resolver_J(DenseVector indep)
        {
            // Uses the same rr test as factorizar_J to pick lu or qr, so rr must not change
            // between the two calls.
            if (rr == 0)
                return (DenseVector)lu.Solve(indep);

            else
                return (DenseVector)qr.Solve(indep);
        }

        #endregion

        #region propiedades para vectores de errores y nudos

        static DenseVector Residuos
        {
            get
            {
                // Current values F of every row, in J order; resolver_posicion drives this vector
                // to zero.
                DenseVector residuos = new DenseVector(restricciones_mec.Length + restricciones_acc.Length);

                for (int i = 0; i < restricciones_mec.Length; i++)
                    residuos[i] = restricciones_mec[i].F;

                for (int i = 0; i < restricciones_acc.Length; i++)
                    residuos[i + restricciones_mec.Length] = restricciones_acc[i].F;

                return residuos;
            }
        }

        static DenseVector Posiciones
        {
            get
            {
                // Packs the positions of movable nodes into one vector, using each node's Columna
                // as the offset of its first coordinate and Dim entries per node. The setter
                // writes them back the same way, and nodes that are not Movil are skipped.
                DenseVector posiciones = new DenseVector(Nud.Num_var);
                foreach (Nud nudo in nudos_modelo)
                    if (nudo.Movil)
                        for (int i = 0; i < MEC.Mec.Dim; i++)
                            posiciones[nudo.Columna + i] = nudo.pos[i];

                return posiciones;
            }
            set
            {
                for (int i = 0; i < nudos_modelo.Length; i++)
                    if (nudos_modelo[i].Movil)
                        for (int j = 0; j < MEC.Mec.Dim; j++)
                            nudos_modelo[i].pos[j] = value[nudos_modelo[i].Columna + j];
            }
        }

        public static DenseVector Velocidades
        {
            get
            {
                // Right-hand side for velocities: zero for mechanical rows and Indep_vel for
                // driving rows, so only the drives set the motion. The setter takes a vector
                // indexed by columns, as resolver_J returns.
                DenseVector velocidad = new DenseVector(restricciones_mec.Length + restricciones_acc.Length);
                for (int i = 0; i < restricciones_acc.Length; i++)
                    velocidad[i + restricciones_mec.Length] = restricciones_acc[i].Indep_vel;

                return velocidad;
            }
            set
            {
                for (int i = 0; i < nudos_modelo.Length; i++)
                    if (nudos_modelo[i].Movil)
                        for (int j = 0; j < MEC.Mec.Dim; j++)
                            nudos_modelo[i].vel[j] = value[nudos_modelo[i].Columna + j];
            }
        }

        public static DenseVector Aceleraciones
        {
            get
            {
                // Unlike velocities, mechanical rows contribute their own Indep_ace terms, and
                // driving rows add theirs after them.
                DenseVector aceleracion = new DenseVector(restricciones_mec.Length + restricciones_acc.Length);
                for (int i = 0; i < restricciones_mec.Length; i++)
                    aceleracion[i] = restricciones_mec[i].Indep_ace;
                for (int i = 0; i < restricciones_acc.Length; i++)
                    aceleracion[i + restricciones_mec.Length] = restricciones_acc[i].Indep_ace;

                return aceleracion;
            }
            set
            {
                for (int i = 0; i < nudos_modelo.Length; i++)
                    if (nudos_modelo[i].Movil)
                        for (int j = 0; j < MEC.Mec.Dim; j++)
                            nudos_modelo[i].ace[j] = value[nudos_modelo[i].Columna + j];
            }
        }


        #endregion

        #region propiedades para comprobar el error máximo y las condiciones máximas de accionamiento

        static bool Max_err_ok
        {
            get
            {
                // Scans mechanical rows, then driving rows, keeping the running maximum of Error
                // in the static error. It returns false as soon as that maximum passes max_err or
                // a row gives NaN.
                error = 0;

                foreach (Res r in restricciones_mec)
                {
                    double error_act = r.Error;
                    if (error_act > error)
                        error = error_act;

                    if (Alg.error > max_err || double.IsNaN(error_act))
                        return false;
                }

                foreach (Res r in restricciones_acc)
                {
                    double error_act = r.Error;
                    if (error_act > error)
                        error = error_act;

                    if (Alg.error > max_err || double.IsNaN(error_act))
                        return false;
                }

                return true;
            }
        }

        static bool Max_dis_ok
        {
            get
            {
                // Compares each movable point node with its position at the last stored step
                // (Seq.Num_pasos - 1) and fails if any moved farther than max_dis. Only point
                // nodes are checked, and a max_dis of 0 skips the test.
                if (max_dis == 0)
                    return true;
                
                for (int i = 0; i < MEC.Mec.puntos.Length; i++) 
                    if (nudos_modelo[i].Movil)
                        if ((Mov_Nud.nudos[i][Seq.Num_pasos - 1].pos - nudos_modelo[i].pos).Radio > max_dis)
                            return false;

                return true;
            }
        }

        static bool Max_vel_ok
        {
            get 
            { 
                // Same pattern on velocity magnitude against max_vel, over movable point nodes
                // only.
                if (max_vel == 0)
                    return true;

                for (int i = 0; i < MEC.Mec.puntos.Length; i++) 
                    if (nudos_modelo[i].Movil)
                        if (nudos_modelo[i].vel.Radio > max_vel)
                            return false;

                return true;
            }
        }

        static bool Max_ace_ok
        {
            get
            {
                // Same pattern on acceleration magnitude against max_ace, over movable point nodes
                // only.
                if (max_ace == 0)
                    return true;

                for (int i = 0; i < MEC.Mec.puntos.Length; i++)
                    if (nudos_modelo[i].Movil)
                        if (nudos_modelo[i].ace.Radio > max_ace)
                            return false;

                return true;
            }
        }

        #endregion

        static bool resolver_velace()
        {
            // J is refactorized at the solved position, and that one factorization serves both
            // solves. Velocities are solved and written to the nodes before the acceleration
            // right-hand side is built. The result is false when a velocity or acceleration limit
            // is passed, but the values stay stored in the nodes.
            factorizar_J();
            Velocidades = resolver_J(Velocidades);
            Aceleraciones = resolver_J(Aceleraciones);
            return Max_vel_ok && Max_ace_ok;
        }

        public static void borrar_velace()
        {
            for (int i = 0; i < nudos_modelo.Length; i++)
            {
                // Every node, movable or not, gets Vec.O for both velocity and acceleration.
                nudos_modelo[i].vel = nudos_modelo[i].ace = Vec.O;
            }
        }

        /// <summary>
        /// Recalcula la posición y orientación de los nudos y puntos según las restricciones actuales cambiando la i-ésima en val.
        /// </summary>
        /// <param name="res"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public static bool cambiar_restriccion(int res, double val)
        {
            // res indexes the combined row list: with 12 mechanical rows, res = 13 sets
            // restricciones_acc[1].
            if (res < restricciones_mec.Length)
                restricciones_mec[res].Valor = val;

            else
                restricciones_acc[res - restricciones_mec.Length].Valor = val;

            // On success the solved positions of the first puntos.Length nodes are copied to the
            // points, and spatial orientations are refreshed. On failure the nodes are reloaded
            // from the unchanged points, while the new Valor stays set.
            if (resolver_posicion())
            {
                for (int i = 0; i < MEC.Mec.puntos.Length; i++)
                    MEC.Mec.puntos[i].coord = nudos_modelo[i].pos;

                if (!MEC.Mec.plano)
                    actualizar_orientaciones();

                return true;
            }
            else
            {
                actualizar_nudos(false);

                return false;
            }
        }

        /// <summary>
        /// actualiza el punto número id del mecanismo con la nueva posición dada en coord.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="coord"></param>
        /// <returns></returns>
        public static bool actualizar_nudo_fijo(int id, Vec coord)
        {
            // The previous position is kept so the point can be reset if the solve fails.
            Vec coord_ant = nudos_modelo[id].pos;

            nudos_modelo[id].pos = coord;

            // RD auxiliary nodes follow the moved point at plus and minus Cpe.long_ejes along x
            // rotated by phi, as in modelizar_rodaduras_y_rd.
            if (MEC.Mec.puntos[id].par == Par.RD)
            {
                nudos_modelo[nudos_modelo[id].aux[0]].pos = coord + Vec.vx(Cpe.long_ejes).girarP(MEC.Mec.puntos[id].orient.phi);

                nudos_modelo[nudos_modelo[id].aux[1]].pos = coord + Vec.vx(-Cpe.long_ejes).girarP(MEC.Mec.puntos[id].orient.phi);
            }

            if (resolver_posicion())
            {
                for (int i = 0; i < MEC.Mec.puntos.Length; i++)
                    MEC.Mec.puntos[i].coord = nudos_modelo[i].pos;

                if (!MEC.Mec.plano)
                    actualizar_orientaciones();

                return true;
            }

            else
            {
                // The point gets its old coordinates back, and actualizar_nudos copies all point
                // coordinates to the nodes again.
                MEC.Mec.puntos[id].coord = coord_ant;
                actualizar_nudos(false);
                return false;
            }
        }

        #region resolución de la posición y velocidades del mecanismo

        /// <summary>
        /// Resuelve la posición del mecanismo en función de las restricciones cinemáticas y de accionamiento actuales.
        /// </summary>
        /// <returns></returns>
        public static bool resolver_posicion()
        {
            // Newton iteration: each step subtracts the solution x of J x = F from the positions.
            // J is refactorized on the first iteration and on each multiple of max_fac, so the
            // steps in between reuse an older factorization. Converged positions still fail if a
            // point moved more than max_dis since the last stored step. The loop gives up after
            // max_ite steps.
            iter = 1;
            while (iter <= max_ite)
            {
                if (iter == 1 || iter % max_fac == 0)
                    factorizar_J();

                // Residuos and the solve use the current positions; the setter then writes the
                // updated vector back into the nodes, where the next Residuos reads it.
                Posiciones -= resolver_J(Residuos);

                if (Max_err_ok)
                    return Max_dis_ok;

                iter++;
            }

            return false;
        }

        public static bool resolver_posicion(int paso)
        {
            // Loads the row values for step paso of the current movement, then solves position,
            // then velocity and acceleration. The step is stored through Seq only if both succeed.
            // On failure the driving rows are dropped and the nodes are reloaded from the points.
            Seq.actualizar_valores_restric_mov_act(paso);

            if (resolver_posicion() && resolver_velace())
            {
                Seq.almacenar();

                return true;
            }
            else 
            {
                restricciones_acc = new Res[0];
                actualizar_nudos(false);

                return false;
            }
        }

        public static double[] Parametros 
        {
            get 
            {
                // Array order: max_ite, max_err, max_dis, max_vel, max_ace, max_fac. The setter
                // reads exactly six entries in that order.
                return new double[] { max_ite,
                                      max_err,
                                      max_dis,
                                      max_vel,
                                      max_ace, max_fac};
            }
            set
            {
                max_ite = value[0];
                max_err = value[1];
                max_dis = value[2];
                max_vel = value[3];
                max_ace = value[4];
                max_fac = value[5];
            }
        }

        #endregion

        #region proceso de cálculo automático

        //realiza el resto de movimiento actual sin necesidad de insertar las restricciones manualmente
        public static void calcular_1_gdl(double inc, int num)
        {
            // Runs only for one mechanical degree of freedom and a non-zero step. The sign of inc
            // sets the direction of travel and its magnitude sets the step length.
            if (gdl_mec != 1 || inc == 0)
                return;

            // After the rebuild the stored svd spans only the free motion of the mechanism, which
            // calcular_base reads next.
            crear_restric_mec(); // reset de las restricciones de accionamiento

            // obtención de una base del movimiento sobre el nudo no fijo.
            calcular_base(true);

            // establecemos la velocidad de partida según inc
            // queremos que el nudo donde más cantidad de movimiento se produzca se vea desplazado inc
            for (int i = 0; i < MEC.Mec.puntos.Length; i++)
            {
                // si b_n_d[i].Length es 0 es porque el punto es fijo
                if (b_n_d[i].Length != 0)
                    nudos_modelo[i].vel = b_n_d[i][0] * Math.Sign(inc);                 
            }

            // The single basis vector of each point node, signed by inc, has just become its start
            // velocity. From here on one driving slot is refilled each pass, and inc is used only
            // as a length.
            restricciones_acc = new Res[1];
            inc = Math.Abs(inc);

            // Becomes true once every movable point is back within inc of its first stored
            // position, which ends the sweep after that step is stored.
            bool cont = false;

            // vamos extendiendo el mecanismo en pos de ver el resto de su movimiento
            for (int i = 0; i <= num; i++)
            {
                // nudo y coordenada que más se moverán
                int nudo = -1,
                    coor = -1;

                // máximo desplazamiento sufrido hasta el momento
                double val_max = 0;

                // determinamos cuál de los nudos presenta la velocidad más alta
                for (int j = 0; j < MEC.Mec.puntos.Length; j++)
                {
                    // Picks the movable point node and the coordinate with the largest absolute
                    // velocity; that coordinate is driven in this pass.
                    if (nudos_modelo[j].Movil)
                    {
                        for (int k = 0; k < MEC.Mec.Dim; k++)
                            if (Math.Abs(nudos_modelo[j].vel[k]) > Math.Abs(val_max))
                            {
                                val_max = nudos_modelo[j].vel[k];
                                nudo = j;
                                coor = k;
                            }
                    }
                }

                // escalamos la velocidad máxima para obtener como 
                // resultado la posición de la siguiente iteración
                val_max *= inc/nudos_modelo[nudo].vel.Radio;

                // The scaling above turns val_max into the change of that coordinate for a move of
                // length inc along the node's velocity. Example: velocity (3, 4, 0) and inc 0.5
                // give coordinate 1 and val_max = 4 x 0.5 / 5 = 0.4.
                restricciones_acc[0] = new Res_Dir(nudo, coor); 

                // i=0 es la posición inicial
                if (i != 0)
                {
                    // From the second pass on, the driven coordinate is set to its current value
                    // plus val_max and the mechanism is solved; pass 0 only records the start.
                    restricciones_acc[0].Valor = nudos_modelo[nudo].pos[coor] + val_max;

                    if (!resolver_posicion())
                    {
                        // A failed coordinate drive in a planar mechanism is retried with an angle
                        // drive. Nodes return to the last stored step, the element with the
                        // largest stored omega.z is chosen, and its p0-p1 direction is advanced by
                        // omega.z times the step time of the first movement. Here coor and nudo
                        // hold that element's first and second point. A second failure, or any
                        // failure in space, ends the sweep.
                        if (MEC.Mec.plano)
                        {
                            // iteramos entre velocidades angulares
                            nudo = coor = -1;
                            val_max = 0;

                            for (int j = 0; j < nudos_modelo.Length; j++)
                                if (nudos_modelo[j].Movil)
                                    nudos_modelo[j].pos = Mov_Nud.nudos[j][Seq.Num_pasos - 1].pos;

                            for (int j = 0; j < MEC.Mec.elemes.Length; j++)
                                if (Math.Abs(Mov_Ele.elems[j][Seq.Num_pasos - 1].omega.z) > Math.Abs(val_max))
                                {
                                    val_max = Mov_Ele.elems[j][Seq.Num_pasos - 1].omega.z;
                                    coor = MEC.Mec.elemes[j].ptos[0];
                                    nudo = MEC.Mec.elemes[j].ptos[1];
                                }

                            // escalamos la velocidad máxima para obtener como 
                            // resultado la posición de la siguiente iteración
                            val_max *= Seq.movimientos[0].tiempo_paso;
                            restricciones_acc[0] = new Res_Ang_fijo(coor, nudo);
                            restricciones_acc[0].Valor = (nudos_modelo[nudo].pos - nudos_modelo[coor].pos).Phi + val_max;
                            
                            if (!resolver_posicion())
                                return;
                        }
                        else
                            return;
                    }

                    // comprobamos si todos los nudos móviles han vuelto a menos de inc de su posición inicial,
                    // en cuyo caso la trayectoria se ha cerrado
                    if (i > 1)
                    {
                        // The closure check applies from the third pass on: each movable point is
                        // compared with its first stored position.
                        cont = true;

                        for (int j = 0; j < MEC.Mec.puntos.Length; j++)
                            if (nudos_modelo[j].Movil)
                                if ((Mov_Nud.nudos[j][0].pos - nudos_modelo[j].pos).Radio > inc)
                                {
                                    cont = false;
                                    break;
                                }
                    }
                }

                // The drive speed makes the move last one time step: val_max 0.4 with tiempo_paso
                // 0.1 gives vel_q 4, and the drive has zero acceleration.
                restricciones_acc[0].vel_q = val_max/Seq.movimientos[0].tiempo_paso;
                restricciones_acc[0].ace_q = 0;

                resolver_velace();

                // Pass 0 calls Seq.actualizar and later passes call Seq.almacenar, as
                // crear_restric_acc and resolver_posicion(paso) do after a success.
                if (i == 0)
                    Seq.actualizar();

                else
                    Seq.almacenar();

                // como indicamos antes, si la trayectoria se ha cerrado
                // no se continúa el cálculo.
                if (cont)
                    return;
            }
        }

        #endregion

        #region derivadas interpretadas
        #region subespacios y bases asociadas

        public static void calcular_base(bool solo_nudos)
        {
            // Builds motion bases from the null space of J. The rank rows come first in svd, so
            // the last gdl rows of VT span the coordinate changes every row allows. Each such row
            // j gives node i the components at its columns.
            Vec[][] bases = new Vec[nudos_modelo.Length][];

            // lo primero será determinar las bases infinitesimales para todos los nudos del modelo

            #region coeficientes de base de movilidad

            for (int i = 0; i < bases.Length; i++)
                bases[i] = new Vec[gdl];

            // Example: 7 variables and gdl 1 use VT row 6 only.
            int ini = Nud.Num_var - gdl;

            for (int i = 0; i < bases.Length; i++)
            {
                bases[i] = new Vec[gdl];

                // Nodes that are not Movil take no components from VT.
                if (nudos_modelo[i].Movil)
                    for (int j = 0; j < gdl; j++)
                        for (int k = 0; k < MEC.Mec.Dim; k++)
                            bases[i][j][k] = svd.VT[j + ini, nudos_modelo[i].Columna + k];
            }

            // base de velocidades generalizadas para puntos
            b_n_d = new Vec[bases.Length][];

            // b_n_d[i] reduces node i's gdl vectors to independent directions scaled by their
            // singular values; with one degree of freedom, a moving node gets one vector.
            for (int i = 0; i < bases.Length; i++)
                b_n_d[i] = base_subespacio(bases[i]);

            // With solo_nudos the node bases stay unnormalized, and the element bases keep
            // whatever a previous full call left.
            if (solo_nudos)
                return;

            #endregion

            // bases paralelas rotacionales y traslacionales de los elementos y punto de inflexión
            Vec[][] bases_ele = new Vec[MEC.Mec.elemes.Length][];

            Vec vj = new Vec();
            Vec vt = new Vec();
            DenseMatrix ome = new DenseMatrix(1);

            for (int i = 0; i < bases_ele.Length; i++)
            {
                bases_ele[i] = new Vec[gdl];
                // vj is the element's p0-p1 vector. In space, with a reference node, the matrix
                // from Pos_Ele.inv_ome is built once per element and reused for every basis
                // direction.
                vj = nudos_modelo[MEC.Mec.elemes[i].ptos[1]].pos - nudos_modelo[MEC.Mec.elemes[i].ptos[0]].pos;

                if (!MEC.Mec.plano && tn[i] >= 0 )
                {
                    vt = nudos_modelo[tn[i]].pos - nudos_modelo[MEC.Mec.elemes[i].ptos[0]].pos;
                    ome = Pos_Ele.inv_ome(vj, vt);
                }


                for (int j = 0; j < gdl; j++)
                {
                    Vec vj_p = bases[MEC.Mec.elemes[i].ptos[1]][j] - bases[MEC.Mec.elemes[i].ptos[0]][j];
                    
                    // Planar angular rate about z of p0-p1 is (vj x vj_p)/|vj|^2. Example: vj =
                    // (2, 0) and vj_p = (0, 1) give 2/4 = 0.5.
                    if (MEC.Mec.plano)
                        bases_ele[i][j] = Vec.vz(Vec.crsP(vj, vj_p) / Vec.dotP(vj, vj));

                    else
                        if (tn[i] < 0)
                            bases_ele[i][j] = vj / vj_p / (vj * vj);
                        else
                        {
                            // With a reference node the rate also uses the relative motion of tn,
                            // through Pos_Ele.ome; without one, only vj and vj_p enter.
                            Vec vj_tn = bases[tn[i]][j] - bases[MEC.Mec.elemes[i].ptos[0]][j];
                            bases_ele[i][j] = Pos_Ele.ome(vj, vt, vj_p, vj_tn, ome);
                        }
                }
            }

            b_e_r = new Vec[bases_ele.Length][];
            b_e_t = new Vec[bases_ele.Length][];

            for (int i = 0; i < bases_ele.Length; i++)
            {
                if (!MEC.Mec.plano)
                    b_e_r[i] = base_subespacio(bases_ele[i]);
                else
                {
                    //mec_planos 
                    b_e_r[i] = new Vec[] { bases_ele[i][0] };

                    for (int j = 1; j < bases_ele[i].Length; j++)
                        if (Math.Abs(bases_ele[i][j].z) > Math.Abs(b_e_r[i][0].z))
                            b_e_r[i][0].z = bases_ele[i][j].z;
                }

                // Translational basis of an element: the directions common to both end nodes'
                // bases, and in space also to the reference node's basis.
                b_e_t[i] = interseccion_subespacios(b_n_d[MEC.Mec.elemes[i].ptos[0]], b_n_d[MEC.Mec.elemes[i].ptos[1]]);
                
                if (!MEC.Mec.plano && tn[i] >= 0)
                    b_e_t[i] = interseccion_subespacios(b_e_t[i], b_n_d[tn[i]]);
            }

            // normalización de las bases de movilidad de los nudos
            double max_rad = 0;
            // Node and translational bases are divided by the longest node basis vector over the
            // points, so that vector becomes length 1; rotational bases are scaled separately by
            // their own longest vector. The max_rad > 0 test skips the division when every vector
            // is empty or zero.
            for (int i = 0; i < MEC.Mec.puntos.Length; i++)
                foreach (Vec v in b_n_d[i])
                    if (v.Radio > max_rad)
                        max_rad = v.Radio;

            if (max_rad > 0)
                for (int i = 0; i < MEC.Mec.puntos.Length; i++)
                    for (int j = 0; j < b_n_d[i].Length; j++)
                        b_n_d[i][j] /= max_rad;

            if (max_rad > 0)
                for (int i = 0; i < MEC.Mec.elemes.Length; i++)
                    for (int j = 0; j < b_e_t[i].Length; j++)
                        b_e_t[i][j] /= max_rad;

            max_rad = 0;
            for (int i = 0; i < MEC.Mec.elemes.Length; i++)
                foreach (Vec v in b_e_r[i])
                    if (v.Radio > max_rad)
                        max_rad = v.Radio;

            if (max_rad > 0)
                for (int i = 0; i < MEC.Mec.elemes.Length; i++)
                    for (int j = 0; j < b_e_r[i].Length; j++)
                        b_e_r[i][j] /= max_rad;
        }

        #endregion
        #region pintado de las bases 

        public static void dibujar_base(Eleme e, double factor_des, double factor_rot, bool elipsoides, int grosor)
        {
            // The translational basis is drawn at e.G when factor_des is positive, and the
            // rotational basis when factor_rot is positive.
            if (factor_des > 0)
                dibujar_base(b_e_t[e.id], e.G, factor_des, true, elipsoides, grosor);

            if (factor_rot > 0)
                dibujar_base(b_e_r[e.id], e.G, factor_rot, false, elipsoides, grosor);
        }

        public static void dibujar_base(Punto p, double factor, bool elipsoides, int grosor)
        {
            // Point bases are the node bases b_n_d, drawn at the point's coordinates.
            dibujar_base(b_n_d[p.id], p.coord, factor, true, elipsoides, grosor);
        }

        private static void dibujar_base(Vec[] b, Vec o, double factor, bool lineal, bool elipsoides, int grosor)
        {
            for (int i = 0; i < b.Length; i++)
            {
                if (lineal)
                {
                    // Each linear vector becomes a pair of opposite arrows scaled by factor.
                    // Convert.ToInt32 turns the condition into 0 or 1: with ellipsoids, grosor 0
                    // and three vectors, the arrows start at o plus or minus factor*b[i],
                    // otherwise at o.
                    DRAVEZA.Vector.dibujar(factor * b[i], 
                                   o + factor * b[i] * Convert.ToInt32(elipsoides && grosor == 0 && b.Length == 3), 
                                   color_base_lin[i]);

                    DRAVEZA.Vector.dibujar(-factor * b[i],
                                   o - factor * b[i] * Convert.ToInt32(elipsoides && grosor == 0 && b.Length == 3),
                                   color_base_lin[i]);

                }
                else
                    if (MEC.Mec.plano)
                        DRAVEZA.Vector.dibujar_angular(factor * b[i],
                                               o + factor * b[i] * Convert.ToInt32(elipsoides && grosor == 0 && b.Length == 3),
                                               color_base_lin[2],
                                               MEC.Mec.plano);
                    else
                    {
                        // Spatial rotational vectors are drawn both ways with color_base_ang; the
                        // planar branch above draws a single arrow in color_base_lin[2].
                        DRAVEZA.Vector.dibujar_angular(factor * b[i],
                                               o + factor * b[i] * Convert.ToInt32(elipsoides && grosor == 0 && b.Length == 3),
                                               color_base_ang[i],
                                               MEC.Mec.plano);

                        DRAVEZA.Vector.dibujar_angular(-factor * b[i],
                                               o - factor * b[i] * Convert.ToInt32(elipsoides && grosor == 0 && b.Length == 3),
                                               color_base_ang[i],
                             MEC.Mec.plano);  
                    }
            }

            // Two vectors give an ellipse, plus a second black pass of width 2 when grosor is 0;
            // three vectors give an ellipsoid. The colour index is 1 for linear bases and 0 for
            // rotational ones.
            if (elipsoides)
            {
                if (b.Length == 2)
                {
                    Draveza.elipse(o, b[0] * factor, b[1] * factor, grosor, 
                               color_base_elip[Convert.ToInt32(lineal)]);

                    if (grosor == 0)
                        Draveza.elipse(o, b[0] * factor, b[1] * factor, 2, 
                                   Color.Black);
                }
                if (b.Length == 3)
                    Draveza.elipsoide(o, b[0] * factor, b[1] * factor, b[2] * factor, grosor, 2 * Convert.ToInt32(grosor == 0),
                                  color_base_elip[Convert.ToInt32(lineal)]);
            }
        }

        #endregion

        #region subespacios y bases asociadas

        private static Vec[] base_subespacio(Vec[] se)
        {
            // Null or empty input gives an empty basis, as does a set whose largest singular value
            // is 0.
            if (se == null || se.Length == 0)
                return new Vec[0];

            DenseMatrix A = new DenseMatrix(se.Length, MEC.Mec.Dim);

            for (int i = 0; i < se.Length; i++)
                for (int j = 0; j < MEC.Mec.Dim; j++)
                    A[i, j] = se[i][j];

            // The vectors are stacked as rows, and the rows of VT whose singular values lie above
            // S[0]/1e6 span the same subspace. Each is scaled by its singular value, so lengths
            // keep the spread of se. Example: (1,0,0) and (2,0,0) give rank 1 and one vector along
            // x, with sign per the SVD and length sqrt(5).
            Svd<double> svd_ = A.Svd(true);   // descomposición en valores singulares

            // all singular values which differ more than a factor 1000000 from the largest value (i.e., 
            // s/s1 < 1E-6) can be considered as 0, which means that the corresponding column (sVt) or row
            // (for sU) vectors do not form part of the space that we are trying to isolate.
            int gdl_nulo = 0;

            if (svd_.S[0] != 0)
                foreach (double value in svd_.S)
                    if (value > svd_.S[0] / 1000000)
                        gdl_nulo += 1;

            // At most Dim vectors come out, since the matrix has Dim columns.
            Vec[] bases = new Vec[gdl_nulo];

            for (int i = 0; i < gdl_nulo; i++)
                for (int j = 0; j < MEC.Mec.Dim; j++)
                    bases[i][j] = svd_.VT[i, j] * svd_.S[i];

            return bases;
        }

        /// <summary>
        /// Finds the directions lying in both spans. Null vectors (a, b) of A = [s1 | -s2] satisfy
        /// s1*a = s2*b, so the VT rows past the rank give coefficients and only their s1 part is
        /// combined. Example: s1 = {x, y} and s2 = {y, z} give a 3 x 4 matrix of rank 3, leaving
        /// one null vector whose s1 part points along y.
        /// </summary>
        private static Vec[] interseccion_subespacios(Vec[] s1, Vec[] s2)
        {
            int m = MEC.Mec.Dim;
            // necesario
            if (s1.Length == 0 && s2.Length == 0)
                return new Vec[0];

            // One row per coordinate and one column per input vector, with the s2 columns negated.
            DenseMatrix A = new DenseMatrix(m, s1.Length + s2.Length);

            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < s1.Length; j++)
                    A[i, j] = s1[j][i];

                for (int j = 0; j < s2.Length; j++)
                    A[i, j + s1.Length] = -s2[j][i];
            }

            Svd<double> svd_ = A.Svd(true);


            // all singular values which differ more than a factor 1000000 from the largest value (i.e., 
            // s/s1 < 1E-6) can be considered as 0, which means that the corresponding column (sVt) or row
            // (for sU) vectors do not form part of the space that we are trying to isolate.
            int gdl_nulo = 0;

            if (svd_.S[0] != 0)
                foreach (double value in svd_.S)
                    if (value > svd_.S[0] / 1000000)
                        gdl_nulo += 1;

            // The number of intersection vectors is the nullity of A, s1.Length + s2.Length minus
            // the rank.
            Vec[] bases = new Vec[s1.Length + s2.Length - gdl_nulo];

            for (int i = 0; i < s1.Length + s2.Length - gdl_nulo; i++)
                for (int j = 0; j < s1.Length; j++)
                    bases[i] += s1[j] * svd_.VT[i + gdl_nulo, j];

            // base_subespacio makes the combined vectors independent and scales them the same way
            // as the node bases.
            return base_subespacio(bases);
        }

        #endregion

        #endregion

    }
}
