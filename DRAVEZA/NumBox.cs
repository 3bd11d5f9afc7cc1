using System;
using System.Windows.Forms;

namespace DRAVEZA {
	/// <summary>
	/// Descripción breve de NumBox.
	/// </summary>
	[System.ComponentModel.DefaultEvent("Return")]
	public class NumBox : System.Windows.Forms.TextBox {
		///<summary>Indicacion de que el campo es un angulo</summary>
		private bool angulo=false;
		[System.ComponentModel.DefaultValue(false)]
		public bool Angulo
		{get {return angulo;} set {angulo=value;}}

		/// <summary> Mostrar con pocos decimales si |valor|&lt;tolerancia</summary>
		private bool corto=true;
		[System.ComponentModel.DefaultValue(true)]
		public bool Corto
		{get {return corto;} set {corto=value;}}

		/// <summary> Número de pasos en los que se anima la transición de estados (1: sin animación)</summary>
		private int num_pasos=1;
		[System.ComponentModel.DefaultValue(1)]
		public int NumPasos
		{get {return num_pasos;} set {if (value>=1) num_pasos=value; else num_pasos=1;}}

		///<summary>Número es correcto entre los máximos o se incluyen los limites</summary>
		private bool extremos=true;
		[System.ComponentModel.DefaultValue(true)]
		public bool ExtremosIncluidos
		{get {return extremos;} set {extremos=value;}}

		///<summary>Permitir solo valores enteros</summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool Entero
		{get {return entero;} set {entero=value; if (value) num_pasos=1;}}
		private bool entero=false;

		///<summary>Mínimo valor que acepta el campo</summary>
		private double minimo=double.NegativeInfinity;
		[System.ComponentModel.DefaultValue(double.NegativeInfinity)]
		public double Minimo
		{get {return minimo;} set {minimo=value;}}

		///<summary>Máximo valor que acepta el campo</summary>
		private double maximo=double.PositiveInfinity;
		[System.ComponentModel.DefaultValue(double.PositiveInfinity)]
		public double Maximo
		{get {return maximo;} set {maximo=value;}}

		///<summary>Tratar de positivo estricto (minimo=0, extremos=false)</summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool PositivoEstricto
		{get {return (minimo==0&&!extremos);}
			set {
                // Either choice resets all three limits, so it overwrites any Minimo, Maximo or
                // ExtremosIncluidos set before.
                maximo = double.PositiveInfinity;
                if (value)
                {
                    minimo = 0; extremos = false;
                }
                else {
                    minimo = double.NegativeInfinity; extremos = true;
                }
			}
		}

		/// <summary>Rechazar el valor nulo en la numbox (sólo desde código, no desde IU)</summary>
		public bool no_nulo=false;

		///<summary>Valor del campo (en radianes)</summary>
		private double valor;
		public double Val
		{get {return valor;} set {valor=value; refrescar();}}

		/// <summary>Igual pero en grados sexagesimales</summary>
		public double Grados
		{get {
			if (angulo)
				return valor*Ang.RaG;
			else
				return valor;}
				set {
					if (angulo)
						Val=value/Ang.RaG;
					else
						Val=value;
				}
		}

		/// <summary> Tolerancia para adoptar los otros valores del recuadro (en general, todo en radianes)</summary>
		private double tolerancia=1E-10;

		public event Evento_NumBox_Validar Return;

		/// <summary> Animar las transiciones de valor</summary>
		private static bool animar=true;

		private int paso;
		[System.ComponentModel.Browsable(false)]
		public bool PasoFin {get {return paso==num_pasos;}}
		[System.ComponentModel.Browsable(false)]
		public bool PasoIni {get {return paso==1;}}

		public double AnimarValor
		{set {double viejo=valor;
			double nuevo=value;

			// Relative change, so a zero old value divides by zero; the test then only returns
			// early when the quotient is a number below the tolerance.
			if (Math.Abs((nuevo-viejo)/viejo)<tolerancia)
				return;

			// With animation off every change lands in one step, whatever NumPasos says.
			int pasos=num_pasos;
			if (!animar)
				pasos=1;

			// paso stays visible during the loop, so Return handlers can read PasoIni and PasoFin
			// to know which step they are on.
			for (paso=1; paso<=pasos; paso++)
			{
				// Linear interpolation; with 4 steps from 0 to 8 the handlers see 2, 4, 6 and 8,
				// so the last step always equals the new value.
				valor=viejo+(nuevo-viejo)*paso/pasos;
				Return(this);
			}
			refrescar();}
		}

		public NumBox() {
			KeyDown+=new KeyEventHandler(numbox_KeyDown);

			Leave+= new EventHandler(numbox_Leave);
			Return+=new Evento_NumBox_Validar(numbox_Return);
		}

		///<summary>Trabajo del NumBox que no depende del usuario</summary>
		private void numbox_Return(object sender) { // Estamos en NumBox
		}

		///<summary>Pulsamos enter</summary>
		private void numbox_Leave(object sender, EventArgs e) { // Estamos en NumBox
			// Leaving the box behaves like pressing Enter, so a typed value is validated and
			// applied even without the key.
			numbox_KeyDown(sender, new KeyEventArgs(Keys.Enter));
		}

		private void numbox_KeyDown(object sender, KeyEventArgs e) {
			// Read-only boxes ignore Enter, so their text is never parsed back into the value.
			if (ReadOnly) return;

			if (e.KeyCode==Keys.Return)
				e.SuppressKeyPress=true;
			else
				return;

			double nueva_t;

			// Text that does not parse restores the displayed value instead of keeping the bad
			// text.
			try {
				if (entero)
					nueva_t = Convert.ToInt32(Text);
				else
					nueva_t=Convert.ToDouble(Text);
			} catch {refrescar(); return;}

			// Typed text is in degrees for angles; limits and the stored value are compared in
			// radians.
			if (angulo)
				nueva_t/=Ang.RaG;

			// With limits excluded both bounds become strict, which is how PositivoEstricto
			// rejects zero.
			if ((extremos && (nueva_t>maximo || nueva_t<minimo))||
				(!extremos && (nueva_t>=maximo || nueva_t<=minimo))|| (no_nulo && nueva_t==0))
				{refrescar(); return;}

			AnimarValor=nueva_t;
		}

		/// <summary>Dedicir valores para mostrar los numeros de forma correcta</summary>
		private void refrescar() {
			// Values within the tolerance of zero display as "0" instead of tiny residues.
			if (corto && Math.Abs(valor)<tolerancia)
			{Text="0"; return;}

			if (!angulo) {
				// Casting to float trims the digits shown when Corto is set.
				if (corto) Text=((float)valor).ToString();
				else Text=valor.ToString();
			} else if (corto)
				Text=((float)(valor*Ang.RaG)).ToString();
			else Text=(valor*Ang.RaG).ToString();
		}
	}
}
