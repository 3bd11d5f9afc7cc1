/*
 * Samples the platform's pose space over a grid of up to three variables and keeps the poses where
 * plat.resolver_inverso succeeds. It then builds index meshes from them that are used for drawing,
 * for intersecting a line and for sampling values along camino. The constructor does all the
 * computing in one pass. It finds the grid points, builds a 3×3×3 neighbour table for each point,
 * and marks inverse-singular points, placing their boundary poses by bisection. It marks
 * direct-singular points, placing their zero crossings of indicadores[0] by linear interpolation.
 * Finally it fills the malla lists, bucketed by indicator sign and configuration. A finished
 * instance appends itself to the static workspaces list, and the static methods walk every visible
 * instance, filtered by draveza_modo_ensam and draveza_modo_trab. Because solving acts on the
 * shared plat, several of these methods save its pos and Config_actual and restore them
 * afterwards.
 */
using System;
using System.Collections;
using System.Drawing;
using MEC;

namespace WSP {
    /// <summary>
    /// One instance holds one sampled point set and its meshes. Only the constructor computes them,
    /// and the static methods see an instance only after the constructor's last step has appended
    /// it to workspaces.
    /// </summary>
    public class Workspace {
        /// <summary>
        /// Plataforma asociada al workspace
        /// </summary>
        public static Plat plat=new Plat(-1,-1);
        /// <summary>
        /// The sampled points, in the order they were found. Every index stored in vecinos and in
        /// the malla lists refers into this array. It stays null when the constructor returns
        /// early.
        /// </summary>
        private Pws_sing[] puntos;
        
        #region Variables para dibujar
        /// <summary>
        /// Lista de los workspace
        /// </summary>
        public static System.Collections.ArrayList workspaces=new System.Collections.ArrayList();
        /// <summary>
        /// Set to true at the end of construction. While it is false, actualizar_superficie,
        /// calcular_intersecciones_recta and valor_interpolado ignore the instance.
        /// </summary>
        public bool visible;
        /// <summary>
        /// sup_nat, sup_aux, cur_nat and cur_aux hold DRAVEZA.cuad_seg items built by add_malla.
        /// The sup lists hold four-corner patches and the cur lists hold two-point curve segments,
        /// in natural (nat) or auxiliary (aux) coordinates. actualizar_superficie clears and
        /// refills them.
        /// </summary>
        public static System.Collections.ArrayList sup_nat=new System.Collections.ArrayList();
        public static System.Collections.ArrayList sup_aux=new System.Collections.ArrayList();
        public static System.Collections.ArrayList cur_nat=new System.Collections.ArrayList();
        public static System.Collections.ArrayList cur_aux=new System.Collections.ArrayList();
        
        /// <summary>
        /// Mostrar los puntos singulares de inversa
        /// </summary>
        public static bool draveza_sing_inv=true;
        
        /// <summary>
        /// Mostrar los puntos singulares de directa
        /// </summary>
        public static bool draveza_sing_dir=true;
        /// <summary>
        /// Indexed by the mode used as the first index of the malla arrays. Entry 0 selects points
        /// whose indicadores[0] value is negative for a configuration, and entry 1 selects the
        /// non-negative ones.
        /// </summary>
        public static bool[] draveza_modo_ensam=new bool[]{true, true};
        /// <summary>
        /// Holds one flag per platform configuration and has no initial value. It must therefore be
        /// assigned, with at least plat.num_config_plat entries, before actualizar_superficie,
        /// calcular_intersecciones_recta, size or Camino_valores runs.
        /// </summary>
        public static bool[] draveza_modo_trab;
        #endregion
        
        #region Variables para calcular
        /// <summary>
        /// Factor de conversión de grados a radianes
        /// </summary>
        private const double to_rad=Math.PI / 180;
        
        /// <summary>
        /// Tolerancia para considerar un valor como cero
        /// </summary>
        private const double precision_cero=1e-10;
        
        /// <summary>
        /// Variables para el cálculo
        /// </summary>
        /// <remarks>3 filas para las variables, 4 columnas: nombre de la variable, mínimo, máximo e incremento</remarks>
        public string[,] parametros;
        public Incrmento tipo_incremento;
        
        /// <summary>
        /// Número de refinamientos para calcular los puntos singulares de inversa
        /// </summary>
        public int refinado_sing_inv;
        /// <summary>
        /// The grid origin. In each dimension the cell at index pos is exactly this pose, and every
        /// other cell is offset from it by whole steps.
        /// </summary>
        public DRAVEZA.Pos posic_referencia;
        #endregion
        
        #region Variables para la camino
        /// <summary>
        /// El camino
        /// </summary>
        public static Camino camino=new Camino();
        
        /// <summary>
        /// Pws para la posición actual
        /// </summary>
        public static Pws pws_actual;
        #endregion
        
        #region Variables para el cálculo de intersecciones entre la recta y el workspace
        /// <summary>
        /// State shared by the line and drawing routines. recta_punta_1 and recta_punta_2 are the
        /// ends of a picking segment, recta_vcal is a point of the vertical line, draveza_aux_refer
        /// is the corner used for guide drawing, and the nat/aux min and max are the bounds
        /// gathered by add_malla.
        /// </summary>
        public static DRAVEZA.Vec recta_punta_1, recta_punta_2, recta_vcal, plano_corte_p, plano_corte_n, draveza_nat_min, draveza_nat_max, draveza_aux_min, draveza_aux_max, draveza_aux_refer;
        /// <summary>
        /// The poses where the vertical line through recta_vcal meets the workspace.
        /// config_recta_vcal holds each entry's configuration at the same index. Both are set by
        /// calcular_intersecciones_recta(false).
        /// </summary>
        public static Pws[] pws_recta_vcal;
        public static int[] config_recta_vcal;
        #endregion
        
        #region Variables para las mallas
        /// <summary>
        /// malla_config[i,j], i = modo de ensamblado (0 -> indicador negativo, 1 -> indicador positivo), j = número de configuración
        /// </summary>
        /// <remarks>Cada elemento de la ArrayList es un vector de 2 o 4 elementos con los índices de los puntos: [indice del punto 1, indice del punto 2...]</remarks>
        private System.Collections.ArrayList[,] malla_config=new ArrayList[2, plat.num_config_plat];
        /// <summary>
        /// With two variables, each entry is a pair of point indices for an inverse-singular curve
        /// segment. With three variables, each entry holds four indices of a patch whose corners
        /// are those points' sing_inv_pws.
        /// </summary>
        private System.Collections.ArrayList[,] malla_sing_inv=new ArrayList[2, plat.num_config_plat];
        /// <summary>
        /// Built in the same way as malla_sing_inv, but its corners are drawn from
        /// sing_dir_pws[configuration], the zero-crossing poses of the indicator.
        /// </summary>
        private System.Collections.ArrayList[,] malla_sing_dir=new ArrayList[2, plat.num_config_plat];
        /// <summary>
        /// Filled only for two variables. Each pair gives a strip that joins the two points'
        /// sing_inv_pws to their sing_dir_pws.
        /// </summary>
        private System.Collections.ArrayList[,] malla_sing_inv_dir=new ArrayList[2, plat.num_config_plat];
        #endregion
        
