using System;

namespace DRAVEZA
{

	/// <summary>
	/// Ángulo definido por sus parámetros de Euler phi, theta y psi
	/// </summary>
	public struct Ang
	{	
		/// <summary>Relación de radianes a grados sexagesimales</summary>
		public static double RaG=180/Math.PI;
		#region Propiedades
		/// <summary>Phi: Giro sobre el eje Z</summary>
		public double phi;
		/// <summary>Theta: Giro sobre el eje Y</summary>
		public double theta;
		/// <summary>Psi: Giro sobre el eje X</summary>
		public double psi;
		#endregion

		#region Constructor
		public Ang(double a_phi, double a_theta, double a_psi)
		{phi=a_phi;
			theta=a_theta;
			psi=a_psi;}
		#endregion

		#region Operadores
		public static Ang operator+(Ang a1, Ang a2)
		{return new Ang(a1.phi+a2.phi, a1.theta+a2.theta, a1.psi+a2.psi);}

		public static Ang operator-(Ang a1, Ang a2)
		{return new Ang(a1.phi-a2.phi, a1.theta-a2.theta, a1.psi-a2.psi);}

		public static Ang operator-(Ang a)
		{return new Ang(-a.phi, -a.theta, -a.psi);}

		/// <summary>
		/// Scaling acts on each Euler angle separately, not on the rotation it describes.
		/// </summary>
		public static Ang operator*(double d, Ang a)		// Producto escalar * ángulo
		{return new Ang(d*a.phi, d*a.theta, d*a.psi);}

		public static Ang operator*(Ang a, double d)
		{return new Ang(d*a.phi, d*a.theta, d*a.psi);}	// Producto escalar * ángulo

		public static Ang operator/(Ang a, double d)
		{return new Ang(a.phi/d, a.theta/d, a.psi/d);}
		#endregion

		#region Vectores resultantes
		/// <summary>Eje x girado según los ángulos de Euler</summary>
		public Vec Eje_x {get {return Vec.girar_vector_angulos_euler(Vec.Ux,this);}}

		/// <summary>Eje y girado según los ángulos de Euler</summary>
		public Vec Eje_y {get {return Vec.girar_vector_angulos_euler(Vec.Uy,this);}}

		/// <summary>Eje z girado según los ángulos de Euler</summary>
		public Vec Eje_z {get {return Vec.girar_vector_angulos_euler(Vec.Uz,this);}}
		#endregion

		#region Indexador
		/// <summary>
		/// Index 0 is phi, 1 is theta and any other index reaches psi.
		/// </summary>
		public double this[int i]
		{get {if (i == 0) return phi; else if (i == 1) return theta; else return psi;}
			set {if (i == 0) phi=value; else if (i == 1) theta=value; else psi=value;}}
		#endregion

		#region Métodos estáticos
		///<summary> Llevar el ángulo al rango [-pi,pi]
		///</summary>
		public static double normalizar(double ang)
		{for (; ang>Math.PI; ang-=2*Math.PI);
			for (; ang<-Math.PI; ang+=2*Math.PI);
			return ang;}
		#endregion
	}
}
