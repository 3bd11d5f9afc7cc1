/*
 * Holds one point's kinematic state at one step and turns it into the quantities that get drawn.
 * The stored pos, vel and ace are absolute, while Pos, Vel, Ace and everything derived from them
 * are relative to the element picked by the static elref (no element when elref is negative).
 * Relative values subtract the reference element's rigid-body drag velocity and acceleration plus
 * the Coriolis term. The private transportar and girar then carry results from this step's
 * reference pose to the current step's pose. The lower-case methods taking a point index give the
 * complementary terms by switching elref for the duration of the call.
 */
using System.Drawing;

namespace MOV
{
    public struct Pos_Nud
    {
        public int paso;
        public DRAVEZA.Vec pos;
        public DRAVEZA.Vec vel;
        public DRAVEZA.Vec ace;

        /// <summary>
        /// Lengths drawn per unit of velocity and of acceleration.
        /// </summary>
        public static double escala_vel, escala_ace;
        public static int elref;
        /// <summary>
        /// com forces the line-style flag on for every drawn vector.
        /// </summary>
        public static bool com;

        /// <summary>
        /// Rigid-body velocity field vo + omega × op, where / between Vecs acts as the cross
        /// product.
        /// </summary>
        public static DRAVEZA.Vec campo_vel(DRAVEZA.Vec vo, DRAVEZA.Vec omega, DRAVEZA.Vec op) { return vo + omega / op; }
        public static DRAVEZA.Vec campo_ace(DRAVEZA.Vec ao, DRAVEZA.Vec alpha, DRAVEZA.Vec omega, DRAVEZA.Vec op) {
            // In the plane: ao + alpha × op − ωz²·op. In space: ao + alpha × op + omega × (omega ×
            // op).
            return MEC.Mec.plano ? ao + alpha / op - omega.z * omega.z * op 
            : ao + alpha / op + omega / (omega / op);
        }

        public Pos_Nud(int paso, DRAVEZA.Vec pos, DRAVEZA.Vec vel, DRAVEZA.Vec ace) { this.paso = paso; this.pos = pos; this.vel = vel; this.ace = ace; }

    // en lo sucesivo, vectores expresados en m.marco de rep seleccionado
        public DRAVEZA.Vec Pos { get { return transportar(pos); } }
        /// <summary>
        /// With elref &lt; 0 this is the absolute velocity; otherwise it is the velocity relative
        /// to the reference element.
        /// </summary>
        public DRAVEZA.Vec Vel { get { return elref < 0 ? vel : (vel - Vel_arr); } }
        private DRAVEZA.Vec Vel_arr { get { return campo_vel(Poselref.vo, Poselref.omega, pos - Poselref.po); } }
        public DRAVEZA.Vec Ace { get { return elref < 0 ? ace : (ace - Ace_arr - Ace_cor); } }
        private DRAVEZA.Vec Ace_arr { get { return campo_ace(Poselref.ao, Poselref.alpha, Poselref.omega, pos - Poselref.po); } }
        /// <summary>
        /// Twice the reference element's omega crossed with the relative velocity.
        /// </summary>
        private DRAVEZA.Vec Ace_cor { get { return 2 * Poselref.omega / Vel; } }
        /// <summary>
        /// (Ace·Ut)·Ut, where * between two Vecs gives the dot product.
        /// </summary>
        public DRAVEZA.Vec Ace_tan { get { return Ace * Ut * Ut; } }
        public DRAVEZA.Vec Ace_nor { get { return Ace - Ace_tan; } }
        public DRAVEZA.Vec Ut { get { return Vel.U; } }
        public DRAVEZA.Vec Un { get { return Ace_nor.U; } }
        /// <summary>
        /// Points from the centre of curvature to the point, with length speed²/|normal
        /// acceleration| and direction against Un; a speed of 2 and a normal acceleration of 4 give
        /// a radius of 1.
        /// </summary>
        public DRAVEZA.Vec Radio_curvat { get { return -(Vel * Vel) / Ace_nor.Radio * Un; } }
        /// <summary>
        /// pos − Radio_curvat equals pos + ρ·Un; the result is then carried into the current frame.
        /// </summary>
        public DRAVEZA.Vec Centr_curvat { get { return transportar(pos - Radio_curvat); } }

