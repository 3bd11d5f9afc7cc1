/*
 * Represents a mechanism element as a list of indices into the shared Mec.puntos array, and
 * derives from those points its shape (straight bar, rectangle, triangle or disc), its centre of
 * mass G, its moment of inertia IG, and its sliders and rolling contacts found by scanning
 * Mec.puntos and Mec.rodads. Elements live in the static Mec.elemes array, where id must equal the
 * array index; add_a_elementos, enviar_delante and enviar_detras keep that true, and Offset turns
 * id into a drawing layer. dibujar renders either a layered planar view or a 3D view through
 * Draveza. guardar and abrir write and read a text record for each element.
 */
namespace MEC
{
  using System;
  using System.Collections;
  using System.Drawing;
  using System.IO;
  using System.Windows.Forms;
  using DRAVEZA;

  public class Eleme
  {
    /// <summary>
    /// When true, the element is drawn as a piston: two halves in color_emb_1 and color_emb_2,
    /// replacing the planar link rectangles.
    /// </summary>
    public bool embolo = false;

    /// <summary>La variable disco indica si el obejto representado es un disco</summary>
    public bool disco = false;
    /// <summary>
    /// When true, G and IG come from gr and ig instead of being computed from the geometry.
    /// </summary>
    public bool custom = false;
    /// <summary>
    /// Centre of mass in the element's local frame, whose x axis runs along coord(1) - coord(0);
    /// only G reads it, and only when custom is set.
    /// </summary>
    private Vec gr = new Vec();

    /// <summary>
    /// Face style in the 3D view: 0 flat triangles, 1 inset quadrilateral frames, 2 arcs and
    /// sectors; any other value draws only the cylinders.
    /// </summary>
    public static int tipo_representacion = 2;

    public static System.Drawing.Color color;
    public static System.Drawing.Color color_2;
    public static System.Drawing.Color color_label = System.Drawing.Color.Blue;
    public static System.Drawing.Color color_masa = System.Drawing.Color.Olive;
    public static System.Drawing.Color color_emb_1;
    public static System.Drawing.Color color_emb_2;
    public static bool suelo = false;

    /// <summary>
    /// Stays -1 until add_a_elementos runs; after that it must match the element's index in
    /// Mec.elemes.
    /// </summary>
    public int id = -1;
    /// <summary>
    /// Order matters: coord(0) is the local origin and coord(1) - coord(0) sets the local x axis
    /// used by G, GR and IG.
    /// </summary>
    public int[] ptos = new int[0];
    public double m = 1;
    /// <summary>
    /// Returned by IG when custom is set or when no shape formula applies; both setters write here.
    /// </summary>
    private double ig = 1;

    public void add_punto(int pto)
    {
      // Grows by one on each call; a point already in the list is added again.
      Array.Resize(ref ptos, ptos.Length + 1);
      ptos[ptos.Length - 1] = pto;
    }

    public bool contiene_al_punto(int pto)
    {
      return Array.IndexOf(ptos, pto) >= 0;
    }

    /// <summary>
    /// Returns the id of the first element in Mec.elemes that holds both points, or -1 if none
    /// does.
    /// </summary>
    public static int elem_que_contiene_ptos(int p1, int p2)
    {
      foreach (Eleme elem in Mec.elemes)
        if (elem.contiene_al_punto(p1) && elem.contiene_al_punto(p2))
          return elem.id;

      return -1;
    }

    /// <summary>
    /// Also matches points that slide on this element, as listed by Deslizaderas.
    /// </summary>
    public bool contiene_al_punto_con_desl(int pto)
    {
      if (Array.IndexOf(ptos, pto) >= 0) return true;
      if (Array.IndexOf(Deslizaderas, pto) >= 0) return true;

      return false;
    }

    public static int elem_que_contiene_ptos_con_desl(int p1, int p2)
    {
      foreach (Eleme elem in Mec.elemes)
        if (elem.contiene_al_punto_con_desl(p1) && elem.contiene_al_punto_con_desl(p2))
          return elem.id;

      return -1;
    }

