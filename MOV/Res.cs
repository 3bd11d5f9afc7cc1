/*
 * Defines the constraint equations of the position solver. Each subclass gives a residual F over
 * relative vectors ab between model nodes, plus its gradient J with respect to each vector. It
 * also gives Fq, Fqp and Fv, which turn the first and second time derivatives of F into linear
 * equations for velocities and accelerations. Derivada spreads J into one row over every
 * movable-node coordinate, and Indep_vel and Indep_ace give the matching right-hand sides. Error
 * divides the residual by r2 so different constraints compare on a common scale.
 */
using System;
using DRAVEZA;
using MEC;
using System.Drawing;

namespace MOV
{
    public abstract class Res
    {
        protected double r2;
        /// <summary>
        /// r2 is set by each constructor; if a constructor does not set it, it stays 0.
        /// </summary>
        public double Error { get { return Math.Abs(F / r2); } }
        public virtual double Valor { get { return 0; } set { } }
        public virtual double F { get { return 0; } }
        public double vel_q, ace_q;
        protected static double fr = 20, d = 5;
        protected static Color col_tex = Color.Blue;
        protected Rel[] ab;
        /// <summary>
        /// Fq is ∂F/∂q for the driven value q. Fqp·q̇ and Fv hold the terms of F's second time
        /// derivative that contain no accelerations, with Fv holding the node-velocity-only part.
        /// </summary>
        protected virtual double Fv { get { return 0; } }
        protected virtual double Fq { get { return 0; } }
        protected virtual double Fqp { get { return 0; } }
 
    // derivadas independientes
        public double Indep_vel { get { return -Fq * vel_q; } }
        /// <summary>
        /// From J·v + Fq·q̇ = 0 the velocity side is −Fq·vel_q; differentiating again gives J·a =
        /// −(Fq·ace_q + Fqp·vel_q + Fv).
        /// </summary>
        public double Indep_ace { get { return -(Fq * ace_q + Fqp * vel_q + Fv); } }
   
    // propiedades de apoyo a los cálculos en lo sucesivo
        protected Vec a { get { return ab[0].Pos; } }
        protected Vec b { get { return ab[1].Pos; } }
        protected Vec c { get { return ab[2].Pos; } }
        protected Vec av { get { return ab[0].Vel; } }
        protected Vec bv { get { return ab[1].Vel; } }
        protected Vec cv { get { return ab[2].Vel; } }
        /// <summary>
        /// True when the constructor returned early because neither node could move.
        /// </summary>
        public bool Nula { get { return ab == null; } }

        protected virtual Vec[] J { get { return new Vec[]{}; } }
    // derivada de residuos respecto a cada componente de cada nudo variable
        public double[] Derivada { get {
            // One entry per unknown coordinate; coordinates this constraint doesn't touch stay 0.
            double[] der = new double[Nud.Num_var];
            Vec[] j = J;
            for (int i = 0; i < ab.Length; i++)
            {
                // Each vector is extremo − origen, so its gradient enters the origin node's
                // columns negated and the extreme node's columns as is. With Dim 2, a fixed origin
                // and the extreme at column 4: der[4] += j.x and der[5] += j.y.
                if (ab[i].Movil_orig)
                    for (int c = 0; c < Mec.Dim; c++)
                        der[ab[i].Columna_orig + c] -= j[i][c];
                if (ab[i].Movil_extr)
                    for (int c = 0; c < Mec.Dim; c++)
                        der[ab[i].Columna_extr + c] += j[i][c];
            }
            return der;
        } }

    // dibujo cuando res seleccionada
        public virtual void dibujar(double f, Color col) { }
        /// <summary>
        /// Drawn at 1.2 times normal size.
        /// </summary>
        public void seleccionar(int id) { Mec.cargar_entidad(null, id); dibujar(1.2, Color.Transparent); }

        public virtual bool Angular { get { return false; } }
    }

    class Res_Dis : Res
    {
        public Res_Dis(int ai, int af) {
            // Between two fixed nodes nothing is built and ab stays null, so Nula reports true.
            if (!Alg.nudos_modelo[ai].Movil && !Alg.nudos_modelo[af].Movil) return;
            // Setting Valor to the current distance stores its square in r2, so the residual
            // starts at 0: nodes 3 apart give r2 = 9.
            ab = new Rel[]{new Rel(ai, af)}; Valor = a.Radio;
        }
        public Res_Dis() { }
        public override double Valor { get { return a.Radio; } set { r2 = value * value; } }
        /// <summary>
        /// Half of |a|² − r². Its time derivative a·ȧ − r·ṙ gives J = a and Fq = −r.
        /// </summary>
        public override double F { get { return (a * a - r2) / 2; } }
        /// <summary>
        /// The ȧ·ȧ part of the second derivative; the −ṙ² part comes from Fqp·vel_q.
        /// </summary>
        protected override double Fv { get { return av * av; } }
        protected override double Fq { get { return -Math.Sqrt(r2); } }
        protected override double Fqp { get { return -vel_q; } }
        protected override Vec[] J { get { return new Vec[] { a }; } }

        public override void dibujar(double f, Color col)
        {
            DRAVEZA.Draveza.cilindro(ab[0].Pos_orig, ab[0].Pos_extr, DRAVEZA.Vector.radio_flecha * f, false, col);
            // A length near zero also gets a sphere at the origin node.
            if (Math.Abs(Valor) < 1e-10) DRAVEZA.Draveza.esfera(ab[0].Pos_orig, DRAVEZA.Vector.radio_flecha * 1.5 * f, col);
            string txt = ((float)Valor).ToString();
            DRAVEZA.Vec pos = ab[0].Pos_orig + a / 2;
            Vec a_perp = a.U;
            // The label sits at the midpoint, pushed sideways by d arrow radii and lifted along z.
            DRAVEZA.Draveza.texto(txt, pos - a_perp.PerP * Res.d * DRAVEZA.Vector.radio_flecha + Vec.vz(2 * DRAVEZA.Vector.radio_flecha), true, Res.col_tex);
        }
    }

