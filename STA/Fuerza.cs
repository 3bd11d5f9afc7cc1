/*
 * Point forces, plus reaction forces whose direction comes from the model's geometry. Fuerza draws
 * an arrow scaled by escala/max, so the shared max, which maximo raises, sets the arrow size. It
 * can also draw its axis components and its line of action, and it adds a known force to Din.Qc.
 * Most subclasses recompute u in actualizar from a bar, a slide guide, a point orientation or a
 * rolling contact. Fuerza_sin_nudo instead holds a free origin for drawing resultants and
 * components.
 */
using System;
using DRAVEZA;
using MEC;
using System.Drawing;
using MOV;


namespace STA
{
    #region Fuerza
    public class Fuerza : Carga
    {
        public static double escala;
        public static double max;

        public override bool Es_fuerza { get { return true; } }

        public Fuerza()
        {

        }
        public Fuerza(int nudo)
        {
            punto = nudo;
            // The default load points downward with size Val_def: along -y in the plane and along
            // -z in 3D.
            if (Mec.plano) V = Vec.vy(-Val_def);
            else V = Vec.vz(-Val_def);
            entrante = true;
        }
        public Fuerza(int nudo, Vec fuerza, bool entr, bool incognita)
        {
            punto = nudo;
            V = fuerza;
            entrante = entr;
            incog = incognita;
        }
        public static double Escala_def
        {
            get
            {
                // Example: long_ejes 10 gives 10/10*1.5 = 1.5.
                return (Cpe.long_ejes / 10 * 1.5);
            }
        }
        public static double Val_def
        {
            get
            {
                // Falls back through the other load types' maxima, converted into a force with the
                // axis length. Example: with no forces, Moment.max 10 and long_ejes 5 give 10/5*2
                // = 4. With no loads at all the value is 1.
                double v = max;
                if (v < tol) v = Moment.max / Cpe.long_ejes * 2;
                if (v < tol) v = Repart.max * Cpe.long_ejes / 2;
                if (v < tol) v = 1;
                return v;
            }
        }
        public override void dibujar(Color col)
        {
            // Zero forces are skipped, but an unknown is drawn even at zero.
            if (Math.Abs(m) < tol && !incog)
                return;
            Vec o = O;
            // In 3D the arrow origin moves 2.5·dim_ref along u: forward for outgoing arrows,
            // backward for incoming ones.
            if (!Mec.plano)
            {
                if (!entrante)
                    o += 2.5D * Punto.dim_ref * u;
                else
                    o -= 2.5D * Punto.dim_ref * u;
            }
            // The arrow is scaled by escala/max. The angle-text flag is set only when the force
            // has both an x and a y part.
            Vector.dibujar(V, escala / max, o,
                col, false, Mec.tex_ang && Math.Abs(V.x) > tol && Math.Abs(V.y) > tol, entrante);
        }
        public override void dibujar_con_componentes(bool resultante, bool componentes,
            bool resultante_es_equivalente, bool girar, bool lin)
        {
            if (resultante)
            {
                if (!resultante_es_equivalente)
                    dibujar(col_carga);
                else dibujar(col_auxil);
            }
            if (componentes)
                dibujar_componentes(girar, resultante);
            // lin adds a dashed line of action through O, reaching 2·long_ejes each way along u.
            if (lin)
                Draveza.linea_discontinua(O - 2 * Cpe.long_ejes * u, O + 2 * Cpe.long_ejes * u,
                    1, Vector.col_com);
        }
        public void dibujar_componentes(bool girar, bool resultante)
        {
            // There is one component per axis up to Mec.Dim. c is the unit axis, rotated by
            // direcc_comp when girar is set, and (F*c)*c is the projection of V on it. Example: V
            // = (3, 4) with no rotation gives the components (3, 0) and (0, 4).
            for (int i = 0; i < Mec.Dim; i++)
            {
                Vec c = new Vec(), F = V;
                c[i] = 1;
                if (girar) c = c.girarP(direcc_comp);
                Vec sin_mod = (F * c) * c;
                new Fuerza_sin_nudo(sin_mod, O, entrante).dibujar(Vector.col_com);
                // In the plane, a dashed line joins the tip of the drawn resultant to the tip of
                // each component. Incoming arrows have their tips on the other side of O, hence
                // the sign flips.
                if (resultante && Mec.plano)
                {
                    F *= escala / max;
                    sin_mod *= escala / max;
                    if (entrante)
                    {
                        F *= -1;
                        sin_mod *= -1;
                    }
                    Draveza.linea_discontinua(O + F, O + sin_mod, 1, Vector.col_ref);
                }
            }
        }
        public override void seleccionar(int id)
        {
            base.seleccionar(id);
            // Covers the drawn arrow with a transparent cylinder and a sphere at O under id. v is
            // flipped for incoming arrows so the cover matches where they are drawn.
            Vec v = escala / max * V;
            if (entrante) v = -v;
            Draveza.cilindro(O, O + v, Cpe.Dim_ref / 2, false, Color.Transparent);
            Draveza.esfera(O, Cpe.Dim_ref / 2, Color.Transparent);
        }
        public override void dibujar_en_edicion()
        {
            base.dibujar_en_edicion();
            // In editing, the axis components are drawn on top of the selection-coloured arrow.
            dibujar_componentes(false, true);
        }
        public override void maximo()
        {
            // Raises the shared Fuerza.max to this rounded magnitude. Every arrow is scaled
            // against that value.
            if (Math.Abs(m) > max)
                max = Mec.redondear(Math.Abs(m));
        }
        public override void qc()
        {
            // Only known forces go into Din.Qc; unknowns are left out.
            if (!incog) Din.fuerza_q(punto, V, Din.Qc);
        }
    #endregion
    }
    #region Fuerza_barra
    public class Fuerza_barra : Fuerza
    {
        public bool inv;
        public int eleme;
        public Fuerza_barra(int num_enl, int nudo, int barra, bool invertir)
        {
            // num_enl goes to id_var. actualizar sets u along the bar's unit vector, reversed when
            // inv, and does not touch the magnitude m.
            id_var = num_enl;
            punto = nudo;
            eleme = barra;
            inv = invertir;
        }
        public override void actualizar()
        {
            u = Mec.elemes[eleme].Vector_barra.U;
            if (inv) u = -u;
        }
    }
    #endregion
    #region Fuerza_desl
    public class Fuerza_desl : Fuerza
    {
        public bool inv;
        bool doble;
        public Fuerza_desl(int num_enl, int nudo, bool es_doble, bool invertir)
        {
            id_var = num_enl;
            punto = nudo;
            doble = es_doble;
            inv = invertir;
        }
        public override void actualizar()
        {
            // Direction normal to the slide guide, using the second guide when doble, reversed
            // when inv.
            if (!doble) u = P.Vec_deslizamiento.PerP.U;
            else u = P.Vec_deslizamiento2.PerP.U;
            if (inv) u = -u;
        }
    }
    #endregion
    #region Fuerza_rd
    public class Fuerza_rd : Fuerza
    {
        public Fuerza_rd(int num_enl, int nudo)
        {
            id_var = num_enl;
            punto = nudo;
        }
        public override void actualizar()
        {
            // Unit y rotated by the point's orientation angle phi.
            u = Vec.Uy.girarP(P.orient.phi);
        }
    }
    #endregion
    #region Fuerza_rodad
    public class Fuerza_rodad : Fuerza
    {
        bool inv;
        bool tangente;
        int rodad;
        public Fuerza_rodad(int num_enl, int id, bool tang, bool invertir)
        {
            // The force has no point of its own: O comes from the rolling element's contact, so
            // punto stays -1.
            id_var = num_enl;
            rodad = id;
            tangente = tang;
            inv = invertir;
            entrante = true;
        }
        public override Vec O
        {
            get
            {
                return Mec.rodads[rodad].Contacto;
            }
        }
        public override void actualizar()
        {
            // Direction is tangent to the contact or perpendicular to it, reversed when inv.
            if (tangente) u = Mec.rodads[rodad].Ut;
            else u = Mec.rodads[rodad].Ut.PerP;
            if (inv) u = -u;
        }
    }
    #endregion
    #region Fuerza_sin_nudo
    public class Fuerza_sin_nudo : Fuerza
    {
        /// <summary>
        /// Force placed at an arbitrary origin, used to draw resultants and components that do not
        /// sit on a model point.
        /// </summary>
        Vec origen;
        public Fuerza_sin_nudo(Vec fuerza, Vec ori, bool entr)
        {
            V = fuerza;
            entrante = entr;
            origen = ori;
        }
        public override Vec O
        {
            get
            {
                return origen;
            }
        }
    }
    #endregion
}
