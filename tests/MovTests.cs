using System;
using System.IO;
using System.Windows.Forms;
using DRAVEZA;
using MEC;
using MOV;
using Mecanismos;
using Xunit;

namespace Tests
{
    /// <summary>The kinematics module, reached through the main window.</summary>
    public class MovTests
    {
        internal static string Datos(string nombre)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(MovTests).Assembly.Location), "datos", nombre);
        }

        [Fact]
        public void Un_cuadrilatero_movido_por_su_manivela_cierra_el_lazo_en_cada_paso()
        {
            Ui.Run(() => {
                Principal p = PrincipalTests.Abrir();
                p.abrir(Datos("fourbar_mov.txt"));
                Assert.Same(p.modulos[1], p.activo);
                Reproductor rep = Ui.Campo<Reproductor>(p.activo, "reproductor");
                Assert.Equal(120, rep.Max);
                Vec o1 = Mec.puntos[0].coord, a = Mec.puntos[1].coord, b = Mec.puntos[2].coord, o2 = Mec.puntos[3].coord;
                double manivela = (a - o1).Radio, acoplador = (b - a).Radio, balancin = (o2 - b).Radio;
                for (int i = 0; i <= rep.Max; i += 10) {
                    rep.Pos = i;
                    a = Mec.puntos[1].coord; b = Mec.puntos[2].coord;
                    Assert.Equal(manivela, (a - o1).Radio, 6);
                    Assert.Equal(acoplador, (b - a).Radio, 6);
                    Assert.Equal(balancin, (o2 - b).Radio, 6);
                    // The crank turns 2*pi/s from pi/2 for one second.
                    double giro = (a - o1).Phi - (Math.PI / 2 + 2 * Math.PI * i / 120);
                    Assert.Equal(1, Math.Cos(giro), 9);
                }
                p.Close();
            });
        }
    }
}
