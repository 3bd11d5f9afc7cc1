/*
 * Models one point of a mechanism, stored in the shared array Mec.puntos, where each point's id is
 * kept equal to its index there. The ptos array fixes how the point moves: empty means free, two
 * entries mean it slides along the line from Pto1 to Pto2, and four entries mean it sits where two
 * such lines cross. dibujar draws a joint symbol chosen by par, flat when Mec.plano is set and
 * solid otherwise, and lifts each symbol to a depth taken from the elements in Mec.elemes that
 * contain the point. borrar removes a point and renumbers every stored point index in points,
 * elements and Rodad entries. almacenar_deslizantes saves slide ratios in the static mod_t, which
 * actualizar_deslizantes then reads, so it must run first. guardar writes a text block in the same
 * line order that abrir reads back.
 */
using System.Drawing;
using System.IO;
using DRAVEZA;

namespace MEC {

    public class Punto
      {
      /// <summary>
      /// Base size for every drawn symbol; most widths, radii and offsets in the drawing code are
      /// multiples of it.
      /// </summary>
      public static double        dim_ref;
      /// <summary>
      /// When set, helper symbols for points with no joint (par None) are also drawn in the plane
      /// view.
      /// </summary>
      public static bool          ver_verdes = false;
      public static Color         color_label = Color.Red;
      /// <summary>
      /// Index of this point in Mec.puntos; add_a_puntos sets it and borrar shifts it down. mod_t
      /// and the element lookups use it as an index.
      /// </summary>
      public        int           id = -1;
      public        Vec           coord;
      public        Ang           orient;
      /// <summary>
      /// Holds 0, 2 or 4 point indices. Two entries define one slide line and four define two
      /// lines, which Libre and Doble test.
      /// </summary>
      public        int[]         ptos = new int[0];
      public        Par           par;
      /// <summary>
      /// Marks the point as fixed to ground; each drawing branch then adds a ground symbol.
      /// </summary>
      public        bool          fijo;
      /// <summary>
      /// Mass value; draveza_m prints it and guardar and abrir store it.
      /// </summary>
      public        double        m;

      public static Color         color_E1 = Color.DeepSkyBlue,
                                  color_E2 = Color.MediumBlue,
                                  color_R1 = Color.Lime,
                                  color_R2 = Color.Green,
                                  color_Ux1 = Color.Magenta,
                                  color_Ux2 = Color.Purple,
                                  color_Uy1 = Color.Goldenrod,
                                  color_Uy2 = Color.DarkGoldenrod,
                                  color_C = Color.Orange,
                                  color_P = Color.Cyan,
                                  color_none = Color.White,
                                  color_fijo = Color.Red;

      /// <summary>
      /// Slide ratio per point id, filled by almacenar_deslizantes and read by
      /// actualizar_deslizantes; its length is the point count when it was filled.
      /// </summary>
      private static double[]     mod_t;

      #region Elementos paso constructor

      public Punto()
        {
        // Only with Cpe.coord_esf set does a new point get an initial coord; otherwise coord keeps
        // its default value.
        if (Cpe.coord_esf) coord = Vec.coord_esf (0, Constantes.pi / 2, Cpe.long_ejes);
        }


      public int  Pto1
        {
        get { return (ptos.Length == 0) ? -1 : ptos[0]; }
        // Setting either of the first two indices on a free point first creates a two-slot array
        // of -1. Setting -1 drops the whole array, so the point becomes free again even if the
        // other slot still holds an index.
        set { if (ptos.Length == 0) ptos = new int[] { -1, -1 }; ptos[0] = value; if (value == -1) ptos = new int[0];}
        }


      public int Pto2
        {
        get { return (ptos.Length == 0) ? -1 : ptos[1]; }
        set { if (ptos.Length == 0) ptos = new int[] { -1, -1 }; ptos[1] = value; if (value == -1) ptos = new int[0]; }
        }


      public int Pto3
        {
        get { return (ptos.Length > 3) ? ptos[2] : -1; }
        // Writes only when the point already has four entries, so these setters never turn a
        // single slider into a double one.
        set { if (ptos.Length > 3) ptos[2] = value; }
        }
      

      public int Pto4
        {
        get { return (ptos.Length > 3) ? ptos[3] : -1; }
        set { if (ptos.Length > 3) ptos[3] = value; }
        }


      public Vec Vec_deslizamiento
        {
        // Direction and length of the slide line, from Pto1 to Pto2. A free point gives Vec.O.
        get { return (Libre) ? Vec.O : Mec.puntos [Pto2].coord - Mec.puntos [Pto1].coord; }
        }


      public Vec Vec_deslizamiento2
        {
        // Second slide line, from Pto3 to Pto4. It is non-zero only for four-entry points.
        get { return (ptos.Length != 4) ? Vec.O : Mec.puntos [Pto4].coord - Mec.puntos [Pto3].coord; }
        }


      public bool Libre
        {
        get { return ptos.Length == 0; }
        }
      

      public bool Doble
        {
        get { return ptos.Length == 4; }
        }
      

      public int Elemento
        {
        // The element that holds both ends of the first slide line, or -1 for a free point.
        get { return (Libre) ? -1 : Eleme.elem_que_contiene_ptos (Pto1, Pto2); }
        }
      

      public int Elemento2
        {
        get { return (Doble) ? Eleme.elem_que_contiene_ptos (Pto3, Pto4) : -1; }
        }
      

