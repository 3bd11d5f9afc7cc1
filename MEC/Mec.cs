/*
 * Holds a mechanism model as static arrays of points, elements and rolling contacts, and draws
 * them through the Escena control `dibujo` and the `Cpe` panel `cpe`. Every pickable item shares
 * one id space laid out in this order: points, then elements, then rolling contacts, then one slot
 * per Asa value, then any other items. `cargar_entidad` maps an entity into that space, and
 * `dibujo_Post_seleccionar` maps a picked id back to a type and a local index. The empty virtual
 * methods are hooks for subclasses to fill. The static `draveza_*` helpers wrap Draveza calls
 * using the shared offsets and the `dc` value from the last draw.
 */
using System;
using System.Collections;
using DRAVEZA;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace MEC {
  public enum Par { None, E, R, U, C, P, CE, PR, CR, PP, PPR, RD }
  /// <summary>
  /// The member count of this enum (13) sets the size of the Asa block in the shared pick id space.
  /// </summary>
  public enum Asa { X, Y, Z, XY, YZ, ZX, Phi, Theta, Psi, Phitheta, YZ_X, T, P }

  public enum Tipo_ent_sel { None, Punto, Eleme, Rodad, Asa, Otro }

  public delegate Vec[][] Evento_orient_exat(Punto p);

  public delegate Vec[] Evento_orient_perpen_xy(Punto p);

  public delegate Vec Evento_orient_perpen_z(Punto p);

  public delegate void Evento_procesar(Punto p);

  public static class Constantes {
    public const double pi = Math.PI;
    public const double pi2 = 2 * Math.PI;
  }

  public class Mec : Form {
    #region Propiedades estáticas
    //estáticas públicas
    public static Eleme[] elemes = new Eleme[0];
    /// <summary>
    /// Elements refer to points by index into this array, as the `E.ptos` entries used by
    /// `Pseudobarras` show.
    /// </summary>
    public static Punto[] puntos = new Punto[0];
    public static Rodad[] rodads = new Rodad[0];
    /// <summary>
    /// Copied to `dibujo.A_prueba_de_fallos` only when a saved scene is applied.
    /// </summary>
    public static bool fallos = true;
    /// <summary>
    /// When true, `Dim` is 2, the view is set to two-dimensional, and a highlighted pseudo-bar is
    /// drawn thinner.
    /// </summary>
    public static bool plano;
    /// <summary>
    /// Set by `actualizar_representacion` and the `Origen` setter.
    /// </summary>
    public static bool modificado = false;
    public static bool curva_puntos = true;
    public static bool tex_lon = true;
    public static bool tex_ang = true;
    public static int curva_grosor = 1;
    public static bool escena_ejes = true;
    public static bool opc_labels = false;

    public static int   modulo_activo;
    #endregion
    #region Variables entorno escena
    /// <summary>
    /// These fields are a snapshot of the view, filled by `escena(false)` and written back by
    /// `escena(true)`.
    /// </summary>
    public static double escena_phi;
    public static double escena_theta;
    protected static double escena_cx;
    protected static double escena_cy;
    protected static double escena_size;
    protected static double escena_zoom;
    protected static Vec  escena_centro;
    public static bool escena_perspectiva;
    public static Color escena_color_fondo;
    #endregion
    #region Propiedades
    /// <summary>
    /// Recomputed at the start of each `dibujar_mecanismo`, so the border helpers use the value
    /// from the most recent draw.
    /// </summary>
    public static double dc;
    //- estáticas públicas y relativas al dibujado-
    public static int grosor_dc = 4;
    public static Color color_selec = Color.Blue;
    public static Color color_ok = Color.PaleGreen;
    public static Color color_error = Color.LightCoral;
    //Variables para el seleccionado de puntos
    public static int selec_ent = -1;
    public static Tipo_ent_sel selec_tipo_ent = Tipo_ent_sel.None;
    public static int selec_id = -1;
    /// <summary>
    /// Both offsets scale with `Punto.dim_ref`; with dim_ref 0.5, `Offset_dc` is 0.05 and
    /// `Offset_z` is 5.
    /// </summary>
    public static double Offset_dc    { get { return Punto.dim_ref / 10; } }
    public static double Offset_z     { get { return Punto.dim_ref * 10; } }
    public static string[] sub;
    public static char sep = ':';
    public const double PI_2 = Math.PI / 2;
    public const double PI3_2 = 3 * Math.PI / 2;
    #endregion
    #region Métodos
    //- propios -
    public Mec() {
      InitializeComponent();
    }

    /// <summary>
    /// With fewer than two points, the box starts as origin to a cube of side `long_ejes`, and
    /// `Dim_ref` becomes 1/100 of that side. A single point can still stretch this box in the loop.
    /// Otherwise the box is seeded with the first point, then the subclass hook can widen it before
    /// the view is fitted.
    /// </summary>
    public void ajustar() {
      Vec V_min, V_max;
      if (puntos.Length < 2) {
        V_min = Vec.O;
        V_max = Vec.coord(Cpe.long_ejes, Cpe.long_ejes, Cpe.long_ejes);
        Cpe.Dim_ref = Cpe.long_ejes / 100;
      }
      else V_min = V_max = puntos[0].coord;
      foreach (Punto P in puntos) P.coord.establecer_max_min(ref V_max, ref V_min);
      ajustar(ref V_max, ref V_min);
      dibujo.ajustar(V_min, V_max);
    }

    public void escena(bool aplicar) {
      if (!aplicar) { //guardar
        escena_phi = dibujo.Phi;
        escena_theta = dibujo.Theta;
        escena_cx = dibujo.cx;
        escena_cy = dibujo.cy;
        escena_size = dibujo.size;
        escena_zoom = dibujo.zoom;
        escena_centro = dibujo.centro;
        escena_perspectiva = dibujo.Perspectiva;
        escena_ejes = dibujo.Ejes;
        escena_color_fondo = dibujo.Color_fondo;
        return;
      }
      // `fallos` and `plano` are pushed to the view here but are not part of the saved snapshot.
      dibujo.A_prueba_de_fallos = fallos;
      dibujo.Bidimensional = plano;
      dibujo.Phi = escena_phi;
      dibujo.Theta = escena_theta;
      dibujo.cx = escena_cx;
      dibujo.cy = escena_cy;
      dibujo.zoom = escena_zoom;
      dibujo.size = escena_size;
      dibujo.centro = escena_centro;
      dibujo.Perspectiva = escena_perspectiva;
      dibujo.Ejes = escena_ejes;
      dibujo.Color_fondo = escena_color_fondo;
    }

    protected virtual void ajustar(ref Vec v_max, ref Vec v_min) {
    }

    public virtual void iniciar_modulo() {
    }

    /// <summary>
    /// Resets Cpe's working point, element and rolling objects, and clears the message and the
    /// green highlighting. Both are restored only when `sender` is a checked ToolStripButton. Any
    /// non-null `sender` is cast to that type, and Escape calls this with null.
    /// </summary>
    public virtual void liberar(object sender, string mensaje) {
      cpe.ver_panel_posicion();
      cpe.ver_panel_orientacion();
      Cpe.punto = new Punto();
      Cpe.elemento = new Eleme();
      Cpe.rod_rd = new Rod_RD();
      Cpe.rod_dd = new Rod_DD();
      dibujo.Mensaje = "";
      Punto.ver_verdes = false;
      if (sender != null && ((ToolStripButton)sender).Checked) {
        dibujo.Mensaje = mensaje;
        Punto.ver_verdes = true;
      }
      dibujo.Focus();
      dibujo.Refresh();
    }

    public virtual void nuevo() {
    }

    public virtual void abrir(StreamReader sr) {
    }

    public virtual void guardar(StreamWriter sw) {
    }

    /// <summary>
    /// Draw order is frame, then `dc`, then points, elements and rolling contacts. The selection is
    /// then drawn again on top, enlarged 1.2 times or flagged, and panels come last. Only the point
    /// case checks the index against its array length.
    /// </summary>
    protected void dibujar_mecanismo() {
      Cpe.draveza_marco();
      dc = dibujo.distancia_constante(grosor_dc);
      //Puntos
      foreach (Punto P in puntos)
        P.dibujar(1);
      //Elementos
      foreach (Eleme E in elemes)
        E.dibujar(1);
      //Rodaduras
      foreach (Rodad R in rodads)
        R.dibujar(false);
      //Seleccionado
      if (selec_tipo_ent == Tipo_ent_sel.Punto && selec_ent < puntos.Length)
        puntos[selec_ent].dibujar(1.2);
      if (selec_tipo_ent == Tipo_ent_sel.Eleme)
        elemes[selec_ent].dibujar(1.2);
      if (selec_tipo_ent == Tipo_ent_sel.Rodad)
        rodads[selec_ent].dibujar(true);
      cpe.dibujar_paneles();
    }

    public void cambiar_color(object sender, ref Color color) {
      color = Draveza.cambiar_color(sender);
      dibujo.Refresh();
    }

    public void cambiar_color(object sender) {
      Draveza.cambiar_color(sender);
      dibujo.Refresh();
    }

    public void rejilla_Changed(bool grid) {
      cpe.Grid = grid;
      dibujo.Refresh();
    }

    public void coord_esf_Changed(bool esfer) {
      cpe.Esfer = esfer;
      actualizar_representacion();
    }

    /// <summary>
    /// Turns a local index into a global pick id. For example, with 5 points, 3 elements and 2
    /// rolling contacts: Eleme 1 becomes 6, Rodad 0 becomes 8, an Asa index becomes 10 + id, and
    /// null (other items) becomes 23 + id.
    /// </summary>
    public static void cargar_entidad(Type tipo, int id) {
      if (tipo == typeof(Eleme))
        id += puntos.Length;
      if (tipo == typeof(Rodad))
        id += puntos.Length + elemes.Length;
      if (tipo == typeof(Asa))
        id += puntos.Length + elemes.Length + rodads.Length;
      if (tipo == null)
        id += puntos.Length + elemes.Length + rodads.Length + Asa_Num;
      Draveza.cargar_entidad(id);
    }

    /// <summary>
    /// The number of names in Asa, which is 13.
    /// </summary>
    static int Asa_Num { get { return Enum.GetNames(typeof(Asa)).Length; } }

    protected void seleccionar_puntos() {
      foreach (Punto item in puntos)
        item.seleccionar();
    }

    /// <summary>
    /// Passing `libre` selects free points and `desl` selects the others; both true selects every
    /// point, both false none.
    /// </summary>
    protected void seleccionar_puntos(bool libre, bool desl) {
      foreach (Punto item in puntos)
        if ((libre && item.Libre) || (desl && !item.Libre))
          item.seleccionar();
    }

    protected void seleccionar_elementos() {
      foreach (Eleme item in elemes)
        item.seleccionar();
    }

    protected void seleccionar_rodaduras() {
      foreach (Rodad item in rodads)
        item.seleccionar();
    }

    /// <summary>
    /// The sphere is registered in the "other" block, after all Asa slots.
    /// </summary>
    protected void seleccionar_esfera(int id, Vec centro, double radio) {
      cargar_entidad(null, id);
      Draveza.esfera(centro, radio, Color.White);
    }

    /// <summary>
    /// Yields every unordered pair of point indices within each element. An element with n points
    /// gives n(n-1)/2 pairs, for example {a,b},{a,c},{b,c} for three. Elements with fewer than two
    /// points add nothing, and pairs shared by several elements are repeated.
    /// </summary>
    public static int[][] Pseudobarras {
      get {
        ArrayList lista = new ArrayList();
        foreach (Eleme E in elemes)
          for (int i = 0; i < E.ptos.Length - 1; i++)
            for (int j = i + 1; j < E.ptos.Length; j++)
              lista.Add(new int[] { E.ptos[i], E.ptos[j] });
        return (int[][])lista.ToArray(typeof(int[]));
      }
    }

    public static void dibujar_pseudobarras(int[][] barras, int barra) {
      // A negative `barra` draws every bar, each under id i in the "other" block so each can be
      // picked. Otherwise only bar `barra` is drawn as a highlight, with radius dim_ref/2 in plane
      // mode or 1.1·dim_ref in 3D.
      if (barra < 0) {
        for (int i = 0; i < barras.Length; i++) {
          cargar_entidad(null, i);
          Draveza.cilindro(puntos[barras[i][0]].coord, puntos[barras[i][1]].coord, Punto.dim_ref, false, color_selec);
        }
        return;
      }
      if (plano)
        Draveza.cilindro(puntos[barras[barra][0]].coord, puntos[barras[barra][1]].coord, Punto.dim_ref / 2, false, color_selec);
      else
        Draveza.cilindro(puntos[barras[barra][0]].coord, puntos[barras[barra][1]].coord, Punto.dim_ref * 1.1, false, color_selec);
    }

    /// <summary>
    /// Inverse of `cargar_entidad`: the id is compared against cumulative block ends. With 5
    /// points, 3 elements and 2 rolling contacts, id 7 gives Eleme 2 and id 25 gives Otro 2.
    /// </summary>
    private void dibujo_Post_seleccionar(int seleccionado) {
      if (seleccionado == -1) {
        selec_ent = seleccionado;
        selec_tipo_ent = Tipo_ent_sel.None;
        return;
      }
      if (seleccionado < puntos.Length) {
        selec_ent = seleccionado;
        selec_tipo_ent = Tipo_ent_sel.Punto;
        return;
      }
      if (seleccionado < puntos.Length + elemes.Length) {
        selec_ent = seleccionado - puntos.Length;
        selec_tipo_ent = Tipo_ent_sel.Eleme;
        return;
      }
      if (seleccionado < puntos.Length + elemes.Length + rodads.Length) {
        selec_ent = seleccionado - puntos.Length - elemes.Length;
        selec_tipo_ent = Tipo_ent_sel.Rodad;
        return;
      }
      if (seleccionado < puntos.Length + elemes.Length + rodads.Length + Asa_Num) {
        selec_ent = seleccionado - puntos.Length - elemes.Length - rodads.Length;
        selec_tipo_ent = Tipo_ent_sel.Asa;
        return;
      }
      selec_ent = seleccionado - puntos.Length - elemes.Length - rodads.Length - Asa_Num;
      selec_tipo_ent = Tipo_ent_sel.Otro;
    }

    private void dibujo_Key(Keys key) {
      // Escape drops the current operation and its highlighting without a button context.
      if (key == Keys.Escape)
        liberar(null, null);
    }

    public static int Dim {
      get {
        if (plano)
          return 2;
        return 3;
      }
    }

    /// <summary>
    /// Moves the origin to `value` in ten equal steps. Each step subtracts value/10 from every
    /// point and shifts the view by the same amount, so (10,0,0) becomes ten steps of (1,0,0).
    /// Afterwards the current operation is released and the model is flagged modified.
    /// </summary>
    protected Vec Origen {
      set {
        Vec t = value / 10;
        for (int i = 0; i < 10; i++) {
          foreach (Punto item in puntos)
            item.coord -= t;
          dibujo.trasladar(t);
        }
        liberar(null, "");
        modificado = true;
      }
    }

    /// <summary>
    /// Marks the model modified and repaints; subclasses may extend this.
    /// </summary>
    public virtual void actualizar_representacion() {
      modificado = true;
      dibujo.Refresh();
    }

    public void draveza_info() {
      foreach (Punto P in puntos)
        P.draveza_info();
      foreach (Eleme E in elemes)
        E.draveza_info();
      foreach (Rodad R in rodads)
        R.draveza_info();
    }

    /// <summary>
    /// Esta función dibuja el borde de un círculo.
    /// </summary>
    /// <param name="centro"> Vec: Coordenadas del centro de la circunferencia.</param>
    /// <param name="radio"> Double: Radio de la circunferencia.</param>
    /// <param name="color"> Color con el que se dibujarán los bordes.</param>
    public static void draveza_circulo(Vec centro, double radio, double offset, Color color) {
      // Uses the shared `Offset_dc` and the `dc` from the last draw, so results depend on the
      // current zoom.
      Draveza.circulo_borde(centro, radio, offset, Offset_dc, dc, color);
    }

    public static void draveza_rectangulo(Vec p1, Vec p2, double semilado, double offset, Color color) {
      Draveza.rectangulo_borde(p1, p2, semilado, offset, Offset_dc, dc, color);
    }

    public static void draveza_rectangulo(Vec centro, double giro, double b, double h, double offset, Color color) {
      Draveza.rectangulo_borde(centro, giro, b, h, offset, Offset_dc, dc, color);
    }

    public static void draveza_anillo(Vec centro, double radio_medio, double espesor, double offset, Color color) {
      Draveza.sector_borde(centro, radio_medio, espesor, offset, Offset_dc, dc, color);
    }

    /// <summary>
    /// Esta función dibuja una curva y, si procede, sus puntos.
    /// </summary>
    /// <param name="curva"> ArrayList: Puntos de la curva.</param>
    /// <param name="color"> Color con el que se dibujará la curva.</param>
    public static void draveza_curva(ArrayList curva, Color color) {
      // Curves with fewer than two points are skipped. The line pass uses half the axis length as
      // its extra parameter, and the optional second pass, two units thicker with 0, marks the
      // points.
      if (curva.Count < 2) return;
      double g = Cpe.long_ejes / 2;
      if (curva_grosor > 0)
        Draveza.curva(curva, curva_grosor, g, color);
      if (curva_puntos)
        Draveza.curva(curva, curva_grosor + 2, 0, color);
    }

    public static void draveza_lin_aux(Vec p1, Vec p2, Color col) {
      Draveza.linea_puntos(p1, p2, 1, col);
      Draveza.punto(p1, Vector.grosor + 1, col);
    }

    public static void draveza_dist(Vec p1, Vec p2, Color col) {
      draveza_dist(p1, p2, col, 0);
    }

    public static void draveza_dist(Vec p1, Vec p2, Color col, double ofs) {
      // With labels on and a non-zero `ofs`, the line is moved sideways by `ofs` perpendicular to
      // p1→p2, and leader lines join it to the original ends. With labels off and `ofs` non-zero,
      // nothing is drawn.
      if (tex_lon && ofs != 0) {
        Vec r = Vec.coord_polP(ofs, (p2 - p1).Phi - Math.PI / 2);
        draveza_lin_aux(p1 + r, p1, col);
        draveza_lin_aux(p2 + r, p2, col);
        p1 += r;
        p2 += r;
      }
      if (tex_lon || ofs == 0)
        Draveza.linea_discontinua(p1, p2, Vector.grosor - 1, col);
      // The label sits at the midpoint, pushed out perpendicular by 5·`radio_flecha` (flipped for
      // negative `ofs`). It is skipped for lengths under 1e-10.
      if (tex_lon) {
        p2 -= p1;
        double t = p2.Radio;
        if (t < 1e-10) return;
        p1 += p2 / 2;
        p2 = -p2.PerP;
        p2.Radio = 5 * Vector.radio_flecha;
        if (ofs < 0)
          p2 = -p2;
        p2 += p1;
        Draveza.texto("L: " + ((float)t).ToString(), p2 + Vector.radio_flecha * Vec.coord(1, -1, 0), true, col);
        draveza_lin_aux(p1, p2, col);
      }
    }

    /// <summary>
    /// A radius under 1e6·dim_ref draws a circle about axis `n`. Larger radii are drawn as a
    /// straight line through `p`, with half-length 2·`long_ejes`, along the direction from (p - c)
    /// / n. In the circle case, `tan` adds a dashed line of half-length `long_ejes`/2 along that
    /// same direction.
    /// </summary>
    public static void dibujar_circunf(Vec c, Vec p, Vec n, Color col, bool rad, bool tan, Color col_tan, bool lin) {
      if ((p - c).Radio < 1e6 * Punto.dim_ref) {
        Draveza.circunferencia(c, n, (p - c).Radio, curva_grosor, col);
        if (Cpe.tex | lin)
          Cpe.draveza_coord(c, col, lin, false);
        else
          Draveza.punto(c, Vector.grosor + 1, col);
        if (tex_lon | rad) {
          draveza_dist(c, p, col);
          if (tex_ang)
            Vector.dibujar_angulo_ref(p - c, c);
        }
        if (tan) {
          c = (p - c) / n;
          c.Radio = Cpe.long_ejes / 2;
          Draveza.linea_discontinua(p - c, p + c, Vector.grosor - 1, col_tan);
          if (tex_ang && plano)
            Vector.dibujar_angulo_ref(-c, p);
        }
      }
      else {
        if (tex_lon | rad)
          Draveza.linea_discontinua(p, c, Vector.grosor - 1, col);
        c = (p - c) / n;
        c.Radio = Cpe.long_ejes * 2;
        Draveza.linea(p - c, p + c, curva_grosor, col);
        if (tex_ang && plano)
          Vector.dibujar_angulo_ref(-c, p);
      }
    }

    /// <summary>
    /// Draws a plain circle in the XY plane with no radius, tangent or coordinate extras.
    /// </summary>
    public static void dibujar_circunf(Vec c, Vec p, Color col) {
      dibujar_circunf(c, p, Vec.Uz, col, false, false, Color.Transparent, false);
    }

    /// <summary>
    /// Floors to one significant digit: 347 gives 100·floor(3.47) = 300, and 0.0347 gives 0.03.
    /// Zero or negative input yields NaN.
    /// </summary>
    public static double redondear(double val) {
      return Math.Floor(val / Math.Pow(10, Math.Floor(Math.Log10(val)))) * Math.Pow(10, Math.Floor(Math.Log10(val)));
    }
    #endregion

#region Windows Form Designer generated code

    private System.ComponentModel.IContainer components = null;
    public SplitContainer separador;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.separador = new System.Windows.Forms.SplitContainer();
      this.panel_superior = new System.Windows.Forms.Panel();
      this.panel_super = new System.Windows.Forms.Panel();
      this.panel_inferior = new System.Windows.Forms.Panel();
      this.cpe = new MEC.Cpe();
      this.panel2 = new System.Windows.Forms.SplitContainer();
      this.dibujo = new DRAVEZA.Escena();
      this.panel_grafico = new System.Windows.Forms.SplitContainer();
      ((System.ComponentModel.ISupportInitialize)(this.separador)).BeginInit();
      this.separador.Panel1.SuspendLayout();
      this.separador.Panel2.SuspendLayout();
      this.separador.SuspendLayout();
      this.panel_inferior.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
      this.panel2.Panel1.SuspendLayout();
      this.panel2.Panel2.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panel_grafico)).BeginInit();
      this.panel_grafico.SuspendLayout();
      this.SuspendLayout();
      //
      // separador
      //
      this.separador.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.separador.Dock = System.Windows.Forms.DockStyle.Fill;
      this.separador.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.separador.IsSplitterFixed = true;
      this.separador.Location = new System.Drawing.Point(0, 0);
      this.separador.Name = "separador";
      //
      // separador.Panel1
      //
      this.separador.Panel1.AutoScroll = true;
      this.separador.Panel1.Controls.Add(this.panel_superior);
      this.separador.Panel1.Controls.Add(this.panel_super);
      this.separador.Panel1.Controls.Add(this.panel_inferior);
      this.separador.Panel1MinSize = 216;
      //
      // separador.Panel2
      //
      this.separador.Panel2.AutoScroll = true;
      this.separador.Panel2.Controls.Add(this.panel2);
      this.separador.Size = new System.Drawing.Size(1062, 762);
      this.separador.SplitterDistance = 216;
      this.separador.TabIndex = 1;
      this.separador.TabStop = false;
      this.separador.Text = "splitContainer1";
      //
      // panel_superior
      //
      this.panel_superior.AutoSize = true;
      this.panel_superior.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel_superior.Location = new System.Drawing.Point(0, 0);
      this.panel_superior.Name = "panel_superior";
      this.panel_superior.Size = new System.Drawing.Size(212, 0);
      this.panel_superior.TabIndex = 23;

      // 
      // panel_super
      // 
      this.panel_super.AutoSize = true;
      this.panel_super.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel_super.Location = new System.Drawing.Point(0, 0);
      this.panel_super.Name = "panel_super";
      this.panel_super.Size = new System.Drawing.Size(212, 0);
      this.panel_super.TabIndex = 25;
      //
      // panel_inferior
      //
      this.panel_inferior.AutoSize = true;
      this.panel_inferior.Controls.Add(this.cpe);
      this.panel_inferior.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel_inferior.Location = new System.Drawing.Point(0, 758);
      this.panel_inferior.Name = "panel_inferior";
      this.panel_inferior.Size = new System.Drawing.Size(212, 0);
      this.panel_inferior.TabIndex = 24;
      //
      // cpe
      //
      this.cpe.AutoSize = true;
      this.cpe.Dock = System.Windows.Forms.DockStyle.Top;
      this.cpe.Grid = false;
      this.cpe.Location = new System.Drawing.Point(0, 0);
      this.cpe.Name = "cpe";
      this.cpe.Size = new System.Drawing.Size(212, 0);
      this.cpe.TabIndex = 25;
      //
      // panel2
      //
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel2.IsSplitterFixed = true;
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Name = "panel2";
      //
      // panel2.Panel1
      //
      this.panel2.Panel1.Controls.Add(this.dibujo);
      //
      // panel2.Panel2
      //
      this.panel2.Panel2.Controls.Add(this.panel_grafico);
      this.panel2.Size = new System.Drawing.Size(842, 762);
      this.panel2.SplitterDistance = 421;
      this.panel2.TabIndex = 1;
      //
      // dibujo
      //
      this.dibujo.A_prueba_de_fallos = false;
      this.dibujo.Barra_estado = true;
      this.dibujo.Bidimensional = false;
      this.dibujo.Color_fondo = System.Drawing.Color.White;
      this.dibujo.Controles = false;
      this.dibujo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dibujo.Ejes = true;
      this.dibujo.Location = new System.Drawing.Point(0, 0);
      this.dibujo.Mensaje = "Message";
      this.dibujo.Name = "dibujo";
      this.dibujo.Perspectiva = false;
      this.dibujo.Phi = -90;
      this.dibujo.Size = new System.Drawing.Size(417, 758);
      this.dibujo.TabIndex = 0;
      this.dibujo.Theta = 0;
      this.dibujo.Post_seleccionar += new DRAVEZA.Evento_seccionado(this.dibujo_Post_seleccionar);
      this.dibujo.Key += new DRAVEZA.Evento_tecla(this.dibujo_Key);
      //
      // panel_grafico
      //
      this.panel_grafico.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel_grafico.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel_grafico.IsSplitterFixed = true;
      this.panel_grafico.Location = new System.Drawing.Point(0, 0);
      this.panel_grafico.Name = "panel_grafico";
      this.panel_grafico.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.panel_grafico.Panel2MinSize = 200;
      this.panel_grafico.Size = new System.Drawing.Size(417, 762);
      this.panel_grafico.SplitterDistance = 413;
      this.panel_grafico.TabIndex = 0;
      //
      // Mec
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1062, 762);
      this.Controls.Add(this.separador);
      this.Name = "Mec";
      this.Text = "Mechanism";
      this.separador.Panel1.ResumeLayout(false);
      this.separador.Panel1.PerformLayout();
      this.separador.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.separador)).EndInit();
      this.separador.ResumeLayout(false);
      this.panel_inferior.ResumeLayout(false);
      this.panel_inferior.PerformLayout();
      this.panel2.Panel1.ResumeLayout(false);
      this.panel2.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
      this.panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panel_grafico)).EndInit();
      this.panel_grafico.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
    protected System.Windows.Forms.Panel panel_superior;
    protected System.Windows.Forms.Panel panel_inferior;
    protected System.Windows.Forms.SplitContainer panel2;
    protected System.Windows.Forms.SplitContainer panel_grafico;
    protected Cpe cpe;
    /// <summary>
    /// Its `Post_seleccionar` and `Key` events are wired to `dibujo_Post_seleccionar` and
    /// `dibujo_Key` in InitializeComponent.
    /// </summary>
    protected Escena dibujo;
    protected System.Windows.Forms.Panel panel_super;
#endregion
  }
}
