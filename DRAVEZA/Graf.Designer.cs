namespace DRAVEZA {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    using CaptSolvono;

    partial class Graf {
        private System.ComponentModel.IContainer components= null;

        protected override void Dispose( bool disposing ) {
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            Label label_min;
            Label label_max;
            VerticalLineAnnotation referencia_y= new VerticalLineAnnotation();
            TextAnnotation valor= new TextAnnotation();
            ChartArea chart_area= new ChartArea();
            Series curva= new Series();
            Title titulo= new Title();
            this.grafico= new Chart();
            this.panel_controles= new TableLayoutPanel();
            this.c_auto= new Button();
            this.c_marker= new CheckBox();
            this.c_color= new Label();
            this.c_grosor= new NumericUpDown();
            this.c_valores= new CheckBox();
            this.n_min= new NumBox();
            this.n_max= new NumBox();
            this.c_copiar= new Button();
            this.c_salvar= new Button();
            this.lista_valores= new DataGridView();
            label_min= new Label();
            label_max= new Label();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).BeginInit();
            this.panel_controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_grosor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_valores)).BeginInit();
            this.SuspendLayout();
            //
            // label_min
            //
            label_min.Dock= DockStyle.Fill;
            label_min.Location= new Point( 3, 3 );
            label_min.Margin= new Padding( 3 );
            label_min.Name= "label_min";
            label_min.Size= new Size( 30, 20 );
            label_min.TabIndex= 0;
            label_min.Text= "Min";
            label_min.TextAlign= ContentAlignment.MiddleLeft;
            //
            // label_max
            //
            label_max.Dock= DockStyle.Fill;
            label_max.Location= new Point( 95, 3 );
            label_max.Margin= new Padding( 3 );
            label_max.Name= "label_max";
            label_max.Size= new Size( 30, 20 );
            label_max.TabIndex= 2;
            label_max.Text= "Max";
            label_max.TextAlign= ContentAlignment.MiddleLeft;
            //
            // grafico
            //
            referencia_y.ClipToChartArea= "chart_area";
            referencia_y.IsInfinitive= true;
            referencia_y.LineColor= Color.DimGray;
            referencia_y.Name= "referencia_y";
            valor.Alignment= ContentAlignment.MiddleLeft;
            valor.AnchorAlignment= ContentAlignment.MiddleLeft;
            valor.ForeColor= Color.DimGray;
            valor.Name= "valor";
            valor.Text= "valor";
            this.grafico.Annotations.Add( referencia_y );
            this.grafico.Annotations.Add( valor );
            chart_area.AxisX.IsLabelAutoFit= false;
            chart_area.AxisX.IsMarginVisible= false;
            chart_area.AxisX.MajorGrid.LineColor= Color.Silver;
            chart_area.AxisX.MajorGrid.LineDashStyle= ChartDashStyle.Dash;
            chart_area.AxisX.MinorGrid.LineColor= Color.LightGray;
            chart_area.AxisX.MinorGrid.LineDashStyle= ChartDashStyle.Dot;
            chart_area.AxisY.Crossing= 0D;
            chart_area.AxisY.IsLabelAutoFit= false;
            chart_area.AxisY.MajorGrid.LineColor= Color.Silver;
            chart_area.AxisY.MajorGrid.LineDashStyle= ChartDashStyle.Dash;
            chart_area.AxisY.MinorGrid.LineColor= Color.LightGray;
            chart_area.AxisY.MinorGrid.LineDashStyle= ChartDashStyle.Dot;
            chart_area.BorderDashStyle= ChartDashStyle.Solid;
            chart_area.InnerPlotPosition.Auto= false;
            chart_area.InnerPlotPosition.Height= 90F;
            chart_area.InnerPlotPosition.Width= 95F;
            chart_area.InnerPlotPosition.X= 5F;
            chart_area.Name= "chart_area";
            this.grafico.ChartAreas.Add( chart_area );
            this.grafico.Dock= DockStyle.Fill;
            this.grafico.Location= new Point( 0, 26 );
            this.grafico.Name= "grafico";
            curva.ChartArea= "chart_area";
            curva.ChartType= SeriesChartType.Line;
            curva.Color= Color.Red;
            curva.EmptyPointStyle.Color= Color.Transparent;
            curva.MarkerBorderColor= Color.Red;
            curva.MarkerColor= Color.White;
            curva.MarkerSize= 4;
            curva.MarkerStyle= MarkerStyle.Circle;
            curva.Name= "curva";
            this.grafico.Series.Add( curva );
            this.grafico.Size= new Size( 372, 453 );
            this.grafico.TabIndex= 1;
            titulo.Font= new Font( "Microsoft Sans Serif", 10F );
            titulo.Name= "titutlo";
            titulo.Visible= false;
            this.grafico.Titles.Add( titulo );
            this.grafico.DoubleClick+= new EventHandler( this.grafico_DoubleClick );
            //
            // panel_controles
            //
            this.panel_controles.AutoSize= true;
            this.panel_controles.ColumnCount= 12;
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100F ) );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.ColumnStyles.Add( new ColumnStyle() );
            this.panel_controles.Controls.Add( label_max, 2, 0 );
            this.panel_controles.Controls.Add( label_min, 0, 0 );
            this.panel_controles.Controls.Add( this.c_auto, 4, 0 );
            this.panel_controles.Controls.Add( this.c_marker, 5, 0 );
            this.panel_controles.Controls.Add( this.c_color, 6, 0 );
            this.panel_controles.Controls.Add( this.c_grosor, 7, 0 );
            this.panel_controles.Controls.Add( this.c_valores, 11, 0 );
            this.panel_controles.Controls.Add( this.n_min, 1, 0 );
            this.panel_controles.Controls.Add( this.n_max, 3, 0 );
            this.panel_controles.Controls.Add( this.c_copiar, 9, 0 );
            this.panel_controles.Controls.Add( this.c_salvar, 10, 0 );
            this.panel_controles.Dock= DockStyle.Top;
            this.panel_controles.Location= new Point( 0, 0 );
            this.panel_controles.Name= "panel_controles";
            this.panel_controles.RowCount= 1;
            this.panel_controles.RowStyles.Add( new RowStyle() );
            this.panel_controles.Size= new Size( 592, 26 );
            this.panel_controles.TabIndex= 2;
            //
            // c_auto
            //
            this.c_auto.Dock= DockStyle.Top;
            this.c_auto.Location= new Point( 187, 2 );
            this.c_auto.Margin= new Padding( 3, 2, 3, 2 );
            this.c_auto.Name= "c_auto";
            this.c_auto.Size= new Size( 40, 22 );
            this.c_auto.TabIndex= 4;
            this.c_auto.Text= "Auto";
            this.c_auto.UseVisualStyleBackColor= true;
            this.c_auto.Click+= new EventHandler( this.c_auto_Click );
            //
            // c_marker
            //
            this.c_marker.AutoSize= true;
            this.c_marker.Checked= true;
            this.c_marker.CheckState= CheckState.Checked;
            this.c_marker.Dock= DockStyle.Top;
            this.c_marker.Location= new Point( 233, 6 );
            this.c_marker.Margin= new Padding( 3, 6, 3, 3 );
            this.c_marker.Name= "c_marker";
            this.c_marker.Size= new Size( 50, 17 );
            this.c_marker.TabIndex= 5;
            this.c_marker.Text= "Mark";
            this.c_marker.TextAlign= ContentAlignment.MiddleCenter;
            this.c_marker.UseVisualStyleBackColor= true;
            this.c_marker.CheckedChanged+= new EventHandler( this.c_marker_CheckedChanged );
            //
            // c_color
            //
            this.c_color.BackColor= Color.Red;
            this.c_color.BorderStyle= BorderStyle.FixedSingle;
            this.c_color.Dock= DockStyle.Top;
            this.c_color.Location= new Point( 289, 4 );
            this.c_color.Margin= new Padding( 3, 4, 3, 2 );
            this.c_color.Name= "c_color";
            this.c_color.Size= new Size( 18, 18 );
            this.c_color.TabIndex= 6;
            this.c_color.Click+= new EventHandler( this.c_color_Click );
            //
            // c_grosor
            //
            this.c_grosor.Dock= DockStyle.Top;
            this.c_grosor.Location= new Point( 313, 3 );
            this.c_grosor.Maximum= new decimal( new int[] { 6, 0, 0, 0 } );
            this.c_grosor.Minimum= new decimal( new int[] { 1, 0, 0, 0 } );
            this.c_grosor.Name= "c_grosor";
            this.c_grosor.ReadOnly= true;
            this.c_grosor.Size= new Size( 40, 20 );
            this.c_grosor.TabIndex= 7;
            this.c_grosor.TextAlign= HorizontalAlignment.Center;
            this.c_grosor.Value= new decimal( new int[] { 1, 0, 0, 0 } );
            this.c_grosor.ValueChanged+= new EventHandler( this.c_grosor_ValueChanged );
            //
            // c_valores
            //
            this.c_valores.Appearance= Appearance.Button;
            this.c_valores.Dock= DockStyle.Top;
            this.c_valores.Location= new Point( 539, 2 );
            this.c_valores.Margin= new Padding( 3, 2, 3, 2 );
            this.c_valores.Name= "c_valores";
            this.c_valores.Size= new Size( 50, 22 );
            this.c_valores.TabIndex= 8;
            this.c_valores.Text= "Values";
            this.c_valores.TextAlign= ContentAlignment.MiddleCenter;
            this.c_valores.UseVisualStyleBackColor= true;
            this.c_valores.CheckedChanged+= new EventHandler( this.c_valores_CheckedChanged );
            //
            // n_min
            //
            this.n_min.Dock= DockStyle.Top;
            this.n_min.Grados= 0D;
            this.n_min.Location= new Point( 39, 3 );
            this.n_min.Name= "n_min";
            this.n_min.Size= new Size( 50, 20 );
            this.n_min.TabIndex= 9;
            this.n_min.Text= "0";
            this.n_min.Val= 0D;
            this.n_min.Return+= new Evento_NumBox_Validar( this.n_min_Return );
            //
            // n_max
            //
            this.n_max.Dock= DockStyle.Top;
            this.n_max.Grados= 0D;
            this.n_max.Location= new Point( 131, 3 );
            this.n_max.Name= "n_max";
            this.n_max.Size= new Size( 50, 20 );
            this.n_max.TabIndex= 10;
            this.n_max.Text= "0";
            this.n_max.Val= 0D;
            this.n_max.Return+= new Evento_NumBox_Validar( this.n_max_Return );
            //
            // c_copiar
            //
            this.c_copiar.Dock= DockStyle.Top;
            this.c_copiar.Image= global::DRAVEZA.Properties.Resources.picture;
            this.c_copiar.Location= new Point( 489, 2 );
            this.c_copiar.Margin= new Padding( 3, 2, 0, 2 );
            this.c_copiar.Name= "c_copiar";
            this.c_copiar.Size= new Size( 22, 22 );
            this.c_copiar.TabIndex= 11;
            this.c_copiar.UseVisualStyleBackColor= true;
            this.c_copiar.Click+= new EventHandler( this.c_copiar_Click );
            //
            // c_salvar
            //
            this.c_salvar.Dock= DockStyle.Top;
            this.c_salvar.Image= global::DRAVEZA.Properties.Resources.save;
            this.c_salvar.Location= new Point( 511, 2 );
            this.c_salvar.Margin= new Padding( 0, 2, 3, 2 );
            this.c_salvar.Name= "c_salvar";
            this.c_salvar.Size= new Size( 22, 22 );
            this.c_salvar.TabIndex= 12;
            this.c_salvar.UseVisualStyleBackColor= true;
            this.c_salvar.Click+= new EventHandler( this.c_salvar_Click );
            //
            // lista_valores
            //
            this.lista_valores.AutoSizeRowsMode= DataGridViewAutoSizeRowsMode.AllCells;
            this.lista_valores.ColumnHeadersHeightSizeMode= DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lista_valores.Dock= DockStyle.Right;
            this.lista_valores.Location= new Point( 372, 26 );
            this.lista_valores.Name= "lista_valores";
            this.lista_valores.RowHeadersVisible= false;
            this.lista_valores.Size= new Size( 220, 453 );
            this.lista_valores.TabIndex= 3;
            this.lista_valores.Visible= false;
            //
            // Graf
            //
            this.AutoScaleDimensions= new SizeF( 6F, 13F );
            this.AutoScaleMode= AutoScaleMode.Font;
            this.Controls.Add( this.grafico );
            this.Controls.Add( this.lista_valores );
            this.Controls.Add( this.panel_controles );
            this.Name= "Graf";
            this.Size= new Size( 592, 479 );
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).EndInit();
            this.panel_controles.ResumeLayout( false );
            this.panel_controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_grosor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_valores)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private Chart grafico;
        private TableLayoutPanel panel_controles;
        private Button c_auto;
        private CheckBox c_marker;
        private Label c_color;
        private NumericUpDown c_grosor;
        private CheckBox c_valores;
        private DataGridView lista_valores;
        private NumBox n_min;
        private NumBox n_max;
        private Button c_copiar;
        private Button c_salvar;
    }
}