      public bool Tiene_elementos
        {
        get
          {
          // Scans every element and stops at the first one that contains this point's id.
          foreach (Eleme elemento in Mec.elemes)
            if (elemento.contiene_al_punto (id)) return true;
          return false;
          }
        }
      

      public int Num_elementos
        {
        get
          {
          // Collects the ids before counting. It gives the same count as Elementos.Length.
          System.Collections.ArrayList temp = new System.Collections.ArrayList ();
          foreach (Eleme elemento in Mec.elemes)
            if (elemento.contiene_al_punto (id)) temp.Add (elemento.id);
          return temp.Count;
          }
        }
      

      public int[] Elementos
        {
        get
          {
          System.Collections.ArrayList temp = new System.Collections.ArrayList ();
          foreach (Eleme elemento in Mec.elemes)
            if (elemento.contiene_al_punto (id)) temp.Add (elemento.id);
          return (int[]) temp.ToArray (typeof (int));
          }
        }
      

      public int[][] Puntos_salientes
        {
        get
          {
          // One group per element that contains the point: each group lists that element's other
          // points. Each use of Elementos rescans all elements, and its ids are used as indexes
          // into Mec.elemes.
          int[][] temp = new int [Elementos.Length][];
          for (int i = 0; i < temp.Length; i++)
            {
            System.Collections.ArrayList puntos = new System.Collections.ArrayList ();
            foreach (int pto in Mec.elemes [Elementos [i]].ptos)
              if (id != pto) puntos.Add (pto);
            temp [i] = (int[]) puntos.ToArray (typeof (int));
            }
          return temp;
          }
        }


      public int[][] Puntos_salientes_2
        {
        get
          {
          // Same groups as Puntos_salientes, plus one last group holding only Pto2 when the point
          // slides. The 3D drawing code counts these groups to choose between a plain symbol and a
          // directed one.
          int[][] temp = Puntos_salientes;
          if (!Libre)
            {
            System.Array.Resize<int[]> (ref temp, temp.Length + 1);            
            temp [temp.Length - 1] = new int [] { Pto2 };
            }
          return temp;
          }
        }
      

      public bool Articulado
        {
        get
          {
          // In the plane the pairs R, PR, PPR and RD count as articulated; in space only E and CE
          // do.
          return (Mec.plano) ? par == Par.R || par == Par.PR || par == Par.PPR || par == Par.RD: par == Par.E || par == Par.CE;
          }
        }        
      #endregion

      public void actualizar_coord_doble_desl ()
        {
        // Only a double slider is moved, to the crossing of line Pto1–Pto2 with line Pto3–Pto4;
        // other points keep their coord.
        if (ptos.Length == 4)
          coord = Vec.interseccion_rectasP (Mec.puntos [ptos [0]].coord, Mec.puntos [ptos [1]].coord, Mec.puntos [ptos [2]].coord, Mec.puntos [ptos [3]].coord);
        }



      #region Elementos paso dibujar

      #region offsets de posición
      private double Offset_offset
        {
        // Small extra depth on top of an element's offset, so point symbols draw just above the
        // bars they join.
        get { return Eleme.Offset_uni / 3; }
        }


      private double Offset
        {
        get
          {
          // If several elements contain the point, the last one in Mec.elemes sets the value. With
          // none, the result is 0.
          double des = 0;
          foreach (Eleme elemento in Mec.elemes)
            if (elemento.contiene_al_punto (id)) des = elemento.Offset;
          return des;
          }
        }
      

      private double Offset_desl
        {
        // Depth of the element that holds the slide line; this assumes the point slides.
        get { return Mec.elemes[Eleme.elem_que_contiene_ptos (Pto1, Pto2)].Offset; }
        }
      

      private double offset (double f)
        {
        // With f equal to 1 the result is element depth plus Offset_offset. Any other f adds 2 *
        // Mec.Offset_dc so highlighted symbols sit higher. Example: Offset 6 and Offset_uni 3 give
        // 7 for f = 1, and 7 + 2 * Offset_dc otherwise.
        return (f == 1) ? Offset + Offset_offset : Offset + Offset_offset + 2 * Mec.Offset_dc;
        }
      

      private double offset_desl (double f)
        {
        return (f == 1) ? Offset_desl + Offset_offset : Offset_desl + Offset_offset + 2 * Mec.Offset_dc;
        }
      

      private double offset_desl_comb (double f)
        {
        // Uses whichever is deeper: the point's own elements or the slide element. This keeps the
        // symbol above both.
        return (Tiene_elementos && Offset > Offset_desl) ? offset (f) : offset_desl (f);
        }


      private double Offset_debajo
        {
        get
          {
          // Unlike Offset, this takes the first containing element, then subtracts Offset_offset
          // to place ground symbols just under the bar.
          foreach (Eleme elemento in Mec.elemes)
            if (elemento.contiene_al_punto (id)) return elemento.Offset - Offset_offset;
          return 0d;
          }
        }


      private double Offset_debajo_desl
        {
        get { return Offset_desl - Offset_offset; }
        }


      private double Offset_desl_2
        {
        get { return Mec.elemes[Eleme.elem_que_contiene_ptos (Pto3, Pto4)].Offset; }
        }


      private double Offset_desl_max
        {
        // For double sliders, the higher of the two slide elements' depths.
        get { return System.Math.Max (Offset_desl, Offset_desl_2); }
        }


      private double offset_desl_2 (double f)
        {
        return (f == 1) ? Offset_desl_2 + Offset_offset : Offset_desl_2 + Offset_offset + 2 * Mec.Offset_dc;
        }


