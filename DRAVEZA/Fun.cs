using System;
using System.IO;
using System.Collections;

namespace DRAVEZA {
	
	/// <summary>Funciones del tiempo f(t)</summary>
	public abstract class Fun {
		public double[] param = new double[0];

		///<summary>Implementación de la función propiamente dicha</summary>
		public virtual double valor(double t) { return 0; }

		///<summary>Derivada de la función</summary>
		public virtual Fun Derivada { get { return null;} }

		///<summary>Primitiva de la función con constante indicada</summary>
		public virtual Fun integral(double c) { return null; }

		/// <summary>Guardar los datos de la función en el StreamWriter indicado</summary>
		public virtual void guardar(StreamWriter sw)
		{sw.WriteLine("Función :"+this.GetType());}

		///<summary>Abrir la función que encuentre en el StreamReader indicado</summary>
		public static Fun abrir (StreamReader sr)
		{string[] tmp=sr.ReadLine().Split(':');
			// The header line is "Función :" plus the type name, so the part after the colon
			// selects the reader; an unknown type yields null.
			if (tmp[1]==typeof(Pol).ToString())
				return Pol.abrir_pol(sr);
			else if (tmp[1]==typeof(Sin).ToString())
				return Sin.abrir_sin(sr);
			else return null;
		}

		#region Dibujar la gráfica
		///<summary>Obtener la curva de la función en el intervalo [0,t] a partir de los intervalos seleccionados</summary>
		public ArrayList curva_graf(double t, int num_puntos, bool angular)
		{t/=num_puntos;
			// Only the plotted values are scaled to degrees; the time axis is untouched.
			double ang_a=1;
			if (angular)
				ang_a=Ang.RaG;
			ArrayList tmp = new ArrayList();
			// num_puntos intervals give num_puntos+1 points, both ends included.
			for (int i=0; i<=num_puntos; i++)
				tmp.Add(new Punto_graf(t*i,valor(t*i)*ang_a));
			return tmp;
		}
		
		public void max_min(double t, int num_puntos, out double max, out double min)
		{t/=num_puntos;
			max=min=valor(0);
			
			double aux;
			for (int i=1; i<=num_puntos; i++)
			{aux=valor(t*i);
				if (aux>max) max=aux;
				if (aux<min) min=aux;}
		}
		#endregion
	}

	#region Funciones polinómicas
	/// <summary>Funciones con la forma f(t)=Suma (ki*t^i) 0&lt;i&lt;grado</summary>
	public class Pol : Fun {

		#region Propiedades
		public int Grado {get {return param.Length-1;}}

		///<summary>Implementación de la función propiamente dicha</summary>
		public override double valor(double t)
		{double res=0;

			for (int i=0; i<param.Length; i++)
				res+=param[i]*Math.Pow(t,i);
			return res;
		}

		///<summary>Derivada de la función</summary>
		public override Fun Derivada {
			get 
			{double[] tmp;
				if (param.Length>1)
					tmp=new double[param.Length-1];
				else
					tmp=new double[]{0};	// No debe dar un fallo al intentar operar con ella
				for (int i=1; i<param.Length; i++)
					tmp[i-1]=param[i]*i;

				return new Pol (tmp);}
		}

		///<summary>Primitiva de la función con constante indicada</summary>
		public override Fun integral(double c) {
			// The zero polynomial integrates to just the constant, avoiding a degree-1 polynomial
			// with a zero leading coefficient.
			if (Grado==0 && param[0]==0)
				return new Pol(new double[]{c});
			
			double[] tmp = new double[param.Length+1];
			tmp[0]=c;
			for (int i=0; i<param.Length; i++)
				tmp[i+1]=param[i]/(i+1);
			return new Pol(tmp);
		}
		#endregion

		#region Constructor
		public Pol(params double[] coeficientes) {param=coeficientes;}
		#endregion

		#region Operadores
		private double coeficiente(int grado)
		{if (grado<param.Length) return param[grado]; else return 0;}
		
		public static Pol operator+(Pol p1,Pol p2)
		{double[] tmp = new double[Math.Max(p1.param.Length,p2.param.Length)];
			for (int i=0; i<tmp.Length; i++)
				tmp[i]=p1.coeficiente(i)+p2.coeficiente(i);

			return new Pol(tmp);}
		#endregion

		#region Raíces del polinomio
		///<summary>Raíz cúbica real, también para valores negativos</summary>
		private static double raiz_cubica(double x)
		{return x<0 ? -Math.Pow(-x,1.0/3) : Math.Pow(x,1.0/3);}