        #region Propiedades
        public string Nombre {
            get {
                string r;
                // The names j, q and y are shown as Phi, Theta and Psi, and any other name is used
                // as it stands. The first name always gets a trailing space.
                if (parametros[0, 0] == "j") r="Phi ";
                else if (parametros[0, 0] == "q") r="Theta ";
                else if (parametros[0, 0] == "y") r="Psi ";
                else r= parametros[0, 0] + " ";
                
                if (tipo_incremento == Incrmento.Onda || tipo_incremento == Incrmento.Todo) {
                    if (parametros[1, 0] == "j") r+="Phi";
                    else if (parametros[1, 0] == "q") r+="Theta";
                    else if (parametros[1, 0] == "y") r+="Psi";
                    else r+=parametros[1, 0];
                    // A third row named "Null" marks a two-variable workspace, so nothing is
                    // appended for it.
                    if (parametros[2, 0] != "Null") {
                        if (parametros[2, 0] == "j") r+=" Phi";
                        else if (parametros[2, 0] == "q") r+=" Theta";
                        else if (parametros[2, 0] == "y") r+=" Psi";
                        else r+=" " + parametros[2, 0];
                    }
                }
                return r;
            }
        }
        #endregion
        
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="tipo_incr">Indica cómo se genera el incremento de los puntos</param>
        /// <param name="variables_calculo">Variables para el cálculo del workspace</param>
        /// <param name="refin_sing_inv">Número de refinamientos para calcular los puntos singulares de inversa</param>
        public Workspace(Incrmento tipo_incr, string[,] variables_calculo, int refin_sing_inv, DRAVEZA.Pos pos_refer) {
            // The arguments are stored first, so Nombre and Bidimensional work even after an early
            // return. Such a return, however, leaves puntos null and keeps the instance out of
            // workspaces.
            parametros=variables_calculo;
            tipo_incremento=tipo_incr;
            refinado_sing_inv=refin_sing_inv;
            posic_referencia=pos_refer;
            // Counts the rows whose name is not "Null", since Convert.ToInt32 turns each bool into
            // 0 or 1. Rows 0 to count-1 are then read, which assumes the used rows come first.
            string[] vars=new string[Convert.ToInt32(variables_calculo[0, 0] != "Null") + Convert.ToInt32(variables_calculo[1, 0] != "Null") + Convert.ToInt32(variables_calculo[2, 0] != "Null")];
            // Row i of incr holds the min, max and step of variable i, parsed from columns 1 to 3.
            // Values for the angle names j, q and y are converted from degrees to radians.
            double[,] incr=new double[vars.Length, 3];
            for (int i=0; i < vars.Length; i++) {
                vars[i]=variables_calculo[i, 0];
                for (int j=0; j < 3; j++) {
                    try {
                        incr[i, j]=Convert.ToDouble(variables_calculo[i, j + 1]);
                        if (vars[i] == "j" || vars[i] == "q" || vars[i] == "y") //los ángulos en radianes
                            incr[i, j]*=to_rad;
                    }
                    catch {
                        return;
                    }
                }
            }
            ArrayList vars1=new ArrayList(), puntos1=new ArrayList();
            // These three values are set only in the fixed-actuator branch. There,
            // config_establecida makes the mesh loops keep only configurations whose actuator
            // value equals valor_acc_cte.
            bool config_establecida=false;
            int inum_cad_ang=0;
            double valor_acc_cte=0;
            // Maps a grid cell to its index in puntos1, or to -1 when the cell's pose has no
            // inverse solution. In Onda mode, -2 marks a cell that has not been visited yet.
            int[,,] indice_puntos;
            if (tipo_incr == Incrmento.Onda || tipo_incr == Incrmento.Todo) {
                // Unused dimensions keep num_pasos 1 and pos 0. The grid is therefore always
                // three-dimensional, and the extra indices stay 0.
                int[] pos=new int[3], num_pasos=new int[3] { 1, 1, 1 };
                // inc[i] is a pose with only variable i's component set, to its step, and inc[3]
                // is the reference pose. Cell (i,j,k) is the pose inc[3] + inc[0]*(i-pos[0]) +
                // inc[1]*(j-pos[1]) + inc[2]*(k-pos[2]).
                DRAVEZA.Pos[] inc=new DRAVEZA.Pos[4];
                inc[3]=posic_referencia;
                for (int i=0; i < vars.Length; i++) {
                    double valor_phi=0;
                    switch (vars[i]) {
                        case "X":
                            valor_phi=posic_referencia.X;
                            inc[i].X=incr[i, 2];
                            break;
                        case "Y":
                            valor_phi=posic_referencia.Y;
                            inc[i].Y=incr[i, 2];
                            break;
                        case "Z":
                            valor_phi=posic_referencia.Z;
                            inc[i].Z=incr[i, 2];
                            break;
                        case "j":
                            valor_phi=posic_referencia.Phi;
                            inc[i].Phi=incr[i, 2];
                            break;
                        case "q":
                            valor_phi=posic_referencia.Theta;
                            inc[i].Theta=incr[i, 2];
                            break;
                        case "y":
                            valor_phi=posic_referencia.Psi;
                            inc[i].Psi=incr[i, 2];
                            break;
                    }
                    // Rejects a max below the min, a step that is not positive, a range shorter
                    // than one step and, in Onda, a reference value outside [min, max], since the
                    // flood fill starts at the reference cell.
                    if (incr[i, 1] < incr[i, 0] || incr[i, 2] <= 0 || incr[i, 1] - incr[i, 0] < incr[i, 2] || (tipo_incremento == Incrmento.Onda && (valor_phi < incr[i, 0] || valor_phi > incr[i, 1])))
                        return;
                    // pos is the cell that holds the reference value and num_pasos is the cell
                    // count. With min 0, max 10, step 2 and reference 5: pos = (int)2.5 = 2 and
                    // num_pasos = 6. Cell 2 is the reference pose at 5, so cell 0 lies at 1 and
                    // cell 5 at 11, not at 0 and 10.
                    pos[i]=(int)((valor_phi - incr[i, 0]) / incr[i, 2]);
                    num_pasos[i]=(int)((incr[i, 1] - incr[i, 0]) / incr[i, 2]) + 1;
                }
                indice_puntos=new int[num_pasos[0], num_pasos[1], num_pasos[2]];
                if (tipo_incr == Incrmento.Todo) {
                    for (int i=0; i < num_pasos[0]; i++)
                        for (int j=0; j < num_pasos[1]; j++)
                            for (int k=0; k < num_pasos[2]; k++) {
                                if (plat.resolver_inverso(inc[3] + inc[0]*(i - pos[0]) + inc[1]*(j - pos[1]) + inc[2]*(k - pos[2]))) {
                                    indice_puntos[i, j, k]=puntos1.Count;
                                    vars1.Add(new int[3] { i, j, k });
                                    puntos1.Add(new Pws_sing());
                                }
                                else
                                    indice_puntos[i, j, k]=-1;
                            }
                }
                else {
                    // Onda first marks every cell -2, meaning not yet visited, so that queued
                    // duplicates can be told apart from finished cells.
                    for (int i=0; i < num_pasos[0]; i++)
                        for (int j=0; j < num_pasos[1]; j++)
                            for (int k=0; k < num_pasos[2]; k++)
                                indice_puntos[i, j, k]=-2;
                    // pendiente is a first-in, first-out queue of cells, and only cells that solve
                    // push their face neighbours. The result is therefore the region connected to
                    // the reference through solvable cells. A cell may be queued more than once,
                    // and the -2 test turns the later copies into no-ops. If the reference pose
                    // itself fails, puntos1 stays empty.
                    ArrayList pendiente=new ArrayList();
                    pendiente.Add(pos);
                    while (pendiente.Count > 0) {
                        int[] v=(int[])pendiente[0];
                        pendiente.RemoveAt(0);
                        if (indice_puntos[v[0], v[1], v[2]] == -2) {
                            if (plat.resolver_inverso(inc[3] + inc[0]*(v[0] - pos[0]) + inc[1]*(v[1] - pos[1]) + inc[2]*(v[2] - pos[2]))) {
                                indice_puntos[v[0], v[1], v[2]]=puntos1.Count;
                                vars1.Add(new int[3] { v[0], v[1], v[2] });
                                puntos1.Add(new Pws_sing());
                                // Neighbours are pushed only along used dimensions and only while
                                // they stay inside the grid. With two variables, no cell is queued
                                // along the third index.
                                for (int i=0; i < vars.Length; i++) {
                                    if (i == 0) {
                                        if (v[i] < indice_puntos.GetLength(i) - 1)
                                            pendiente.Add(new int[3] { v[0] + 1, v[1], v[2] });
                                        if (v[i] > 0)
                                            pendiente.Add(new int[3] { v[0] - 1, v[1], v[2] });
                                    }
                                    if (i == 1) {
                                        if (v[i] < indice_puntos.GetLength(i) - 1)
                                            pendiente.Add(new int[3] { v[0], v[1] + 1, v[2] });
                                        if (v[i] > 0)
                                            pendiente.Add(new int[3] { v[0], v[1] - 1, v[2] });
                                    }
                                    if (i == 2) {
                                        if (v[i] < indice_puntos.GetLength(i) - 1)
                                            pendiente.Add(new int[3] { v[0], v[1], v[2] + 1 });
                                        if (v[i] > 0)
                                            pendiente.Add(new int[3] { v[0], v[1], v[2] - 1 });
                                    }
                                }
                            }
                            else
                                indice_puntos[v[0], v[1], v[2]]=-1;
                        }
                    }
                    // Cells never reached are not connected to the reference through solvable
                    // cells, so from here on they count as unsolvable.
                    for (int i=0; i < num_pasos[0]; i++)
                        for (int j=0; j < num_pasos[1]; j++)
                            for (int k=0; k < num_pasos[2]; k++)
                                if (indice_puntos[i, j, k] == -2)
                                    indice_puntos[i, j, k]=-1;
                }
            }
            else {
                // Row 0 gives the actuator value, and the range and step that are passed to
                // pos_acc_cte. Row 1 contributes only its step, which sets the angle sampling.
                config_establecida=true;
                inum_cad_ang=plat.Cadena_acc_cte;
                valor_acc_cte=incr[0, 0];
                // The value is converted to radians only when the chain Cadena_acc_cte has an
                // angular actuator. It is then rounded to single precision before it is used and
                // compared.
                if (plat.cadenas[inum_cad_ang].accionamiento.Angular)
                    valor_acc_cte*=to_rad;
                valor_acc_cte=(float)valor_acc_cte;
                // pos_acc_cte gives a position for each step of the chain with its actuator held
                // at valor_acc_cte. Each position is combined with every sampled angle.
                DRAVEZA.Vec[] pos_acc=plat.cadenas[inum_cad_ang].pos_acc_cte(valor_acc_cte, incr[0, 1], incr[0, 2]);
                // Angles start at -π and rise in steps of incr[1,2]; there are floor(2π/step)+1 of
                // them. A step of π/2 gives -π, -π/2, 0, π/2 and π.
                double[] theta_phy=new double[(int)((2 * Math.PI) / incr[1, 2]) + 1];
                for (int i=0; i < theta_phy.Length; i++)
                    theta_phy[i]=-Math.PI + incr[1, 2] * i;
                // The third grid dimension has size 1, and each pose is a position with
                // orientation Ang(theta_phy[j], 0, 0).
                indice_puntos=new int[pos_acc.Length, theta_phy.Length, 1];
                for (int i=0; i < pos_acc.Length; i++)
                    for (int j=0; j < theta_phy.Length; j++) {
                        if (plat.resolver_inverso(new DRAVEZA.Pos(pos_acc[i], new DRAVEZA.Ang(theta_phy[j], 0, 0)))) {
                            indice_puntos[i, j, 0]=puntos1.Count;
                            vars1.Add(new int[3] { i, j, 0 });
                            puntos1.Add(new Pws_sing());
                        }
                        else
                            indice_puntos[i, j, 0]=-1;
                    }
            }
            // The order of puntos is the discovery order, and vars1[n] holds the grid cell of
            // puntos[n].
            this.puntos=(Pws_sing[])puntos1.ToArray(typeof(Pws_sing));
            int indice=-1;
            foreach (Pws_sing p in puntos) {
                indice++;
                int[] pos_v=(int[])vars1[indice];
                // vecinos[a,b,c] describes the cell at offset (a-1, b-1, c-1): -2 means outside
                // the grid, -1 unsolvable, and any other value is a point index. The centre
                // [1,1,1] is the point's own index, and the mesh code reads it as p's index.
                p.vecinos=new int[3, 3, 3];
                for (int i=pos_v[0] - 1; i <= pos_v[0] + 1; i++)
                    for (int j=pos_v[1] - 1; j <= pos_v[1] + 1; j++)
                        for (int k=pos_v[2] - 1; k <= pos_v[2] + 1; k++) {
                            // Comparing with == GetLength is enough, because an offset reaches at
                            // most one cell beyond the grid.
                            if (i < 0 || i == indice_puntos.GetLength(0) || j < 0 || j == indice_puntos.GetLength(1) || k < 0 || k == indice_puntos.GetLength(2))
                                p.vecinos[i - pos_v[0] + 1, j - pos_v[1] + 1, k - pos_v[2] + 1]=-2;
                            else
                                p.vecinos[i - pos_v[0] + 1, j - pos_v[1] + 1, k - pos_v[2] + 1]=indice_puntos[i, j, k];
                        }
            }
            #region _calcular sing_inv
            // A point is inverse-singular when any of its 26 neighbours is unsolvable (-1). Cells
            // outside the grid (-2) do not count, so the grid edges alone never mark a boundary.
            foreach (Pws_sing p in puntos) {
                int [, , ]v=p.vecinos;
                int dim2=v.GetUpperBound(0), dim1=v.GetUpperBound(1), dim0=v.GetUpperBound(2);
                bool encontrado=false;
                for (int i=v.GetLowerBound(0); i <= dim2 && !encontrado; i++)
                    for (int j=v.GetLowerBound(1); j <= dim1 && !encontrado; j++)
                        for (int k=v.GetLowerBound(2); k <= dim0 && !encontrado; k++)
                            if (v[i, j, k] == -1) {
                                p.sing_inv=true;
                                encontrado=true;
                            }
            }
            #endregion
            #region _calcular pws_sing_inv
            foreach (Pws_sing p in puntos) {
                if (p.sing_inv) {
                    // Each counter starts at the centre, 1. Summing the face offsets of solvable,
                    // non-singular neighbours moves posx toward the interior and posx_f the
                    // opposite way. If only the neighbour at i=0 qualifies, posx becomes 0 and
                    // posx_f becomes 2. Two opposite qualifying neighbours cancel each other and
                    // leave 1.
                    int posx=1, posy=1, posz=1, posx_f=1, posy_f=1, posz_f=1;
                    for (int i=0; i < 3; i++)
                        for (int j=0; j < 3; j++)
                            for (int k=0; k < 3; k++) {
                                if ((i != 1 && j == 1 && k == 1) || (i == 1 && j != 1 && k == 1) || (i == 1 && j == 1 && k != 1)) {
                                    if (p.vecinos[i, j, k] >= 0 && !puntos[p.vecinos[i, j, k]].sing_inv) {
                                        posx+=i - 1;
                                        posy+=j - 1;
                                        posz+=k - 1;
                                        posx_f-=i - 1;
                                        posy_f-=j - 1;
                                        posz_f-=k - 1;
                                    }
                                }
                            }
                    // If no non-singular face neighbour moved the counters, the singular face
                    // neighbours are summed instead.
                    if (posx == 1 && posy == 1 && posz == 1)
                        for (int i=0; i < 3; i++)
                            for (int j=0; j < 3; j++)
                                for (int k=0; k < 3; k++)
                                    if ((i != 1 && j == 1 && k == 1) || (i == 1 && j != 1 && k == 1) || (i == 1 && j == 1 && k != 1)) {
                                        if (p.vecinos[i, j, k] >= 0 && puntos[p.vecinos[i, j, k]].sing_inv) {
                                            posx+=i - 1;
                                            posy+=j - 1;
                                            posz+=k - 1;
                                            posx_f-=i - 1;
                                            posy_f-=j - 1;
                                            posz_f-=k - 1;
                                        }
                                    }
                    // Used when the inward cell is not a point or the outward cell is one. Each
                    // unsolvable neighbour sets posx_f, posy_f and posz_f to the mirror of its
                    // offset on the axes where it is off-centre. When that mirrored cell is a
                    // point, it becomes the inward cell. In scan order, later unsolvable cells can
                    // override earlier ones.
                    if (p.vecinos[posx, posy, posz] < 0 || p.vecinos[posx_f, posy_f, posz_f] >= 0)
                        for (int i=0; i < 3; i++)
                            for (int j=0; j < 3; j++)
                                for (int k=0; k < 3; k++)
                                    if (p.vecinos[i, j, k] == -1) {
                                        if (i == 0)
                                            posx_f=2;
                                        if (i == 2)
                                            posx_f=0;
                                        if (j == 0)
                                            posy_f=2;
                                        if (j == 2)
                                            posy_f=0;
                                        if (k == 0)
                                            posz_f=2;
                                        if (k == 2)
                                            posz_f=0;
                                        if (p.vecinos[posx_f, posy_f, posz_f] >= 0) {
                                            posx=posx_f;
                                            posy=posy_f;
                                            posz=posz_f;
                                        }
                                    }
                    // phi1 points from the inward neighbour to p, so p.pos + t*phi1 walks outward
                    // by t grid steps.
                    DRAVEZA.Pos phi1=p.pos - puntos[p.vecinos[posx, posy, posz]].pos;
                    // Bisection on t in [0, 1]: den stays the largest fraction known to solve, and
                    // num is the upper end of the bracket. With three refinements: 0.5 solves, so
                    // den = 0.5; 0.75 fails, so num = 0.75; 0.625 solves, so den = 0.625.
                    double den=0, num=1;
                    plat.pos=p.pos;
                    for (int r=0; r < refinado_sing_inv; r++) {
                        if (plat.resolver_inverso(p.pos + (((den + num)/2) * phi1)))
                            den=(den + num)/2;
                        else
                            num=(den + num)/2;
                    }
                    // Solves again at plat.pos before the boundary Pws is created. Pws receives
                    // only an index, and in this file every Pws is created right after a
                    // resolver_inverso call.
                    plat.resolver_inverso(plat.pos);
                    p.sing_inv_pws=new Pws(-1);
                    int num_cad_ang=p.sing_inv_pws.cadena_sing_inv;
                    // When the chain named by cadena_sing_inv has two actuator values, both are
                    // replaced by their mean. For an angular actuator with values of opposite
                    // sign, negatives are first shifted by 2π, and the mean is wrapped back into
                    // [-π, π]. For example, 3.1 and -3.0 become 3.1 and 3.283, whose mean 3.192
                    // wraps to -3.092.
                    if (p.sing_inv_pws.var_acc[num_cad_ang].Length == 2) {
                        double v1=p.sing_inv_pws.var_acc[num_cad_ang][0], v2=p.sing_inv_pws.var_acc[num_cad_ang][1];
                        if (plat.cadenas[num_cad_ang].accionamiento.Angular && Math.Sign(v1) != Math.Sign(v2)) {
                            if (v1 < 0) v1+=2 * Math.PI;
                            if (v2 < 0) v2+=2 * Math.PI;
                        }
                        v1=(v1 + v2)/2;
                        if (v1 > Math.PI) v1-=2 * Math.PI;
                        if (v1 < -Math.PI) v1+=2 * Math.PI;
                        p.sing_inv_pws.var_acc[num_cad_ang][0]=p.sing_inv_pws.var_acc[num_cad_ang][1]=(float)v1;
                    }
                }
            }
            #endregion
            // Indicator values below precision_cero, relative to Pws.indicadores_max[0], are set
            // to exactly 0. Math.Sign then returns 0 for them, which differs from both +1 and -1
            // in the sign tests that follow.
            foreach (Pws_sing p in puntos)
                for (int i=0; i < p.indicadores[0].Length; i++)
                    if (Math.Abs(p.indicadores[0][i])/Pws.indicadores_max[0] < precision_cero)
                        p.indicadores[0][i]=0;
            #region _calcular sing_dir
            // sing_dir[x] marks a sign change of indicator x. It is set when the sign differs
            // between the point and its own inverse-singular Pws, or between the point and any of
            // its solvable neighbours.
            foreach (Pws_sing p in puntos)
                for (int x=0; x < p.indicadores[0].Length; x++) {
                    if (p.sing_inv && Math.Sign(p.indicadores[0][x]) != Math.Sign(p.sing_inv_pws.indicadores[0][x]))
                        p.sing_dir[x]=true;
                    else {
                        int [, , ]v=p.vecinos;
                        int dim2=v.GetUpperBound(0), dim1=v.GetUpperBound(1), dim0=v.GetUpperBound(2);
                        bool encontrado=false;
                        for (int i=v.GetLowerBound(0); i <= dim2 && !encontrado; i++)
                            for (int j=v.GetLowerBound(1); j <= dim1 && !encontrado; j++)
                                for (int k=v.GetLowerBound(2); k <= dim0 && !encontrado; k++) {
                                    int vecino=v[i, j, k];
                                    if (vecino >= 0 && Math.Sign(p.indicadores[0][x]) != Math.Sign(puntos[vecino].indicadores[0][x])) {
                                        p.sing_dir[x]=true;
                                        encontrado=true;
                                    }
                                }
                    }
                }
            #endregion
            #region _calcular pws_sing_dir
            // Gives each marked point that has no zero-crossing Pws one for configuration x. The
            // Pws is shared with the neighbour used, and the null test then skips that neighbour.
            foreach (Pws_sing p in puntos)
                for (int x=0; x < p.indicadores[0].Length; x++)
                    if (p.sing_dir[x] && p.sing_dir_pws[x] == null) {
                        if (p.sing_inv && Math.Sign(p.indicadores[0][x]) != Math.Sign(p.sing_inv_pws.indicadores[0][x])) {
                            // Linear zero crossing between two poses whose indicator values are a
                            // (this point) and b (the other): (pos*b - other*a)/(b - a). With a =
                            // 2 and b = -1 this gives (pos + 2*other)/3, two thirds of the way to
                            // the other pose.
                            plat.resolver_inverso((p.pos * p.sing_inv_pws.indicadores[0][x] - p.sing_inv_pws.pos * p.indicadores[0][x]) / (p.sing_inv_pws.indicadores[0][x] - p.indicadores[0][x]));
                            p.sing_dir_pws[x]=new Pws(x);
                        }
                        else {
                            // The partner cell is the sum of the offsets of face neighbours with
                            // the opposite sign. When that cell is not a point, or has the same
                            // sign (two opposite faces that cancel back to the centre, for
                            // example), all 26 neighbours are scanned instead, and the last match
                            // in scan order wins.
                            int i=1, j=1, k=1;
                            for (int l=0; l < 3; l++)
                                for (int m=0; m < 3; m++)
                                    for (int n=0; n < 3; n++)
                                        if ((l != 1 && m == 1 && n == 1) || (l == 1 && m != 1 && n == 1) || (l == 1 && m == 1 && n != 1))
                                            if (p.vecinos[l, m, n] >= 0 && Math.Sign(p.indicadores[0][x]) != Math.Sign(puntos[p.vecinos[l, m, n]].indicadores[0][x])) {
                                                i+=l - 1;
                                                j+=m - 1;
                                                k+=n - 1;
                                            }
                            if (p.vecinos[i, j, k] < 0 || Math.Sign(p.indicadores[0][x]) == Math.Sign(puntos[p.vecinos[i, j, k]].indicadores[0][x]))
                                for (int l=0; l < 3; l++)
                                    for (int m=0; m < 3; m++)
                                        for (int n=0; n < 3; n++)
                                            if (p.vecinos[l, m, n] >= 0 && Math.Sign(p.indicadores[0][x]) != Math.Sign(puntos[p.vecinos[l, m, n]].indicadores[0][x])) {
                                                i=l;
                                                j=m;
                                                k=n;
                                            }
                            if (plat.resolver_inverso((p.pos * puntos[p.vecinos[i, j, k]].indicadores[0][x] - puntos[p.vecinos[i, j, k]].pos * p.indicadores[0][x]) / (puntos[p.vecinos[i, j, k]].indicadores[0][x] - p.indicadores[0][x])))
                                p.sing_dir_pws[x]=new Pws(x);
                            else {
                                plat.resolver_inverso(p.pos);
                                p.sing_dir_pws[x]=new Pws(x);
                                p.sing_dir_pws[x].pos=(p.pos * puntos[p.vecinos[i, j, k]].indicadores[0][x] - puntos[p.vecinos[i, j, k]].pos * p.indicadores[0][x]) / (puntos[p.vecinos[i, j, k]].indicadores[0][x] - p.indicadores[0][x]);
                            }
                            // Sharing one instance means both points use the same crossing point
                            // when meshes are drawn.
                            if (puntos[p.vecinos[i, j, k]].sing_dir_pws[x] == null)
                                puntos[p.vecinos[i, j, k]].sing_dir_pws[x]=p.sing_dir_pws[x];
                        }
                    }
            #endregion
            // Every mesh bucket gets a new empty list. The first index is the sign mode and the
            // second is the configuration.
            for (int i=0; i < malla_config.GetLength(0); i++)
                for (int j=0; j < malla_config.GetLength(1); j++)
                    malla_config[i, j]=new ArrayList();
            for (int i=0; i < malla_sing_inv.GetLength(0); i++)
                for (int j=0; j < malla_sing_inv.GetLength(1); j++)
                    malla_sing_inv[i, j]=new ArrayList();
            for (int i=0; i < malla_sing_dir.GetLength(0); i++)
                for (int j=0; j < malla_sing_dir.GetLength(1); j++)
                    malla_sing_dir[i, j]=new ArrayList();
            for (int i=0; i < malla_sing_inv_dir.GetLength(0); i++)
                for (int j=0; j < malla_sing_inv_dir.GetLength(1); j++)
                    malla_sing_inv_dir[i, j]=new ArrayList();
            #region _Calcular las mallas (de los 3 y 4 puntos).
            for (int i=0; i < malla_sing_inv.GetLength(0); i++)
                for (int j=0; j < malla_sing_inv.GetLength(1); j++)
                    malla_sing_inv[i, j]=new ArrayList();
            for (int i=0; i < malla_sing_dir.GetLength(0); i++)
                for (int j=0; j < malla_sing_dir.GetLength(1); j++)
                    malla_sing_dir[i, j]=new ArrayList();
            // Two variables: each point tests two edges, toward +dim0 and +dim1, and v[0] is the
            // far end. v[1..4] are the side cells of both ends across the edge, diagonals
            // included, and they decide whether the edge lies on a border.
            if (vars.Length == 2)
                foreach (Pws_sing p in puntos) {
                    int[] v;
                    for (int x=0; x < 2; x++) {
                        if (x == 0)
                            v=new int[5] { p.vecinos[2, 1, 1], p.vecinos[1, 2, 1], p.vecinos[1, 0, 1], p.vecinos[2, 2, 1], p.vecinos[2, 0, 1] };
                        else
                            v=new int[5] { p.vecinos[1, 2, 1], p.vecinos[2, 1, 1], p.vecinos[0, 1, 1], p.vecinos[2, 2, 1], p.vecinos[0, 2, 1] };
                        if (v[0] >= 0)
                            for (int i=0; i < p.indicadores[0].Length; i++)
                                if (!config_establecida || (config_establecida && Math.Abs(p.var_acc[inum_cad_ang][Pws.config[i, inum_cad_ang]]-valor_acc_cte) < precision_cero && Math.Abs(puntos[v[0]].var_acc[inum_cad_ang][Pws.config[i, inum_cad_ang]]-valor_acc_cte)<precision_cero)) {
                                    #region Cálculo de los puntos (3). Sólo en los móviles
                                    // An inverse-singular segment is added when both ends are
                                    // singular, all four signs (both points and both boundary Pws)
                                    // agree, and at least one side cell is missing (-1 or -2). Its
                                    // bucket is 1 when p's indicator is at least 0.
                                    if (p.sing_inv && puntos[v[0]].sing_inv && Math.Sign(p.indicadores[0][i]) == Math.Sign(puntos[v[0]].indicadores[0][i]) && Math.Sign(p.indicadores[0][i]) == Math.Sign(p.sing_inv_pws.indicadores[0][i]) && Math.Sign(puntos[v[0]].indicadores[0][i]) == Math.Sign(puntos[v[0]].sing_inv_pws.indicadores[0][i]))
                                        if (v[1] < 0 || v[2] < 0 || v[3] < 0 || v[4] < 0)
                                            malla_sing_inv[Convert.ToInt32(p.indicadores[0][i] >= 0), i].Add(new int[2] { p.vecinos[1, 1, 1], v[0] });
                                    // If the two boundary signs differ, the segment is still
                                    // added. It is bucketed by p's sign, or by the neighbour's
                                    // sign when p is direct-singular in configuration i.
                                    if (p.sing_inv && puntos[v[0]].sing_inv && Math.Sign(p.sing_inv_pws.indicadores[0][i]) != Math.Sign(puntos[v[0]].sing_inv_pws.indicadores[0][i])) {
                                        if (!p.sing_dir[i])
                                            malla_sing_inv[Convert.ToInt32(p.indicadores[0][i] >= 0), i].Add(new int[2] { p.vecinos[1, 1, 1], v[0] });
                                        else
                                            malla_sing_inv[Convert.ToInt32(puntos[v[0]].indicadores[0][i] >= 0), i].Add(new int[2] { p.vecinos[1, 1, 1], v[0] });
                                    }
                                    // A direct-singular segment joins two marked points of the
                                    // same sign when some side cell is missing or has the other
                                    // sign, so it lies on the crossing border.
                                    if (p.sing_dir[i] && puntos[v[0]].sing_dir[i] && Math.Sign(p.indicadores[0][i]) == Math.Sign(puntos[v[0]].indicadores[0][i])) {
                                        if (v[1] < 0 || (v[1] >= 0 && Math.Sign(p.indicadores[0][i]) != Math.Sign(puntos[v[1]].indicadores[0][i])) || (v[2] < 0 || (v[2] >= 0 && Math.Sign(p.indicadores[0][i]) != Math.Sign(puntos[v[2]].indicadores[0][i]))) || (v[3] < 0 || (v[3] >= 0 && Math.Sign(p.indicadores[0][i]) != Math.Sign(puntos[v[3]].indicadores[0][i]))) || (v[4] < 0 || (v[4] >= 0 && Math.Sign(p.indicadores[0][i]) != Math.Sign(puntos[v[4]].indicadores[0][i]))))
                                            malla_sing_dir[Convert.ToInt32(p.indicadores[0][i] >= 0), i].Add(new int[2] { p.vecinos[1, 1, 1], v[0] });
                                    }
                                    // A sing_inv_dir pair needs both ends marked both ways and
                                    // equal boundary signs, with at least one end whose sign
                                    // differs from its boundary's sign. Its bucket comes from the
                                    // boundary sign.
                                    if (p.sing_dir[i] && puntos[v[0]].sing_dir[i] && p.sing_inv && puntos[v[0]].sing_inv && Math.Sign(p.sing_inv_pws.indicadores[0][i]) == Math.Sign(puntos[v[0]].sing_inv_pws.indicadores[0][i])) {
                                        if (Math.Sign(p.indicadores[0][i]) != Math.Sign(p.sing_inv_pws.indicadores[0][i]) || Math.Sign(puntos[v[0]].indicadores[0][i]) != Math.Sign(puntos[v[0]].sing_inv_pws.indicadores[0][i]))
                                            malla_sing_inv_dir[Convert.ToInt32(p.sing_inv_pws.indicadores[0][i] >= 0), i].Add(new int[2] { p.vecinos[1, 1, 1], v[0] });
                                    }
                                    #endregion
                                }
                    }
                    // The cell quad is p, +dim0, +dim1 and the diagonal. It is kept when all four
                    // corners are points, pass the fixed-actuator filter and share the sign of
                    // indicator i. Stored in this order, it splits into the triangles (p, +dim0,
                    // +dim1) and (+dim0, +dim1, diagonal).
                    v=new int[3] { p.vecinos[2, 1, 1], p.vecinos[1, 2, 1], p.vecinos[2, 2, 1] };
                    if (v[0] >= 0 && v[1] >= 0 && v[2] >= 0)
                        for (int i=0; i < p.indicadores[0].Length; i++)
                            if (!config_establecida || (config_establecida && Math.Abs(p.var_acc[inum_cad_ang][Pws.config[i, inum_cad_ang]]-valor_acc_cte) < precision_cero && Math.Abs(puntos[v[0]].var_acc[inum_cad_ang][Pws.config[i, inum_cad_ang]]-valor_acc_cte) < precision_cero && Math.Abs(puntos[v[1]].var_acc[inum_cad_ang][Pws.config[i, inum_cad_ang]]-valor_acc_cte) < precision_cero && Math.Abs(puntos[v[2]].var_acc[inum_cad_ang][Pws.config[i, inum_cad_ang]]-valor_acc_cte) < precision_cero))
                                if (Math.Sign(p.indicadores[0][i]) == Math.Sign(puntos[v[0]].indicadores[0][i]) && Math.Sign(p.indicadores[0][i]) == Math.Sign(puntos[v[1]].indicadores[0][i]) && Math.Sign(p.indicadores[0][i]) == Math.Sign(puntos[v[2]].indicadores[0][i]))
                                    malla_config[Convert.ToInt32(Math.Sign(p.indicadores[0][i]) >= 0), i].Add(new int[4] { p.vecinos[1, 1, 1], v[0], v[1], v[2] });
                }
            // Three variables: each point is a corner of three quads, in the planes dims 0-1, 1-2
            // and 0-2. Only quads whose four corners are points are tested, and only boundary
            // surfaces are stored, so malla_config stays empty.
            if (vars.Length == 3)
                foreach (Pws_sing p in puntos)
                    for (int x=0; x < 3; x++) {
                        int[] v;
                        if (x == 0)
                            v=new int[3] { p.vecinos[2, 1, 1], p.vecinos[1, 2, 1], p.vecinos[2, 2, 1] };
                        else if (x == 1)
                            v=new int[3] { p.vecinos[1, 2, 1], p.vecinos[1, 1, 2], p.vecinos[1, 2, 2] };
                        else
                            v=new int[3] { p.vecinos[2, 1, 1], p.vecinos[1, 1, 2], p.vecinos[2, 1, 2] };
                        if (v[0] >= 0 && v[1] >= 0 && v[2] >= 0)
                            for (int i=0; i < p.indicadores[0].Length; i++) {
                                #region Cálculo de pws_sing_inv
                                // When all four corners are inverse-singular, the patch of their
                                // sing_inv_pws is stored. It is bucketed by their common boundary
                                // sign or, if those signs disagree, by the first of v[0..2] that
                                // is direct-singular, and otherwise by p.
                                if (p.sing_inv && puntos[v[0]].sing_inv && puntos[v[1]].sing_inv && puntos[v[2]].sing_inv) {
                                    if (Math.Sign(p.sing_inv_pws.indicadores[0][i]) == Math.Sign(puntos[v[0]].sing_inv_pws.indicadores[0][i]) && Math.Sign(p.sing_inv_pws.indicadores[0][i]) == Math.Sign(puntos[v[1]].sing_inv_pws.indicadores[0][i]) && Math.Sign(p.sing_inv_pws.indicadores[0][i]) == Math.Sign(puntos[v[2]].sing_inv_pws.indicadores[0][i]))
                                        malla_sing_inv[Convert.ToInt32(p.sing_inv_pws.indicadores[0][i] >= 0), i].Add(new int[4] { p.vecinos[1, 1, 1], v[0], v[1], v[2] });
                                    else {
                                        if (puntos[v[0]].sing_dir[i])
                                            malla_sing_inv[Convert.ToInt32(puntos[v[0]].sing_inv_pws.indicadores[0][i] >= 0), i].Add(new int[4] { p.vecinos[1, 1, 1], v[0], v[1], v[2] });
                                        else if (puntos[v[1]].sing_dir[i])
                                            malla_sing_inv[Convert.ToInt32(puntos[v[1]].sing_inv_pws.indicadores[0][i] >= 0), i].Add(new int[4] { p.vecinos[1, 1, 1], v[0], v[1], v[2] });
                                        else if (puntos[v[2]].sing_dir[i])
                                            malla_sing_inv[Convert.ToInt32(puntos[v[2]].sing_inv_pws.indicadores[0][i] >= 0), i].Add(new int[4] { p.vecinos[1, 1, 1], v[0], v[1], v[2] });
                                        else
                                            malla_sing_inv[Convert.ToInt32(p.sing_inv_pws.indicadores[0][i] >= 0), i].Add(new int[4] { p.vecinos[1, 1, 1], v[0], v[1], v[2] });
                                    }
                                }
                                #endregion
                                #region Cálculo de pws_sing_dir
                                // Four direct-singular corners of the same sign give a
                                // malla_sing_dir patch in that sign's bucket. A patch is also
                                // added when all four corners are inverse-singular with equal
                                // boundary signs and some corner's sign differs from its
                                // boundary's. One quad can pass both tests and be stored twice.
                                if (p.sing_dir[i] && puntos[v[0]].sing_dir[i] && puntos[v[1]].sing_dir[i] && puntos[v[2]].sing_dir[i]) {
                                    if (Math.Sign(p.indicadores[0][i]) == Math.Sign(puntos[v[0]].indicadores[0][i]) && Math.Sign(p.indicadores[0][i]) == Math.Sign(puntos[v[1]].indicadores[0][i]) && Math.Sign(p.indicadores[0][i]) == Math.Sign(puntos[v[2]].indicadores[0][i]))
                                        malla_sing_dir[Convert.ToInt32(p.indicadores[0][i] >= 0), i].Add(new int[4] { p.vecinos[1, 1, 1], v[0], v[1], v[2] });
                                    if (p.sing_inv && puntos[v[0]].sing_inv && puntos[v[1]].sing_inv && puntos[v[2]].sing_inv && Math.Sign(p.sing_inv_pws.indicadores[0][i]) == Math.Sign(puntos[v[0]].sing_inv_pws.indicadores[0][i]) && Math.Sign(p.sing_inv_pws.indicadores[0][i]) == Math.Sign(puntos[v[1]].sing_inv_pws.indicadores[0][i]) && Math.Sign(p.sing_inv_pws.indicadores[0][i]) == Math.Sign(puntos[v[2]].sing_inv_pws.indicadores[0][i])) {
                                        if (Math.Sign(p.indicadores[0][i]) != Math.Sign(p.sing_inv_pws.indicadores[0][i]) || Math.Sign(puntos[v[0]].indicadores[0][i]) != Math.Sign(puntos[v[0]].sing_inv_pws.indicadores[0][i]) || Math.Sign(puntos[v[1]].indicadores[0][i]) != Math.Sign(puntos[v[1]].sing_inv_pws.indicadores[0][i]) || Math.Sign(puntos[v[2]].indicadores[0][i]) != Math.Sign(puntos[v[2]].sing_inv_pws.indicadores[0][i]))
                                            malla_sing_dir[Convert.ToInt32(p.sing_inv_pws.indicadores[0][i] >= 0), i].Add(new int[4] { p.vecinos[1, 1, 1], v[0], v[1], v[2] });
                                    }
                                }
                                #endregion
                            }
                    }
            #endregion
            // The neighbour tables are read only during construction and are dropped here.
            foreach (Pws_sing p in puntos)
                p.vecinos=null;
            visible=true;
            workspaces.Add(this);
        }