      private double offset_desl_max (double f)
        {
        return (f == 1) ? Offset_desl_max + Offset_offset : Offset_desl_max + Offset_offset + 2 * Mec.Offset_dc;
        }


      private double offset_desl_comb_max(double f)
        {
        // Same choice as offset_desl_comb, but compared against the higher of the two slide
        // depths.
        return (Tiene_elementos && Offset > Offset_desl_max) ? offset (f) : offset_desl_max (f);
        }


      private double Offset_debajo_desl_2
        {
        // Puts ground symbols under the lower of the two slide elements.
        get { return System.Math.Min (Offset_desl, Offset_desl_2) - Offset_offset; }
        }      
      #endregion      


      private void draveza_fijo_plano(double descentramiento, double angulo, double offset, Color color)
        {
        // Draws a ground block shifted off the point by descentramiento + dim_ref along the
        // rotated -y direction, then hatches it.
        Mec.draveza_rectangulo (coord - Vec.vy (descentramiento + dim_ref).girarP(angulo), angulo, dim_ref * 4, dim_ref * 2, offset, color);
        // dx steps one dim_ref right and one down. z starts at (-2, -(descentramiento + 2)) in
        // dim_ref units, so with descentramiento 0 the four hatch lines start at x = -2, -1, 0 and
        // 1 and each falls one unit.
        Vec dx = Vec.coord (dim_ref, -dim_ref, 0), z = - Vec.coord (2 * dim_ref, descentramiento + dim_ref * 2, 0);
        // Hatch lines are lifted to offset - Mec.Offset_dc, not offset, so they draw just below
        // the block.
        Vec av = Vec.vz (offset - Mec.Offset_dc);
        for (int i = 0; i < 4; i++)
          {
          Draveza.linea (coord + z.girarP(angulo) + av, coord + (z + dx).girarP(angulo) + av, Mec.grosor_dc - 1, color_fijo);
          // Only x advances, so all four strokes share the same start height and are parallel.
          z.x += dx.x;
          }        
        }
      

      private double Bisectriz
        {
        get
          {
          double angulo;
          // Needs at least one neighbouring point through an element; dibujar calls this only for
          // a free fixed point that has elements.
          Vec v =  Mec.puntos[Puntos_salientes[0][0]].coord - coord;
          double a_min, a_max;
          // Tracks the smallest and largest direction angle from the point to any neighbour.
          a_min = a_max = v.Phi;
          foreach (int[] ptos in Puntos_salientes)
            foreach (int pto in ptos)
              {
              v = Mec.puntos[pto].coord - coord;
              angulo = v.Phi;
              if (angulo > a_max) a_max = angulo;
              if (angulo < a_min) a_min = angulo;
              }
          // Averages the two extreme angles and turns the result a quarter turn with PerP. The
          // caller adds pi, which flips the ground symbol to the side facing away from the bars.
          v = Vec.coord_polP (1, (a_min + a_max) / 2).PerP;
          return v.Phi;
          }
        }
      