        public static void draveza_vec(DRAVEZA.Vec v, DRAVEZA.Vec o, Color col, bool lin, double esc)
        {
            DRAVEZA.Vector.dibujar(v, esc, o, col, lin || com, MEC.Mec.tex_ang, false);
        }
        public void draveza_vel(Color col, bool lin) { draveza_vec(girar(Vel), Pos, col, lin, escala_vel); }
        public void draveza_vel_arr(Color col, bool lin, int pto) { draveza_vec(girar(vel_arr(pto)), Pos, col, lin, escala_vel); }
        public void draveza_vel_rel_abs(Color col, bool lin, bool constr, int pto) {
             DRAVEZA.Vec P = Pos;
             DRAVEZA.Vec rela = girar(vel_rel_abs(pto));
             draveza_vec(rela, P, col, lin, escala_vel);
             if (constr)
             {
                 // Dashed construction lines join the tips of the shown vector, the full velocity
                 // and the drag velocity.
                 DRAVEZA.Draveza.linea_discontinua(P + girar(Vel) * escala_vel, P+rela*escala_vel, 1, Color.DimGray);
                 DRAVEZA.Draveza.linea_discontinua(P + girar(vel_arr(pto)) * escala_vel, P+girar(vel) * escala_vel, 1, Color.DimGray);           
             }
        }
        public void draveza_ace(Color col, bool lin) { draveza_vec(girar(Ace), Pos, col, lin, escala_ace); }
        public void draveza_ace_arr(Color col, bool lin, int pto) { draveza_vec(girar(ace_arr(pto)), Pos, col, lin, escala_ace); }
        public void draveza_ace_cor(Color col, bool lin, int pto) { draveza_vec(girar(ace_cor(pto)), Pos, col, lin, escala_ace); }
        public void draveza_ace_rel_abs(Color col, bool lin, bool constr, int pto) {
             DRAVEZA.Vec P = Pos;
             DRAVEZA.Vec rela = girar(ace_rel_abs(pto));
             draveza_vec(rela, P, col, lin, escala_ace);
             if (constr)
             {
                 rela *= escala_ace;
                 DRAVEZA.Vec corio = (girar(ace_arr(pto)) * escala_ace);
                 DRAVEZA.Vec arrast = (girar(ace_cor(pto)) * escala_ace);
                 DRAVEZA.Vec absol = (girar(Ace) * escala_ace);
                 // When elref < 0, rela is the relative acceleration and Ace is absolute;
                 // otherwise rela is absolute and Ace is relative, so the head-to-tail sums swap
                 // the roles of rela and absol.
                 if (elref < 0)
                 {
                    DRAVEZA.Draveza.linea_discontinua(P + corio, P + corio + rela, 1, Color.DimGray);
                    DRAVEZA.Draveza.linea_discontinua(P + rela, P + corio + rela, 1, Color.DimGray);
                    DRAVEZA.Draveza.linea_puntos(P, P + corio + rela, 1, Color.DimGray);
                    DRAVEZA.Draveza.linea_puntos(P + corio + rela, P + absol, 1, Color.DimGray);
                    DRAVEZA.Draveza.linea_puntos(P + arrast, P + absol, 1, Color.DimGray);        
                 }
                 else
                 {
                    DRAVEZA.Draveza.linea_discontinua(P + corio, P + corio + absol, 1, Color.DimGray);
                    DRAVEZA.Draveza.linea_discontinua(P + absol, P + corio + absol, 1, Color.DimGray);
                    DRAVEZA.Draveza.linea_puntos(P, P + corio + absol, 1, Color.DimGray);
                    DRAVEZA.Draveza.linea_puntos(P + corio + absol, P + rela, 1, Color.DimGray);
                    DRAVEZA.Draveza.linea_puntos(P + arrast, P + rela, 1, Color.DimGray);                          
                 }
             }
        }
        public void draveza_ace_tan(Color col, bool lin, bool res) { draveza_ace_tan_nor(col, lin, true, res); }
        public void draveza_ace_nor(Color col, bool lin, bool res) { draveza_ace_tan_nor(col, lin, false, res); }
        private void draveza_ace_tan_nor(Color col, bool lin, bool tan, bool res) {
            DRAVEZA.Vec P = Pos;
            DRAVEZA.Vec draveza = tan ? girar(Ace_tan) : girar(Ace_nor);
            // res adds a light line from the tip of the full acceleration to the tip of the
            // component.
            if (res) DRAVEZA.Draveza.linea_discontinua(P + girar(Ace) * escala_ace, P + draveza * escala_ace, 1, Color.LightGray);
            draveza_vec(draveza, P, col, lin, escala_ace);
        }
        public void draveza_curvatura(Color col, bool lin_centro, bool lin_radio, bool tan, Color col_tan)
        {
            DRAVEZA.Vec n = DRAVEZA.Vec.Uz;
            // In space the circle's normal is (Pos − centre) × Vel; in the plane it is the z axis.
            if (!MEC.Mec.plano) n = (Pos - Centr_curvat) / Vel;

            if (lin_radio)
            {
                draveza_vec(Pos - Centr_curvat, Centr_curvat, col, true, 1);
                DRAVEZA.Draveza.circunferencia(Centr_curvat, n, (Pos - Centr_curvat).Radio, MEC.Mec.curva_grosor, col);
                MEC.Cpe.draveza_coord(Centr_curvat, col);
            }
            else
                MEC.Mec.dibujar_circunf(Centr_curvat, Pos, n, col, true, tan, col_tan, lin_centro);
        }