        /// <summary>
        /// True when row 2's name is "Null". actualizar_superficie uses it to choose flat patches
        /// with curves over three-dimensional singular surfaces.
        /// </summary>
        private bool Bidimensional  {
            get { return parametros[2, 0] == "Null"; }
        }

        /// <summary>
        /// Comprueba si es dibujable la malla formada por los puntos pws1, pws2, pws3 y pws4
        /// </summary>
        private static bool aux_dibujable(Pws pws1, Pws pws2, Pws pws3, Pws pws4, int ci) {
            // On each angular auxiliary axis, consecutive corners (1-2, 2-3, 3-4) must differ by
            // less than a third of Pws.draveza_aux_long_eje_ang. With an axis length of 6 the
            // limit is 2, so corners at 2.9 and -2.9, which differ by 5.8, reject the patch.
            // Non-angular axes are not tested.
            double longitud=Pws.draveza_aux_long_eje_ang / 3;
            for (int i=0; i < 3; i++)
                if (Pws.draveza_aux_angular[i]) {
                    if (Math.Abs(pws1.draveza_aux(ci)[i] - pws2.draveza_aux(ci)[i]) < longitud && Math.Abs(pws2.draveza_aux(ci)[i] - pws3.draveza_aux(ci)[i]) < longitud && Math.Abs(pws3.draveza_aux(ci)[i] - pws4.draveza_aux(ci)[i]) < longitud)
                        continue;
                    else
                        return false;
                }
            return true;
        }
        