    public Vec Vector_barra { get { return coord(1) - coord(0); } }

    public Vec[] Puntos
    {
      get
      {
        Vec[] puntos = new Vec[ptos.Length];
        for (int i = 0; i < ptos.Length; i++) puntos[i] = this.coord(i);
        return puntos;
      }
    }

    public Punto this[int i]
    {
      get
      {
        return Mec.puntos[ptos[i]];
      }
    }

    public Vec coord(int i)
    {
      return Mec.puntos[ptos[i]].coord;
    }

    /// <summary>
    /// A point slides on this element when its Pto1 and Pto2, or its Pto3 and Pto4, are both points
    /// of this element; each read scans every point in Mec.puntos.
    /// </summary>
    public int[] Deslizaderas
    {
      get
      {
        ArrayList des = new ArrayList();
        foreach (Punto punto in Mec.puntos)
        {
          if ((contiene_al_punto(punto.Pto1) && contiene_al_punto(punto.Pto2)) ||
              (contiene_al_punto(punto.Pto3) && contiene_al_punto(punto.Pto4)))
            des.Add(punto.id);
        }
        return (int[])des.ToArray(typeof(int));
      }
    }

    public bool Tiene_deslizaderas
    {
      get
      {
        foreach (Punto punto in Mec.puntos)
        {
          if ((contiene_al_punto(punto.Pto1) && contiene_al_punto(punto.Pto2)) ||
              (contiene_al_punto(punto.Pto3) && contiene_al_punto(punto.Pto4)))
            return true;
        }
        return false;
      }
    }

    public bool Tiene_rodaduras
    {
      get
      {
        foreach (Rodad rodad in Mec.rodads)
        {
          if (this.id == rodad.Elem1 || this.id == rodad.Elem2)
            return true;
        }
        return false;
      }
    }

    /// <summary>
    /// True only for exactly two points, both Articulado, with no sliders and no rolling contacts.
    /// </summary>
    public bool Biarticulado
    {
      get
      {
        return (ptos.Length == 2
          && Mec.puntos[ptos[0]].Articulado
          && Mec.puntos[ptos[1]].Articulado
          && !Tiene_deslizaderas
          && !Tiene_rodaduras);
      }
    }