      public void dibujar(double f)
        {
        // f equal to 1 draws normal colours. With any other f, the selection colour set below
        // stays and most sizes scale by f.
        if (Mec.opc_labels) draveza_etiqueta ();
        Draveza.punto (coord, Mec.grosor_dc - 1, Vector.col_ref);
        Color color = Mec.color_selec;
        if (Mec.plano)
          {
          if (par == Par.None)
            {
            // Each joint branch swaps in its own palette colour only when f is 1.
            if (f == 1) color = color_none;            
            if (Libre)
              {
              // A free point with no joint is drawn only if it belongs to no element, unless
              // helper symbols are switched on.
              if (ver_verdes || !Tiene_elementos)
                Mec.draveza_circulo (coord, dim_ref * 0.5 * f, offset (f), color);
              }
            else
              {
              if (ver_verdes)
                {
                Mec.draveza_rectangulo (coord, Vec_deslizamiento.Phi, dim_ref * 0.5 * f, dim_ref * 3 * f, offset_desl_comb (f), color);
                Mec.draveza_circulo (coord, dim_ref * 0.5 * f, offset_desl_comb (f), color);
                }
              }

            if (fijo)
              {
              if (Libre)
                {
                // A fixed free point gets a box when it has no elements or Eleme.suelo is set, and
                // a hatched ground block otherwise.
                if (!Tiene_elementos || Eleme.suelo) Draveza.paralelepipedo (coord, Vec.Uz, 0, dim_ref * 3, dim_ref * 3, dim_ref * 3, Mec.grosor_dc - 1, color_fijo);
                else draveza_fijo_plano (0, Bisectriz + Constantes.pi, Offset, Eleme.color);
                }
              else Draveza.paralelepipedo (coord + Vec.vz(Offset_desl), Vec_deslizamiento, 0, dim_ref * 4, dim_ref * 4, dim_ref * 1.5, Mec.grosor_dc - 1, color_fijo);
              }
            }
          if (par == Par.R)
            {
            if (f == 1) color = color_E2;
            Mec.draveza_circulo (coord, dim_ref * 0.75 * f, offset (f), color);
            if (fijo)
              {
              // A fixed revolute joint gets a larger ring and a ground block under the bar depth,
              // turned by orient.phi.
              Mec.draveza_circulo (coord, dim_ref * 2, Offset_debajo, color_E1);
              draveza_fijo_plano (0, orient.phi, Offset_debajo, color_E1);
              }
            }
          // RD draws a ground block resting on three small circles at 2.75 dim_ref below the
          // point, spaced 1.4 dim_ref apart.
          if (par == Par.RD)
            {
            if (f == 1) color = color_E2;
            Vec av;
            Mec.draveza_circulo(coord, dim_ref * 0.75 * f, offset(f), color);
            Mec.draveza_circulo (coord, dim_ref * 2, Offset_debajo, color_E1);                        
            Mec.draveza_rectangulo(coord - Vec.vy(dim_ref).girarP(orient.phi), orient.phi, dim_ref * 4, dim_ref * 2, Offset_debajo, color_E1);
            
            Vec lado = Vec.vx(1.4 * dim_ref);
            Vec cabeza = Vec.vy (-2.75 * dim_ref);

            // k is the base for the ground lines, set one Offset_dc below the under-bar depth.
            Vec k = coord + Vec.vz (Offset_debajo - Mec.Offset_dc);
            Mec.draveza_circulo (coord + cabeza.girarP(orient.phi), dim_ref * 0.6, Offset_debajo - Mec.Offset_dc, color_E2);
            Mec.draveza_circulo (coord +(cabeza + lado).girarP(orient.phi), dim_ref * 0.6, Offset_debajo - Mec.Offset_dc, color_E2);
            Mec.draveza_circulo (coord +(cabeza - lado).girarP(orient.phi), dim_ref * 0.6, Offset_debajo - Mec.Offset_dc, color_E2);

            // Without Eleme.suelo, a short hatch and a 6 dim_ref base line are drawn. With it, the
            // base line and a dotted centre line span 4 * Cpe.long_ejes instead.
            if (!Eleme.suelo)
              {
              Vec dx = Vec.coord(dim_ref, -dim_ref, 0), z = Vec.coord(-2 * dim_ref, -3.5 * dim_ref, 0);
              for (int i = 0; i < 4; i++)
                {
                Draveza.linea (z.girarP(orient.phi) + k, (z + dx).girarP(orient.phi) + k, Mec.grosor_dc - 1, color_fijo);
                z.x += dx.x;
                }
              av = Vec.coord(-3 * dim_ref, -3.5 * dim_ref, 0);
              Draveza.linea (av.girarP(orient.phi) + k, Vec.coord (3 * dim_ref, -3.5 * dim_ref, 0).girarP(orient.phi) + k, Mec.grosor_dc - 2, color_fijo);
              }
            else
              {
              av = Vec.coord (-2 * Cpe.long_ejes, -3.5 * dim_ref, 0);
              Draveza.linea (av.girarP(orient.phi) + k, Vec.coord (2 * Cpe.long_ejes, -3.5 * dim_ref, 0).girarP(orient.phi) + k, Mec.grosor_dc - 1, color_fijo);
              av = Vec.vx (-2 * Cpe.long_ejes);
              Draveza.linea_puntos (av.girarP(orient.phi) + coord, Vec.vx (2 * Cpe.long_ejes).girarP(orient.phi) + coord, 1, color_fijo);              
              }
            }          
          if (par == Par.P)
            {
            if (f == 1) color = color_E1;
            // A free prismatic joint is a slider block along the slide direction. A fixed one gets
            // ground blocks on both sides of the line, 1.5 dim_ref off it, plus a square under the
            // bar.
            if (!fijo)
              {
              Mec.draveza_rectangulo (coord, Vec_deslizamiento.Phi, dim_ref * 6 * f, dim_ref * 3 * f, offset_desl (f), color);
              if (ver_verdes) Mec.draveza_circulo (coord, dim_ref * 0.5, offset_desl_comb (f) + Offset_offset, color_none);
              }
            else
              {
              double pp;
              pp = dim_ref * 1.5;
              draveza_fijo_plano (pp, Vec_deslizamiento.Phi, offset_desl (f), color);
              pp = dim_ref * 1.5;
              draveza_fijo_plano (pp, Vec_deslizamiento.Phi + Constantes.pi, offset_desl (f), color);
              Mec.draveza_rectangulo (coord, Vec_deslizamiento.Phi, dim_ref * 4, dim_ref * 4, Offset_debajo_desl, color_E2);            
              }                    
            }
          if (par == Par.PR)
            {
            if (f == 1) color = color_E1;
            // PR combines the slider block with a revolute circle set at the combined depth, so it
            // shows above both the slide element and the point's own elements.
            Mec.draveza_rectangulo (coord, Vec_deslizamiento.Phi, dim_ref * 6 * f, dim_ref * 3 * f, offset_desl (f), color);            
            Mec.draveza_circulo (coord, dim_ref * 0.75, offset_desl_comb (f) + Offset_offset, color_E2);
            if (fijo)
              {
              Mec.draveza_circulo (coord, dim_ref * 2, Offset_debajo_desl, color_E1);
              draveza_fijo_plano (0, 0, Offset_debajo_desl, color_E1);
              }
            }  
          if (par == Par.PP)
            {
            if (f == 1) color = color_E1;
            // Both slider blocks share the higher slide depth, so neither is hidden under the
            // other element.
            Mec.draveza_rectangulo (coord, Vec_deslizamiento.Phi, dim_ref * 6 * f, dim_ref * 3 * f, offset_desl_max (f), color);
            Mec.draveza_rectangulo (coord, Vec_deslizamiento2.Phi, dim_ref * 6 * f, dim_ref * 3 * f, offset_desl_max (f), color);
            if (ver_verdes) Mec.draveza_circulo(coord, dim_ref * 0.5, offset_desl_comb_max (f) + Offset_offset, color_none);           
            if (fijo)
              {
              Mec.draveza_circulo (coord, dim_ref * 2, offset_desl_max (f), color);
              draveza_fijo_plano (0, 0, offset_desl_max (f), color);
              draveza_fijo_plano (dim_ref * 2, 0, offset_desl_max (f), color);
              }
            }
          if (par == Par.PPR)
            {            
            if (f == 1) color = color_E1;
            Mec.draveza_rectangulo (coord, Vec_deslizamiento.Phi, dim_ref * 6 * f, dim_ref * 3 * f, offset_desl (f), color);
            // Unlike PP, each block here uses the depth of its own slide element.
            Mec.draveza_rectangulo (coord, Vec_deslizamiento2.Phi, dim_ref * 6 * f, dim_ref * 3 * f, offset_desl_2 (f), color);
            Mec.draveza_circulo (coord, dim_ref * 0.75, offset_desl_comb_max(f) + Offset_offset, color_E2);
            if (fijo)
              {
              Mec.draveza_circulo(coord, dim_ref * 2, Offset_debajo_desl_2, color_E1);
              draveza_fijo_plano (0, 0, Offset_debajo_desl_2, color_E1);
              draveza_fijo_plano(dim_ref * 2, 0, Offset_debajo_desl_2, color_E1);
              }
            }
          // Where several elements meet at a plain or prismatic point, short bars 2.5 dim_ref long
          // run toward each neighbour to show the joint links.
          int n = Elementos.Length;
          if (n > 1)
            {            
            if (par == Par.None || par == Par.P)
              {
              foreach (int[] ptos in Puntos_salientes)
                foreach (int i in ptos)
                 {
                 Vec v = Mec.puntos[i].coord - coord;
                 v.Radio = dim_ref * 2.5;
                  Mec.draveza_rectangulo(coord, coord + v, dim_ref, Offset, Eleme.color);
                 }
              }
            }
          // A plain point that slides gets a bar running 2.5 dim_ref to each side along its slide
          // line.
          if (n > 0 && par == Par.None && !Libre)
            {
            Vec v = Vec_deslizamiento;
            v.Radio = dim_ref * 2.5;
            Mec.draveza_rectangulo (coord - v, coord + v, dim_ref, Offset, Eleme.color);
            }          
          }
        else 
          {          
          // In 3D, rf is the scaled symbol size. Ground boxes divide by f again, so rf * 3 / f
          // stays 3 dim_ref and the box keeps its size when highlighted.
          double rf = dim_ref * f;
          if (par == Par.None)
            {
            if (f == 1) color = color_none;
            if (Libre)
              {
              // A free plain point in at most one element is a sphere. With more elements, and
              // only when f is 1, a short stub is drawn toward each neighbour.
              if (Elementos.Length <= 1) Draveza.esfera (coord, rf * 1.5, color);
              else
                {
                  Draveza.esfera(coord, rf * 1.1, color);
                  if (f == 1) foreach (int[] ptos in Puntos_salientes)
                    foreach (int i in ptos)
                      {
                      Vec v = Mec.puntos[i].coord;
                      v -= coord;
                      v.Radio = rf * 1.5;
                      Draveza.troncocono(coord, coord + v, rf * 1.1, rf * 1.1, false, color);
                      Draveza.circulo (coord + v, v, rf * 1.1, color);
                      }                
                }
              if (fijo) Draveza.paralelepipedo (coord, Vec.Uz, 0, rf * 3 / f, rf * 3 / f, rf * 3 / f, 2, color_fijo);
              }
            else
              {
              // A plain sliding point is drawn as a torus around its slide direction.
              Draveza.toro (coord, Vec_deslizamiento, 1.5 * rf / f, 0.5 * rf, color);
              if (fijo) Draveza.paralelepipedo (coord, Vec_deslizamiento, 0, rf * 4 / f, rf * 4 / f, rf  / f, 2, color_fijo);
              }
            }          
          if (par == Par.E || par == Par.CE)
            {
            if (f == 1) color = color_E1;
            // With no neighbour groups or more than two, a plain sphere stands for the joint.
            // Otherwise rods point to the first group's neighbours, a cap faces their summed
            // direction, and rods for the second group use the inner colour.
            if (Puntos_salientes_2.Length == 0 || Puntos_salientes_2.Length > 2) Draveza.esfera (coord, rf * 2.5, color);
            else
              {
              Vec z = new Vec ();
              for (int i = 0; i < Puntos_salientes_2[0].Length; i++)
                {
                Vec v = Mec.puntos[Puntos_salientes_2[0][i]].coord - coord;
                Vec u = v.U;               
                z += u;
                Draveza.cilindro(coord, coord + u * rf * 3.2, rf * 1.1, true, color);
                }
              // z is the sum of unit vectors to the first group's neighbours, scaled to length 1
              // to aim the cap.
              z.Radio = 1;
              Draveza.casquete (coord, z, rf * 2.7, rf * 2.3, Constantes.pi * 2 / 5, color);
              if (f == 1) color = color_E2;
              Draveza.esfera (coord, rf * 2.2, color);
              if (Puntos_salientes_2.Length > 1) for (int i = 0; i < Puntos_salientes_2[1].Length; i++)
                {
                Vec v = Mec.puntos[Puntos_salientes_2[1][i]].coord - coord;
                Vec u = v.U;                
                Draveza.cilindro(coord, coord + u * rf * 3.2, rf * 1.1, true, color);
                }
              }
            if (fijo) Draveza.paralelepipedo (coord, Vec.Uz, 0, dim_ref * 2.5 * 2, dim_ref * 2.5 * 2, dim_ref * 2.5 * 2, 2, color_fijo);
            }
          if (par == Par.R || par == Par.CR || par == Par.PR)
            {
            if (f == 1) color = color_R1;          
            // As with spheres, more than two groups or none fall back to a plain disc around the
            // joint axis.
            if (Puntos_salientes_2.Length == 0 || Puntos_salientes_2.Length > 2) Draveza.disco (coord, orient.Eje_z, rf * 3, rf * 3, color);
            else
              {
              Vec z = new Vec();
              for (int i = 0; i < Puntos_salientes_2[0].Length; i++)
                {
                Vec v = Mec.puntos[Puntos_salientes_2[0][i]].coord - coord;
                v.Radio = 1;
                z += v;
                }
              // Opposite neighbours can cancel. For example, unit vectors (1,0,0) and (-1,0,0) sum
              // to zero, so the first neighbour's direction is used instead.
              if (z.Radio < dim_ref / 1e10) z = Mec.puntos[Puntos_salientes_2[0][0]].coord - coord;
              z.Radio = 1;
              // v2 is built from z and the joint axis with the Vec / operator. The half arc is
              // drawn only when v2 is longer than the tiny threshold.
              Vec v2 = z / orient.Eje_z / orient.Eje_z;
              if (v2.Radio > dim_ref / 1e10)
                Draveza.arco_seccion_rectangular(coord, orient.Eje_z, rf * 3, rf * 2.5, rf * 3, Vec.psi(v2, orient.Eje_z) + Constantes.pi / 2, Constantes.pi, true, color);
              Draveza.cilindro(coord, coord + z * rf * 3.2, rf * 1.1, true, color);
              if (f == 1) color = color_R2;
              Draveza.disco (coord, orient.Eje_z, rf * 2.4, rf * 2.4, color);
              if (Puntos_salientes_2.Length > 1)
                {
                z = new Vec();
                for (int i = 0; i < Puntos_salientes_2[1].Length; i++)
                  {
                  Vec v = Mec.puntos[Puntos_salientes_2[1][i]].coord - coord;
                  Vec u = v.U;
                  z += u;
                  }
                if (z.Radio < dim_ref / 1e10) z = Mec.puntos[Puntos_salientes_2[1][0]].coord - coord;
                z.Radio = 1;
                Draveza.cilindro(coord, coord + z * rf * 3.2, rf * 1.1, true, color);
                }
              }
            if (fijo) Draveza.paralelepipedo(coord, orient.Eje_z, orient.psi, dim_ref * 3 * 2, dim_ref * 3 * 2, dim_ref * 3, 2, color_fijo); 
            }
          // A U joint is two crossed discs along the X and Y axes of orient, each with rings at 8
          // * 0.55 = 4.4 rf to either side.
          if (par == Par.U)
            {
            if (f == 1) color = color_Ux1;
            Draveza.disco (coord, orient.Eje_x, rf, rf * 10, color);
            if (f == 1) color = color_Ux2;
            Draveza.arco_seccion_rectangular (coord + orient.Eje_x * rf * 8 * 0.55, orient.Eje_x, rf * 1.5, rf * 1.1, rf, 0, Constantes.pi2, false, color);
            Draveza.arco_seccion_rectangular(coord - orient.Eje_x * rf * 8 * 0.55, orient.Eje_x, rf * 1.5, rf * 1.1, rf, 0, Constantes.pi2, false, color);
            // When elements exist, the first group's first neighbour gives the direction for a
            // disc and a half arc on the X side. The Y side is drawn only with a second element.
            if (Elementos.Length != 0)
              {
              Vec w = Mec.puntos[Puntos_salientes_2[0][0]].coord - coord;
              Vec v = w.U;
              Draveza.disco(coord + v * rf * 8 * 0.55, v, rf * 1.1, rf * 2, color);
              v /= orient.Eje_x;
              Draveza.arco_seccion_circular(coord, v, rf * 4.5, rf * 0.5, Vec.psi(v / orient.Eje_x, v) + Constantes.pi / 2, Constantes.pi , color);
              }
            if (f == 1) color = color_Uy1;
            Draveza.disco(coord, orient.Eje_y, rf, rf * 10, color);
            if (f == 1) color = color_Uy2;
            Draveza.arco_seccion_rectangular(coord + orient.Eje_y * rf * 8 * 0.55, orient.Eje_y, rf * 1.5, rf * 1.1, rf, 0, Constantes.pi2, false, color);
            Draveza.arco_seccion_rectangular(coord - orient.Eje_y * rf * 8 * 0.55, orient.Eje_y, rf * 1.5, rf * 1.1, rf, 0, Constantes.pi2, false, color);
            if (Elementos.Length > 1)
              {
              Vec w = Mec.puntos[Puntos_salientes_2[1][0]].coord - coord;
              Vec v = w.U;
              Draveza.disco(coord + v * rf * 8 * 0.55, v, rf * 1.1, rf * 2, color);
              v /= orient.Eje_y;
              Draveza.arco_seccion_circular(coord, v, rf * 4.5, rf * 0.5, Vec.psi(v / orient.Eje_y, v) + Constantes.pi / 2, Constantes.pi, color);
              }
            if (fijo) Draveza.paralelepipedo(coord, orient.Eje_y, 0, rf * 2  / f, rf * 2  / f, rf * 10 / f, 2, color_fijo);            
            }
          if (par == Par.C || par == Par.CE || par == Par.CR)
            {
            if (f == 1) color = color_C;
            // C, CE and CR draw a ring 9 rf long along the slide direction; only a plain C joint
            // adds its own ground box.
            Draveza.arco_seccion_rectangular (coord, Vec_deslizamiento, rf * 1.5, rf * 1.1, rf * 9, 0, Constantes.pi2, false, color);
            if (fijo && par == Par.C) Draveza.paralelepipedo (coord, Vec_deslizamiento, 0, dim_ref * 1.5 * 2, dim_ref * 1.5 * 2, dim_ref * 3 * 3, 2, color_fijo);
            }
          if (par == Par.P || par == Par.PR)
            {
            if (f == 1) color = color_P;
            Draveza.paralelepipedo (coord, Vec_deslizamiento, orient.psi, dim_ref * 3 / 2.5 * f * 2, dim_ref * 3 / 2.5 * f * 2, dim_ref * 3 * 3 * f, 0, color);
            if (par == Par.P && fijo) Draveza.paralelepipedo (coord, Vec_deslizamiento, 0, dim_ref * 1.5 * 2, dim_ref * 1.5 * 2, dim_ref * 3 * 3, 2, color_fijo);
            // Besides the slider block, a guide bar runs along the whole slide line, centred
            // halfway between Pto1 and Pto2.
            Draveza.paralelepipedo (Mec.puntos [Pto1].coord + Vec_deslizamiento / 2, Vec_deslizamiento, orient.psi, dim_ref * 1.75, dim_ref * 1.75, Vec_deslizamiento.Radio, 0, color_P);
            }
          }
        }

      
      public void draveza_info ()
        {
        Cpe.draveza_coord (coord, color_E1);
        // For a sliding point, also shows its distance from Pto1 when Mec.tex_lon is set.
        if (Mec.tex_lon && !Libre) Mec.draveza_dist (Mec.puntos[Pto1].coord, coord, color_E1, dim_ref * 2.5);
        }


