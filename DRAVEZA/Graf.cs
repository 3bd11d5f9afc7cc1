/*
 * Plots curves of Punto_graf points on a chart, with a toolbar for the Y-axis range, marker,
 * colour and line width, a table of values, and buttons to copy or save the chart image. Series 0
 * is the main curve. The toolbar handlers and the Marca, Color and Grosor properties restyle only
 * series 0, while add_curva appends further series that copy its marker settings. Each fill of a
 * series clears its points, marks NaN points empty, binds the same list to the value grid, and
 * then rescales the Y axis and refreshes the Min/Max boxes. Set Referencia after series 0 has
 * points, because it anchors two annotations to one of them.
 */
namespace DRAVEZA {
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    using CaptSolvono;

    /// <summary>
    /// Read-only point; its X and Y properties also become the value grid's columns when a list of
    /// them is bound as DataSource.
    /// </summary>
    public struct Punto_graf {
        private double x;
        private double y;

        public Punto_graf( double x, double y ) {
            this.x= x;
            this.y= y;
        }

        public double X {
            get { return x; }
        }

        public double Y {
            get { return y; }
        }
    }

    public partial class Graf : UserControl {
        public Graf() {
            InitializeComponent();
        }

        //***************************** metodos ******************************

        public void borrar_todo() {
            // Series 0 is kept and only emptied. Extra series are removed from the end so the
            // remaining indices don't shift during the loop.
            grafico.Series[0].Points.Clear();
            for(int i= grafico.Series.Count - 1; i >= 1; i--)
                grafico.Series.RemoveAt( i );
            Titulo= "";
            // A negative reference hides the line and value annotations.
            Referencia= -1;
        }

        /// <summary>
        /// The new series' index in grafico.Series is the id later accepted by actualizar_curva.
        /// </summary>
        public void add_curva( ArrayList valores, int grosor, Color color ) {
            Series serie_nuevo= new Series();
            dar_formato_curva( serie_nuevo );
            serie_nuevo.BorderWidth= grosor;
            serie_nuevo.Color= color;
            serie_nuevo.MarkerBorderColor= color;
            grafico.Series.Add( serie_nuevo );
            llenar_curva( serie_nuevo, valores );
        }

        /// <summary>
        /// This is called before serie is added, so the "last series" is the previous one. The new
        /// curve takes its empty-point colour from that series' line colour and inherits its marker
        /// colour and style.
        /// </summary>
        private void dar_formato_curva( Series serie ) {
            serie.ChartType= SeriesChartType.Line;
            serie.ChartArea= grafico.ChartAreas[0].Name;
            serie.EmptyPointStyle.Color= grafico.Series[grafico.Series.Count - 1].Color;
            serie.MarkerColor= grafico.Series[grafico.Series.Count - 1].MarkerColor;
            serie.MarkerStyle= grafico.Series[grafico.Series.Count - 1].MarkerStyle;
        }

        private void cambiar_formato_curva( Series serie ) {
            // Line and marker border share the colour swatch; the width comes from c_grosor, whose
            // range is 1 to 6.
            serie.Color= serie.MarkerBorderColor= c_color.BackColor;
            if(c_marker.Checked)
                serie.MarkerStyle= MarkerStyle.Circle;
            else
                serie.MarkerStyle= MarkerStyle.None;
            serie.BorderWidth= (int)c_grosor.Value;
        }

        //********************** asignar grafica y referencia ********************

        public ArrayList Curva {
            set { actualizar_curva( 0, value ); }
        }

        public void actualizar_curva( int id, ArrayList valores ) {
            llenar_curva( grafico.Series[id], valores );
        }

        private void llenar_curva( Series serie, ArrayList valores ) {
            serie.Points.Clear();
            // Each element is cast to Punto_graf, so a list holding anything else throws
            // InvalidCastException.
            foreach(Punto_graf punto in valores) {
                serie.Points.AddXY( punto.X, punto.Y );
                // Equals is used because NaN == NaN is false while double.Equals treats NaN as
                // equal. The point is still added and only flagged empty.
                if(punto.Y.Equals( double.NaN ) || punto.X.Equals( double.NaN ))
                    serie.Points[serie.Points.Count - 1].IsEmpty= true;
            }

            // The grid always shows the list of the most recently filled series, whatever its id.
            lista_valores.DataSource= valores;
            c_auto_Click( null, null );
        }