    class Res_Dis_oculta : Res_Dis
    {
        public Res_Dis_oculta(int ai, int af)
        {
            if (!Alg.nudos_modelo[ai].Movil && !Alg.nudos_modelo[af].Movil) return;
            ab = new Rel[] { new Rel(ai, af) }; Valor = a.Radio;
        }
        /// <summary>
        /// Behaves as Res_Dis but draws nothing.
        /// </summary>
        public override void dibujar(double f, Color col) { }
    }

    class Res_Dir : Res
    {
        int direc;
        public Res_Dir(int nudo, int direcccion) {
            // long_ejes serves only to scale Error. The target starts at the current coordinate.
            ab = new Rel[]{new Rel(nudo)}; direc = direcccion; r2 = Cpe.long_ejes; valor = Valor;
        }

        double valor;
        /// <summary>
        /// Reading gives the node's current coordinate; writing sets the target.
        /// </summary>
        public override double Valor { get { return ab[0].Pos_extr[direc]; } set { valor = value; } }
        public override double F { get { return Valor - valor; } }
        protected override double Fq { get { return -1; } }
        protected override Vec[] J { get { return new Vec[] { Vec.u(direc) }; } }

        public override void dibujar(double f, Color col)
        {
            Vec pos = ab[0].Pos_extr;
            // The base point is the node projected onto the plane where that coordinate is 0.
            pos[direc] = 0;
            DRAVEZA.Draveza.esfera(pos, DRAVEZA.Vector.radio_flecha * 1.5 * f, col);
            DRAVEZA.Draveza.cilindro(pos, ab[0].Pos_extr, DRAVEZA.Vector.radio_flecha * f, false, col);
            DRAVEZA.Draveza.texto(((float)Valor).ToString(), (ab[0].Pos_extr + pos) / 2 - Vec.u(direc).PerP * Res.d * DRAVEZA.Vector.radio_flecha + Vec.vz(2 * DRAVEZA.Vector.radio_flecha), true, Res.col_tex);
        }
    }

    class Res_Lin : Res
    {
        public Res_Lin(int ai, int af, int d) { ab = new Rel[] { new Rel(ai, af), new Rel(ai, d) }; r2 = a * a; }
        /// <summary>
        /// z component of a × b, which is zero when af and d lie on one line through ai in the xy
        /// plane.
        /// </summary>
        public override double F { get { return (a / b).z; } }
        protected override double Fv { get { return (av / bv).z * 2; } }
        /// <summary>
        /// Gradients of (a × b)·Uz: b × Uz with respect to a, and Uz × a with respect to b.
        /// </summary>
        protected override Vec[] J { get { return new Vec[] { b / DRAVEZA.Vec.Uz, DRAVEZA.Vec.Uz / a }; } }
    }
 
    class Res_Lin1 : Res
    {
        public Res_Lin1(int ai, int af, int d) { ab = new Rel[] { new Rel(ai, af), new Rel(ai, d) }; r2 = a * a; }
        /// <summary>
        /// Equals (a × b)·(Ux + Uz), and J uses the same summed direction.
        /// </summary>
        public override double F { get { return (a / b).x + (a / b).z; } }
        protected override double Fv { get { return ((av / bv).x * 2) + ((av / bv).z * 2); } }
        protected override Vec[] J { get { return new Vec[] { b / (Vec.Ux + Vec.Uz), (Vec.Ux + Vec.Uz) / a }; } }    
    }

    class Res_Lin2 : Res
    {
        public Res_Lin2(int ai, int af, int d) { ab = new Rel[] { new Rel(ai, af), new Rel(ai, d) }; r2 = a * a; }
        public override double F { get { return (a / b).x + (a / b).y; } }
        protected override double Fv { get { return (av / bv).x * 2 + (av / bv).y * 2; } }
        protected override Vec[] J { get { return new Vec[] { b / (Vec.Ux + Vec.Uy), (Vec.Ux + Vec.Uy) / a }; } }    
    }

    class Res_Pla : Res
    {
        double k;
        public Res_Pla(int p0, int p1, int p2, int p) {
            // k keeps the initial triple product (a × b)·c, so the volume spanned from p0 is held
            // fixed; when k is 0 the four nodes stay coplanar.
            ab = new Rel[] { new Rel(p0, p1), new Rel(p0, p2), new Rel(p0, p) }; r2 = a * a; k = (a/b)*c;
        }
        public override double F { get { return (a / b) * c - k; } }
        protected override double Fv { get { return ((bv / cv * a) + (cv / av * b) + (av / bv * c)) * 2; } }
        /// <summary>
        /// Gradients of the triple product with respect to a, b and c.
        /// </summary>
        protected override Vec[] J { get { return new Vec[] { b / c, c / a, a / b }; } }

        public override void dibujar(double f, Color col)
        {
            // Draws the four faces of the tetrahedron on p0, p1, p2 and p.
            Draveza.triangulo_transp(ab[0].Pos_extr, ab[1].Pos_extr, ab[2].Pos_extr);
            Draveza.triangulo_transp(ab[0].Pos_orig, ab[0].Pos_extr, ab[1].Pos_extr);
            Draveza.triangulo_transp(ab[0].Pos_orig, ab[0].Pos_extr, ab[2].Pos_extr);
            Draveza.triangulo_transp(ab[0].Pos_orig, ab[1].Pos_extr, ab[2].Pos_extr);
        }
    }
}