      public void draveza_edit ()
        {
        if (Mec.plano) Draveza.circunferencia (coord, Vec.Uz, dim_ref * 2.5, 2, Color.DeepPink);
        }


      public void draveza_etiqueta()
        {
        // The label is 1-based, so the point with id 0 shows as P1.
        Draveza.texto("P" + (id + 1).ToString(), coord + Vec.coord(0, dim_ref * 3, dim_ref * 5), true, color_label);
        }
      

      public void draveza_m ()
        {
        Draveza.texto ("m: " + m.ToString (), coord + Vec.coord (dim_ref * 2.5, dim_ref * 3, dim_ref * 5), true, Eleme.color_masa);
        Mec.draveza_lin_aux (coord, coord + Vec.coord (dim_ref * 2, dim_ref * 2.5, dim_ref * 4.5), Eleme.color_masa);
        }      


      public void seleccionar()
        {
        // Registers the point as the current entity, then redraws it with f equal to 1.
        Mec.cargar_entidad (typeof (Punto), id);
        dibujar (1);
        }

      public double Sep
        {
        // Matches the 4.4 dim_ref distance of the U joint's rings drawn with f equal to 1; other
        // joints give 0.
        get { return ( par == Par.U) ? dim_ref * 8 * 0.55 : 0; }
        }
      #endregion