        /// <summary>
        /// Guarda la superficie del workspace en coordenadas naturales o en auxiliares
        /// </summary>
        public static void actualizar_superficie(bool nat, bool aux) {
            // Refreshes pws_actual first, so the bounds start at the current pose and grow with
            // each patch added. Only the requested coordinate systems are cleared and rebuilt, and
            // the other keeps its old lists.
            calcular_pws_actual();
            if (nat) {
                sup_nat.Clear();
                cur_nat.Clear();
                draveza_nat_max=pws_actual.draveza_nat();
                draveza_nat_min=draveza_nat_max;
            }
            if (aux) {
                sup_aux.Clear();
                cur_aux.Clear();
                draveza_aux_max=pws_actual.draveza_aux(plat.Config_actual);
                draveza_aux_min=draveza_aux_max;
            }
            foreach (Workspace wsp in workspaces)
                if (wsp.visible) {
                    for (int i=0; i < 2; i++)
                        if (draveza_modo_ensam[i]) {
                            for (int j=0; j < plat.num_config_plat; j++)
                                if (draveza_modo_trab[j]) {
                                    // Two variables: cell quads become surface patches. Singular
                                    // pairs are passed as quads whose first two corners (inverse)
                                    // or last two (direct) form the curve, while the other pair
                                    // closes the patch.
                                    if (wsp.Bidimensional) {
                                        foreach (int[] pos in wsp.malla_config[i, j])
                                            add_malla(wsp.puntos[pos[0]], wsp.puntos[pos[1]], wsp.puntos[pos[2]], wsp.puntos[pos[3]], i, j, nat, aux, false, false, true);
                                        foreach (int[] pos in wsp.malla_sing_inv[i, j])
                                            add_malla(wsp.puntos[pos[0]].sing_inv_pws, wsp.puntos[pos[1]].sing_inv_pws, wsp.puntos[pos[0]], wsp.puntos[pos[1]], i, j, nat, aux, true, false, true);
                                        foreach (int[] pos in wsp.malla_sing_dir[i, j])
                                            add_malla(wsp.puntos[pos[0]], wsp.puntos[pos[1]], wsp.puntos[pos[0]].sing_dir_pws[j], wsp.puntos[pos[1]].sing_dir_pws[j], i, j, nat, aux, false, true, true);
                                        foreach (int[] pos in wsp.malla_sing_inv_dir[i, j]) {
                                            add_malla(wsp.puntos[pos[0]].sing_inv_pws, wsp.puntos[pos[1]].sing_inv_pws, wsp.puntos[pos[0]].sing_dir_pws[j], wsp.puntos[pos[1]].sing_dir_pws[j], i, j, nat, aux, true, true, true);
                                            // For each end of a sing_inv_dir pair whose sign
                                            // matches its boundary's sign, a patch joins its
                                            // crossing point, its boundary point and the point
                                            // itself, with the last corner repeated.
                                            if (Math.Sign(wsp.puntos[pos[0]].indicadores[0][j]) == Math.Sign(wsp.puntos[pos[0]].sing_inv_pws.indicadores[0][j]))
                                                add_malla(wsp.puntos[pos[0]].sing_dir_pws[j], wsp.puntos[pos[0]].sing_inv_pws, wsp.puntos[pos[0]], wsp.puntos[pos[0]], i, j, nat, aux, false, false, true);
                                            if (Math.Sign(wsp.puntos[pos[1]].indicadores[0][j])==Math.Sign(wsp.puntos[pos[1]].sing_inv_pws.indicadores[0][j]))
                                                add_malla(wsp.puntos[pos[1]].sing_dir_pws[j], wsp.puntos[pos[1]].sing_inv_pws, wsp.puntos[pos[1]], wsp.puntos[pos[1]], i, j, nat, aux, false, false, true);
                                        }
                                    }
                                    else {
                                        // Three variables: only the singular surfaces are drawn,
                                        // using the boundary or crossing poses of each stored
                                        // quad's four points.
                                        foreach (int[] pos in wsp.malla_sing_inv[i, j])
                                            add_malla(wsp.puntos[pos[0]].sing_inv_pws, wsp.puntos[pos[1]].sing_inv_pws, wsp.puntos[pos[2]].sing_inv_pws, wsp.puntos[pos[3]].sing_inv_pws, i, j, nat, aux, true, false, false);
                                        foreach (int[] pos in wsp.malla_sing_dir[i, j])
                                            add_malla(wsp.puntos[pos[0]].sing_dir_pws[j], wsp.puntos[pos[1]].sing_dir_pws[j], wsp.puntos[pos[2]].sing_dir_pws[j], wsp.puntos[pos[3]].sing_dir_pws[j], i, j, nat, aux, false, true, false);
                                    }
                                }
                        }
                }
            // Run after the aux lists are rebuilt, because the bounds may not have grown past
            // their seed.
            if (aux) comprobar_draveza_aux_min_max();
        }

