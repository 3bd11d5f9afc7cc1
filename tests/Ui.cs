using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs every test's window code on one thread with a message loop, as the program does.</summary>
    static class Ui
    {
        static Control invocador;

        static Ui()
        {
            // The thread must not touch this class's statics while this constructor runs.
            ManualResetEvent listo = new ManualResetEvent(false);
            Control control = null;
            Thread hilo = new Thread(() => {
                control = new Control();
                IntPtr h = control.Handle;
                listo.Set();
                Application.Run();
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            listo.WaitOne();
            invocador = control;
        }

        public static void Run(Action accion)
        {
            Exception fallo = null;
            invocador.Invoke((MethodInvoker)delegate {
                try { accion(); } catch (Exception e) { fallo = e; }
            });
            if (fallo != null) ExceptionDispatchInfo.Capture(fallo).Throw();
        }

        /// <summary>Lets the window messages of the given time run.</summary>
        public static void Esperar(int ms)
        {
            DateTime fin = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < fin);
        }

        /// <summary>
        /// Accepts the next modal file dialog with the given file, as the user's OK would: the
        /// dialog takes the name, raises FileOk and closes.
        /// </summary>
        public static void Aceptar(FileDialog dialogo, string archivo)
        {
            // Mono's dialog deadlocks on closing while it makes thumbnails of the pictures it
            // lists: it is opened on the file's folder, which must hold no picture when it opens.
            dialogo.InitialDirectory = Path.GetDirectoryName(archivo);
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += delegate {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (f == null) return;
                t.Stop();
                dialogo.FileName = archivo;
                Llamar(dialogo, "OnFileOk", new CancelEventArgs());
                f.DialogResult = DialogResult.OK;
            };
            t.Start();
        }

        /// <summary>
        /// Repaints the scene and checks that nothing failed: in safe mode a fault in the drawing
        /// is swallowed into the status message.
        /// </summary>
        public static void Pinta_sin_fallo(DRAVEZA.Escena escena)
        {
            escena.Mensaje = "";
            Campo<Control>(escena, "dibujo").Refresh();
            Xunit.Assert.Equal("", escena.Mensaje);
        }

        /// <summary>Closes the next modal message, as its OK button would.</summary>
        public static void Cerrar_aviso()
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += delegate {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (f == null) return;
                t.Stop();
                f.DialogResult = DialogResult.OK;
            };
            t.Start();
        }

        /// <summary>A file name in a new empty folder.</summary>
        public static string Temporal(string nombre)
        {
            return Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName, nombre);
        }

        const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>A member the window's own controls reach: a private field or handler.</summary>
        public static T Campo<T>(object o, string nombre)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType) {
                FieldInfo f = t.GetField(nombre, Todo);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nombre);
        }

        public static object Llamar(object o, string nombre, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType) {
                foreach (MethodInfo m in t.GetMethods(Todo))
                    if (m.Name == nombre && m.GetParameters().Length == args.Length)
                        try { return m.Invoke(o, args); }
                        catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            }
            throw new MissingMethodException(o.GetType().Name, nombre);
        }
    }
}