		///<summary>Raíces del polinomio (valores en los que se anula f(t))</summary>
		public double[] Raices
		{get
			{if (Grado==0) return new double[0];
				else if (Grado==1 && param[1]!=0) return new double[]{(-param[0])/param[1]};
				else if (Grado==2 && param[2]!=0)
			{double disc = Math.Pow(param[1],2)-4*param[2]*param[0];
				// Only real roots are returned; a negative discriminant falls through to the empty
				// array.
				if (disc==0) return new double[]{-param[1]/param[2]/2};
				else if (disc>0) return new double[]{(-param[1]+Math.Sqrt(disc))/param[2]/2,(-param[1]-Math.Sqrt(disc))/param[2]/2};}
				else if (Grado==3 && param[3]!=0)
			{double a=param[2]/param[3], b=param[1]/param[3], c=param[0]/param[3],
				p=b-a*a/3, q=2*a*a*a/27-a*b/3+c, disc=q*q/4+p*p*p/27;
				if (p==0 && q==0) return new double[]{-a/3};
				else if (disc==0 && p*q!=0) return new double[]{-3*q/2/p-a/3,-4*p*p/9/q-a/3};
				else if (disc>0) return new double[]{raiz_cubica(-q/2+Math.Sqrt(disc))+raiz_cubica(-q/2-Math.Sqrt(disc))-a/3};
				else if (disc<0)
			{double[] tmp=new double[3];
				for (int i=0; i<=2; i++)
					tmp[i]=2*Math.Sqrt(-p/3)*Math.Cos((Math.Acos(-q/2/Math.Sqrt(-Math.Pow(p/3,3)))+2*i*Math.PI)/3)-a/3;
				return tmp;}}

				return new double[0];}
		}

		///<summary>Raices al igualar al valor indicado</summary>
		public double[] raices(double val)
		{Pol tmp = new Pol((double[])param.Clone());
			tmp.param[0]-=val;
			return tmp.Raices;}
		#endregion

		#region Métodos estáticos
		///<summary>Ajuste a una constante</summary>
		public static Pol ajuste_cte(double c) {return new Pol(new double[]{c});}

		///<summary>Ajuste a una recta que cumpla las condiciones iniciales</summary>
		public static Pol ajuste_s(double t01, double s0, double s1)
		{return new Pol(new double[]{s0, (s1-s0)/t01});}

		///<summary>Ajuste a un polinomio cúbico que cumpla las condiciones iniciales</summary>
		public static Pol ajuste_sv(double t01, double s0, double s1,
			double v0, double v1) {
			// Cubic matching position and velocity at t=0 and t=t01; t01 must be nonzero.
			return new Pol(new double[]{s0, v0, (3*(s1-s0)-t01*(2*v0+v1))/Math.Pow(t01,2),
				(-2*(s1-s0)+t01*(v0+v1))/Math.Pow(t01,3)});}

		///<summary>Ajuste a un polinomio cúbico que cumpla posiciones y aceleraciones en los extremos</summary>
		public static Pol ajuste_sa(double t01, double s0, double s1,
			double a0, double a1) {
			// Acceleration is linear from a0 to a1, and the linear term is chosen so the position
			// reaches s1 at t01.
			return new Pol(new double[]{s0, (s1-s0-t01*t01/6*(2*a0+a1))/t01, a0/2, (a1-a0)/6/t01});}

		///<summary>Polinomio de grado 5 que une s0 y s1</summary>
		public static Pol ajuste_sva(double t01, double s0, double s1,
			double v0, double v1, double a0, double a1) {
			// Quintic matching position, velocity and acceleration at both ends.
			return new Pol(new double[]{s0, v0, a0/2,
				(10*(s1-s0)-t01*(6*v0+4*v1)-t01*t01/2*(3*a0-a1))/Math.Pow(t01,3),
				(-15*(s1-s0)+t01*(8*v0+7*v1)+t01*t01/2*(3*a0-2*a1))/Math.Pow(t01,4),
				(6*(s1-s0)-t01*3*(v0+v1)-t01*t01/2*(a0-a1))/Math.Pow(t01,5)});}
		#endregion
		public override void guardar(StreamWriter sw)
		{base.guardar(sw);
			string s="";
			// Saved as "Coeficientes: k0: k1 ...", lowest degree first; abrir_pol reads every
			// field after the first colon.
			foreach (double d in param)
				s+=": "+d;
			sw.WriteLine("Coeficientes"+s);}
		public static Pol abrir_pol(StreamReader sr)
		{string[] s = sr.ReadLine().Split(':');
			double[] p = new double[s.Length-1];
			for (int i=0; i<p.Length; i++)
				p[i]=Convert.ToDouble(s[i+1]);
			return new Pol(p);}
	}
	#endregion

	#region Funciones sinusoidales
	/// <summary>Funciones con la forma f(t)=A*sin(w*t+f)+c</summary>
	public class Sin : Fun {