        /// <summary>
        /// Comprueba que los máximos y mínimos de los espacios auxiliares son correctos
        /// </summary>
        public static void comprobar_draveza_aux_min_max() {
            // When min and max coincide within precision_cero, min is reset to a new Vec. The max
            // of each used axis is set to Cpe.long_ejes for a linear axis or to
            // draveza_aux_long_eje_ang for an angular one.
            if (DRAVEZA.Vec.iguales(Workspace.draveza_aux_min, Workspace.draveza_aux_max, precision_cero)) {
                Workspace.draveza_aux_min=new DRAVEZA.Vec();
                for (int i=0; i < 3; i++) {
                    if (Pws.draveza_aux_variables[i]!="Null")
                    if (!Pws.draveza_aux_angular[i]) Workspace.draveza_aux_max[i]=Cpe.long_ejes;
                    else Workspace.draveza_aux_max[i]=Pws.draveza_aux_long_eje_ang;
                }
            }
        }
        /// <summary>
        /// Añade una malla a los ArrayList sup_nat, sup_aux, cur_nat, cur_aux
        /// </summary>
        private static void add_malla(Pws pws1, Pws pws2, Pws pws3, Pws pws4, int cd, int ci, bool nat, bool aux, bool sing_inv, bool sing_dir, bool bidim) {
            // In bidim mode the four corners first give a patch with mesh colours, and a flagged
            // quad then adds a curve: pws1-pws2 for inverse or pws3-pws4 for direct. Outside bidim
            // the flagged quad itself becomes a singular surface. Each flag counts only while
            // drawing of its kind is enabled, and only pws1 extends the bounds.
            if (nat) {
                if (bidim)
                    sup_nat.Add(new DRAVEZA.cuad_seg(pws1.draveza_nat(), pws1.color_malla(cd, ci), pws2.draveza_nat(), pws2.color_malla(cd, ci), pws3.draveza_nat(), pws3.color_malla(cd, ci), pws4.draveza_nat(), pws4.color_malla(cd, ci)));
                if (sing_inv && draveza_sing_inv)
                    if (bidim)
                        cur_nat.Add(new DRAVEZA.cuad_seg(pws1.draveza_nat(), pws1.color_sing_inv(cd, ci, true), pws2.draveza_nat(), pws2.color_sing_inv(cd, ci, true)));
                    else
                        sup_nat.Add(new DRAVEZA.cuad_seg(pws1.draveza_nat(), pws1.color_sing_inv(cd, ci, false), pws2.draveza_nat(), pws2.color_sing_inv(cd, ci, false), pws3.draveza_nat(), pws3.color_sing_inv(cd, ci, false), pws4.draveza_nat(), pws4.color_sing_inv(cd, ci, false)));
                if (sing_dir && draveza_sing_dir)
                    if (bidim)
                        cur_nat.Add(new DRAVEZA.cuad_seg(pws3.draveza_nat(), pws3.color_sing_dir(ci, true), pws4.draveza_nat(), pws4.color_sing_dir(ci, true)));
                    else
                        sup_nat.Add(new DRAVEZA.cuad_seg(pws1.draveza_nat(), pws1.color_sing_dir(ci, false), pws2.draveza_nat(), pws2.color_sing_dir(ci, false), pws3.draveza_nat(), pws3.color_sing_dir(ci, false), pws4.draveza_nat(), pws4.color_sing_dir(ci, false)));
                pws1.draveza_nat().establecer_max_min(ref draveza_nat_max, ref draveza_nat_min);
            }
            if (aux) {
                // The auxiliary view skips patches rejected by aux_dibujable, while the natural
                // view above keeps them.
                if (aux_dibujable(pws1, pws2, pws3, pws4, ci)) {
                    if (bidim)
                        sup_aux.Add(new DRAVEZA.cuad_seg(pws1.draveza_aux(ci), pws1.color_malla(cd, ci), pws2.draveza_aux(ci), pws2.color_malla(cd, ci), pws3.draveza_aux(ci), pws3.color_malla(cd, ci), pws4.draveza_aux(ci), pws4.color_malla(cd, ci)));
                    if (sing_inv && draveza_sing_inv)
                        if (bidim)
                            cur_aux.Add(new DRAVEZA.cuad_seg(pws1.draveza_aux(ci), pws1.color_sing_inv(cd, ci, true), pws2.draveza_aux(ci), pws2.color_sing_inv(cd, ci, true)));
                        else
                            sup_aux.Add(new DRAVEZA.cuad_seg(pws1.draveza_aux(ci), pws1.color_sing_inv(cd, ci, false), pws2.draveza_aux(ci), pws2.color_sing_inv(cd, ci, false), pws3.draveza_aux(ci), pws3.color_sing_inv(cd, ci, false), pws4.draveza_aux(ci), pws4.color_sing_inv(cd, ci, false)));
                    if (sing_dir && draveza_sing_dir)
                        if (bidim)
                            cur_aux.Add(new DRAVEZA.cuad_seg(pws3.draveza_aux(ci), pws3.color_sing_dir(ci, true), pws4.draveza_aux(ci), pws4.color_sing_dir(ci, true)));
                        else
                            sup_aux.Add(new DRAVEZA.cuad_seg(pws1.draveza_aux(ci), pws1.color_sing_dir(ci, false), pws2.draveza_aux(ci), pws2.color_sing_dir(ci, false), pws3.draveza_aux(ci), pws3.color_sing_dir(ci, false), pws4.draveza_aux(ci), pws4.color_sing_dir(ci, false)));
                    pws1.draveza_aux(ci).establecer_max_min(ref draveza_aux_max, ref draveza_aux_min);
                }
            }
        }
        