      #region Elementos paso editar datos
      public static void borrar(int pto)
        {
        // Each point after the deleted one moves one slot down and its id drops by one, so ids
        // stay equal to indices. The deleted point is overwritten, and the last slot is then cut
        // off.
        for (int i = 0; i < Mec.puntos.Length; i++)
          if (Mec.puntos[i].id > pto)
            {
            Mec.puntos[i].id--;
            Mec.puntos[i - 1] = Mec.puntos[i];
            }
        System.Array.Resize<Punto>(ref Mec.puntos, Mec.puntos.Length - 1);

        foreach (Punto c in Mec.puntos)
          {
          // Every stored reference at or above the deleted index drops by one, in points, elements
          // and Rodad entries alike.
          if (c.Pto1 >= pto) c.Pto1--;
          if (c.Pto2 >= pto) c.Pto2--;
          if (c.Pto3 >= pto) c.Pto3--;
          if (c.Pto4 >= pto) c.Pto4--;
          }
        foreach (Eleme c in Mec.elemes)
          for (int j = 0; j < c.ptos.Length; j++)
            if (c.ptos[j] >= pto) c.ptos[j]--;
        foreach (Rodad c in Mec.rodads)
          {
          if (c.p1 >= pto) c.p1--;
          if (c.p2 >= pto) c.p2--;
          if (c.p3 >= pto) c.p3--;
          if (c.p4 >= pto) c.p4--;
          } 
        }