        /// <summary>
        /// Pose of the reference element at this record's step; it needs elref ≥ 0.
        /// </summary>
        Pos_Ele Poselref { get { return Mov_Ele.elems[elref][paso]; } }
        DRAVEZA.Vec transportar(DRAVEZA.Vec p) {
            // No change when there is no reference element or this record is already at the
            // current step.
            if (elref < 0 || paso == Mov.paso) return p;
            if (MEC.Mec.plano)
                return p.transportarP(Poselref.po, Poselref.p1, Mov_Ele.poselref(Mov.paso).po, Mov_Ele.poselref(Mov.paso).p1);
            return p.transportar(Poselref.po, Poselref.p1, Poselref.p2, Mov_Ele.poselref(Mov.paso).po, Mov_Ele.poselref(Mov.paso).p1, Mov_Ele.poselref(Mov.paso).p2);
        }
        DRAVEZA.Vec girar(DRAVEZA.Vec v) {
            if (elref < 0 || paso == Mov.paso) return v;
            if (MEC.Mec.plano)
                return v.girarP(-(Poselref.po - Poselref.p1).Phi + (Mov_Ele.poselref(Mov.paso).po - Mov_Ele.poselref(Mov.paso).p1).Phi);
            return v.girar(Poselref.po, Poselref.p1, Poselref.p2, Mov_Ele.poselref(Mov.paso).po, Mov_Ele.poselref(Mov.paso).p1, Mov_Ele.poselref(Mov.paso).p2);
        }

    // sin repercusión en elref, en lo sucesivo, vectores en m.marco habitual
        public DRAVEZA.Vec vel_arr(int pto)
        {
            // When a reference element is chosen, the getters already use it.
            if (elref >= 0) return Vel_arr;
            // A free point has no carrying element, so its drag term is zero.
            if (MEC.Mec.puntos[pto].Libre) return DRAVEZA.Vec.O;
            // The getters read the static elref, so it is set to the point's element for this call
            // and then put back to -1.
            elref = MEC.Mec.puntos[pto].Elemento;
            DRAVEZA.Vec v = Vel_arr;
            elref = -1;
            return v;
        }
        public DRAVEZA.Vec vel_rel_abs(int pto) {
            // With a reference chosen, the complement of the relative Vel is the stored absolute
            // vel; otherwise this is the velocity relative to the point's element.
            if (elref >= 0) return vel;
            if (MEC.Mec.puntos[pto].Libre) return DRAVEZA.Vec.O;
            elref = MEC.Mec.puntos[pto].Elemento;
            DRAVEZA.Vec v = Vel;
            elref = -1;
            return v;
        }
        public DRAVEZA.Vec ace_arr(int pto)
        {
            if (elref >= 0) return Ace_arr;
            if (MEC.Mec.puntos[pto].Libre) return DRAVEZA.Vec.O;
            elref = MEC.Mec.puntos[pto].Elemento;
            DRAVEZA.Vec a = Ace_arr;
            elref = -1;
            return a;
        }
        public DRAVEZA.Vec ace_cor(int pto)
        {
            if (elref >= 0) return Ace_cor;
            if (MEC.Mec.puntos[pto].Libre) return DRAVEZA.Vec.O;
            elref = MEC.Mec.puntos[pto].Elemento;
            DRAVEZA.Vec a = Ace_cor;
            elref = -1;
            return a;
        }
        public DRAVEZA.Vec ace_rel_abs(int pto)
        {
            if (elref >= 0) return ace;
            if (MEC.Mec.puntos[pto].Libre) return DRAVEZA.Vec.O;
            elref = MEC.Mec.puntos[pto].Elemento;
            DRAVEZA.Vec a = Ace;
            elref = -1;
            return a;
        }

    }
}
