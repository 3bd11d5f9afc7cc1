/*
 * Builds and solves the static or dynamic equilibrium model of the mechanism, and sets up the
 * analysis-type controls and the save format that go with it. `iniciar_interfaz_tipos_analisis`
 * and `comprobar_datos` pick the analysis options from `Alg.gdl_mec` and the actuator counts, and
 * report missing unknown loads or initial velocities. `crear_modelo` rebuilds `elemod` and
 * `nudmod` and numbers every link unknown through the shared counter `num_enl`.
 * `actualizar_ecuaciones` then assembles one row per equilibrium equation and factorizes the
 * matrix. `resolver` solves it against the right-hand side from `Actualizar_cargas` and writes the
 * magnitudes back into links and loads before redrawing, so these calls must run in that order
 * after any change to the model's structure. When `Alg.RR` is positive the equation system is
 * skipped and `resolver` only updates loads and dynamics.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DRAVEZA;
using MEC;
using MOV;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using MathNet.Numerics.LinearAlgebra.Factorization;


namespace STA
{
    public partial class Sta : Mec
    {
        //------------------------------------------------------------------
        private void iniciar_interfaz_tipos_analisis()
        {
            // Both options start hidden and unchecked, so nothing from a previously loaded model
            // stays selected; the steps below turn on only what applies.
            r_din.Visible = r_sta.Visible = r_sta.Checked = r_din.Checked = false;
            
            if (Alg.gdl_mec == 0)
            {
                r_sta.Text = "Static equilibrium";
            }
            else
            {
                r_sta.Text = "Quasistatic equilibrium";

                // The label depends on how the dynamic actuator count compares with `Alg.gdl_mec`.
                // None gives direct dynamics, as many as `gdl_mec` gives inverse, and anything in
                // between gives mixed. For example, `gdl_mec` 3 with 1 actuator is mixed.
                if (Seq.Accionamientos_din.Length == 0)
                {
                    r_din.Text = "Direct dynamics";
                }
                else if (Seq.Accionamientos_din.Length == Alg.gdl_mec)
                {
                    r_din.Text = "Inverse dynamics";
                }
                else
                {
                    r_din.Text = "Mixed dynamics";
                }

                // In mixed dynamics the static option is not offered here; it becomes visible only
                // through the automatic or zero-`gdl_mec` branch below.
                if (Seq.Accionamientos_din.Length == 0 || Seq.Accionamientos_din.Length == Alg.gdl_mec)
                {
                    r_sta.Visible = true;
                }
            }  

            // With `Alg.auto` set, or with `gdl_mec` zero, only the static option is shown and
            // checked, and the dynamic option stays hidden.
            if (Alg.gdl_mec == 0 || Alg.auto)
            {
                r_sta.Visible = r_sta.Checked = true;
            }
            else
            {
                r_din.Visible = true;

                // The `quasi` flag keeps the dynamic option unchecked, and the next step checks
                // the static one instead.
                if (!quasi)
                {
                    r_din.Checked = true;
                }
            }

            if (quasi)
            {
                r_sta.Checked = true;
            }

            // This must run after the radio states are set, because it reads `r_sta.Checked`,
            // `r_din.Checked` and `r_din.Text`.
            comprobar_datos();

            label_mov.Text = "";

            if (Alg.gdl_mec > 0)
            {
                if (Alg.auto)
                {
                    label_mov.Text = "Automatic motion";
                }
                // This is assigned after the automatic label, so "Controlled motion" wins when
                // both conditions hold.
                if (Seq.Accionamientos_din.Length == Alg.gdl_mec)
                {
                    label_mov.Text = "Controlled motion";
                }
            }

            // The label is shown only when one of the branches above gave it text.
            label_mov.Visible = (label_mov.Text != "");
        }
        //-----------------------------------------------------------------------------
        private void comprobar_datos()
        {
            // The message starts empty. Each rule below can overwrite an earlier one, so only the
            // last matching rule is shown.
            label_info.Text = "";
            label_info.Visible = true;

            if (Alg.gdl_mec > 0)
            {
                // Static and inverse analyses need exactly `gdl_mec` unknown loads. For example,
                // `gdl_mec` 2 with 1 unknown load asks for 1 more.
                if (r_sta.Checked || r_din.Text == "Inverse dynamics")
                {
                    if (Alg.gdl_mec != Num_cargas_incog)
                    {
                        label_info.Text = "Set " + (Alg.gdl_mec - Num_cargas_incog) + " load(s) as unknown";
                    }
                }
                // Direct dynamics needs one `Din.accionamientos` entry per `gdl_mec`, and the
                // shortfall is reported as initial velocity conditions.
                if (r_din.Text == "Direct dynamics" && r_din.Checked && Alg.gdl_mec != Din.accionamientos.Length)
                {
                    label_info.Text = "Set " + (Alg.gdl_mec - Din.accionamientos.Length) + " initial velocity condition(s)";
                }
                if (r_din.Text == "Mixed dynamics")
                {
                    // Mixed dynamics needs two counts to hold: unknown loads must equal the
                    // dynamic actuators, and `Din.accionamientos` must cover the rest of
                    // `gdl_mec`. For example, with `gdl_mec` 3, 1 actuator, 1 unknown load and 0
                    // entries, it asks for 3-0-1 = 2 velocity conditions.
                    if (Seq.Accionamientos_din.Length != Num_cargas_incog || Din.accionamientos.Length != (Alg.gdl_mec - Seq.Accionamientos_din.Length))
                    {
                        if (Seq.Accionamientos_din.Length == Num_cargas_incog)
                        {
                            label_info.Text = "Set " + (Alg.gdl_mec - Din.accionamientos.Length - Seq.Accionamientos_din.Length) + " initial velocity condition(s)";
                        }
                        if (Din.accionamientos.Length == (Alg.gdl_mec - Seq.Accionamientos_din.Length))
                        {
                            label_info.Text = "Set " + (Seq.Accionamientos_din.Length - Num_cargas_incog) + " load(s) as unknown";
                        }
                        // When both counts are off, one two-line message replaces the single ones
                        // above.
                        if (Seq.Accionamientos_din.Length != Num_cargas_incog && Din.accionamientos.Length != (Alg.gdl_mec - Seq.Accionamientos_din.Length))
                        {
                            label_info.Text = "Set " + (Seq.Accionamientos_din.Length - Num_cargas_incog) + " load(s) as unknown" +
                            Environment.NewLine + "and " + (Alg.gdl_mec - Din.accionamientos.Length - Seq.Accionamientos_din.Length) + " initial velocity condition(s)";
                        }
                    }
                }
            }

            if (label_info.Text == "")
            {
                label_info.Visible = false;
            }

            // The player can be used only when no data message is pending.
            reproductor.Enabled = (!label_info.Visible);

            // `&&` binds tighter than `||`, so mixed dynamics shows the unknown-load control on
            // its own, whatever the static option's state.
            t_incog.Visible = (r_sta.Visible && r_sta.Text == "Quasistatic equilibrium" ||
                r_din.Text == "Mixed dynamics");

            // In the quasistatic case the control is editable only when static or inverse analysis
            // is selected; in mixed dynamics it is always editable.
            t_incog.Enabled = (r_sta.Visible && (r_sta.Checked || r_din.Text == "Inverse dynamics") &&
                r_sta.Text == "Quasistatic equilibrium"  || r_din.Text == "Mixed dynamics");
        }
        //------------------------------------------------------------------
        private void crear_modelo(bool ajustar_escalas)
        {
            // Scales are recomputed only on request, so a rebuild that keeps the current view
            // leaves them alone.
            if (ajustar_escalas) { escalas(); }

            comprobar_datos();
            
            // The dynamic run starts only when `Din.accionamientos` is non-empty and it plus the
            // dynamic actuators exactly covers `gdl_mec`. For example, `gdl_mec` 2 with 0
            // actuators and 2 entries runs; with 1 entry it does not.
            if (Din.accionamientos.Length != 0 && Seq.Accionamientos_din.Length + Din.accionamientos.Length == Alg.gdl_mec)
            {
                // The player is rewound first so its position cannot lie past the steps that the
                // new run produces.
                if (reproductor.Pos > 0) { reproductor.Pos = 0; }
                Din.calcular((int)n_din_pasos.Val);
                reproductor.Max = Seq.Num_pasos - 1;
                // The total time is the step size times the last step index. For example, dt 0.01
                // with `Max` 100 gives 1.0.
                n_din_t_tot.Val = n_din_dt.Val * reproductor.Max;
                // The error colour marks a run that ended with fewer or more steps than requested
                // in `n_din_pasos`.
                if (reproductor.Max == n_din_pasos.Val)
                {
                    n_din_t_tot.BackColor = color_ok;
                }
                else
                {
                    n_din_t_tot.BackColor = color_error;
                }
                
                graf_ite.Curva = Din.iteraciones;
                graf_err.Curva = Din.errores;
            }

            // Se crea elemod y enlaces de los elementos.

            num_enl = 0;
            
            // Both model arrays are rebuilt on every call, with index `e` matching `elemes[e]` and
            // index `n` matching `puntos[n]`, so links and loads can be looked up by those ids.
            elemod = new Elem_modelo[elemes.Length];

            for (int e = 0; e < elemes.Length; e++) { elemod[e] = new Elem_modelo( e ); }

            // Se crea nudmod y enlaces de los nudos.

            nudmod = new Nudo_modelo[puntos.Length];

            for (int n = 0; n < puntos.Length; n++) { nudmod[n] = new Nudo_modelo( n ); }
            
            // When `Alg.RR` is positive, no link unknowns are created and `resolver` is reached
            // directly.
            if (Alg.RR > 0)
            {
                resolver();
                return;
            }

            // Fuerzas de las barras.
            
            Carga enlace;

            for (int e = 0; e < elemes.Length; e++)
            {
                if (elemod[e].simple)
                {
                    // A simple element gets one unknown shared by two `Fuerza_barra` entries at
                    // its two ends. Both use the same `num_enl`, and only the second has the
                    // boolean flag set, so the counter advances once per element.
                    enlace = new Fuerza_barra(num_enl, elemes[e].ptos[0], e, true); elemod[e].enlaces.Add(enlace);
                    nudmod[elemes[e].ptos[0]].enlaces.Add(enlace);
                    enlace = new Fuerza_barra(num_enl, elemes[e].ptos[1], e, false); elemod[e].enlaces.Add(enlace);
                    nudmod[elemes[e].ptos[1]].enlaces.Add(enlace);
                    num_enl++;
                }
            }

            // Fuerzas de enlace de los nudos no barra.
            
            foreach (Punto punto in puntos)
            {
                // A fixed point that is not `Par.RD` gets a `Fuerza_desl` on its `Elemento`, and a
                // `Doble` point gets a second one on `Elemento2`. A `Par.RD` point gets a
                // `Fuerza_rd` stored only on the node.
                if (!punto.Libre && punto.par != Par.RD)
                {
                    enlace = new Fuerza_desl(num_enl, punto.id, false, false);
                    elemod[punto.Elemento].enlaces.Add(enlace); 
                    nudmod[punto.id].enlaces.Add(enlace); 
                    num_enl++;
                }
                if (punto.Doble)
                {
                    enlace = new Fuerza_desl(num_enl, punto.id, true, false);
                    elemod[punto.Elemento2].enlaces.Add(enlace);
                    nudmod[punto.id].enlaces.Add(enlace);
                    num_enl++;
                }
                if (punto.par == Par.RD)
                {
                    enlace = new Fuerza_rd(num_enl, punto.id);
                    nudmod[punto.id].enlaces.Add(enlace);
                    num_enl++;
                }
            }

            // Fuerzas que simulan el par de enlace en los nudos barra.

            for (int i = 0; i < puntos.Length; i++)
            {
                if (nudmod[i].Tiene_fuerzas_enlace)
                {
                    // In the action–reaction case, a node with no links yet gets an `Ux` and an
                    // `Uy` pair. Otherwise the link already at the node is reused for the other
                    // element with its `inv` flag flipped.
                    if (nudmod[i].Acc_reacc_f)
                    {
                        if (nudmod[i].enlaces.Count == 0)
                        {
                            añadir_enlace_acc_reacc(i, Vec.Ux, true);
                            añadir_enlace_acc_reacc(i, Vec.Uy, true);
                        }
                        else if (puntos[i].Libre)
                        {
                            // This cast relies on the first link of a free node being a
                            // `Fuerza_barra`, since bar forces are the first links added to
                            // `nudmod`.
                            Fuerza_barra f = (Fuerza_barra)nudmod[i].enlaces[0];

                            if (puntos[i].Elementos[0] == f.eleme)
                            {
                                // The copy goes to whichever of the node's two elements is not the
                                // bar's own. It reuses `f.id_var` without touching `num_enl`, so
                                // both sides solve as one unknown.
                                elemod[puntos[i].Elementos[1]].enlaces.Add(new Fuerza_barra(f.id_var, i, f.eleme, !f.inv));
                            }
                            else
                            {
                                elemod[puntos[i].Elementos[0]].enlaces.Add(new Fuerza_barra(f.id_var, i, f.eleme, !f.inv));
                            }
                        }
                        else
                        {
                            // The last link of a fixed node here is the `Fuerza_desl` added in the
                            // point loop above. Its reaction reuses that id on `Elementos[0]`.
                            Fuerza_desl f = (Fuerza_desl)nudmod[i].enlaces[(nudmod[i].enlaces.Count - 1)];
                            elemod[puntos[i].Elementos[0]].enlaces.Add(new Fuerza_desl(f.id_var, i, false, !f.inv));
                        }
                    }
                    else
                    {
                        // Without action–reaction, each non-simple element at the node gets its
                        // own `Ux` and `Uy` unknowns; simple elements already carry their bar
                        // force.
                        foreach (int e in puntos[i].Elementos)
                        {
                            if (!elemod[e].simple)
                            {
                                añadir_enlace(i, e, Vec.Ux, true);
                                añadir_enlace(i, e, Vec.Uy, true);
                            }
                        }
                    }
                }

                if (nudmod[i].Tiene_moments_enlace)
                {
                    if (nudmod[i].Acc_reacc_m)
                    {
                        // A moment pair in the action–reaction case adds a single `Uz` unknown
                        // shared by the two sides.
                        añadir_enlace_acc_reacc(i, Vec.Uz, false);
                    }
                    else
                    {
                        // Otherwise each element at the node gets its own moment unknown. So do
                        // the fixed element (`Elemento`) when the point is not free and the second
                        // element (`Elemento2`) when it is `Doble`.
                        foreach (int e in puntos[i].Elementos)
                        {
                            añadir_enlace(i, e, Vec.Uz, false);
                        }
                        if (!puntos[i].Libre)
                        {
                            añadir_enlace(i, puntos[i].Elemento, Vec.Uz, false);
                        }
                        if (puntos[i].Doble)
                        {
                            añadir_enlace(i, puntos[i].Elemento2, Vec.Uz, false);
                        }
                    }
                }
            }

            // Fuerzas de rodadura.

            foreach (Rodad rod in rodads)
            {
                // Una fuerza de rodadura por cada elemento.

                elemod[rod.Elem1].enlaces.Add(new Fuerza_rodad(num_enl, rod.id, false, false));
                // The normal force of a rolling contact is one unknown shared by its two elements,
                // with the last flag set on `Elem2`. These forces are added only to elements, not
                // to nodes.
                elemod[rod.Elem2].enlaces.Add(new Fuerza_rodad(num_enl, rod.id, false, true));
                num_enl++;

                // Fuerza de rozamiento de rodadura por cada elemento si no hay leva.

                if (!rod.leva)
                {
                    // Without `leva`, a friction force adds a second shared unknown in the same
                    // way.
                    elemod[rod.Elem1].enlaces.Add(new Fuerza_rodad(num_enl, rod.id, true, false));
                    elemod[rod.Elem2].enlaces.Add(new Fuerza_rodad(num_enl, rod.id, true, true));
                    num_enl++;
                }
            }

            // Se generan variables de cargas incógnita.

            foreach (Carga c in cargas)
            {
                if (c.incog)
                {
                    // The load's variable id is taken before `añadir_enlace` advances `num_enl`,
                    // so the new link and the load share that id. With `c.Elem` below zero, the
                    // link goes only on the node.
                    c.id_var = num_enl;         
                    añadir_enlace(c.punto, c.Elem, c.u, c.Es_fuerza);
                }
                else
                {
                    // An id of -1 marks a known load, and the equation and solve steps skip it.
                    c.id_var = -1;
                }

            }

            // Se generan ecuaciones y resuelven variables enlace.
            actualizar_ecuaciones();
        }
        //-----------------------------------------------------------------------
        private void añadir_enlace(int nudo, int elem, Vec u, bool fuerza)
        {
            // Creates one force or moment unknown at `nudo` along `u`, stores it on the node and,
            // when `elem` is zero or more, on that element, then advances `num_enl`.
            Carga enlace;

            if (fuerza)
            {
                enlace = new Fuerza(nudo);
            }
            else
            {
                enlace = new Moment(nudo);
            }
            enlace.id_var = num_enl;
            enlace.u = u;

            if (elem >= 0)
            {
                elemod[elem].enlaces.Add(enlace);
            }
            nudmod[nudo].enlaces.Add(enlace);
            num_enl++;
        }
        //----------------------------------------------
        private void añadir_enlace_acc_reacc(int nudo, Vec u, bool fuerza)
        {
            // A `Doble` point puts the first side on `Elemento2`; otherwise it goes on
            // `Elementos[0]`.
            if (!puntos[nudo].Doble)
            {
                añadir_enlace(nudo, puntos[nudo].Elementos[0], u, fuerza);
            }
            else
            {
                añadir_enlace(nudo, puntos[nudo].Elemento2, u, fuerza);
            }
            // Stepping the counter back makes the opposite side, with direction `-u`, reuse the
            // same id, so each call adds exactly one unknown.
            num_enl--;
            if (puntos[nudo].Libre)
            {
                añadir_enlace(nudo, puntos[nudo].Elementos[1], -u, fuerza);
            }
            else
            {
                añadir_enlace(nudo, puntos[nudo].Elemento, -u, fuerza);
            }
        }
        //-------------------------------------------------------------------------------
        private void actualizar_ecuaciones()
        {
            // With `Alg.RR` positive there is no link system to build.
            if (Alg.RR > 0)
            {
                resolver();
                return;
            }

            // Cada fuerza de enlace se coloca donde le corresponde en el array que tiene 
            // cada elemento.

            foreach (Elem_modelo e in elemod)
            {
                // Each link places itself in the arrays of its element and node before the rows
                // are read from them.
                foreach (Carga fuerza in e.enlaces)
                {
                    fuerza.actualizar();
                }
            }

            // Cada fuerza de enlace se coloca donde le corresponde en el array que tiene 
            // cada nudo.

            foreach (Nudo_modelo n in nudmod)
            {
                foreach (Carga fuerza in n.enlaces)
                {
                    fuerza.actualizar();
                }
            }

            // This runs after every link has been updated. Any link whose id matches an unknown
            // load then takes that load's direction `u`, so the matrix uses the load's
            // orientation.
            foreach (Carga c in cargas)
            {
                if (c.incog && c.id_var >= 0)
                {
                    foreach (Elem_modelo e in elemod)
                    {
                        foreach (Carga fuerza in e.enlaces)
                        {
                            if (c.id_var == fuerza.id_var)
                            {
                                fuerza.u = c.u;
                            }
                        }
                    }
                    foreach (Nudo_modelo n in nudmod)
                    {
                        foreach (Carga fuerza in n.enlaces)
                        {
                            if (c.id_var == fuerza.id_var)
                            {
                                fuerza.u = c.u;
                            }
                        }
                    }
                }
            }

            // Ecuaciones de equilibrio de enlace de nudos del elementos
            int neq = 0;
            // Rows are collected first and copied into a matrix later. Each node with force
            // equilibrium adds `Dim` rows and each node with moment equilibrium adds one z row
            // (index 2).
            ArrayList feqn = new ArrayList();
            foreach (Nudo_modelo nmod in nudmod)
            {
                if (nmod.equil_fuerzas)
                {
                    for (int i = 0; i < Dim; i++)
                    {
                        feqn.Add(nmod.eq_f(i));
                        neq++;
                    }
                }
                if (nmod.equil_moments)
                {
                    feqn.Add(nmod.eq_m(2));
                    neq++;
                }
            }

            // Ecuaciones de equilibrio de enlace de los elementos no barra.

            foreach (Elem_modelo emod in elemod)
            {
                // Each non-simple element adds `Dim` force rows plus one moment row about the
                // coordinates of its first point.
                if (!emod.simple)
                {
                    for (int i = 0; i < Dim; i++)
                    {
                        feqn.Add(emod.eq_f(i));
                        neq++;
                    }
                    feqn.Add(emod.eq_m(2, puntos[Mec.elemes[emod.id].ptos[0]].coord));
                    neq++;
                }
            }

            // If the equation count differs from unknowns plus `Din.accionamientos`, `num_enl` is
            // set to zero. Nothing is factorized then, and `resolver` only updates loads. For
            // example, 9 equations for 10 unknowns with no entries hits this.
            if (neq != num_enl + Din.accionamientos.Length) { num_enl = 0; }

            if (num_enl > 0)
            { 
                // Igualar a cero cargas enlace y cargas indep de ecuaciones de equilibrio.

                DenseMatrix feq_n = new DenseMatrix(neq, num_enl);
                for (int i = 0; i < neq; i++)
                { 
                    feq_n.SetRow(i, (double[])feqn[i]); 
                }

                // With no `Din.accionamientos` the matrix is square and LU is used. Otherwise it
                // has more rows than columns and thin QR gives a least-squares solve. `resolver`
                // chooses `lu` or `qr` by the same test, so the two must stay in step.
                if (Din.accionamientos.Length == 0)
                {
                    lu = feq_n.LU();
                }
                else
                {
                    qr = feq_n.QR(QRMethod.Thin);
                }
            }
            
            // Se resuelven variables enlace.

            resolver();
        }
        //----------------------------------------------------------------------------
        private DenseVector Actualizar_cargas
        {
            get
            {
                // Cargas aplicadas.

                foreach (Elem_modelo m in elemod)
                { 
                    // Load lists are cleared on every read, because this getter repopulates them;
                    // without this each solve would add the loads again.
                    m.cargas.Clear(); 
                }
                foreach (Nudo_modelo m in nudmod)
                { 
                    m.cargas.Clear(); 
                }

                foreach (Carga c in cargas)
                {
                    // Unknown loads are columns of the matrix, so only known loads go into the
                    // right-hand side.
                    if (!c.incog)
                    {
                        c.actualizar();

                        if (c.punto >= 0)
                        {
                            nudmod[c.punto].cargas.Add(c);
                        }

                        if (c.Elem >= 0)
                        {
                            elemod[c.Elem].cargas.Add(c);
                        }

                        // A cable or spring acts through its two end forces, and each end is added
                        // to its node and, when it has one, to its element.
                        if (c.Es_cablep || c.Es_muelle)
                        {
                            Fuerza f;

                            if (c.Es_cablep) { f = ((Cablep)c).T1; }
                            else { f = ((Muelle)c).F1;  }

                            nudmod[f.punto].cargas.Add(f);
                            if (f.Elem >= 0) { elemod[f.Elem].cargas.Add(f); }

                    
                            if (c.Es_cablep) { f = ((Cablep)c).T2; }
                            else { f = ((Muelle)c).F2; }

                            nudmod[f.punto].cargas.Add(f);
                            if (f.Elem >= 0) { elemod[f.Elem].cargas.Add(f); }
                        }
                    }
                }

                // The vector length matches the matrix row count built in `actualizar_ecuaciones`.
                DenseVector feq_n = new DenseVector(num_enl + Din.accionamientos.Length);

                // Añade peso e inercias.
                int neq = 0;

                foreach (Nudo_modelo nmod in nudmod)
                {
                    // Weight is added only when `g` and the mass are positive; inertia is added
                    // only during dynamics.
                    if (g > 0 && nmod.N.m > 0)
                    {
                        nmod.cargas.Add(nmod.Mg);
                    }
                    if (Dinam && nmod.N.m > 0)
                    {
                        nmod.cargas.Add(nmod.F_in);
                    }
                    // Rows must follow the same order as the matrix: nodes first, each with `Dim`
                    // force rows and then a moment row, then non-simple elements. Node rows store
                    // the negated independent term.
                    if (nmod.equil_fuerzas)
                    {
                        for (int i = 0; i < Dim; i++)
                        {
                            feq_n[neq] = -nmod.indep_eq_f(i);
                            neq++;
                        }
                    }
                    if (nmod.equil_moments)
                    {
                        feq_n[neq] = -nmod.indep_eq_m(2);
                        neq++;
                    }
                }

                foreach (Elem_modelo emod in elemod)
                {
                    if (!emod.simple)
                    {
                        if (g > 0 && emod.E.m > 0)
                        {
                            emod.cargas.Add(emod.Mg);
                        }
                        if (Dinam && emod.E.m > 0)
                        {
                            emod.cargas.Add(emod.F_in);
                            emod.cargas.Add(emod.M_in);
                        }
                        for (int i = 0; i < Dim; i++)
                        {
                            // Element rows store `indep_eq_f` and `indep_eq_m` as returned,
                            // without the negation used for node rows.
                            feq_n[neq] = emod.indep_eq_f(i);
                            neq++;
                        }
                        // The moment is taken about the first point of the element, the same point
                        // used for its matrix row.
                        feq_n[neq] = emod.indep_eq_m(2, puntos[emod.E.ptos[0]].coord);
                        neq++;
                    }
                }

                return feq_n;
            }
        }
        //---------------------------------------------------------------------------------       
        private void resolver()
        {
            if (Alg.RR == 0 && num_enl > 0)
            {
                double[] v;

                if (Din.accionamientos.Length == 0)
                {
                    // The factorization from `actualizar_ecuaciones` is reused, and only the
                    // right-hand side is rebuilt on each call.
                    v = lu.Solve(Actualizar_cargas).ToArray();
                }
                else
                {
                    v = qr.Solve(Actualizar_cargas).ToArray();
                }

                foreach (Elem_modelo emod in elemod)
                {
                    foreach (Carga c in emod.enlaces)
                    {
                        // Each link reads its magnitude from the solution at its `id_var`, so
                        // links that share an id, such as the two ends of a bar, get the same
                        // value.
                        c.m = v[c.id_var];
                    }
                }

                foreach (Carga c in cargas)
                {
                    if (c.incog)
                    {
                        // An unknown load attached to no element takes the negated solution value.
                        if (c.Elem >= 0) { c.m = v[(int)(c.id_var)]; }
                        else { c.m = -v[(int)(c.id_var)]; }
                    }
                }
            }
            else
            {
                // Without a solved system, every load just recomputes itself.
                foreach (Carga c in cargas)
                {
                    c.actualizar();
                }
            }
            
            if (Alg.RR > 0 && Din_inv)
            {
                Din.calcular(0);
            }

            // In direct dynamics with `Din.c_mot_mix` rows, unknown loads take values from the row
            // at the player position. They are matched in their order in `cargas`: the first
            // unknown gets entry 0, and so on.
            if (Alg.RR > 0 && Din_dir && Din.c_mot_mix.Count > 0)
            {
                int i = 0;

                foreach(Carga c in cargas)
                {
                    if (c.incog)
                    {
                        c.m = ((double[])Din.c_mot_mix[reproductor.Pos])[i];
                        i++;
                    }
                }
            }

            // Fresh three-entry extreme arrays are created before the cable and diagram passes,
            // which run ahead of the reads of `max_pos` and `max_neg` below.
            Tramo.max_pos = new double[3]; Tramo.max_neg = new double[3];

            foreach (Carga c in cargas)
            {
                if (c.Es_cablep) { ((Cablep)c).maximo2(); }
            }

            if (Alg.RR == 0)
            {
                foreach (Elem_modelo emod in elemod) 
                { 
                    emod.diagramas();
                }
            }

            // The colour scale is set automatically only when a map is selected and automatic mode
            // is on.
            if (Tramo.mapa >=0 && Tramo.auto)
            {
                if (!Tramo.abs)
                {
                    n_pos_auto.Val = n_pos_custom.Val = Tramo.max_pos[Tramo.mapa];
                    n_neg_auto.Val = n_neg_custom.Val = Tramo.max_neg[Tramo.mapa];
 
                    // In signed mode each swatch is shown only when its extreme exceeds
                    // `Carga.tol` in magnitude.
                    col_pos_auto.Visible = n_pos_auto.Visible = n_pos_auto.Val > Carga.tol;
                    col_neg_auto.Visible = n_neg_auto.Visible = -n_neg_auto.Val > Carga.tol;
                }
                else
                {
                    // In absolute mode the limits are symmetric at the larger magnitude. For
                    // example, `max_pos` 5 and `max_neg` -8 give 8 and -8.
                    n_pos_auto.Val = n_pos_custom.Val = Math.Max(Tramo.max_pos[Tramo.mapa], -Tramo.max_neg[Tramo.mapa]);
                    n_neg_auto.Val = n_neg_custom.Val = -n_pos_auto.Val;
                }

                col_pos_auto.BackColor = Tramo.col(n_pos_auto.Val);
                col_neg_auto.BackColor = Tramo.col(n_neg_auto.Val);

                // The custom limits follow the automatic ones, so switching to custom starts from
                // these values.
                Tramo.max_pos_custom = n_pos_custom.Val;
                Tramo.max_neg_custom = n_neg_custom.Val; 
            }

            actualizar_representacion();
            actualizar_paneles();
        }
        //---------------------------------------------------------------------
        // Creación de archivo de sistema ---------------------------------------------------
        //----------------------------------------------------------------------------------
        private static int Num_cargas_incog
        {
            // Counts the loads marked as unknown, recounting on every read.
            get
            {
                int n = 0;

                foreach (Carga c in cargas)
                {
                    if (c.incog) { n++; }
                }

                return n;
            }
        }
        //----------------------------------------------------------------------------------
        public override void nuevo()
        {
            // Empty arrays leave the model with no loads, elements or nodes until `crear_modelo`
            // rebuilds them.
            cargas = new Carga[0];
            elemod = new Elem_modelo[0];
            nudmod = new Nudo_modelo[0];
            // While the force scale is zero, `guardar` writes only the scale line and stops.
            Fuerza.escala = 0;
            Mapa = -1;
            Auto = true;
            // The player starts again at the first step; the steps of the old model are gone, so
            // none is shown until the module starts.
            reproductor.ValChanged -= reproductor_ValChanged;
            reproductor.Pos = 0;
            reproductor.ValChanged += reproductor_ValChanged;

            solidos = new ArrayList(); 
            solidos_puntos = new ArrayList();

            t_aux.Checked = t_diagramas.Checked = false;
            
            // Gravity and its input control are zeroed together.
            g = n_g.Val = 0;

            quasi = false;
            // An empty `Din.accionamientos` disables every dynamic branch until it is set again.
            Din.accionamientos = new Acc[0];
        }
        //-------------------------------------------------------------------------------
        public override void guardar(StreamWriter sw)
        {
            // Fuerzas.

            sw.WriteLine("Escalas fuerzas, momentos, fuerzas distribuidas: " + Fuerza.escala + ": " + Moment.escala + ": " + Repart.escala);

            // With a zero force scale no loads or settings are written after the scale line.
            if (Fuerza.escala == 0) { return; }

            // Cargas aplicadas.

            sw.WriteLine();
            sw.WriteLine("Cargas aplicadas: " + cargas.Length);
            sw.WriteLine("Tipo, nudo, (nudo 2, val 1 [w], val 2 [To],) x, y, z, entrante, incognita");

            // Each line gives the load's full type name and ": "-separated fields. The type checks
            // are independent, so a load matching several flags writes several lines.
            foreach (Carga carga in cargas)
            {
                if (carga.Es_fuerza || carga.Es_moment)
                {
                    sw.WriteLine(carga.GetType() + ": " + carga.punto + ": " + carga.V.x + ": " + carga.V.y + ": " + carga.V.z + ": " +
                        carga.entrante.ToString() + ": " + carga.incog.ToString());
                }
                if (carga.Es_distri)
                {
                    sw.WriteLine(carga.GetType() + ": " + ((Distri)carga).punto1 + ": " + ((Distri)carga).punto2 + ": " + ((Distri)carga).m1 + ": " + ((Distri)carga).m2 + ": " +
                        carga.u.x + ": " + carga.u.y + ": " + carga.u.z + ": " + ((Distri)carga).perpen.ToString() + ": " + carga.entrante.ToString());
                }
                if (carga.Es_cablep)
                {
                    sw.WriteLine(carga.GetType() + ": " + ((Cablep)carga).punto1 + ": " + ((Cablep)carga).punto2 + ": " + ((Cablep)carga).m1 + ": " + ((Cablep)carga).m2);
                }
                if (carga.Es_muelle)
                {
                    sw.WriteLine(carga.GetType() + ": " + ((Muelle)carga).punto1 + ": " + ((Muelle)carga).punto2 + ": " + ((Muelle)carga).k + ": " + ((Muelle)carga).lo + ": " + ((Muelle)carga).c);
                }
            }

            sw.WriteLine();
            sw.WriteLine("Ver valores esfuerzos, valor_absoluto: " + ver_valores_esfuerzos.Checked.ToString() + ": " + p_map_val_abs.Checked.ToString());

            sw.WriteLine();
            sw.WriteLine("Ver diagrama de sólido libre y esfuerzos internos: " + t_aux.Checked.ToString() + ": " + t_diagramas.Checked.ToString());
            // Selected element indices are appended, each preceded by ": ".
            string linea = ""; foreach (int s in solidos) { linea += ": " + s; }
            sw.WriteLine("Elementos seleccionados" + linea);
    
            sw.WriteLine();   
            sw.WriteLine("Ángulo componentes: " + n_ang_comp.Val);
            sw.WriteLine("Num_puntos_curvas: " + n_num_puntos.Val);
            sw.WriteLine("Mapa, automático, extremo positivo, extremo negativo: " + Mapa + ": " + r_map_auto.Checked.ToString() + ": " + n_pos_custom.Val + ": " + n_neg_custom.Val);
            sw.WriteLine("Ver resultantes, componentes, auxiliares, lineas, distribuidas: " + ver_resultantes.Checked.ToString() + ": " +
                ver_componentes.Checked.ToString() + ": " + ver_auxiliares.Checked.ToString() + ": " + ver_lineas_accion.Checked.ToString() + ": " + ver_inercias.Checked.ToString());
            sw.WriteLine();
            
            sw.WriteLine("Representación auxiliar");
            dibujo_aux.guardar(sw);
            sw.WriteLine();
            sw.WriteLine("Gravedad: " + n_g.Val + ": Quasiestático:" + quasi.ToString() + ": Trayectorias:" +
                         ver_trayectorias.Checked.ToString() + ": " + n_tray_cada_n.Val);
            sw.WriteLine("Maximos fuerzas, momentos, fuerzas distribuidas: " + Fuerza.max + ": " + Moment.max + ": " + Repart.max);

            sw.WriteLine();
            sw.WriteLine("Dinámica: " + (Din.accionamientos.Length != 0).ToString());

            // Everything after this line is written only when dynamics is set up.
            if (Din.accionamientos.Length == 0) { return; }

            sw.WriteLine();
            sw.WriteLine("Coordenadas iniciales");
            sw.WriteLine();
            for (int i = 0; i < puntos.Length; i++)
            {
                // Initial coordinates come from the first stored position (index 0) of each node.
                sw.WriteLine("Punto " + i + ": " + Mov_Nud.nudos[i][0].pos.x + ": " + Mov_Nud.nudos[i][0].pos.y);
            }

            sw.WriteLine();
            Acc.guardar(sw, Din.accionamientos);
            sw.WriteLine();
            sw.WriteLine("Tiempo paso, Número pasos, Máximo iteraciones, Máximo error :" + n_din_dt.Val + ": " + n_din_pasos.Val + ": " + n_din_max_ite.Val + ": " + n_din_max_err.Val);

            sw.WriteLine();
            // The player position is written last.
            sw.WriteLine("Posición: " + reproductor.Pos);
        }
    }
}