      private bool Suelto
        {
        // A point is loose when it is free, not fixed and in no element.
        get {return Libre && fijo == false && Elementos.Length == 0; }
        }


      public static void borrar_sueltos()
        {          
          // The question is asked once, at the first loose point found; answering No leaves all
          // points in place.
          foreach(Punto c in Mec.puntos) if (c.Suelto) { 
          if (System.Windows.Forms.MessageBox.Show("Delete isolated points?", "There are isolated points", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No) break;
         
          for (int j = 0; j < Mec.puntos.Length; j++)
            if (Mec.puntos[j].Suelto)
              {
              // borrar shifts the next point into slot j, so j steps back to check that slot
              // again. The method returns right after, so the outer foreach never resumes over the
              // shortened array.
              borrar(j);
              j--;
              }    
              return;}
        }

      public static void almacenar_deslizantes()
        {
        // Saves, for each sliding point, its distance from Pto1 divided by the slide line's
        // length. For example, Pto1 at (0,0), Pto2 at (4,0) and the point at (1,0) store 0.25.
        mod_t = new double[Mec.puntos.Length];
        foreach (Punto c in Mec.puntos) 
          if (!c.Libre) 
            mod_t[c.id] = (c.coord - Mec.puntos[c.Pto1].coord).Radio / c.Vec_deslizamiento.Radio;
        }


      public void actualizar_deslizantes()
        {
        // Skips the point being moved itself. Single sliders return to the same fraction of their
        // new slide vector, and double sliders are re-intersected.
        foreach (Punto c in Mec.puntos)
          if (c.id != id)
            {            
            if (c.ptos.Length == 2) c.coord = Mec.puntos[c.Pto1].coord + mod_t [c.id] * c.Vec_deslizamiento;
            if (c.ptos.Length == 4) c.actualizar_coord_doble_desl();
            }
        }
      #endregion

      #region Elementos paso añadir

      //paso guardar y cargar
      public Punto Copia
        {
        // The copy refers to the same ptos array, so later changes to that array's entries show in
        // both points.
        get { return new Punto () { id = this.id, coord = this.coord, orient = this.orient, ptos = this.ptos, par = this.par, fijo = this.fijo, m = this.m }; }
        }


      public static Punto[] copia(Punto[] puntos)
        {
        Punto[] t = new Punto[puntos.Length];
        for (int i = 0; i < puntos.Length; i++)
          t [i] = puntos [i].Copia;
        return t;
        }


      // Paso añadir
      public void add_a_puntos()
        {
        // The new point takes the next free index as its id, keeping ids equal to positions.
        id = Mec.puntos.Length;
        System.Array.Resize<Punto>(ref Mec.puntos, Mec.puntos.Length + 1);
        Mec.puntos[Mec.puntos.Length - 1] = this;        
        }      
      #endregion

      #region Elementos paso guardar
      public void guardar(StreamWriter sw)
        {
        // Writes five lines per point and then a blank line: mass, slide points, position (and
        // orientation in 3D), and joint. Each value follows ": ", which abrir relies on when it
        // splits on Mec.sep.
        sw.WriteLine ("Punto, masa: " + id + ": " + m);
        string linea = "Ptos desliz  ";
        // A free point writes only the label, and abrir reads that back as an empty ptos array.
        foreach (int pto in ptos) linea += ": " + pto;
        sw.WriteLine (linea);
        if (!Mec.plano)
          {
          sw.WriteLine("Posición   : " + coord.x + ": " + coord.y + ": " + coord.z);
          sw.WriteLine ("Orientación: " + orient.phi + ": " + orient.theta + ": " + orient.psi);
          }
        else sw.WriteLine ("x, y, phi: " + coord.x + ": " + coord.y + ": " + orient.phi);
        // Writes the joint both as its number and as its name; abrir reads only the number and the
        // fixed flag.
        sw.WriteLine ("Par y fijo : " + (int)par + ": " + par + ": " + fijo);
        sw.WriteLine();
        }
      #endregion

      #region Elementos paso abrir
      public static void abrir(StreamReader sr)
        {
        char sep = Mec.sep;        
        Cpe.punto = new Punto();
        // Skips one line, then reads the mass line; the mass is field 2, after the label and the
        // id.
        sr.ReadLine ();
        string[] temp = sr.ReadLine().Split(sep);
        if (temp.Length > 2) Cpe.punto.m = System.Convert.ToDouble(temp[2]);
        temp = sr.ReadLine().Split(sep);
        // An explicit pair -1, -1 also means a free point. Any other list is taken as the slide
        // indices.
        if (temp.Length == 3 && System.Convert.ToInt32(temp[1]) == -1 && System.Convert.ToInt32(temp[2]) == -1)
          Cpe.punto.ptos = new int[0];
        else
          {
          // Field 0 is the label, so the point count is one less than the field count.
          Cpe.punto.ptos = new int[temp.Length - 1];
          for (int i = 0; i < Cpe.punto.ptos.Length; i++)
            Cpe.punto.ptos[i] = System.Convert.ToInt32 (temp[i + 1]);
          }
        temp = sr.ReadLine().Split(sep);
        // Reads the same layout guardar wrote for the current Mec.plano mode. A plane line without
        // a phi field leaves orient unset.
        if (!Mec.plano)
          {
          Cpe.punto.coord = Vec.coord(System.Convert.ToDouble(temp[1]), System.Convert.ToDouble(temp[2]), System.Convert.ToDouble(temp[3]));
          temp = sr.ReadLine().Split(sep);
          Cpe.punto.orient = new Ang (System.Convert.ToDouble(temp[1]), System.Convert.ToDouble(temp[2]), System.Convert.ToDouble(temp[3]));
          }
        else
          {
          Cpe.punto.coord = Vec.coord(System.Convert.ToDouble(temp[1]), System.Convert.ToDouble(temp[2]), 0);
          if (temp.Length > 3)  Cpe.punto.orient = new Ang (System.Convert.ToDouble(temp[3]), 0, 0);
          }

        temp = sr.ReadLine().Split(sep);
        // The joint comes from the numeric field; the name in field 2 is skipped.
        // Convert.ToBoolean reads field 3 as True or False.
        Cpe.punto.par = (Par)System.Convert.ToInt32(temp[1]);
        Cpe.punto.fijo = System.Convert.ToBoolean(temp[3]);
        
        // The id field read earlier is not used: the point gets its id from its place in
        // Mec.puntos, so file order decides the numbering.
        Cpe.punto.add_a_puntos ();
        }      
      #endregion
      }
    }
