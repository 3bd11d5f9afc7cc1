namespace DRAVEZA {
	/// <summary>
	/// Posición: localización y orientación
	/// </summary>
	public struct Pos {
		/// <summary>
		/// localización
		/// </summary>
		public Vec coord;

		/// <summary>
		/// Orientación
		/// </summary>
		public Ang orient;

		/// <summary>
		/// Constructor por componentes
		/// </summary>
		/// <param name="v"> localización </param>
		/// <param name="a"> Orientación </param>
		public Pos( Vec v, Ang a ) {
			// Plain field copy; no normalisation of angles is done here or in the operators.
			coord= v;
			orient= a;
		}

		//****************************** operadores ***************************

		/// <summary>Operador para sumar posiciones</summary>
		/// <param name="p1">
		///     Posición que se operará como sumando
		/// </param>
		/// <param name="p2"> Posición que se operará como sumando </param>
        public static Pos operator +( Pos p1, Pos p2 ) {
			// Componentwise: positions and angles are each added independently, not composed as
			// rigid transforms. For example, coordinates (1,0,0)+(0,2,0) give (0+1,2,0) and the
			// angles add term by term.
			return new Pos(	p1.coord+p2.coord, p1.orient+p2.orient);
		}

		/// <summary>Operador para restar posiciones</summary>
		/// <param name="p1">
		///     Posición que se operará como minuendo
		/// </param>
		/// <param name="p2"> Posición que se operará como sustraendo </param>
        public static Pos operator -( Pos p1, Pos p2 ) {
			return new Pos(	p1.coord-p2.coord, p1.orient-p2.orient);
		}

		/// <summary>Operador para calcular el opuesto de posición</summary>
		/// <param name="p"> Posición a operar</param>
        public static Pos operator -( Pos p ) {
            // Negates location and each angle separately, so p + (-p) is the zero position.
            return new Pos( -p.coord, -p.orient );
        }

		/// <summary>
		///     Operador para multiplicar una posición
		/// </summary>
		/// <param name="d"> Escalar que se operará como multiplicador </param>
		/// <param name="p"> Posición que se operará como multiplicando </param>
        public static Pos operator *( double d, Pos p ) {
			return new Pos( d * p.coord, d * p.orient );
		}

		/// <summary>Operador para multiplicar una posición</summary>
		/// <param name="p"> Posición que se operará como multiplicando </param>
		/// <param name="d"> Escalar que se operará como multiplicador </param>
        public static Pos operator *( Pos p, double d ) {
			// Same result as d * p; both orders are provided so the scalar can sit on either side.
			return new Pos( d * p.coord, d * p.orient );
		}

        /// <summary>Operador de división por escalares de una posición</summary>
        /// <param name="p"> Posición que se operará como dividendo </param>
        /// <param name="d"> Escalar que se operará como divisor </param>
        public static Pos operator /( Pos p, double d ) {
			// Division by zero follows double rules, giving infinities or NaN instead of throwing.
			return new Pos( p.coord / d, p.orient / d );
		}

		/// <value> Componente x del vector translación </value>
		public double X {
			get { return coord.x; }
			set { coord.x= value;}
		}

		/// <value> Componente y del vector translación </value>
		public double Y {
			get { return coord.y; }
			set { coord.y= value;}
		}
		
		/// <value> Componente z del vector translación </value>
		public double Z {
			get { return coord.z; }
			set { coord.z= value;}
		}

		/// <value> Ángulo phi </value>
		public double Phi {
			get { return orient.phi; }
			set { orient.phi= value;}
		}

		/// <value> Ángulo theta </value>
		public double Theta {
			get { return orient.theta; }
			set { orient.theta= value;}
		}

		/// <value> Ángulo psi </value>
		public double Psi {
			get { return orient.psi; }
			set { orient.psi= value;}
		}

		/// <summary>Indizador de componentes</summary>
		/// <param name="i"> Índice de la componente. {X,Y,Z,Phi,Theta,Psi}</param>
		public double this[int i] {
			// Index order is X, Y, Z, Phi, Theta, Psi. Any index outside 0 to 4, including
			// negatives, reads Psi.
			get {
				switch(i) {
					case 0: return X;
					case 1: return Y;
					case 2: return Z;
					case 3: return Phi;
					case 4: return Theta;
					default: return Psi;
				}
			}
			// Any index outside 0 to 4 writes Psi rather than throwing, so an out-of-range index
			// silently overwrites the last angle.
			set {
				switch(i) {
					case 0: X= value; break;
					case 1: Y= value; break;
					case 2: Z= value; break;
					case 3: Phi= value; break;
					case 4: Theta= value; break;
					default: Psi= value; break;
				}
			}
		}
	}
}