        /// <summary>
        /// Comprueba si la recta recta_1-recta_2 intersecta con los triángulos de la malla formada por pws1, pws2, pws3 y pws4.
        /// </summary>
        /// <param name="puntos_internos">ArrayList que almacena los puntos de intersección con el workspace</param>
        /// <param name="config">ArrayList que almacena la configuración en la que se encuentra el punto de la intersección</param>
        private static void intersectar_malla(Pws pws1, Pws pws2, Pws pws3, Pws pws4, int ci, DRAVEZA.Vec recta_1, DRAVEZA.Vec recta_2, ArrayList puntos_internos, ArrayList config, ArrayList pws_tri) {
            // The quad is split into the triangles (1, 2, 3) and (2, 3, 4) in the aux coordinates
            // of configuration ci. Each hit appends the point, ci and the triangle's three Pws to
            // the three lists, so the lists stay parallel.
            DRAVEZA.Vec p=new DRAVEZA.Vec();
            if (aux_dibujable(pws1, pws2, pws3, pws4, ci)) {
                if (DRAVEZA.Vec.recta_corta_triangulo(recta_1, recta_2, pws1.draveza_aux(ci), pws2.draveza_aux(ci), pws3.draveza_aux(ci), out p)) {
                    puntos_internos.Add(p);
                    config.Add(ci);
                    pws_tri.Add(new Pws[]{pws1, pws2, pws3});
                }
                if (DRAVEZA.Vec.recta_corta_triangulo(recta_1, recta_2, pws2.draveza_aux(ci), pws3.draveza_aux(ci), pws4.draveza_aux(ci), out p)) {
                    puntos_internos.Add(p);
                    config.Add(ci);
                    pws_tri.Add(new Pws[]{pws2, pws3, pws4});
                }
            }
        }

