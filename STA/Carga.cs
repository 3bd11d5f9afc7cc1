/*
 * Base of every load in the statics model. A load stores its size in m and its direction as a unit
 * vector u, and usually sits on a point of Mec.puntos given by punto. Subclasses override the
 * force, moment, drawing and selection hooks. actualizar, maximo, qc and qv do nothing here and
 * are filled in by subclasses.
 */
using System;
using MEC;
using DRAVEZA;
using System.Drawing;

namespace STA
{
    public abstract class Carga
    {
        public int punto = -1;
        public int id_var = -1;
        public Vec u;
        public double m;
        public bool entrante;
        public bool incog;
        public static double tol = 1e-10;
        public static Color col_carga;
        public static Color col_auxil;
        public static Color col_incog;
        public static double direcc_comp;
        public virtual bool Es_fuerza { get { return false; } }
        public virtual bool Es_moment { get { return false; } }
        public virtual bool Es_distri { get { return false; } }
        public virtual bool Es_cablep { get { return false; } }
        public virtual bool Es_muelle { get { return false; } }

        public Carga()
        {

        }
        public Vec V
        {
            get { return u * m; }
            // The setter splits a vector into its radius and unit direction. A vector of zero
            // radius sets u to Vec.O, so the load then has no direction.
            set { m = value.Radio; if (m > 0) u = value.U; else u = Vec.O; }
        }
        public void dibujar()
        {
            // Unknown loads are drawn in col_incog, known ones in col_carga.
            if (!incog) dibujar(col_carga);
            else dibujar(col_incog);
        }
        public virtual void dibujar(Color col)
        {
        }
        public virtual void dibujar_con_componentes(bool resultante, bool componentes,
            bool resultante_es_equivalente, bool girar, bool lin)
        {
            dibujar();
        }
        public virtual void seleccionar(int id)
        {
            Mec.cargar_entidad(null, id);
        }
        public virtual void dibujar_en_edicion()
        {
            dibujar(Mec.color_selec);
        }
        public void add(ref Carga[] fuerzas)
        {
            // Grows the array by one and stores this load in the new last slot. The caller's
            // reference is replaced by the resized array.
            Array.Resize(ref fuerzas, fuerzas.Length + 1);
            fuerzas[fuerzas.Length - 1] = this;
        }
        public virtual void actualizar()
        {
        }
        public virtual Vec O
        {
            get
            {
                // A load with punto -1 sits at the origin unless a subclass overrides O.
                if (punto >= 0) return P.coord;
                else return Vec.O;
            }
        }
        public virtual Vec F
        {
            get { return V; }
        }
        public virtual Vec F_u
        {
            get { return u; }
        }
        public virtual Vec M(Vec pto)
        {
            // Moment about pto, built from the arm O - pto and V. M_u does the same with the unit
            // direction, giving the moment per unit of magnitude.
            return (O - pto) / V;
        }
        public virtual Vec M_u(Vec pto)
        {
            return (O - pto) / u;
        }
        public virtual void maximo()
        {
        }
        public virtual int Elem
        {
            get
            {
                // First case: a free, unfixed point joined to exactly one element whose par is not
                // RD gives that element. Second case: a non-free point with par None and no listed
                // elements gives P.Elemento. A moment at a fixed articulated point skips the fijo
                // and par checks. Any other case gives -1.
                if (P.Libre && P.Num_elementos == 1 && !P.fijo && P.par != Par.RD)
                    return P.Elementos[0];
                if (!P.Libre && P.par == Par.None && P.Num_elementos == 0)
                    return P.Elemento;
                if (Es_moment && P.fijo && P.Articulado)
                {
                    if (P.Libre && P.Num_elementos == 1)
                        return P.Elementos[0];
                    if (!P.Libre && P.Num_elementos == 0)
                        return P.Elemento;
                }
                return -1;
            }
        }
        protected Punto P
        {
            get
            {
                // Indexes Mec.puntos with punto, so punto must be a valid index. O checks punto >=
                // 0 before using it.
                return Mec.puntos[punto];
            }
        }
        public virtual void qc()
        {
        }
        public virtual void qv()
        {
        }
    }
}
