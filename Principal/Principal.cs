using System;
using System.IO;
using System.Windows.Forms;
using GEO;
using MEC;
using MOV;
using STA;
using SYN;
using WSP;

namespace Mecanismos
{
    /// <summary>
    /// Main window: hosts the module forms one at a time and offers New, Open, Save, switching
    /// modules, grid, spherical coordinates and fit through the modules' own calls.
    /// </summary>
    public class Principal : Form
    {
        /// <summary>
        /// The modules in the order of their sections in a file, which Mec.modulo_activo indexes:
        /// 0 Geometry, 1 Kinematics, 2 Statics, 3 Synthesis; 4 Workspace has no section.
        /// </summary>
        public readonly Mec[] modulos;
        /// <summary>Modules whose data follow the model: after it changes they start anew.</summary>
        readonly Mec[] dependientes;
        public Mec activo;
        /// <summary>The drives of Kinematics when the module shown was started.</summary>
        Acc[] accionamientos;
        readonly MenuStrip menu = new MenuStrip();
        readonly ToolStripMenuItem m_rejilla, m_esfericas;

        public Principal()
        {
            modulos = new Mec[] { new Geo(), new Mov(), new Sta(), new Syn(), new Wsp() };
            dependientes = new Mec[] { modulos[1], modulos[2], modulos[4] };
            Text = "Mechanisms";
            Width = 1100;
            Height = 800;
            foreach (Mec m in modulos)
            {
                m.TopLevel = false;
                m.FormBorderStyle = FormBorderStyle.None;
                m.Dock = DockStyle.Fill;
                Controls.Add(m);
            }
            ToolStripMenuItem archivo = new ToolStripMenuItem("File");
            archivo.DropDownItems.Add("New planar", null, delegate { nuevo(true); });
            archivo.DropDownItems.Add("New spatial", null, delegate { nuevo(false); });
            archivo.DropDownItems.Add("Open...", null, delegate {
                OpenFileDialog d = new OpenFileDialog();
                if (d.ShowDialog() == DialogResult.OK) abrir(d.FileName);
            });
            archivo.DropDownItems.Add("Save...", null, delegate {
                SaveFileDialog d = new SaveFileDialog();
                if (d.ShowDialog() == DialogResult.OK) guardar(d.FileName);
            });
            ToolStripMenuItem ver = new ToolStripMenuItem("View");
            m_rejilla = new ToolStripMenuItem("Grid") { CheckOnClick = true };
            m_rejilla.CheckedChanged += delegate { foreach (Mec m in modulos) m.rejilla_Changed(m_rejilla.Checked); };
            m_esfericas = new ToolStripMenuItem("Spherical coordinates") { CheckOnClick = true };
            m_esfericas.CheckedChanged += delegate { foreach (Mec m in modulos) m.coord_esf_Changed(m_esfericas.Checked); };
            ver.DropDownItems.Add(m_rejilla);
            ver.DropDownItems.Add(m_esfericas);
            ver.DropDownItems.Add("Fit", null, delegate { activo.ajustar(); });
            ToolStripMenuItem modulo = new ToolStripMenuItem("Module");
            for (int i = 0; i < modulos.Length; i++)
            {
                int n = i;
                modulo.DropDownItems.Add(modulos[i].Text, null, delegate { mostrar(n); });
            }
            menu.Items.AddRange(new ToolStripItem[] { archivo, ver, modulo });
            MainMenuStrip = menu;
            Controls.Add(menu);
            modulos[0].escena(false);
            nuevo(true);
        }

        public void nuevo(bool plano)
        {
            soltar();
            Mec.plano = plano;
            foreach (Mec m in modulos) m.nuevo();
            mostrar(0);
        }

        /// <summary>Reads the sections in the file's order; the last ones may be absent.</summary>
        public void abrir(string archivo)
        {
            soltar();
            foreach (Mec m in modulos) m.nuevo();
            using (StreamReader sr = new StreamReader(archivo))
                foreach (Mec m in modulos)
                    if (!sr.EndOfStream) m.abrir(sr);
            mostrar(Mec.modulo_activo);
        }

        public void guardar(string archivo)
        {
            activo.escena(false);
            Mec.modulo_activo = Array.IndexOf(modulos, activo);
            using (StreamWriter sw = new StreamWriter(archivo))
                foreach (Mec m in modulos) m.guardar(sw);
        }

        public void mostrar(int i)
        {
            Mec antes = soltar();
            // Kinematics and statics keep data built on the model: a model changed in Geometry
            // starts them anew. Synthesis writes its own linkage into the model. Statics is also
            // built on the drives of Kinematics: drives added, deleted or changed there replace
            // their array, and start it anew.
            if (antes is Geo && Mec.modificado || antes is Syn)
                foreach (Mec m in dependientes) m.nuevo();
            if (antes is Mov && Seq.Accionamientos_din != accionamientos) modulos[2].nuevo();
            activo = modulos[i];
            activo.Show();
            activo.BringToFront();
            activo.escena(true);
            activo.iniciar_modulo();
            accionamientos = Seq.Accionamientos_din;
        }

        /// <summary>Releases the module shown, if any, and hides it; returns it.</summary>
        Mec soltar()
        {
            Mec m = activo;
            activo = null;
            if (m == null) return null;
            m.liberar(null, "");
            m.escena(false);
            m.Hide();
            return m;
        }
    }
}