        /// <summary>
        /// Comprueba si la recta corta con el workspace
        /// </summary>
        public static void calcular_intersecciones_recta(bool recta_punta) {
            // recta_punta selects the segment recta_punta_1 to recta_punta_2. Otherwise the
            // vertical line is given by recta_vcal and the point one unit above it along Uz.
            DRAVEZA.Vec p1, p2;
            if (recta_punta) {
                p1=recta_punta_1;
                p2=recta_punta_2;
            }else {
                p1=recta_vcal;
                p2=recta_vcal + DRAVEZA.Vec.Uz;
            }
            // Tests the same selection of meshes that actualizar_superficie draws, with the same
            // corner layouts for each mesh kind.
            ArrayList pws_in=new ArrayList(), pws_wsp=new ArrayList(), config=new ArrayList();
            foreach (Workspace w in workspaces)
                if (w.visible)
                    for (int i=0; i < 2; i++)
                        if (draveza_modo_ensam[i])
                            for (int j=0; j < plat.num_config_plat; j++)
                                if (draveza_modo_trab[j]) {
                                    foreach (int[] pos in w.malla_config[i, j])
                                        intersectar_malla(w.puntos[pos[0]], w.puntos[pos[1]], w.puntos[pos[2]], w.puntos[pos[3]], j, p1, p2, pws_in, config, pws_wsp);
                                    foreach (int[] pos in w.malla_sing_inv[i, j])
                                        intersectar_malla(w.puntos[pos[0]].sing_inv_pws, w.puntos[pos[1]].sing_inv_pws, w.puntos[pos[0]], w.puntos[pos[1]], j, p1, p2, pws_in, config, pws_wsp);
                                    foreach (int[] pos in w.malla_sing_dir[i, j])
                                        intersectar_malla(w.puntos[pos[0]], w.puntos[pos[1]], w.puntos[pos[0]].sing_dir_pws[j], w.puntos[pos[1]].sing_dir_pws[j], j, p1, p2, pws_in, config, pws_wsp);
                                    foreach (int[] pos in w.malla_sing_inv_dir[i, j])
                                        intersectar_malla(w.puntos[pos[0]].sing_inv_pws, w.puntos[pos[1]].sing_inv_pws, w.puntos[pos[0]].sing_dir_pws[j], w.puntos[pos[1]].sing_dir_pws[j], j, p1, p2, pws_in, config, pws_wsp);
                                }
            // For a picking segment, only the hit nearest p1 that is also closer than p2 is kept:
            // it is moved to index 0 and the lists are cut to one entry. If no hit is closer than
            // p2, indice stays -1 and the lists are left as they are.
            if (recta_punta) {
                int indice=-1;
                DRAVEZA.Vec maxi=p2;
                for (int i=0; i < pws_in.Count; i++)
                    if ((((DRAVEZA.Vec)pws_in[i]) - p1).Radio < (maxi - p1).Radio) {
                        maxi=(DRAVEZA.Vec)pws_in[i];
                        indice=i;
                    }
                if (indice >= 0) {
                    pws_in[0]=pws_in[indice];
                    pws_in.RemoveRange(1, pws_in.Count - 1);
                    pws_wsp[0]=pws_wsp[indice];
                    pws_wsp.RemoveRange(1, pws_wsp.Count - 1);
                    config[0]=config[indice];
                    config.RemoveRange(1, config.Count - 1);
                }
            }
            ArrayList pws=new ArrayList(), configs=new ArrayList();
            if (pws_in.Count > 0) {
                // The platform pose and configuration are saved before the solves below and
                // restored after the loop.
                DRAVEZA.Pos inc=plat.pos;
                int conf=plat.Config_actual;
                DRAVEZA.Pos p=new DRAVEZA.Pos();
                for (int j=0; j < pws_in.Count; j++) {
                    // Each of the six pose components is interpolated over the hit triangle at the
                    // hit point's aux position, which gives a pose estimate. Only estimates that
                    // solve become Pws entries, so pws can end up shorter than pws_in.
                    for (int i=0; i < 6; i++) {
                        p[i]=((DRAVEZA.Vec)pws_in[j]).interpolacion_triangulo(((Pws[])pws_wsp[j])[0].draveza_aux((int)config[j]), ((Pws[])pws_wsp[j])[0].pos[i], ((Pws[])pws_wsp[j])[1].draveza_aux((int)config[j]), ((Pws[])pws_wsp[j])[1].pos[i], ((Pws[])pws_wsp[j])[2].draveza_aux((int)config[j]), ((Pws[])pws_wsp[j])[2].pos[i]);
                    }
                    if (plat.resolver_inverso(p)) {
                        pws.Add(new Pws((int)config[j]));
                        configs.Add(config[j]);
                    }
                }
                plat.Config_actual=conf;
                plat.pos=inc;
            }
            // A picking segment moves the platform only when exactly one solved pose remains,
            // which replaces the state restored above. The vertical line instead stores every
            // solved pose for draveza_intersecciones_recta.
            if (recta_punta) {
                if (pws.Count == 1) {
                    plat.pos=((Pws)pws[0]).pos;
                    plat.Config_actual=(int)configs[0];
                }
            }else {
                pws_recta_vcal=(Pws[])pws.ToArray(typeof(Pws));
                config_recta_vcal=(int[])configs.ToArray(typeof(int));
            }
        }
        
        /// <summary>
        /// Dibuja donde la recta vertical intersecta con el workspace
        /// </summary>
        public static void draveza_intersecciones_recta(double factor_zoom_aux) {
            // A factor_zoom_aux above 0 draws in aux coordinates, with spheres of that radius.
            // Otherwise it draws in natural coordinates with radius Cpe.Dim_ref and adds a moving
            // frame at the pose's orientation. The colour index is 1 when the indicator of the
            // stored configuration is at least 0. This needs pws_recta_vcal set by
            // calcular_intersecciones_recta(false).
            for (int i=0; i < pws_recta_vcal.Length; i++)
                if (factor_zoom_aux > 0)
                    DRAVEZA.Draveza.esfera(pws_recta_vcal[i].draveza_aux(config_recta_vcal[i]), factor_zoom_aux, Pws.color_modo_ensamblado[Convert.ToInt32(pws_recta_vcal[i].indicadores[0][config_recta_vcal[i]] >= 0)]);
                else {
                    DRAVEZA.Draveza.esfera(pws_recta_vcal[i].draveza_nat(), Cpe.Dim_ref, Pws.color_modo_ensamblado[Convert.ToInt32(pws_recta_vcal[i].indicadores[0][config_recta_vcal[i]] >= 0)]);
                    Cpe.draveza_sistema_referncia_movil(pws_recta_vcal[i].draveza_nat(), pws_recta_vcal[i].pos.orient);
                }
            if (factor_zoom_aux > 0) {
                // The thick line is the vertical through recta_vcal, running from the reference
                // height up to draveza_aux_max.z. The four thin lines form a rectangle in the
                // plane z = draveza_aux_refer.z between the reference point and the line's foot.
                DRAVEZA.Draveza.linea(DRAVEZA.Vec.coord(recta_vcal.x, recta_vcal.y, draveza_aux_refer.z), DRAVEZA.Vec.coord(recta_vcal.x, recta_vcal.y, draveza_aux_max.z), 2, Color.Red);
                DRAVEZA.Draveza.linea(draveza_aux_refer, DRAVEZA.Vec.coord(recta_vcal.x, draveza_aux_refer.y, draveza_aux_refer.z), 1, Color.Red);
                DRAVEZA.Draveza.linea(draveza_aux_refer, DRAVEZA.Vec.coord(draveza_aux_refer.x, recta_vcal.y, draveza_aux_refer.z), 1, Color.Red);
                DRAVEZA.Draveza.linea(DRAVEZA.Vec.coord(recta_vcal.x, recta_vcal.y, draveza_aux_refer.z), DRAVEZA.Vec.coord(recta_vcal.x, draveza_aux_refer.y, draveza_aux_refer.z), 1, Color.Red);
                DRAVEZA.Draveza.linea(DRAVEZA.Vec.coord(recta_vcal.x, recta_vcal.y, draveza_aux_refer.z), DRAVEZA.Vec.coord(draveza_aux_refer.x, recta_vcal.y, draveza_aux_refer.z), 1, Color.Red);
            }
        }
        
        /// <summary>
        /// Calcula el pws de la posición actual de la plataforma
        /// </summary>
        public static void calcular_pws_actual() {
            // Saves the configuration, solves the current pose and builds pws_actual with the
            // configuration that the solve leaves. The saved configuration is then restored, so
            // the platform's selection does not change.
            int cond=plat.Config_actual;
            plat.resolver_inverso(plat.pos);
            pws_actual=new Pws(plat.Config_actual);
            plat.Config_actual = cond;
        }
        
        /// <summary>
        /// Dibuja el pws que indica la posición actual de la plataforma
        /// </summary>
        public static void draveza_pws_actual(double factor_zoom_aux) {
            // Nothing is drawn when plat.id_punto is negative. In the aux view a red box is
            // centred halfway between the pose and draveza_aux_refer, with each side equal to
            // their difference on that axis.
            if (plat.id_punto<0)return;
            if (factor_zoom_aux > 0) {
                DRAVEZA.Draveza.esfera(pws_actual.draveza_aux(plat.Config_actual), factor_zoom_aux, Color.Red);
                DRAVEZA.Draveza.paralelepipedo((pws_actual.draveza_aux(plat.Config_actual) + draveza_aux_refer) / 2, DRAVEZA.Vec.Uz, 0, pws_actual.draveza_aux(plat.Config_actual).x-draveza_aux_refer.x, pws_actual.draveza_aux(plat.Config_actual).y-draveza_aux_refer.y, pws_actual.draveza_aux(plat.Config_actual).z-draveza_aux_refer.z, 1, System.Drawing.Color.Red);
            }else Cpe.draveza_sistema_referncia_movil(pws_actual.draveza_nat(), pws_actual.pos.orient);
        }

        /// <summary>
        /// Turns the table into one step pose per variable (incr_pos[i], with only that component
        /// set), a start pose in the last element, and a step count per variable in rango. Rows 0
        /// and 1 are always read, and row 2 only when its name is not "Null". It returns false on
        /// unparsable input or an invalid range.
        /// </summary>
        public static bool transformar_parametros(string[,] variables_calculo, bool onda, DRAVEZA.Pos pos_referencia, out DRAVEZA.Pos[] incr_pos, out int[] rango) {
            rango=new int[2 + Convert.ToInt32(variables_calculo[2, 0] != "Null")];
            double[,] incr=new double[rango.Length, 3];
            incr_pos=new DRAVEZA.Pos[rango.Length + 1];
            incr_pos[rango.Length]=pos_referencia;
            for (int i=0; i < rango.Length; i++) {
                for (int j=0; j < 3; j++) {
                    try {
                        incr[i, j]=Convert.ToDouble(variables_calculo[i, j + 1]);
                        if (variables_calculo[i, 0] == "j" || variables_calculo[i, 0] == "q" || variables_calculo[i, 0] == "y") //los ángulos en radianes
                            incr[i, j]*=to_rad;
                    }
                    catch {
                        return false;
                    }
                }
                // Outside Onda the range must hold at least one step, which keeps the whole number
                // of steps used below at 1 or more.
                if (incr[i, 1] < incr[i, 0] || incr[i, 2] <= 0 || (!onda && incr[i, 1] - incr[i, 0] < incr[i, 2]))
                    return false;
                int vi;
                // The index into the pose is X = 0, Y = 1, Z = 2, j = 3, q = 4, and 5 for any
                // other name.
                switch (variables_calculo[i, 0]) {
                    case "X":
                        vi=0;
                        break;
                    case "Y":
                        vi=1;
                        break;
                    case "Z":
                        vi=2;
                        break;
                    case "j":
                        vi=3;
                        break;
                    case "q":
                        vi=4;
                        break;
                    default:
                        vi=5;
                        break;
                }
                // Onda: min and max are moved onto the grid through the reference, truncating
                // toward it. Reference 5, step 2, min 0 and max 10 give 5 + 2*(int)(-2.5) = 1 and
                // 5 + 2*(int)2.5 = 9, so rango is 4. Otherwise the step shrinks to fit a whole
                // number of steps: 0 to 10 with step 4 gives (int)2.5 = 2 steps of 5.
                if (onda) {
                    for (int j=0; j < 2; j++) //com el mínimo o máximo no puedan ser decimales respecto la posición actual pose[pos]
                        incr[i, j]=pos_referencia[vi] + incr[i, 2]*(int)((incr[i, j] - pos_referencia[vi]) / incr[i, 2]);
                    if (pos_referencia[vi] < incr[i, 0] || pos_referencia[vi] > incr[i, 1])
                        return false;
                }
                else //asegurar que el rango es múltiplo del incremento
                    incr[i, 2]=(incr[i, 1] - incr[i, 0]) / (int)((incr[i, 1] - incr[i, 0]) / incr[i, 2]);
                // The start pose begins as the reference, and only the used components are
                // replaced by their minimum.
                incr_pos[rango.Length][vi]=incr[i, 0];
                incr_pos[i][vi]=incr[i, 2];
                rango[i]=(int)((incr[i, 1] - incr[i, 0]) / incr[i, 2]);
            }
            return true;
        }

