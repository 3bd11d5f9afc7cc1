using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEZA;
using MEC;
using Mecanismos;
using STA;
using Xunit;

namespace Tests
{
    /// <summary>The statics module, reached through the main window.</summary>
    public class StaTests
    {
        [Fact]
        public void El_momento_motor_incognita_equilibra_el_trabajo_de_la_fuerza()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(MovTests.Datos("fourbar_mov.txt"));
                p.mostrar(2);
                Sta s = (Sta)p.activo;
                Ui.Campo<RadioButton>(s, "r_sta").Checked = true;
                Carga[] cargas = Sta.cargas;
                // Entering statics gives the driven crank an unknown moment.
                Carga motor = cargas.Single(c => c.incog);
                Assert.True(motor.Es_moment);
                // The crank O1A and the rocker O2B stand upright: the coupler AB translates, and B
                // moves as fast as A, so a horizontal force Fx at B needs a moment of Fx times the
                // crank's length 1.
                new Fuerza(2, Vec.coord(3, 0, 0), false, false).add(ref cargas);
                Sta.cargas = cargas;
                Ui.Llamar(s, "crear_modelo", false);
                Assert.Equal(3, Math.Abs(motor.V.z), 6);

                // The axial-force map and every display option paint without a fault.
                Ui.Campo<RadioButton>(s, "map_n").PerformClick();
                foreach (System.Reflection.FieldInfo f in typeof(Sta).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                    if (f.Name.StartsWith("ver_") && f.GetValue(s) is CheckBox)
                        ((CheckBox)f.GetValue(s)).Checked = true;
                Escena escena = Ui.Campo<Escena>(s, "dibujo");
                escena.Mensaje = "";
                Ui.Campo<Control>(escena, "dibujo").Refresh();
                Assert.Equal("", escena.Mensaje);
                p.Close();
            });
        }
    }
}
