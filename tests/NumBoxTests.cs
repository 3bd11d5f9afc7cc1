/*
 * Exercises NumBox's Return key: text that is not a number is rejected, and the previous value and
 * its text come back without raising Return. A valid number then raises Return with its value.
 */
using System.Windows.Forms;
using DRAVEZA;
using Xunit;

namespace Tests
{
    public class NumBoxTests
    {
        [Fact]
        public void Un_texto_que_no_es_numero_se_rechaza_y_queda_el_valor()
        {
            Ui.Run(() => {
                NumBox n = new NumBox();
                // NaN stays only if no Return handler ran, so it tells a rejected entry from an
                // accepted one.
                double devuelto = double.NaN;
                n.Return += s => devuelto = s.Val;
                n.Val = 2.5;
                n.Text = "abc";
                Ui.Llamar(n, "numbox_KeyDown", n, new KeyEventArgs(Keys.Return));
                Assert.Equal(2.5, n.Val);
                Assert.Equal(2.5.ToString(), n.Text);
                Assert.True(double.IsNaN(devuelto));
                n.Text = 4.ToString();
                Ui.Llamar(n, "numbox_KeyDown", n, new KeyEventArgs(Keys.Return));
                Assert.Equal(4, devuelto);
            });
        }
    }
}
