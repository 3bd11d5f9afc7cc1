/*
 * Captures the screen area under a magenta panel that the form's transparency key makes
 * see-through, so the user places the window over what they want to grab. Each capture renders
 * into a shared bitmap that is then put on the clipboard, saved as PNG, or added as a frame to an
 * AVI file. The save dialog's Filter string doubles as a mode flag: the FileOk handler either
 * saves the image or marks the record button checked, and start_Click reads that after the dialog
 * closes. While recording, a timer adds a frame on every tick until the button is clicked again or
 * the form is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using CaptSolvono.Properties;

using AviFile;

namespace CaptSolvono
{
	/// <summary>
	/// Descripción breve de Capterik.
	/// </summary>
	public class Capterik : Form
	{
		public System.Windows.Forms.Control control;
		System.Drawing.Image foto;
		int fps = 10;

		private AviManager aviManager;
		private VideoStream aviStream;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SaveFileDialog cuadro_salvar;
		private System.Windows.Forms.ToolStrip barra_tool;
		private System.Windows.Forms.ToolStripButton guardar;
		private System.Windows.Forms.ToolStripButton portapapeles;
		private System.Windows.Forms.ToolStripButton start;
		private System.Windows.Forms.Panel region;
		public System.Windows.Forms.Timer timer;
		private ToolStripTextBox n_w;
		private ToolStripTextBox n_h;
		private ToolStripSeparator toolStripSeparator1;

		public Capterik()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			control = this.region;
			// At 10 fps this gives 100 ms between ticks, matching the rate passed to
			// AddVideoStream so playback speed equals capture speed.
			timer.Interval=1000/fps;
		}

		void sacarfoto()
		{
			// The previous bitmap is released before each capture, so foto always holds the latest
			// frame.
			if(foto != null)
				foto.Dispose();
			foto = new System.Drawing.Bitmap(control.Size.Width,
				control.Size.Height);
			// PointToScreen(Location) minus Location equals the control's screen origin; e.g.
			// Location (0,26) is added and then removed.
			Graphics.FromImage(foto).CopyFromScreen(
					control.PointToScreen(control.Location) -
					new Size(control.Location.X,
					control.Location.Y),new System.Drawing.Point(0,0),
					foto.Size);
		}
		void portapapeles_Click(object sender, System.EventArgs e)
		{
			sacarfoto();
			Clipboard.SetImage(foto);
		}
		void guardar_Click(object sender, System.EventArgs e)
		{
			sacarfoto();
			cuadro_salvar.Filter="Image png |*.png";
			cuadro_salvar.ShowDialog();
		}
		void salvar_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Reaching the else branch means the AVI filter was set, so the checked state tells
			// start_Click to begin recording.
			if(cuadro_salvar.Filter=="Image png |*.png")
				foto.Save(cuadro_salvar.FileName);
			else
				start.Checked=true;
		}

		void capterik_SizeChanged(object sender, System.EventArgs e)
		{
			n_w.Text = this.region.Width.ToString();
			n_h.Text = this.region.Height.ToString();
		}

		void timer_Tick(object sender, System.EventArgs e)
		{
			sacarfoto();
			aviStream.AddFrame((Bitmap)foto);
		}

		void start_Click(object sender, System.EventArgs e)
		{
			if(!start.Checked)
			{
				cuadro_salvar.Filter="Video avi |*.avi";
				cuadro_salvar.ShowDialog();

				// Stays unchecked if the dialog was cancelled, since FileOk only fires on a
				// confirmed file name.
				if(start.Checked)
				{
					Thread.Sleep(300);
					portapapeles.Enabled=false;
					guardar.Enabled=false;
					this.TopMost = true;
					// Deleted first so the recording starts in a new, empty file.
					File.Delete(cuadro_salvar.FileName);
					aviManager = new AviManager(cuadro_salvar.FileName, false);
					sacarfoto();
					aviStream = aviManager.AddVideoStream(true, fps, (Bitmap)foto);
					timer.Enabled=true;
				}
			}
			else
			{
				// The timer stops before the stream closes, so no tick adds a frame to a closed
				// file.
				timer.Enabled=false;
				aviManager.Close();
				start.Checked=false;
				portapapeles.Enabled=true;
				guardar.Enabled=true;
				this.TopMost = false;
			}
		}

		public void copiar(Control ctrl) {
			// Captures then use this control's size and screen position instead of the panel's.
			this.control = ctrl;
			portapapeles_Click(null, null);
		}

		public void salvar(Control ctrl) {
			this.control = ctrl;
			guardar_Click(null, null);
		}

		public void grabar(Control ctrl) {
			this.control = ctrl;
			start_Click(null, null);
		}

		private void n_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode != Keys.Return) return;
			e.SuppressKeyPress = true;

			int i=0;
			try {
				i = Convert.ToInt32(((ToolStripTextBox)sender).Text);
			} catch {
				capterik_SizeChanged(null, null);
				return;
			}

			// Invalid or too-small values just restore the displayed size.
			if (i < 100) {
				capterik_SizeChanged(null, null);
				return;
			}

			if (sender == n_w) {
				// Grows the form by the gap, e.g. region width 500 and input 640 widen the form by
				// 140.
				this.Width += (i - this.region.Width);
			}

			if (sender == n_h) {
				this.Height += (i - this.region.Height);
			}
			capterik_SizeChanged(null, null);
		}

		private void n_Leave(object sender, EventArgs e)
		{
			// Leaving the box applies its value exactly as pressing Return would.
			n_KeyDown(sender, new KeyEventArgs(Keys.Return));
		}

		private void barra_tool_MouseEnter(object sender, EventArgs e)
		{
			barra_tool.Focus();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Ends an active recording so the AVI file is closed before disposal.
				if(start != null && start.Checked)
				{
					timer.Enabled=false;
					aviManager.Close();
					start.Checked=false;
				}
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Capterik));
			this.region = new System.Windows.Forms.Panel();
			this.cuadro_salvar = new System.Windows.Forms.SaveFileDialog();
			this.barra_tool = new System.Windows.Forms.ToolStrip();
			this.portapapeles = new System.Windows.Forms.ToolStripButton();
			this.guardar = new System.Windows.Forms.ToolStripButton();
			this.start = new System.Windows.Forms.ToolStripButton();
			this.n_h = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.n_w = new System.Windows.Forms.ToolStripTextBox();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.barra_tool.SuspendLayout();
			this.SuspendLayout();
			// 
			// region
			// 
			this.region.BackColor = System.Drawing.Color.Magenta;
			this.region.Dock = System.Windows.Forms.DockStyle.Fill;
			this.region.Location = new System.Drawing.Point(0, 26);
			this.region.Name = "region";
			this.region.Size = new System.Drawing.Size(500, 500);
			this.region.TabIndex = 0;
			// 
			// cuadro_salvar
			// 
			this.cuadro_salvar.Filter = "Imagen png |*.png";
			this.cuadro_salvar.FileOk += new System.ComponentModel.CancelEventHandler(this.salvar_FileOk);
			// 
			// barra_tool
			// 
			this.barra_tool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.barra_tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portapapeles,
            this.guardar,
            this.start,
            this.n_h,
            this.toolStripSeparator1,
            this.n_w});
			this.barra_tool.Location = new System.Drawing.Point(0, 0);
			this.barra_tool.Name = "barra_tool";
			this.barra_tool.Size = new System.Drawing.Size(500, 26);
			this.barra_tool.TabIndex = 0;
			this.barra_tool.MouseEnter += new System.EventHandler(this.barra_tool_MouseEnter);
			// 
			// portapapeles
			// 
			this.portapapeles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.portapapeles.Image = global::CaptSolvono.Properties.Resources.clipboard;
			this.portapapeles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.portapapeles.Name = "portapapeles";
			this.portapapeles.Size = new System.Drawing.Size(23, 23);
			this.portapapeles.Click += new System.EventHandler(this.portapapeles_Click);
			// 
			// guardar
			// 
			this.guardar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.guardar.Image = ((System.Drawing.Image)(resources.GetObject("guardar.Image")));
			this.guardar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.guardar.Name = "guardar";
			this.guardar.Size = new System.Drawing.Size(23, 23);
			this.guardar.Click += new System.EventHandler(this.guardar_Click);
			// 
			// start
			// 
			this.start.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.start.Image = global::CaptSolvono.Properties.Resources.record;
			this.start.ImageTransparentColor = System.Drawing.Color.Black;
			this.start.Name = "start";
			this.start.Size = new System.Drawing.Size(23, 23);
			this.start.Click += new System.EventHandler(this.start_Click);
			// 
			// n_h
			// 
			this.n_h.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.n_h.AutoSize = false;
			this.n_h.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.n_h.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
			this.n_h.Name = "n_h";
			this.n_h.Size = new System.Drawing.Size(30, 23);
			this.n_h.Text = "0000";
			this.n_h.Leave += new System.EventHandler(this.n_Leave);
			this.n_h.KeyDown += new System.Windows.Forms.KeyEventHandler(this.n_KeyDown);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// n_w
			// 
			this.n_w.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.n_w.AutoSize = false;
			this.n_w.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.n_w.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
			this.n_w.Name = "n_w";
			this.n_w.Size = new System.Drawing.Size(30, 23);
			this.n_w.Text = "0000";
			this.n_w.Leave += new System.EventHandler(this.n_Leave);
			this.n_w.KeyDown += new System.Windows.Forms.KeyEventHandler(this.n_KeyDown);
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// Capterik
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 526);
			this.Controls.Add(this.region);
			this.Controls.Add(this.barra_tool);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Capterik";
			this.Text = "CaptSolvono";
			this.TopMost = true;
			this.TransparencyKey = System.Drawing.Color.Magenta;
			this.Load += new System.EventHandler(this.capterik_SizeChanged);
			this.SizeChanged += new System.EventHandler(this.capterik_SizeChanged);
			this.barra_tool.ResumeLayout(false);
			this.barra_tool.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