		#region Propiedades
		/// <summary>
		/// Media, Amplitud, Omega and Fase map to param[0..3], the order the constructor fills.
		/// </summary>
		public double Media { get {return param[0];} set {param[0]=value;} }
		public double Amplitud { get {return param[1];} set {param[1]=value;} }
		public double Omega { get {return param[2];} set {param[2]=value;} }
		public double Fase { get {return param[3];} set {param[3]=value;} }

		///<summary>Período de la función</summary>
		public double Periodo { get {return 2*Math.PI/Omega;} }

		///<summary>Omega para un seno con un periodo determinado</summary>
		public static double omega(double periodo) {return 2*Math.PI/periodo;}

		///<summary>Implementación propiamente dicha</summary>
		public override double valor(double t) {return Media+Amplitud*Math.Sin(Omega*t+Fase);}

		///<summary>Derivada de la función</summary>
		public override Fun Derivada {get{return new Sin(0, Amplitud*Omega, Omega, Fase+Math.PI/2);}}
		#endregion

		#region Constructores
		public Sin(double media, double amplitud, double omega, double fase)
		{param=new double[]{media, amplitud, omega, fase};}
		#endregion

		#region Método estáticos
		/// <summary>
		/// Función constante de valor s0 (amplitud nula).
		/// </summary>
		private static Sin plana(double omega, double s0) {return new Sin(s0,0,omega,0);}


		/// <summary>
		/// Preferencia por amplitud y media respecto a fase. En caso de no poder
		/// cumplir las restricciones, se da preferencia a media respecto a amplitud.
		/// </summary>
		public static Sin ajuste_s(double media, double amplitud, double periodo, double s0, bool fase)
		{double o=omega(periodo);

			// When s0 is farther from the mean than the amplitude reaches, a flat function at s0
			// is returned and the mean and period are dropped.
			if (Math.Abs(s0-media)>Math.Abs(amplitud)) return plana(o, s0);

			Sin tmp=new Sin(media, amplitud, o, 0);

			if (amplitud!=0)
				tmp.Fase=Math.Asin((s0-media)/amplitud);
			// pi minus the phase gives the other point of the cycle with the same value but
			// opposite slope.
			if (fase)
				tmp.Fase=Math.PI-(tmp.Fase);
			return tmp;
		}

		/// <summary>
		/// Preferencia por media respecto a amplitud.
		/// </summary>
		public static Sin ajuste_sv_med(double media, double periodo, double s0, double v0)
		{double o=omega(periodo);

			// With v0 scaled by omega, s0=A*sin(f) and v0/w=A*cos(f), so A is their hypotenuse and
			// f their angle.
			s0-=media; v0/=o;
			return new Sin(media, Math.Sqrt(s0*s0+v0*v0), o, Math.Atan2(s0,v0));
		}

		/// <summary>
		/// Preferencia por amplitud respecto a media. Sólo dar amplitud a no ser que queramos
		/// que pasen por los valores dados </summary>
		public static Sin ajuste_sv_amp(double amplitud, double periodo, double s0, double v0)
		{double o=omega(periodo);

			v0/=o;
			double tmp=amplitud*amplitud-v0*v0;

			// A requested amplitude below |v0/w| cannot produce that velocity, so a flat function
			// at s0 is returned.
			if (tmp<0) return plana(o, s0);

			tmp=s0-Math.Sqrt(tmp);

			return new Sin(tmp, amplitud, o, Math.Atan2(s0-tmp,v0));
		}

		/// <summary>
		/// Preferencia por amplitud y media respecto a fase. En caso de no poder
		/// cumplir las restricciones, se da preferencia a media respecto a amplitud.
		/// </summary>
		public static Sin ajuste_sa(double amplitud, double periodo, double s0, double a0, bool fase)
		{double o=omega(periodo);
			// a0=-w^2*(s0-media), so the mean that yields the requested acceleration is s0+a0/w^2.
			return ajuste_s(s0+a0/o/o, amplitud, periodo, s0, fase);
		}

		/// <summary>
		/// Preferencia por media respecto a amplitud.
		/// </summary>
		public static Sin ajuste_sva(double periodo, double s0, double v0, double a0)
		{double o=omega(periodo);
			return ajuste_sv_med(s0+a0/o/o, periodo, s0, v0);}
		#endregion

		public override void guardar(StreamWriter sw)
		{base.guardar(sw);
			string s="";
			foreach (double d in param)
				s+=": "+d;
			// Saved as "Media, amplitud, omega, fase: m: A: w: f"; abrir_sin reads fields 1 to 4
			// in that order.
			sw.WriteLine("Media, amplitud, omega, fase"+s);}
		public static Sin abrir_sin(StreamReader sr)
		{string[] s = sr.ReadLine().Split(':');
			return new Sin(Convert.ToDouble(s[1]),Convert.ToDouble(s[2]),Convert.ToDouble(s[3]),Convert.ToDouble(s[4]));}
	}
	#endregion
}