        public int Referencia {
            set {
                // Any value of 0 or more shows the annotations. Example: with 5 points and value
                // 7, they become visible but stay at their previous anchor.
                grafico.Annotations[0].Visible= grafico.Annotations[1].Visible= value >= 0;
                if(grafico.Series[0].Points.Count == 0 || value >= grafico.Series[0].Points.Count || value < 0)
                    return;
                grafico.Annotations[0].AnchorDataPoint= grafico.Series[0].Points[value];
                grafico.Annotations[1].AnchorDataPoint= grafico.Series[0].Points[value];
                // The text sits at the current top of the Y axis and shows the point's Y value as
                // a float.
                grafico.Annotations[1].Y= grafico.ChartAreas[0].AxisY.Maximum;
                ((TextAnnotation)grafico.Annotations[1]).Text= ((float)grafico.Series[0].Points[value].YValues[0]).ToString();
            }
        }

        //**************************** controles *****************************

        private void c_auto_Click( object sender, System.EventArgs e ) {
            // NaN limits make the chart autoscale. The recalculated limits are then copied into
            // the Min/Max boxes.
            grafico.ChartAreas[0].AxisY.Minimum= grafico.ChartAreas[0].AxisY.Maximum= double.NaN;
            grafico.ChartAreas[0].RecalculateAxesScale();
            n_min.Val= grafico.ChartAreas[0].AxisY.Minimum;
            n_max.Val= grafico.ChartAreas[0].AxisY.Maximum;
        }

        private void n_min_Return( NumBox sender ) {
            // Rejected input is reverted. Example: with a maximum of 10, entering 12 puts the old
            // minimum back in the box.
            if(sender.Val < grafico.ChartAreas[0].AxisY.Maximum)
                grafico.ChartAreas[0].AxisY.Minimum= sender.Val;
            else
                sender.Val= grafico.ChartAreas[0].AxisY.Minimum;
        }

        private void n_max_Return( NumBox sender ) {
            if(sender.Val > grafico.ChartAreas[0].AxisY.Minimum)
                grafico.ChartAreas[0].AxisY.Maximum= sender.Val;
            else
                sender.Val= grafico.ChartAreas[0].AxisY.Maximum;
        }

        private void c_marker_CheckedChanged( object sender, System.EventArgs e ) {
            cambiar_formato_curva( grafico.Series[0] );
        }

        private void c_grosor_ValueChanged( object sender, System.EventArgs e ) {
            cambiar_formato_curva( grafico.Series[0] );
        }

        private void c_color_Click( object sender, EventArgs e ) {
            ColorDialog cd= new ColorDialog();
            cd.Color= c_color.BackColor;
            // The dialog result is ignored. On cancel, cd.Color keeps its starting value, so the
            // swatch is unchanged.
            cd.ShowDialog();
            c_color.BackColor= cd.Color;
            cambiar_formato_curva( grafico.Series[0] );
        }

        //****************** propiedades del componente ***********************

        public bool Controles {
            get { return panel_controles.Visible; }
            set { panel_controles.Visible= value; }
        }

        public string Titulo {
            get { return grafico.Titles[0].Text; }
            set {
                grafico.Titles[0].Text= value;
                grafico.Titles[0].Visible= (value != "");
            }
        }

        private void c_valores_CheckedChanged( object sender, EventArgs e ) {
            lista_valores.Visible= c_valores.Checked;
        }

        public bool Marca {
            get { return c_marker.Checked; }
            set {
                c_marker.Checked= value;
                cambiar_formato_curva( grafico.Series[0] );
            }
        }

        public Color Color {
            get { return c_color.BackColor; }
            set {
                c_color.BackColor= value;
                cambiar_formato_curva( grafico.Series[0] );
            }
        }

        public int Grosor {
            get { return (int)c_grosor.Value; }
            set {
                // Values outside 1 to 6 throw ArgumentOutOfRangeException. A changed value also
                // raises ValueChanged, which restyles series 0 as well.
                c_grosor.Value= (decimal)value;
                cambiar_formato_curva( grafico.Series[0] );
            }
        }

        private void grafico_DoubleClick( object sender, EventArgs e ) {
            // Double-clicking the chart toggles the toolbar.
            Controles= !Controles;
        }

        //*************************** captura **********************************

        static CaptSolvono.Capterik captura= new Capterik();

        /// <summary>
        /// captura is static, so one Capterik instance serves every Graf control.
        /// </summary>
        private void c_copiar_Click( object sender, EventArgs e ) {
            captura.copiar( grafico );
        }

        private void c_salvar_Click( object sender, EventArgs e ) {
            captura.salvar( grafico );
        }
    }
}