    /// <summary>
    /// Discs are never bars and two points always are; otherwise every extra point must lie on the
    /// line through coord(0) and coord(1), within tolerance 0.001; e.g. (0,0),(2,0),(5,0) is a bar.
    /// </summary>
    public bool Barra
    {
      get
      {
        if (disco) return false;
        if (ptos.Length == 2) return true;

        for (int i = 2; i < ptos.Length; i++)
        {
          if (!Vec.paralelos(Vector_barra, coord(i) - coord(0), 0.001))
            return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Expects the corners in order around the shape. For (0,0),(2,0),(2,1),(0,1): A=(2,0) and
    /// B=(0,1) are perpendicular, p2-p3=(2,0) equals A and p2-p1=(0,1) equals B, so the result is
    /// true.
    /// </summary>
    public bool Rectangulo
    {
      get
      {
        if (ptos.Length != 4 || disco) return false;
        return Vec.perpendiculares(A, B, 0.000001)
          && Vec.iguales(A, coord(2) - coord(3), 0.000001)
          && Vec.iguales(B, coord(2) - coord(1), 0.000001);
      }
    }

    /// <summary>
    /// Projects each point onto Vector_barra, sorts the points by that value and returns the
    /// midpoint and the vector between the two outermost points. For (0,0),(2,0),(-1,0) the values
    /// are 0,4,-2, the order becomes (-1,0),(0,0),(2,0), and the result is centre (0.5,0) and span
    /// (3,0).
    /// </summary>
    private Vec[] Extremos
    {
      get
      {
        double[] rel_pos = new double[ptos.Length];
        Vec[] puntos = Puntos;
        for (int i = 1; i < puntos.Length; i++)
          rel_pos[i] = (puntos[i] - puntos[0]) * Vector_barra;
        Array.Sort(rel_pos, puntos);
        return new Vec[]{
          (puntos[0] + puntos[puntos.Length - 1]) / 2,
          puntos[puntos.Length - 1] - puntos[0]
        };
      }
    }

    private double L { get { return Extremos[1].Radio; } }

    /// <summary>
    /// Without rolling contacts this is the distance from coord(0) to coord(1); otherwise it is the
    /// largest Radio1 where this element is Elem1, or Radio2 where it is Elem2 and the contact is
    /// not Es_RD.
    /// </summary>
    private double R
    {
      get
      {
        if (!Tiene_rodaduras) return Vector_barra.Radio;
        double r = 0;
        foreach (Rodad rodad in Mec.rodads)
        {
          if (this.id == rodad.Elem1 && rodad.Radio1 > r) r = rodad.Radio1;
          if (!rodad.Es_RD && this.id == rodad.Elem2 && rodad.Radio2 > r) r = rodad.Radio2;
        }
        return r;
      }
    }

    private Vec A { get { return coord(1) - coord(0); } }
    private Vec B { get { return coord(3) - coord(0); } }
    /// <summary>
    /// Mass per unit length over the span from Extremos; e.g. m=3 and L=1.5 give 2.
    /// </summary>
    public double Q { get { return m / L; } }

    /// <summary>
    /// Cases are checked in order: custom, disc, two points, collinear bar, then the plain average
    /// of all points. The custom branch rotates gr by the bar angle and adds coord(0), the inverse
    /// of coord_rel.
    /// </summary>
    public Vec G
    {
      get
      {
        if (custom)
          return coord(0) + gr.girarP(Vector_barra.Phi);

        if (disco) return coord(0);

        if (ptos.Length == 2) return (coord(1) + coord(0)) / 2;
        if (Barra) return Extremos[0];
        Vec G = new Vec();
        foreach (Vec pto in Puntos) G += pto;
        return G / ptos.Length;
      }
    }

    /// <summary>
    /// Checked in order: custom, rod m·L²/12, solid disc m·R²/2, triangle, rectangle, and finally
    /// the stored ig.
    /// </summary>
    public double IG
    {
      get
      {
        if (custom) return ig;
        if (Barra) return m * Math.Pow(L, 2) / 12;
        if (disco) return m * Math.Pow(R, 2) / 2;
        // a and b split the base along U at the foot of the height c from point 2. For
        // (0,0),(1,0),(0,1): a=0, b=1, c=1, so IG=m/9, which matches m times the sum of squared
        // side lengths (1+1+2) divided by 36.
        if (ptos.Length == 3)
        {
          Vec U = Vector_barra.U;
          double a = (coord(2) - coord(0)) * U;
          double b = -(coord(2) - coord(1)) * U;
          double c = Math.Abs((coord(2) - coord(0)) * U.PerP);
          return m / 18 * (c * c + a * a + b * b + a * b);
        }
        // A·A and B·B are the squared side lengths; a 2×1 rectangle gives m·5/12.
        if (Rectangulo) return m / 12 * (A * A + B * B);
        return ig;
      }
      set { ig = value; }
    }

    public double Radio_giro
    {
      get { return Math.Sqrt(IG / m); }
      // The setter writes ig directly, so it changes IG only where IG returns ig.
      set { ig = m * value * value; }
    }

    /// <summary>
    /// The getter gives the current G in local coordinates, but the setter writes gr, which only
    /// affects G when custom is set.
    /// </summary>
    public Vec GR { get { return coord_rel(G); } set { gr = value; } }

    /// <summary>
    /// Moves v to coord(0), then rotates it by minus the bar angle, so that local x points along
    /// coord(1) - coord(0).
    /// </summary>
    public Vec coord_rel(Vec v)
    {
      Vec vt = v - coord(0);
      return vt.girarP(-Vector_barra.Phi);
    }

    public static double Offset_uni { get { return Punto.dim_ref; } }
    /// <summary>
    /// With N elements, Offset puts id 0 at -N units and the last id at -1; this value is one unit
    /// below them all, e.g. N=3 gives layers -3,-2,-1 and -4 here.
    /// </summary>
    public static double Offset_tot { get { return -(Mec.elemes.Length + 1) * Offset_uni; } }

    /// <summary>El Offset es la distancia de este elemento hasta el plano de referencia 
    /// a lo largo del eje "Z" del sistema de coordenadas global</summary>
    public double Offset { get { return (-Mec.elemes.Length + this.id) * Offset_uni; } }

    /// <summary>
    /// Draws a ground symbol instead of a link when ground display is on. The link must have two
    /// fixed revolute ends, or either end must be a fixed point with no joint (Par.None). The line is extended to
    /// three times the link length, centred on the link.
    /// </summary>
    private bool draveza_suelo(double f)
    {
      // Dibuja la sección en caso de que sea el suelo
      if (suelo && ptos.Length == 2)
      {
        if (Mec.puntos[ptos[0]].fijo && Mec.puntos[ptos[0]].par == Par.R
          && Mec.puntos[ptos[1]].fijo && Mec.puntos[ptos[1]].par == Par.R
          || (Mec.puntos[ptos[0]].fijo && Mec.puntos[ptos[0]].par == Par.None)
          || (Mec.puntos[ptos[1]].fijo && Mec.puntos[ptos[1]].par == Par.None))
        {
          Vec c1 = coord(0);
          Vec c2 = coord(1);
          Color col = Punto.color_fijo;
          int gro = Mec.grosor_dc;
          double extra = 0;
          // Any f other than 1 means a highlighted draw: selection colour, a thicker line and a
          // raise of dim_ref.
          if (f != 1)
          {
            col = Mec.color_selec;
            gro += 2;
            extra += Punto.dim_ref;
          }
          // The solid line is shifted sideways by 2·dim_ref, perpendicular to the link, and drawn
          // at the ground depth; the dotted line follows the link itself at depth extra.
          Vec a = -(c2 - c1).PerP;
          a.Radio = Punto.dim_ref * 2;
          Draveza.linea(2 * c1 - c2 + a + Vec.vz(Offset_tot + extra),
                    2 * c2 - c1 + a + Vec.vz(Offset_tot + extra), gro - 1, col);
          Draveza.linea_puntos(2 * c1 - c2 + Vec.vz(extra), 2 * c2 - c1 + Vec.vz(extra), 1, col);
          // Returning true stops dibujar from also drawing link rectangles for this element.
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// f is a scale factor: 1 draws normally and other values draw enlarged in the selection
    /// colour. The planar branch returns early; otherwise a piston is drawn as 3D solids, or every
    /// pair of points gets a cylinder and every triple a face.
    /// </summary>
    public void dibujar(double f)
    {
      if (Mec.opc_labels) draveza_etiqueta();
      Color col = Mec.color_selec;
      double max = Punto.dim_ref * f;

      if (f == 1) col = color;
      if (Mec.plano)
      {
        double z = Offset;
        // Highlighted elements are lifted by 2·Offset_dc so they draw above their own layer.
        if (f != 1) z += 2 * Mec.Offset_dc;

        // One rectangle for each pair of points, so three points give three bars. Short-circuiting
        // means draveza_suelo is only called for plain links, and it draws the ground symbol
        // itself when it returns true.
        if (!embolo && !disco && !Rectangulo && !draveza_suelo(f))
        {
          for (int i = 0; i < ptos.Length - 1; i++)
          {
            for (int j = i + 1; j < ptos.Length; j++)
            {
              Mec.draveza_rectangulo(coord(i), coord(j), max, z, col);
            }
          }
        }
        if (embolo)
        {
          // The first half runs from coord(0) to the midpoint v; the narrower half, width max/2,
          // runs from coord(1) back to v, and a line is drawn across v.
          Vec v = coord(0) + Vector_barra / 2;
          if (f == 1) col = color_emb_1;
          Mec.draveza_rectangulo(coord(0), v, max, z, col);
          if (f == 1) col = color_emb_2;
          Mec.draveza_rectangulo(coord(1), v, max / 2, z, col);
          Vec g = Vector_barra.PerP;
          g.Radio = max + Mec.dc;
          Draveza.linea(v + g + Vec.vz(z + Mec.Offset_dc),
            v - g + Vec.vz(z + Mec.Offset_dc), Mec.grosor_dc - 2, Draveza.color_borde);
        }
        if (disco)
        {
          // Without rolling contacts the disc is drawn around coord(0) using x = 4·max and the
          // distance to coord(1), with dotted axes along and across the bar.
          if (!Tiene_rodaduras)
          {
            double x = max * 4;
            Vec vs = Vector_barra.U * (x + max / 2);
            Mec.draveza_rectangulo(coord(0) - vs, coord(0) + vs, max / 2, z, col);
            vs /= Vec.Uz;
            Mec.draveza_rectangulo(coord(0) - vs, coord(0) + vs, max / 2, z, col);
            Mec.draveza_anillo(coord(0), (x + Vector_barra.Radio) / 2,
              Vector_barra.Radio - x, z, col);
            if (ptos.Length > 2)
              for (int i = 0; i < ptos.Length - 1; i++)
                for (int j = i + 1; j < ptos.Length; j++)
                  Mec.draveza_rectangulo(coord(i), coord(j), max, z, col);
            Vec g = coord(0) + Vec.vz(z + Mec.Offset_dc);
            Draveza.linea_puntos(g + Vector_barra, g - Vector_barra,
                     Mec.grosor_dc - 2, Draveza.color_borde);
            Draveza.linea_puntos(g + Vector_barra.PerP, g - Vector_barra.PerP,
                             Mec.grosor_dc - 2, Draveza.color_borde);
          }
          else
          {
            // With rolling contacts, only extra points get links, or a single bar when coord(1)
            // lies outside the largest rolling radius R.
            if (ptos.Length > 2)
            {
              for (int i = 0; i < ptos.Length - 1; i++)
                for (int j = i + 1; j < ptos.Length; j++)
                  Mec.draveza_rectangulo(coord(i), coord(j), max, z, col);
            }
            else if (Vector_barra.Radio > R)
            {
              Mec.draveza_rectangulo(coord(0), coord(1), max, z, col);
            }
          }
        }
        // Centred at coord(0) + A/2 + B/2, turned by A's angle, with sides |A| and |B|.
        if (Rectangulo) Mec.draveza_rectangulo(coord(0) + B / 2 + A / 2, A.Phi, A.Radio, B.Radio, z, col);
        for (int i = 0; i < ptos.Length; i++)
        {
          if (embolo && f == 1)
          {
            if (i == 0) col = color_emb_1;
            else col = color_emb_2;
          }
          Punto p = Mec.puntos[ptos[i]];
          // Free points with no joint get a circle, except on rectangles and, for a two-point
          // disc, point 1 on the rim.
          if (p.par == Par.None && p.Libre && !Rectangulo)
          {
            if (!disco || (disco && (i != 1 || ptos.Length > 2)))
              Mec.draveza_circulo(p.coord, max, z, col);
          }
          // Since max is dim_ref·f, max·1.5/f is 1.5·dim_ref at any scale.
          if (p.par == Par.R || p.par == Par.PR || p.par == Par.PPR || p.par == Par.RD)
            Mec.draveza_circulo(p.coord, max * 1.5 / f, z, col);
          if (p.par == Par.P && !p.fijo)
            Mec.draveza_rectangulo(p.coord, p.Vec_deslizamiento.Phi, max * 3 / f, max * 3 / f, z, col);
        }
        return;
      }

      if (embolo)
      {
        Vec l = Vector_barra;
        if (f == 1) col = color_emb_1;

        Draveza.arco_seccion_rectangular(coord(0) + l / 4, l, max,
          max * 0.6, l.Radio / 2, 0, 2 * Math.PI, false, col);

        if (f == 1) col = color_emb_2;
        Draveza.cilindro(coord(0), coord(1), max / 2, false, col);
        return;
      }

      // Height of the corner arcs and sectors in style 2.
      double altura = 6 * Punto.dim_ref;
      for (int i = 0; i < ptos.Length - 1; i++)
      {
        Vec c1 = new Vec();
        c1 = coord(i);

        for (int j = i + 1; j < ptos.Length; j++)
        {
          Vec c2 = new Vec();
          c2 = coord(j);

          if (f == 1) col = color;

          Vec v1 = c2 - c1;
          Vec v2 = -v1;
          // Each cylinder is shortened at both ends by that point's Sep, so it stops short of the
          // joint.
          v1.Radio = Mec.puntos[ptos[i]].Sep;
          v2.Radio = Mec.puntos[ptos[j]].Sep;

          Draveza.cilindro(c1 + v1, c2 + v2, max, false, col);

          if (f == 1) col = color_2;
          // Faces are drawn for each triple i<j<k, so four points give four triangles.
          for (int k = j + 1; k < ptos.Length; k++)
          {
            Vec c3 = new Vec();
            c3 = coord(k);

            if (tipo_representacion == 0)
              Draveza.triangulo(c1, c2, c3, col);

            if (tipo_representacion == 1)
            {
              // Each corner moves toward the other two by 1/(2n) of their summed offsets. For n=3
              // and triangle (0,0),(6,0),(0,6), c12 = (0,0) + (6,6)/6 = (1,1).
              Vec c12 = c1 + (c2 + c3 - 2 * c1) / (2 * ptos.Length);
              Vec c23 = c2 + (c3 + c1 - 2 * c2) / (2 * ptos.Length);
              Vec c31 = c3 + (c1 + c2 - 2 * c3) / (2 * ptos.Length);

              // Doble_lado is static Draveza state, so it is reset right after these faces.
              Draveza.Doble_lado = true;
              Draveza.cuadrilatero(c1, c2, c23, c12, col);
              Draveza.cuadrilatero(c2, c3, c31, c23, col);
              Draveza.cuadrilatero(c3, c1, c12, c31, col);
              Draveza.Doble_lado = false;

              Draveza.cilindro(c1, c12, max / 2, false, col);
              Draveza.cilindro(c2, c23, max / 2, false, col);
              Draveza.cilindro(c3, c31, max / 2, false, col);
              Draveza.cilindro(c12, c23, max / 2, false, col);
              Draveza.cilindro(c23, c31, max / 2, false, col);
              Draveza.cilindro(c31, c12, max / 2, false, col);
            }

            // Triples that are collinear within 0.001 get no arcs or sectors.
            if (tipo_representacion == 2 && !Vec.alineados(c1, c2, c3, 0.001))
            {
              Draveza.arco_seccion_circular(c1, c2 - c1, c3 - c1, altura, max / 2, col);
              Draveza.arco_seccion_circular(c2, c3 - c2, c1 - c2, altura, max / 2, col);
              Draveza.arco_seccion_circular(c3, c1 - c3, c2 - c3, altura, max / 2, col);

              Draveza.Doble_lado = true;
              Draveza.sector(c1, c2 - c1, c3 - c1, altura, 0, col);
              Draveza.sector(c2, c3 - c2, c1 - c2, altura, 0, col);
              Draveza.sector(c3, c1 - c3, c2 - c3, altura, 0, col);
              Draveza.Doble_lado = false;
            }
          }
        }
      }
    }

    public void dibujar_de_alambre(int gro, Color col)
    {
      for (int i = 0; i < ptos.Length - 1; i++)
        for (int j = i + 1; j < ptos.Length; j++)
          Cpe.draveza_referencia_linea(coord(i), coord(j), gro, col);
    }

    public void draveza_info()
    {
      for (int i = 0; i < ptos.Length - 1; i++)
      {
        for (int j = i + 1; j < ptos.Length; j++)
        {
          // Dibuja medidas:
          Vec v1 = coord(i);
          Vec v2 = coord(j);
          if (Mec.tex_lon)
          {
            // In planar mode with angle text on, v2 becomes half the pair vector, so the angle
            // reference is drawn at the pair's midpoint.
            Mec.draveza_dist(v1, v2, Vector.col_ref);
          }
          if (Mec.plano && Mec.tex_ang)
          {
            v2 -= v1;
            v2 /= 2;
            Vector.dibujar_angulo_ref(v2, v1 + v2);
          }
        }
      }
    }

    public void draveza_etiqueta()
    {
      // Labels count from one: id 0 shows as E1.
      Draveza.texto("E" + (id + 1),
        G + Vec.coord(0, Punto.dim_ref * 3, Punto.dim_ref * 5), true, Eleme.color_label);
    }

    /// <summary>
    /// Splits G - coord(0) into parts along and across the bar, each drawn with a dimension; with
    /// coord(0)=(0,0), u=(1,0) and G=(3,2), these are (3,0) and (0,2).
    /// </summary>
    public void draveza_g()
    {
      Vec u = Vector_barra.U;
      Vec g = G;

      Cpe.draveza_sistema_referncia_movil(coord(0), new Ang(u.Phi, 0, 0));

      Cpe.draveza_coord(g, Cpe.color_eje_prin);
      Draveza.linea_puntos(coord(0), g, 2, Cpe.color_eje_prin);
      Vec v = ((g - coord(0)) * u) * u;
      Draveza.linea(coord(0), coord(0) + v, 1, Cpe.color_eje_prin);
      Mec.draveza_dist(coord(0) + v, g, Cpe.color_eje_prin);
      v = g - coord(0) - v;
      Draveza.linea(coord(0), coord(0) + v, 1, Cpe.color_eje_prin);
      Mec.draveza_dist(coord(0) + v, g, Cpe.color_eje_prin);
    }

    public void draveza_m()
    {
      Vec l = G;
      Draveza.texto("m: " + m, l + Vec.coord(Punto.dim_ref * 2.5,
        Punto.dim_ref * 3, Punto.dim_ref * 5), true, Eleme.color_masa);
      Mec.draveza_lin_aux(l, l + Vec.coord(Punto.dim_ref * 2, Punto.dim_ref * 2.5, Punto.dim_ref * 4.5),
        Eleme.color_masa);
    }

    public void seleccionar()
    {
      Mec.cargar_entidad(typeof(Eleme), id);
      // 1.2 is the highlight scale that dibujar treats as selected.
      dibujar(1.2);
    }

    /// <summary>
    /// Moves this element to the last index by shifting later ones down, then renumbers every id;
    /// with four elements, moving id 1 gives the order 0,2,3,1 and puts it on the top layer.
    /// </summary>
    public void enviar_delante()
    {
      Eleme element = this;
      for (int cont = element.id; cont < Mec.elemes.Length - 1; cont++)
        Mec.elemes[cont] = Mec.elemes[cont + 1];

      Mec.elemes[Mec.elemes.Length - 1] = element;

      for (int cont = 0; cont < Mec.elemes.Length; cont++)
        Mec.elemes[cont].id = cont;
    }

    /// <summary>
    /// Shifts earlier elements up by one, puts this one at index 0, the lowest layer, and renumbers
    /// every id.
    /// </summary>
    public void enviar_detras()
    {
      Eleme element = this;
      for (int cont = element.id; cont > 0; cont--)
        Mec.elemes[cont] = Mec.elemes[cont - 1];

      Mec.elemes[0] = element;

      for (int cont = 0; cont < Mec.elemes.Length; cont++)
        Mec.elemes[cont].id = cont;
    }

    /// <summary>
    /// The copy gets its own ptos array and a gr built from x and y with z set to 0.
    /// </summary>
    private Eleme Copia
    {
      get
      {
        Eleme element = new Eleme();
        element.id = this.id;
        element.embolo = this.embolo;
        element.disco = this.disco;
        element.ptos = new int[ptos.Length];

        for (int i = 0; i < this.ptos.Length; i++)
          element.ptos[i] = ptos[i];

        element.m = m;

        element.custom = custom;
        element.gr = Vec.coord(gr.x, gr.y, 0);
        element.ig = ig;
        return element;
      }
    }

    /// <summary>
    /// The copies keep their original ids and are not added to Mec.elemes.
    /// </summary>
    public static Eleme[] copia(Eleme[] elementos)
    {
      Eleme[] elementos_copia = new Eleme[elementos.Length];
      for (int i = 0; i < elementos.Length; i++)
        elementos_copia[i] = elementos[i].Copia;
      return elementos_copia;
    }

    public void add_a_elementos()
    {
      // id is taken before the resize, so it equals the new last index.
      this.id = Mec.elemes.Length;
      Array.Resize(ref Mec.elemes, Mec.elemes.Length + 1);
      Mec.elemes[Mec.elemes.Length - 1] = this;
    }

    /// <summary>
    /// Writes the id/flags/mass line, the inertia line, the point list and a blank line, with
    /// fields joined by ": ".
    /// </summary>
    public void guardar(StreamWriter sw)
    {
      sw.WriteLine("Elemento, embolo, disco, masa: " + this.id + ": "
                   + this.embolo + ": " + this.disco + ": " + this.m);
      sw.WriteLine("Inercia: " + this.custom + ": " + this.gr.x + ": "
                   + this.gr.y + ": " + this.ig);
      string puntos = "Puntos" + "  ";
      foreach (int n in ptos) puntos += ": " + n;
      sw.WriteLine(puntos);
      sw.WriteLine();
    }

    public static void abrir(StreamReader sr)
    {
      char sep = Mec.sep;
      Cpe.elemento = new Eleme();
      // The first line read is discarded, so the reader must stand one line before the element's
      // header line.
      sr.ReadLine();
      string[] l = sr.ReadLine().Split(sep);
      Cpe.elemento.embolo = Convert.ToBoolean(l[2]);

      if (l.Length > 3) Cpe.elemento.disco = Convert.ToBoolean(l[3]);

      if (l.Length > 4) Cpe.elemento.m = Convert.ToDouble(l[4]);

      l = sr.ReadLine().Split(sep);

      // If the line after the header starts with Inercia, custom, gr and ig are read from it and
      // the next line is read; otherwise that line is taken as the point list.
      if (l[0] == "Inercia")
      {
        Cpe.elemento.custom = Convert.ToBoolean(l[1]);
        Cpe.elemento.gr = Vec.coord(Convert.ToDouble(l[2]), Convert.ToDouble(l[3]), 0);
        Cpe.elemento.ig = Convert.ToDouble(l[4]);
        l = sr.ReadLine().Split(sep);
      }

      // Every field after the label is one point index; "Puntos  : 3: 5" gives ptos {3,5}, and a
      // bare label gives none.
      Cpe.elemento.ptos = new int[l.Length - 1];
      for (int i = 0; i < Cpe.elemento.ptos.Length; i++)
        Cpe.elemento.ptos[i] = Convert.ToInt32(l[i + 1]);

      // The id stored in the file is ignored; the element gets the next free index.
      Cpe.elemento.add_a_elementos();
    }
  }
}