        /// <summary>
        /// Reads the actuator value, max and step from row 0, and the angle step from row 1 in
        /// degrees. It returns false on unparsable input, on steps that are not positive, or when
        /// the platform has no chains. The ref values may already be changed when it returns false.
        /// </summary>
        public static bool transformar_parametros(string[,] variables_calculo, ref double var_acc, ref double max_acc, ref double incr_acc, ref double incr_phi) {
            try {
                var_acc=Convert.ToDouble(variables_calculo[0, 1]);
                max_acc=Convert.ToDouble(variables_calculo[0, 2]);
                incr_acc=Convert.ToDouble(variables_calculo[0, 3]);
                incr_phi=Convert.ToDouble(variables_calculo[1, 3])*to_rad;
            }
            catch {
                return false;
            }
            if (incr_acc <= 0 || incr_phi <= 0)
                return false;
            // Shrinks the angle step so that 2π holds a whole number of steps. 100° is 1.745 rad,
            // and 2π/1.745 = 3.6 truncates to 3, so incr_phi becomes 2π/3, which is 120°.
            incr_phi=(2*Math.PI)/(int)((2*Math.PI)/incr_phi);
            if (plat.cadenas.Length == 0)
                return false;
            // Only var_acc is converted, and only for an angular actuator on chain Cadena_acc_cte.
            // max_acc and incr_acc keep their units.
            if (plat.cadenas[plat.Cadena_acc_cte].accionamiento.Angular)
                var_acc*=to_rad;
            return true;
        }

        /// <summary>
        /// The percentage, truncated, of points that count in at least one enabled configuration. A
        /// point counts with a negative indicator when mode 0 is enabled, or with a positive one
        /// when mode 1 is. An indicator of exactly 0 matches neither. For example, 37 of 120 points
        /// gives 3700/120 = 30.
        /// </summary>
        public int size() {
            int total=0;
            foreach (Pws_sing p in puntos)
                for (int i=0; i < plat.num_config_plat; i++)
                    if (draveza_modo_trab[i])
                        if (draveza_modo_ensam[0] && (p.indicadores[0][i] < 0) || draveza_modo_ensam[1] && p.indicadores[0][i] > 0) {
                            total++;
                            break;
                        }
            return total*100/puntos.Length;
        }

        /// <summary>
        /// Builds a new list on each read, with one Punto_graf per path point holding its index and
        /// interpolated value. Path points outside every mesh get NaN.
        /// </summary>
        public static System.Collections.ArrayList Camino_valores {
            get {
                System.Collections.ArrayList res=new System.Collections.ArrayList();
                for (int i=0;i<camino.Num_puntos ; i++) {
                    res.Add(new DRAVEZA.Punto_graf(i, valor_interpolado(i)));
                }
                return res;
            }
        }

        /// <summary>
        /// Finds the first triangle, searching in workspace, mode, configuration and mesh order,
        /// that contains camino[i] in the aux coordinates of configuration j. It returns
        /// valor_malla interpolated there. Quads are split as in intersectar_malla, and patches
        /// rejected by aux_dibujable are skipped.
        /// </summary>
        private static double valor_interpolado(int i) {
            foreach (Workspace w in workspaces)
                if (w.visible)
                    for (int ensamblado=0; ensamblado < 2; ensamblado++)
                        if (draveza_modo_ensam[ensamblado])
                            for (int j=0; j < plat.num_config_plat; j++)
                                if (draveza_modo_trab[j]) {
                                    Pws pws1, pws2, pws3, pws4;
                                    DRAVEZA.Vec dibaux;
                                    foreach (int[] pos in w.malla_config[ensamblado, j]) {
                                        pws1=w.puntos[pos[0]];
                                        pws2=w.puntos[pos[1]];
                                        pws3=w.puntos[pos[2]];
                                        pws4=w.puntos[pos[3]];
                                        if (aux_dibujable(pws1, pws2, pws3, pws4, j)) {
                                            dibaux=camino[i];
                                            if (dibaux.en_triangulo(pws1.draveza_aux(j), pws2.draveza_aux(j), pws3.draveza_aux(j))) {
                                                dibaux=camino[i];
                                                return dibaux.interpolacion_triangulo(pws1.draveza_aux(j), pws1.valor_malla(j), pws2.draveza_aux(j), pws2.valor_malla(j), pws3.draveza_aux(j), pws3.valor_malla(j));
                                            }
                                            dibaux=camino[i];
                                            if (dibaux.en_triangulo(pws2.draveza_aux(j), pws3.draveza_aux(j), pws4.draveza_aux(j))) {
                                                dibaux=camino[i];
                                                return dibaux.interpolacion_triangulo(pws2.draveza_aux(j), pws2.valor_malla(j), pws3.draveza_aux(j), pws3.valor_malla(j), pws4.draveza_aux(j), pws4.valor_malla(j));
                                            }
                                        }
                                    }
                                    // For inverse-singular pairs the boundary Pws are corners 1
                                    // and 2 and the sampled points corners 3 and 4, matching the
                                    // layout used for drawing.
                                    foreach (int[] pos in w.malla_sing_inv[ensamblado, j]) {
                                        pws1=w.puntos[pos[0]].sing_inv_pws;
                                        pws2=w.puntos[pos[1]].sing_inv_pws;
                                        pws3=w.puntos[pos[0]];
                                        pws4=w.puntos[pos[1]];
                                        if (aux_dibujable(pws1, pws2, pws3, pws4, j)) {
                                            dibaux=camino[i];
                                            if (dibaux.en_triangulo(pws1.draveza_aux(j), pws2.draveza_aux(j), pws3.draveza_aux(j))) {
                                                dibaux=camino[i];
                                                return dibaux.interpolacion_triangulo(pws1.draveza_aux(j), pws1.valor_malla(j), pws2.draveza_aux(j), pws2.valor_malla(j), pws3.draveza_aux(j), pws3.valor_malla(j));
                                            }
                                            dibaux=camino[i];
                                            if (dibaux.en_triangulo(pws2.draveza_aux(j), pws3.draveza_aux(j), pws4.draveza_aux(j))) {
                                                dibaux=camino[i];
                                                return dibaux.interpolacion_triangulo(pws2.draveza_aux(j), pws2.valor_malla(j), pws3.draveza_aux(j), pws3.valor_malla(j), pws4.draveza_aux(j), pws4.valor_malla(j));
                                            }
                                        }
                                    }
                                    // For direct-singular pairs the sampled points come first and
                                    // their zero-crossing Pws of configuration j last, again
                                    // matching the drawing layout.
                                    foreach (int[] pos in w.malla_sing_dir[ensamblado, j]) {
                                        pws1=w.puntos[pos[0]];
                                        pws2=w.puntos[pos[1]];
                                        pws3=w.puntos[pos[0]].sing_dir_pws[j];
                                        pws4=w.puntos[pos[1]].sing_dir_pws[j];
                                        if (aux_dibujable(pws1, pws2, pws3, pws4, j)) {
                                            dibaux=camino[i];
                                            if (dibaux.en_triangulo(pws1.draveza_aux(j), pws2.draveza_aux(j), pws3.draveza_aux(j))) {
                                                dibaux=camino[i];
                                                return dibaux.interpolacion_triangulo(pws1.draveza_aux(j), pws1.valor_malla(j), pws2.draveza_aux(j), pws2.valor_malla(j), pws3.draveza_aux(j), pws3.valor_malla(j));
                                            }
                                            dibaux=camino[i];
                                            if (dibaux.en_triangulo(pws2.draveza_aux(j), pws3.draveza_aux(j), pws4.draveza_aux(j))) {
                                                dibaux=camino[i];
                                                return dibaux.interpolacion_triangulo(pws2.draveza_aux(j), pws2.valor_malla(j), pws3.draveza_aux(j), pws3.valor_malla(j), pws4.draveza_aux(j), pws4.valor_malla(j));
                                            }
                                        }
                                    }
                                    foreach (int[] pos in w.malla_sing_inv_dir[ensamblado, j]) {
                                        pws1=w.puntos[pos[0]].sing_inv_pws;
                                        pws2=w.puntos[pos[1]].sing_inv_pws;
                                        pws3=w.puntos[pos[0]].sing_dir_pws[j];
                                        pws4=w.puntos[pos[1]].sing_dir_pws[j];
                                        if (aux_dibujable(pws1, pws2, pws3, pws4, j)) {
                                            dibaux=camino[i];
                                            if (dibaux.en_triangulo(pws1.draveza_aux(j), pws2.draveza_aux(j), pws3.draveza_aux(j))) {
                                                dibaux=camino[i];
                                                return dibaux.interpolacion_triangulo(pws1.draveza_aux(j), pws1.valor_malla(j), pws2.draveza_aux(j), pws2.valor_malla(j), pws3.draveza_aux(j), pws3.valor_malla(j));
                                            }
                                            dibaux=camino[i];
                                            if (dibaux.en_triangulo(pws2.draveza_aux(j), pws3.draveza_aux(j), pws4.draveza_aux(j))) {
                                                dibaux=camino[i];
                                                return dibaux.interpolacion_triangulo(pws2.draveza_aux(j), pws2.valor_malla(j), pws3.draveza_aux(j), pws3.valor_malla(j), pws4.draveza_aux(j), pws4.valor_malla(j));
                                            }
                                        }
                                    }
                                }
            // NaN means that no visible, enabled triangle contains the path point.
            return double.NaN;
        }
    }
}
