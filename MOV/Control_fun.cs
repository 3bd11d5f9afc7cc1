/*
 * Defines a WinForms user control for building a motion law over time. The law is either a
 * polynomial (Pol) or a sinusoid (Sin), and the control plots it together with its first and
 * second derivatives. The host calls resetear to clear the control, then iniciar_lineal or
 * modificar to fill the input column. After that, each edit goes through a Return or Click
 * handler, which updates the dependent boxes and ends in funcion(). funcion() refits the shared
 * fun field from whichever motion-type radio is checked, redraws the three graphs and raises
 * Changed unless the aplicar flag is off. The Ok button only raises Accept.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEZA;
using MathNet.Numerics.LinearAlgebra.Single;
using MathNet.Numerics.LinearAlgebra;
namespace MOV
{
    /// <summary>
    /// The selected motion type and the read-only state of each box together decide which values
    /// are inputs and which are read back from the fit.
    /// </summary>
    public class Control_fun:UserControl
    {

        /// <summary>
        /// This is the current law. It is null after resetear until funcion() or modificar assigns
        /// it, and funcion() replaces it on every pass.
        /// </summary>
        Fun fun;
        
        /// <summary>
        /// Changed is raised directly without a null check, so a subscriber must be attached before
        /// anything reaches funcion(), including iniciar_lineal and modificar.
        /// </summary>
        public event Evento_Fun_Changed Changed;
        /// <summary>
        /// Accept is raised directly in button_ok_Click, so it also needs a subscriber before Ok is
        /// pressed.
        /// </summary>
        public event Evento Accept;

        /// <summary>
        /// The designer defaults leave "initial and final values", r_fase_2, r_amp and r_giro_pos
        /// checked, with the input column still expanded.
        /// </summary>
        public Control_fun()
        {
            InitializeComponent();
        }
        #region propiedades

        /// <summary>
        /// Establece y devuelve el tiempo final de las trayectorias programadas.
        /// </summary>
        public double Tiempo { get { return n_tiempo.Val; } set { n_tiempo.Val = value; } }

        /// <summary>
        /// Establece y devuelve el número de pasos temporales.
        /// </summary>
        public int Pasos { get { return (int)n_pasos.Val; } set { n_pasos.Val = value; } }


        /// <summary>
        /// The getter reads the flag from n_s0 alone. The setter copies it only to the
        /// position-valued boxes, not to the velocity or acceleration boxes.
        /// </summary>
        public bool Angular
        {
            get { return n_s0.Angulo; }
            set
            {
                // The rotation-sign panel is shown only for angular units.
                n_s0.Angulo=n_s1.Angulo = n_s_incr.Angulo = panel_angular.Visible = value;
                n_s0_sin.Angulo=n_media.Angulo = n_amp_pos.Angulo = value;
            }
        }
        /// <summary>
        /// This property is write-only and gives all three graphs the same value. resetear passes
        /// -1.
        /// </summary>
        public int Referencia
        {
            set { graf_pos.Referencia = graf_vel.Referencia = graf_ace.Referencia = value; }
        }
        #endregion

        #region métodos

        /// <summary>
        /// Devuelve los componentes del panel a sus valores iniciales.
        /// </summary>
        public void resetear()
        {
            // The input column stays hidden until iniciar_lineal or modificar opens it again.
            separador.Panel1Collapsed = true;
            // Any call that reads fun before the next funcion() or modificar would find null.
            fun = null;
            // Empty lists clear the three plots.
            graf_pos.Curva = new ArrayList();
            graf_vel.Curva = new ArrayList();
            graf_ace.Curva = new ArrayList();
            Referencia = -1;
        }
        /// <summary>
        /// Configura los componentes del panel panel_val_fun para definir funciones matemáticas cuyo resultado son trayectorioas en velocidad constante.
        /// </summary>
        /// <param name="val_ini">Valor inicial de la función.</param>
        /// <param name="val_fin">Valor final de la función.</param>
        /// <param name="ang">Booleano que indica si las unidades son angulares.</param>
        public void iniciar_lineal(double val_ini, double val_fin, bool ang)
        {
            Angular = ang;

            n_s0.Val = val_ini;
            n_s1.Val = val_fin;
            // The increment keeps s1 = s0 + increment. For example, 10 to 4 gives -6.
            n_s_incr.Val = val_fin - val_ini;
            n_s0_sin.Val = n_media.Val = val_ini;
            // The amplitudes are zeroed, so switching to sinusoidal afterwards starts from a flat
            // curve around val_ini.
            n_amp_pos.Val=n_amp_vel.Val=n_amp_ace.Val=0;
            // The sine period starts equal to the trajectory duration.
            n_periodo.Val = n_tiempo.Val;

            // The speed is stored as an absolute value. n_tiempo is strictly positive, so the
            // division is defined.
            n_v_est.Val = Math.Abs(n_s_incr.Val) / n_tiempo.Val;
            // Checking this radio makes configurar_Click lock the time box and show the speed
            // panel before the fit.
            tipo_estacionario.Checked = true;
            // configurar_Click does not use its arguments. It ends in funcion(), which fits the
            // line and raises Changed.
            configurar_Click(null, null);
            // The column is opened only after the fit, so it first appears already filled.
            separador.Panel1Collapsed = false;
        }
        /// <summary>
        /// Configura los componentes del panel para que representen la función del objeto Fun que recibe como parámetro.
        /// </summary>
        /// <param name="funcion">Objeto Fun.</param>
        /// <param name="ang">Booleano que indica si las unidades son angulares.</param>
        /// <param name="pasos">Número de pasos para la discretización temporal.</param>
        /// <param name="tiempo">Valor final de la función.</param>
        public void modificar(Fun funcion, bool ang, int pasos, double tiempo)
        {
            // The Fun is kept as passed and replaced on the next edit by funcion().
            fun = funcion;
            // Pasos and Tiempo are set before the branches below, because fun.valor(Tiempo) and
            // the derivative reads depend on the new time.
            Angular = ang;
            Pasos = pasos;
            Tiempo = tiempo;

            #region autoconfigurar componentes
            // The type test is exact, so a subclass of Pol or Sin selects no motion type.
            if (fun.GetType() == typeof(Pol))
            {
                // A sinusoidal law chosen afterwards starts from the law's start value.
                n_s0_sin.Val = n_media.Val = fun.valor(0);
                // A degree-0 polynomial maps to Blocked and keeps only its constant as s0.
                if (((Pol)fun).Grado == 0)
                {
                    tipo_bloqueado.Checked = true;
                    n_s0.Val = fun.valor(0);
                }
                // For example, 2+3t with time 2 gives s0 2, s1 8, an increment of 6 and a speed of
                // 3.
                if (((Pol)fun).Grado == 1)
                {
                    tipo_estacionario.Checked = true;
                    n_s0.Val = fun.valor(0);
                    n_s1.Val = fun.valor(Tiempo);
                    n_s_incr.Val = n_s1.Val - n_s0.Val;
                    n_v_est.Val = Math.Abs(n_s_incr.Val) / Tiempo;
                }
                // For higher degrees every end value is read from the law and its derivatives,
                // whether or not its checkbox ends up ticked.
                if (((Pol)fun).Grado > 1)
                {
                    tipo_valores_ini_fin.Checked = true;
                    // Degree above 1 always ticks velocities here. Accelerations are ticked only
                    // for degree 4 or more.
                    r_val_vel.Checked = ((Pol)fun).Grado > 1;
                    r_val_ace.Checked = ((Pol)fun).Grado > 3;

                    n_s0.Val = fun.valor(0);
                    n_s1.Val = fun.valor(Tiempo);
                    n_s_incr.Val = n_s1.Val - n_s0.Val;

                    n_v0.Val = fun.Derivada.valor(0);
                    n_v1.Val = fun.Derivada.valor(Tiempo);

                    n_a0.Val = fun.Derivada.Derivada.valor(0);
                    n_a1.Val = fun.Derivada.Derivada.valor(Tiempo);
                }
            }
            // This branch is exclusive with the Pol branch, because the exact type test cannot
            // match both.
            if (fun.GetType() == typeof(Sin))
            {
                tipo_sinusoidal.Checked = true;

                // With both initial-value checkboxes cleared and r_amp checked, the refit below
                // uses the plain ajuste_s path from mean, amplitude, period, s0 and phase.
                r_v0_sin.Checked = false;
                r_a0_sin.Checked = false;
				r_amp.Checked = true;


                n_s0_sin.Val=fun.valor(0);

                n_amp_pos.Val = ((Sin)fun).Amplitud;
                n_media.Val = ((Sin)fun).Media;
                n_periodo.Val = ((Sin)fun).Periodo;

                // The derivatives are cast to Sin to read their amplitudes, so the derivative of a
                // Sin must itself be a Sin.
                n_amp_vel.Val=((Sin)fun.Derivada).Amplitud;
                n_amp_ace.Val=((Sin)fun.Derivada.Derivada).Amplitud;

                // The loaded function already fixes which way it starts moving. If the plain fit
                // with the current phase choice starts with a velocity of the opposite sign, the
                // other phase button is selected, so that refitting reproduces the same direction.
                if (Math.Sign(fun.Derivada.valor(0)) != Math.Sign(Sin.ajuste_s(n_media.Val, n_amp_pos.Val, n_periodo.Val, n_s0_sin.Val, r_fase.Checked).Derivada.valor(0)))
                {
                    // Checking one phase radio clears the other, because both sit in panel_fase.
                    if (r_fase.Checked)
                        r_fase_2.Checked = true;
                    else
                        r_fase.Checked = true;
                }
            }
			// Change notifications are switched off while the controls are rebuilt from an
			// existing Fun. Otherwise configurar_Click would end in funcion() and raise Changed
			// with a refitted function the host never edited. The flag is restored right after.
			aplicar=false;
			// Here funcion() assigns a refitted Fun to fun and redraws the graphs, so the stored
			// law after modificar is the refit, not the passed object.
			configurar_Click(null, null);
			aplicar=true;
			
            #endregion
            // The column is shown last, as in iniciar_lineal.
            separador.Panel1Collapsed = false;
        }
        /// <summary>
        /// Crea un objeto de la clase Fun cuya función está determinada por los componentes del panel, y lo dibuja en los gráficos.
        /// </summary>
        void funcion()
        {
            // The motion-type tests are separate ifs. The radios share one group box, so at most
            // one branch runs. If none is checked, fun stays as it was.
            if (tipo_bloqueado.Checked)
            {
                // A degree-0 polynomial holds s0 for the whole time.
                fun = new Pol(new double[] { n_s0.Val });
            }
            if (tipo_estacionario.Checked)
            {
                // A zero increment forces zero speed. A zero speed with a nonzero increment is
                // recomputed from the current time, so an increment of 2 over time 4 gives 0.5.
                if(n_s_incr.Val==0)//si el incremento del recorrido es 0, la velocidad se asigna a 0
                    n_v_est.Val = 0;
                else if (n_v_est.Val == 0)
                    n_v_est.Val = Math.Abs(n_s_incr.Val) / n_tiempo.Val;//si el incremento del recorrido es distinto de so, y la velocidad es 0, se calcula el valor absoluto de la velocidad
                // For example, an increment of 6 at speed 3 sets Tiempo to 2. Only this assignment
                // depends on the condition.
                if ((n_s_incr.Val != 0) && (n_v_est.Val != 0) )                                    //con el incremento del recorrido y el tiempo final actuales.

                    Tiempo = Math.Abs(n_s_incr.Val) / n_v_est.Val;//si el incremento es distinto de 0 y la velocidad no es 0, la duracion del movimiento se calcula con el incremento del recorrido y la velocidad actuales.

                    // This fit runs on every stationary pass, also when the duration was not
                    // recomputed, and goes from s0 to s1 over Tiempo.
                    fun = Pol.ajuste_s(Tiempo, n_s0.Val, n_s1.Val);
                
            }
            // The two checkboxes pick one of four fits. Each end value that is not given is then
            // written back from the fitted law, so the boxes show the result.
            if (tipo_valores_ini_fin.Checked)
            {
                if ((r_val_vel.Checked == false) && (r_val_ace.Checked == false))
                {
                    fun = Pol.ajuste_s(Tiempo, n_s0.Val, n_s1.Val);
                    // With only positions fixed the motion is a straight line. The velocity is
                    // constant at (s1-s0)/T and the acceleration is zero.
                    n_v0.Val = n_v1.Val = (n_s1.Val-n_s0.Val)/Tiempo;
                    n_a0.Val = n_a1.Val = 0;
                }
                // Given positions and velocities, the acceleration boxes become outputs read from
                // the second derivative at 0 and at Tiempo.
                if ((r_val_vel.Checked == true) && (r_val_ace.Checked == false))
                {
                    fun = Pol.ajuste_sv(Tiempo, n_s0.Val, n_s1.Val, n_v0.Val, n_v1.Val);
                    n_a0.Val = fun.Derivada.Derivada.valor(0);
                    n_a1.Val = fun.Derivada.Derivada.valor(Tiempo);
                }
                if ((r_val_vel.Checked == false) && (r_val_ace.Checked == true))
                {
                    fun = Pol.ajuste_sa(Tiempo, n_s0.Val, n_s1.Val,n_a0.Val,n_a1.Val);
                    n_v0.Val=fun.Derivada.valor(0);
                    n_v1.Val = fun.Derivada.valor(Tiempo);
                }
                // All six end values are inputs, so nothing is read back.
                if ((r_val_vel.Checked == true) && (r_val_ace.Checked == true))
                {
                    fun = Pol.ajuste_sva(Tiempo, n_s0.Val, n_s1.Val, n_v0.Val, n_v1.Val,n_a0.Val,n_a1.Val);
                }
            }
            // Here the position law is obtained by integrating a velocity or acceleration law,
            // with s0 as the last constant.
            if (tipo_pos_fin_libre.Checked)
            {
                if ((r_val_vel.Checked == false) && (r_val_ace.Checked == false))
                {
                    // The constant velocity v0 is integrated with s0 as the constant, so the final
                    // position comes out of the fit.
                    fun = Pol.ajuste_cte(n_v0.Val).integral(n_s0.Val); ;
                    // With only v0 given the velocity is constant, so v1 copies v0 and both
                    // accelerations are zero.
                    n_v1.Val = n_v0.Val;
                    n_a0.Val =n_a1.Val = 0;
                }
                if ((r_val_vel.Checked == true) && (r_val_ace.Checked == false))
                {
                    // The velocity runs linearly from v0 to v1, so the acceleration is constant.
                    // For example, v0 0, v1 2 and T 4 give 0.5.
                    fun = Pol.ajuste_s(Tiempo, n_v0.Val,n_v1.Val).integral(n_s0.Val);
                    n_a0.Val =n_a1.Val=(n_v1.Val - n_v0.Val) / Tiempo;
                }
                if ((r_val_vel.Checked == false) && (r_val_ace.Checked == true))
                {
                    // The acceleration is linear. Integrating it twice, with v0 and then s0 as
                    // constants, gives the position.
                    fun = Pol.ajuste_s(Tiempo, n_a0.Val, n_a1.Val).integral(n_v0.Val).integral(n_s0.Val);
                    // For example, a0 0, a1 2, T 2 and v0 1 give a(t)=t, so v1 = 1 + 2 = 3.
                    n_v1.Val = fun.Derivada.valor(Tiempo);
                }
                if ((r_val_vel.Checked == true) && (r_val_ace.Checked == true))
                {
                    // The velocity curve is fitted to the end velocities and its end slopes, then
                    // integrated once with s0.
                    fun = (Pol.ajuste_sv(Tiempo, n_v0.Val, n_v1.Val, n_a0.Val,n_a1.Val)).integral(n_s0.Val);
                }

                // In free mode the final position and the increment are results, always read back
                // from the fitted function.
                n_s1.Val = fun.valor(Tiempo);
                n_s_incr.Val = n_s1.Val - n_s0.Val;
            }
            // The two sine checkboxes pick the fit, and the boxes made read-only by
            // configurar_Click are refilled from it afterwards.
            if (tipo_sinusoidal.Checked)
            {
                if ((r_v0_sin.Checked == false) && (r_a0_sin.Checked == false))
                {

                    fun = Sin.ajuste_s(n_media.Val, n_amp_pos.Val, n_periodo.Val, n_s0_sin.Val, r_fase.Checked);
                }
                if ((r_v0_sin.Checked == true) && (r_a0_sin.Checked == false))
                {
                    // r_med and r_amp choose whether the mean or the amplitude is the given value
                    // alongside s0 and v0.
                    if(r_med.Checked)
                        fun = Sin.ajuste_sv_med(n_media.Val,  n_periodo.Val, n_s0_sin.Val,n_v0_sin.Val);
                    else
                        fun = Sin.ajuste_sv_amp(n_amp_pos.Val,  n_periodo.Val, n_s0_sin.Val, n_v0_sin.Val);
                }
                if ((r_v0_sin.Checked == false) && (r_a0_sin.Checked == true))
                {
                    fun = Sin.ajuste_sa(n_amp_pos.Val, n_periodo.Val, n_s0_sin.Val,n_a0_sin.Val, r_fase.Checked);
                }
                if ((r_v0_sin.Checked == true) && (r_a0_sin.Checked == true))
                {
                    fun = Sin.ajuste_sva(n_periodo.Val,  n_s0_sin.Val, n_v0_sin.Val,n_a0_sin.Val);                                                                                                                                                                      
                }
                //rellenar componentes con valores
                if(n_amp_pos.ReadOnly)
                {
                    // Read-only boxes are outputs, so all three amplitudes are taken from the fit
                    // and its derivatives.
                    n_amp_pos.Val=((Sin) fun).Amplitud;
                    n_amp_vel.Val=((Sin) fun.Derivada).Amplitud;
                    n_amp_ace.Val=((Sin) fun.Derivada.Derivada).Amplitud;
                }
                    

                if(n_media.ReadOnly)
                {
                    n_media.Val=((Sin) fun).Media;
                }
                if(n_v0_sin.ReadOnly)
                {
                    n_v0_sin.Val=fun.Derivada.valor(0);
                }
                if(n_a0_sin.ReadOnly)
                {
                   n_a0_sin.Val=fun.Derivada.Derivada.valor(0);
                }
                // This runs only while the phase buttons are disabled, that is, when the initial
                // velocity is entered. The phase is then chosen from the sign of n_v0_sin, so the
                // basic fit starts moving the same way as the entered velocity.
                if (!panel_fase.Enabled && Math.Sign(n_v0_sin.Val) != Math.Sign(Sin.ajuste_s(n_media.Val, n_amp_pos.Val, n_periodo.Val, n_s0_sin.Val, r_fase.Checked).Derivada.valor(0)))
                {
                    if (r_fase.Checked)
                        r_fase_2.Checked = true;
                    else
                        r_fase.Checked = true;
                }

            }
            // Each graph is sampled over [0, Tiempo] with Pasos steps. Only the position curve
            // gets the Angular flag.
            graf_pos.Curva = fun.curva_graf(Tiempo, Pasos, Angular);
            // Velocity and acceleration are plotted with the angular flag off, whatever the
            // position units are.
            graf_vel.Curva = fun.Derivada.curva_graf(Tiempo, Pasos, false);
            graf_ace.Curva = fun.Derivada.Derivada.curva_graf(Tiempo, Pasos, false);

            // This is skipped while aplicar is false, during modificar.
            if(aplicar)
				Changed(fun);

        }
        #endregion
        #region eventos

        /// <summary>
        /// The final position was entered. The increment is derived and the direction buttons
        /// follow its sign, with zero counting as positive.
        /// </summary>
        void n_s1_Return(NumBox sender)
        {

            n_s_incr.Val = n_s1.Val - n_s0.Val;
            if (n_s_incr.Val >= 0)
                r_giro_pos.Checked = true;
            else
                r_giro_neg.Checked = true;

            funcion();
        }
        /// <summary>
        /// The increment was entered, so the final position is derived from it.
        /// </summary>
        void n_s_incr_Return(NumBox sender)
        {
            if (n_s_incr.Val >= 0)
                r_giro_pos.Checked = true;
            else
                r_giro_neg.Checked = true;

            n_s1.Val = n_s0.Val + n_s_incr.Val;

            funcion();
        }
        
        /// <summary>
        /// r_s0 shares the comandos_pos container with r_s1, so this handler runs both when r_s1 is
        /// checked and when it is unchecked.
        /// </summary>
        private void r_s1_CheckedChanged(object sender, EventArgs e)
        {

            // Choosing the final value makes the increment read-only and the reverse. The
            // rotation-sign buttons act on the increment, so they are enabled only when the
            // increment is entered.
            n_s1.ReadOnly = vuelta.Enabled = !r_s1.Checked;
            n_s_incr.ReadOnly = panel_angular.Enabled = r_s1.Checked;

        }
        /// <summary>
        /// This is the shared Return handler for boxes whose edit needs no derived value before the
        /// refit.
        /// </summary>
        private void n_Return(NumBox sender)
        {
            funcion();
        }
        private void r_giro_signo_Click(object sender, EventArgs e)
        {

            // The same end angle is reached by turning the other way. A negative increment plus 2π
            // gives its positive equivalent, for example -π/2 becomes 3π/2. Subtracting 2π maps a
            // positive one the other way, so 3π/2 becomes -π/2.
            if (r_giro_pos.Checked && (Math.Sign(n_s_incr.Val) < 0))
                n_s_incr.Val = 2 * Math.PI + n_s_incr.Val;

            // Zero counts as non-negative, so an increment of 0 with the negative button becomes
            // -2π, a full turn backwards.
            if (r_giro_neg.Checked && (Math.Sign(n_s_incr.Val) >= 0))
                n_s_incr.Val = n_s_incr.Val - 2 * Math.PI;

            // s1 is recomputed so that it still equals s0 plus the remapped increment.
            n_s1.Val = n_s0.Val + n_s_incr.Val;

            funcion();
        }
        /// <summary>
        /// For example, an increment of 3 becomes -3, so n_s_incr_Return checks r_giro_neg and sets
        /// s1 = s0 - 3.
        /// </summary>
        private void vuelta_Click(object sender, EventArgs e)
        {

            n_s_incr.Val *= -1;

            // The sender is not used, so null is passed. The negated increment then updates the
            // direction buttons and s1.
            n_s_incr_Return(null);
        }

        /// <summary>
        /// This is the shared Click handler for the motion-type radios, the value checkboxes and
        /// the phase, mean and amplitude radios. It reshapes the panel and then refits.
        /// </summary>
        private void configurar_Click(object sender, EventArgs e)
        {
            // Time is derived from the increment and speed in stationary mode, so it cannot be
            // typed there.
            n_tiempo.ReadOnly = tipo_estacionario.Checked;

            panel_sin.Visible = tipo_sinusoidal.Checked;
            panel_pol.Visible = !tipo_sinusoidal.Checked;

            if (tipo_sinusoidal.Checked == false)
            {
                
                panel_vel_est.Visible = tipo_estacionario.Checked;
                
                // Velocity and acceleration inputs are hidden for blocked and stationary motion,
                // whose fits do not use them.
                panel_vel.Visible = panel_ace.Visible= !(tipo_estacionario.Checked || tipo_bloqueado.Checked);
                
                // In free mode the final position is a result, so its commands are disabled. For
                // Blocked they are hidden.
                comandos_pos.Enabled = !tipo_pos_fin_libre.Checked;
				comandos_pos.Visible = !tipo_bloqueado.Checked;
				
                if (tipo_valores_ini_fin.Checked)
                {
                    // In this mode a value is editable only when its checkbox is ticked. Otherwise
                    // funcion() writes it from the fit.
                    n_v0.ReadOnly = n_v1.ReadOnly = !r_val_vel.Checked;
                    n_a0.ReadOnly = n_a1.ReadOnly = !r_val_ace.Checked;
                }
                    if (tipo_pos_fin_libre.Checked)
                {
                    // In free mode the initial velocity is always an input, because it is the
                    // first integration constant.
                    n_v0.ReadOnly = false;
                    n_v1.ReadOnly = !r_val_vel.Checked;
                    n_a0.ReadOnly = n_a1.ReadOnly = !r_val_ace.Checked;
                }
                
            }
            else
            {
                // When the initial velocity is entered, the phase follows from its sign and is set
                // in funcion().
                n_v0_sin.ReadOnly = panel_fase.Enabled = !r_v0_sin.Checked ;
                n_a0_sin.ReadOnly = !r_a0_sin.Checked;
                // The mean or amplitude choice is shown only in the case where funcion() calls
                // ajuste_sv_med or ajuste_sv_amp.
                r_amp.Visible=r_med.Visible=(r_v0_sin.Checked ) && (!r_a0_sin.Checked);
                // The mean becomes an output when the initial acceleration is given, or when
                // amplitude rather than mean is the chosen input.
                n_media.ReadOnly=(r_a0_sin.Checked)||(r_med.Visible&&(!r_med.Checked));
                // The amplitudes are outputs only when the mean radio is visible and the amplitude
                // radio is not selected.
                n_amp_pos.ReadOnly=n_amp_vel.ReadOnly=n_amp_ace.ReadOnly=(r_amp.Visible&&(!r_amp.Checked));

            }
            funcion();
        }
        /// <summary>
        /// For example, with omega 2, a position amplitude of 3 gives a velocity amplitude of 6 and
        /// an acceleration amplitude of 12.
        /// </summary>
        private void n_amp_Return(NumBox sender)
        {
            // Each amplitude is the previous one times omega. Editing any one of the three
            // rescales the other two to keep that chain.
            double omega = Sin.omega(n_periodo.Val);
            if (sender == n_amp_pos)
            {
                n_amp_vel.Val = n_amp_pos.Val * omega;
                n_amp_ace.Val = n_amp_vel.Val * omega;

            }
            if (sender == n_amp_vel)
            {
                // When the velocity amplitude is edited, it is both divided and multiplied by
                // omega, so the other two stay on the same chain.
                n_amp_pos.Val = n_amp_vel.Val / omega;
                n_amp_ace.Val = n_amp_vel.Val * omega;
            }
            if (sender == n_amp_ace)
            {
                n_amp_vel.Val = n_amp_ace.Val / omega;
                n_amp_pos.Val = n_amp_vel.Val / omega;
            }
            funcion();
        }
        /// <summary>
        /// Accept is raised without a refit, so the host sees the law from the last Changed event.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Accept carries no value. The host reads the function from the last Changed event.
            Accept();
        }

        #endregion

        #region diseñador
        /// <summary>
        /// When false, funcion() still refits and redraws but does not raise Changed. Only
        /// modificar turns it off, and briefly.
        /// </summary>
        private bool aplicar=true;
        private IContainer components;
        private Graf graf_ace;
        private Graf graf_vel;
        private Graf graf_pos;
        private RadioButton r_s1;
        private RadioButton tipo_valores_ini_fin;
        private GroupBox panel_ace;
        private GroupBox panel_vel;
        private GroupBox panel_pos;
        /// <summary>
        /// Panel1 is the fixed-width input column that resetear collapses, and Panel2 holds the
        /// three graphs.
        /// </summary>
        private SplitContainer separador;
        private CheckBox r_val_ace;
        private CheckBox r_val_vel;
        /// <summary>
        /// This panel holds the rotation-sign buttons. Angular sets its visibility, and
        /// r_s1_CheckedChanged enables it only while the increment is the input.
        /// </summary>
        private Panel panel_angular;
        private RadioButton r_giro_pos;
        private NumBox n_a0;
        private NumBox n_a1;
        private NumBox n_v0;
        private NumBox n_v1;
        private NumBox n_s0;
        private NumBox n_s1;
        private NumBox n_s_incr;
        private RadioButton r_giro_neg;
        private NumBox n_tiempo;
        private NumBox n_pasos;
        private RadioButton tipo_pos_fin_libre;
        private RadioButton tipo_estacionario;
        private GroupBox panel_vel_est;
        private NumBox n_v_est;
        private Button vuelta;
        private RadioButton tipo_sinusoidal;
        private Panel panel_sin;
        private CheckBox r_a0_sin;
        private NumBox n_amp_ace;
        private NumBox n_a0_sin;
        private CheckBox r_v0_sin;
        private NumBox n_amp_vel;
        private NumBox n_v0_sin;
        private NumBox n_amp_pos;
        private RadioButton r_amp;
        private NumBox n_s0_sin;
        private Panel panel_pol;
        private NumBox n_periodo;
        private NumBox n_media;
        /// <summary>
        /// funcion() uses this panel's Enabled state as the signal that the initial velocity, not
        /// the phase, is the input.
        /// </summary>
        private Panel panel_fase;
        private Label label_fase;
        private RadioButton r_med;
        private Button button_ok;
        private RadioButton tipo_bloqueado;
        /// <summary>
        /// This panel holds the final-value and increment commands. configurar_Click disables it in
        /// free mode and hides it for Blocked.
        /// </summary>
        private TableLayoutPanel comandos_pos;
        private RadioButton r_fase;
        private RadioButton r_fase_2;

        
		/// <summary>
		/// Libera los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing"><c>true</c> si los recursos administrados se deben desechar; de lo contrario, <c>false</c>.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call and only if it exists.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			// The base call disposes the control itself and, through it, the child controls added
			// in InitializeComponent.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.graf_pos = new Graf();
            this.graf_vel = new Graf();
            this.graf_ace = new Graf();
            this.n_tiempo = new NumBox();
            this.n_pasos = new NumBox();
            this.tipo_sinusoidal = new System.Windows.Forms.RadioButton();
            this.tipo_pos_fin_libre = new System.Windows.Forms.RadioButton();
            this.tipo_valores_ini_fin = new System.Windows.Forms.RadioButton();
            this.tipo_estacionario = new System.Windows.Forms.RadioButton();
            this.tipo_bloqueado = new System.Windows.Forms.RadioButton();
            this.r_val_ace = new System.Windows.Forms.CheckBox();
            this.n_a0 = new NumBox();
            this.n_a1 = new NumBox();
            this.r_val_vel = new System.Windows.Forms.CheckBox();
            this.n_v0 = new NumBox();
            this.n_v1 = new NumBox();
            this.n_v_est = new DRAVEZA.NumBox();
            this.r_med = new System.Windows.Forms.RadioButton();
            this.panel_fase = new System.Windows.Forms.Panel();
            this.r_fase_2 = new System.Windows.Forms.RadioButton();
            this.r_fase = new System.Windows.Forms.RadioButton();
            this.label_fase = new System.Windows.Forms.Label();
            this.n_periodo = new DRAVEZA.NumBox();
            this.n_media = new DRAVEZA.NumBox();
            this.n_amp_pos = new DRAVEZA.NumBox();
            this.r_amp = new System.Windows.Forms.RadioButton();
            this.n_s0_sin = new DRAVEZA.NumBox();
            this.r_v0_sin = new System.Windows.Forms.CheckBox();
            this.n_amp_vel = new DRAVEZA.NumBox();
            this.n_v0_sin = new DRAVEZA.NumBox();
            this.r_a0_sin = new System.Windows.Forms.CheckBox();
            this.n_amp_ace = new DRAVEZA.NumBox();
            this.n_a0_sin = new DRAVEZA.NumBox();
            this.n_s0 = new DRAVEZA.NumBox();
            this.comandos_pos = new System.Windows.Forms.TableLayoutPanel();
            this.r_s1 = new System.Windows.Forms.RadioButton();
            this.panel_angular = new System.Windows.Forms.Panel();
            this.r_giro_neg = new System.Windows.Forms.RadioButton();
            this.r_giro_pos = new System.Windows.Forms.RadioButton();
            this.n_s1 = new DRAVEZA.NumBox();
            this.n_s_incr = new DRAVEZA.NumBox();
            this.vuelta = new System.Windows.Forms.Button();
            this.separador = new System.Windows.Forms.SplitContainer();
            this.button_ok = new System.Windows.Forms.Button();
            this.panel_sin = new System.Windows.Forms.Panel();
            this.panel_pol = new System.Windows.Forms.Panel();
            this.panel_vel_est = new System.Windows.Forms.GroupBox();
            this.panel_ace = new System.Windows.Forms.GroupBox();
            this.panel_vel = new System.Windows.Forms.GroupBox();
            this.panel_pos = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TableLayoutPanel panel_principal = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.RadioButton r_s0 = new System.Windows.Forms.RadioButton();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel p_acc_panel_1 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox p_acc_panel_val_fun = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TableLayoutPanel comandos_ace = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.TableLayoutPanel comandos_vel = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox panel_sin_pos = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox groupBox2 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel comandos_pos_0 = new System.Windows.Forms.TableLayoutPanel();
            panel_principal.SuspendLayout();
            p_acc_panel_1.SuspendLayout();
            p_acc_panel_val_fun.SuspendLayout();
            comandos_ace.SuspendLayout();
            comandos_vel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel_sin_pos.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            this.panel_fase.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            comandos_pos_0.SuspendLayout();
            this.comandos_pos.SuspendLayout();
            this.panel_angular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separador)).BeginInit();
            this.separador.Panel1.SuspendLayout();
            this.separador.Panel2.SuspendLayout();
            this.separador.SuspendLayout();
            this.panel_sin.SuspendLayout();
            this.panel_pol.SuspendLayout();
            this.panel_vel_est.SuspendLayout();
            this.panel_ace.SuspendLayout();
            this.panel_vel.SuspendLayout();
            this.panel_pos.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_principal
            // 
            panel_principal.ColumnCount = 1;
            panel_principal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panel_principal.Controls.Add(this.graf_pos, 0, 0);
            panel_principal.Controls.Add(this.graf_vel, 0, 1);
            panel_principal.Controls.Add(this.graf_ace, 0, 2);
            panel_principal.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_principal.Location = new System.Drawing.Point(0, 0);
            panel_principal.Name = "panel_principal";
            panel_principal.RowCount = 3;
            panel_principal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            panel_principal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            panel_principal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            panel_principal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            panel_principal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            panel_principal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            panel_principal.Size = new System.Drawing.Size(336, 800);
            panel_principal.TabIndex = 1;
            // 
            // graf_pos
            // 
            this.graf_pos.Color = System.Drawing.Color.Red;
            this.graf_pos.Controles = false;
            this.graf_pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graf_pos.Grosor = 1;
            this.graf_pos.Location = new System.Drawing.Point(3, 0);
            this.graf_pos.Marca = true;
            this.graf_pos.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.graf_pos.Name = "graf_pos";
            this.graf_pos.Size = new System.Drawing.Size(330, 272);
            this.graf_pos.TabIndex = 0;
            this.graf_pos.Titulo = "Position";
            // 
            // graf_vel
            // 
            this.graf_vel.Color = System.Drawing.Color.OrangeRed;
            this.graf_vel.Controles = false;
            this.graf_vel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graf_vel.Grosor = 1;
            this.graf_vel.Location = new System.Drawing.Point(3, 272);
            this.graf_vel.Marca = true;
            this.graf_vel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.graf_vel.Name = "graf_vel";
            this.graf_vel.Size = new System.Drawing.Size(330, 264);
            this.graf_vel.TabIndex = 1;
            this.graf_vel.Titulo = "Velocity";
            // 
            // graf_ace
            // 
            this.graf_ace.Color = System.Drawing.Color.Orange;
            this.graf_ace.Controles = false;
            this.graf_ace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graf_ace.Grosor = 1;
            this.graf_ace.Location = new System.Drawing.Point(3, 536);
            this.graf_ace.Marca = true;
            this.graf_ace.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.graf_ace.Name = "graf_ace";
            this.graf_ace.Size = new System.Drawing.Size(330, 264);
            this.graf_ace.TabIndex = 2;
            this.graf_ace.Titulo = "Acceleration";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Location = new System.Drawing.Point(0, 0);
            label8.Margin = new System.Windows.Forms.Padding(0);
            label8.Name = "label_pos_ini";
            label8.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            label8.Size = new System.Drawing.Size(81, 26);
            label8.TabIndex = 0;
            label8.Text = "Initial";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // r_s0
            // 
            r_s0.AutoSize = true;
            this.comandos_pos.SetColumnSpan(r_s0, 2);
            r_s0.Checked = true;
            r_s0.Dock = System.Windows.Forms.DockStyle.Fill;
            r_s0.Location = new System.Drawing.Point(3, 29);
            r_s0.Name = "radio_pos_incr";
            r_s0.Size = new System.Drawing.Size(31, 20);
            r_s0.TabIndex = 5;
            r_s0.TabStop = true;
            r_s0.Text = "Incr.";
            r_s0.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Dock = System.Windows.Forms.DockStyle.Fill;
            label9.Location = new System.Drawing.Point(20, 0);
            label9.Margin = new System.Windows.Forms.Padding(0);
            label9.Name = "label_vel_ini";
            label9.Size = new System.Drawing.Size(61, 26);
            label9.TabIndex = 0;
            label9.Text = "Initial";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Location = new System.Drawing.Point(20, 26);
            label10.Margin = new System.Windows.Forms.Padding(0);
            label10.Name = "label_vel_fin";
            label10.Size = new System.Drawing.Size(61, 26);
            label10.TabIndex = 1;
            label10.Text = "Final";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Dock = System.Windows.Forms.DockStyle.Fill;
            label11.Location = new System.Drawing.Point(20, 0);
            label11.Margin = new System.Windows.Forms.Padding(0);
            label11.Name = "label_ace_ini";
            label11.Size = new System.Drawing.Size(61, 26);
            label11.TabIndex = 0;
            label11.Text = "Initial";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.Dock = System.Windows.Forms.DockStyle.Fill;
            label13.Location = new System.Drawing.Point(20, 26);
            label13.Margin = new System.Windows.Forms.Padding(0);
            label13.Name = "label_ace_fin";
            label13.Size = new System.Drawing.Size(61, 26);
            label13.TabIndex = 1;
            label13.Text = "Final";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_acc_panel_1
            // 
            p_acc_panel_1.AutoSize = true;
            p_acc_panel_1.ColumnCount = 2;
            p_acc_panel_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            p_acc_panel_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            p_acc_panel_1.Controls.Add(label1, 0, 0);
            p_acc_panel_1.Controls.Add(label2, 0, 1);
            p_acc_panel_1.Controls.Add(this.n_tiempo, 1, 0);
            p_acc_panel_1.Controls.Add(this.n_pasos, 1, 1);
            p_acc_panel_1.Dock = System.Windows.Forms.DockStyle.Top;
            p_acc_panel_1.Location = new System.Drawing.Point(0, 0);
            p_acc_panel_1.Name = "p_acc_panel_1";
            p_acc_panel_1.RowCount = 2;
            p_acc_panel_1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            p_acc_panel_1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            p_acc_panel_1.Size = new System.Drawing.Size(143, 52);
            p_acc_panel_1.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Location = new System.Drawing.Point(3, 0);
            label1.Name = "label_time";
            label1.Size = new System.Drawing.Size(81, 26);
            label1.TabIndex = 0;
            label1.Text = "Time";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Location = new System.Drawing.Point(3, 26);
            label2.Name = "label_steps";
            label2.Size = new System.Drawing.Size(81, 26);
            label2.TabIndex = 2;
            label2.Text = "Steps";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n_tiempo
            // 
            this.n_tiempo.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_tiempo.ExtremosIncluidos = false;
            this.n_tiempo.Grados = 1D;
            this.n_tiempo.Location = new System.Drawing.Point(90, 3);
            this.n_tiempo.Minimo = 0D;
            this.n_tiempo.Name = "n_tiempo";
            this.n_tiempo.PositivoEstricto = true;
            this.n_tiempo.Size = new System.Drawing.Size(50, 20);
            this.n_tiempo.TabIndex = 4;
            this.n_tiempo.Text = "1";
            this.n_tiempo.Val = 1D;
            this.n_tiempo.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // n_pasos
            // 
            this.n_pasos.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_pasos.Entero = true;
            this.n_pasos.Grados = 1D;
            this.n_pasos.Location = new System.Drawing.Point(90, 29);
            this.n_pasos.Minimo = 1D;
            this.n_pasos.Name = "n_pasos";
            this.n_pasos.Size = new System.Drawing.Size(50, 20);
            this.n_pasos.TabIndex = 5;
            this.n_pasos.Text = "1";
            this.n_pasos.Val = 1D;
            this.n_pasos.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // p_acc_panel_val_fun
            // 
            p_acc_panel_val_fun.AutoSize = true;
            p_acc_panel_val_fun.Controls.Add(this.tipo_sinusoidal);
            p_acc_panel_val_fun.Controls.Add(this.tipo_pos_fin_libre);
            p_acc_panel_val_fun.Controls.Add(this.tipo_valores_ini_fin);
            p_acc_panel_val_fun.Controls.Add(this.tipo_estacionario);
            p_acc_panel_val_fun.Controls.Add(this.tipo_bloqueado);
            p_acc_panel_val_fun.Dock = System.Windows.Forms.DockStyle.Top;
            p_acc_panel_val_fun.Location = new System.Drawing.Point(0, 52);
            p_acc_panel_val_fun.Name = "p_acc_panel_val_fun";
            p_acc_panel_val_fun.Size = new System.Drawing.Size(143, 104);
            p_acc_panel_val_fun.TabIndex = 4;
            p_acc_panel_val_fun.TabStop = false;
            p_acc_panel_val_fun.Text = "Actuator motion type";
            // 
            // tipo_sinusoidal
            // 
            this.tipo_sinusoidal.AutoSize = true;
            this.tipo_sinusoidal.Dock = System.Windows.Forms.DockStyle.Top;
            this.tipo_sinusoidal.Location = new System.Drawing.Point(3, 84);
            this.tipo_sinusoidal.Name = "tipo_sinusoidal";
            this.tipo_sinusoidal.Size = new System.Drawing.Size(137, 17);
            this.tipo_sinusoidal.TabIndex = 3;
            this.tipo_sinusoidal.Text = "Sinusoidal";
            this.tipo_sinusoidal.UseVisualStyleBackColor = true;
            this.tipo_sinusoidal.Click += new System.EventHandler(this.configurar_Click);
            // 
            // tipo_pos_fin_libre
            // 
            this.tipo_pos_fin_libre.AutoSize = true;
            this.tipo_pos_fin_libre.Dock = System.Windows.Forms.DockStyle.Top;
            this.tipo_pos_fin_libre.Location = new System.Drawing.Point(3, 67);
            this.tipo_pos_fin_libre.Name = "tipo_pos_fin_libre";
            this.tipo_pos_fin_libre.Size = new System.Drawing.Size(137, 17);
            this.tipo_pos_fin_libre.TabIndex = 1;
            this.tipo_pos_fin_libre.Text = "Final position free";
            this.tipo_pos_fin_libre.UseVisualStyleBackColor = true;
            this.tipo_pos_fin_libre.Click += new System.EventHandler(this.configurar_Click);
            // 
            // tipo_valores_ini_fin
            // 
            this.tipo_valores_ini_fin.AutoSize = true;
            this.tipo_valores_ini_fin.Checked = true;
            this.tipo_valores_ini_fin.Dock = System.Windows.Forms.DockStyle.Top;
            this.tipo_valores_ini_fin.Location = new System.Drawing.Point(3, 50);
            this.tipo_valores_ini_fin.Name = "tipo_valores_ini_fin";
            this.tipo_valores_ini_fin.Size = new System.Drawing.Size(137, 17);
            this.tipo_valores_ini_fin.TabIndex = 0;
            this.tipo_valores_ini_fin.TabStop = true;
            this.tipo_valores_ini_fin.Text = "Intitial and final values";
            this.tipo_valores_ini_fin.UseVisualStyleBackColor = true;
            this.tipo_valores_ini_fin.Click += new System.EventHandler(this.configurar_Click);
            // 
            // tipo_estacionario
            // 
            this.tipo_estacionario.AutoSize = true;
            this.tipo_estacionario.Dock = System.Windows.Forms.DockStyle.Top;
            this.tipo_estacionario.Location = new System.Drawing.Point(3, 33);
            this.tipo_estacionario.Name = "tipo_estacionario";
            this.tipo_estacionario.Size = new System.Drawing.Size(137, 17);
            this.tipo_estacionario.TabIndex = 2;
            this.tipo_estacionario.Text = "Stationary velocity";
            this.tipo_estacionario.UseVisualStyleBackColor = true;
            this.tipo_estacionario.Click += new System.EventHandler(this.configurar_Click);
            // 
            // tipo_bloqueado
            // 
            this.tipo_bloqueado.AutoSize = true;
            this.tipo_bloqueado.Dock = System.Windows.Forms.DockStyle.Top;
            this.tipo_bloqueado.Location = new System.Drawing.Point(3, 16);
            this.tipo_bloqueado.Name = "tipo_bloqueado";
            this.tipo_bloqueado.Size = new System.Drawing.Size(137, 17);
            this.tipo_bloqueado.TabIndex = 4;
            this.tipo_bloqueado.Text = "Blocked";
            this.tipo_bloqueado.UseVisualStyleBackColor = true;
            this.tipo_bloqueado.Click += new System.EventHandler(this.configurar_Click);
            // 
            // comandos_ace
            // 
            comandos_ace.AutoSize = true;
            comandos_ace.ColumnCount = 3;
            comandos_ace.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            comandos_ace.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            comandos_ace.Controls.Add(this.r_val_ace, 0, 0);
            comandos_ace.Controls.Add(label11, 1, 0);
            comandos_ace.Controls.Add(label13, 1, 1);
            comandos_ace.Controls.Add(this.n_a0, 2, 0);
            comandos_ace.Controls.Add(this.n_a1, 2, 1);
            comandos_ace.Dock = System.Windows.Forms.DockStyle.Top;
            comandos_ace.Location = new System.Drawing.Point(3, 16);
            comandos_ace.Name = "comandos_ace";
            comandos_ace.RowCount = 2;
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_ace.Size = new System.Drawing.Size(137, 52);
            comandos_ace.TabIndex = 5;
            // 
            // r_val_ace
            // 
            this.r_val_ace.AutoSize = true;
            this.r_val_ace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_val_ace.Location = new System.Drawing.Point(3, 3);
            this.r_val_ace.Name = "r_val_ace";
            comandos_ace.SetRowSpan(this.r_val_ace, 2);
            this.r_val_ace.Size = new System.Drawing.Size(14, 46);
            this.r_val_ace.TabIndex = 4;
            this.r_val_ace.UseVisualStyleBackColor = true;
            this.r_val_ace.Click += new System.EventHandler(this.configurar_Click);
            // 
            // n_a0
            // 
            this.n_a0.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_a0.Grados = 0D;
            this.n_a0.Location = new System.Drawing.Point(84, 3);
            this.n_a0.Name = "n_a0";
            this.n_a0.ReadOnly = true;
            this.n_a0.Size = new System.Drawing.Size(50, 20);
            this.n_a0.TabIndex = 5;
            this.n_a0.Text = "0";
            this.n_a0.Val = 0D;
            this.n_a0.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // n_a1
            // 
            this.n_a1.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_a1.Grados = 0D;
            this.n_a1.Location = new System.Drawing.Point(84, 29);
            this.n_a1.Name = "n_a1";
            this.n_a1.ReadOnly = true;
            this.n_a1.Size = new System.Drawing.Size(50, 20);
            this.n_a1.TabIndex = 6;
            this.n_a1.Text = "0";
            this.n_a1.Val = 0D;
            this.n_a1.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // comandos_vel
            // 
            comandos_vel.AutoSize = true;
            comandos_vel.ColumnCount = 3;
            comandos_vel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            comandos_vel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            comandos_vel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            comandos_vel.Controls.Add(this.r_val_vel, 0, 0);
            comandos_vel.Controls.Add(label9, 1, 0);
            comandos_vel.Controls.Add(label10, 1, 1);
            comandos_vel.Controls.Add(this.n_v0, 2, 0);
            comandos_vel.Controls.Add(this.n_v1, 2, 1);
            comandos_vel.Dock = System.Windows.Forms.DockStyle.Top;
            comandos_vel.Location = new System.Drawing.Point(3, 16);
            comandos_vel.Name = "comandos_vel";
            comandos_vel.RowCount = 2;
            comandos_vel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            comandos_vel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            comandos_vel.Size = new System.Drawing.Size(137, 52);
            comandos_vel.TabIndex = 4;
            // 
            // r_val_vel
            // 
            this.r_val_vel.AutoSize = true;
            this.r_val_vel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_val_vel.Location = new System.Drawing.Point(3, 3);
            this.r_val_vel.Name = "r_val_vel";
            comandos_vel.SetRowSpan(this.r_val_vel, 2);
            this.r_val_vel.Size = new System.Drawing.Size(14, 46);
            this.r_val_vel.TabIndex = 3;
            this.r_val_vel.UseVisualStyleBackColor = true;
            this.r_val_vel.Click += new System.EventHandler(this.configurar_Click);
            // 
            // n_v0
            // 
            this.n_v0.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_v0.Grados = 0D;
            this.n_v0.Location = new System.Drawing.Point(84, 3);
            this.n_v0.Name = "n_v0";
            this.n_v0.ReadOnly = true;
            this.n_v0.Size = new System.Drawing.Size(50, 20);
            this.n_v0.TabIndex = 4;
            this.n_v0.Text = "0";
            this.n_v0.Val = 0D;
            this.n_v0.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // n_v1
            // 
            this.n_v1.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_v1.Grados = 0D;
            this.n_v1.Location = new System.Drawing.Point(84, 29);
            this.n_v1.Name = "n_v1";
            this.n_v1.ReadOnly = true;
            this.n_v1.Size = new System.Drawing.Size(50, 20);
            this.n_v1.TabIndex = 5;
            this.n_v1.Text = "0";
            this.n_v1.Val = 0D;
            this.n_v1.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(label5, 0, 0);
            tableLayoutPanel1.Controls.Add(this.n_v_est, 2, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(137, 26);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label5, 2);
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(3, 0);
            label5.Name = "label1";
            label5.Size = new System.Drawing.Size(75, 26);
            label5.TabIndex = 0;
            label5.Text = "Absolute value";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n_v_est
            // 
            this.n_v_est.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_v_est.Grados = 0D;
            this.n_v_est.Location = new System.Drawing.Point(84, 3);
            this.n_v_est.Minimo = 0D;
            this.n_v_est.Name = "n_v_est";
            this.n_v_est.Size = new System.Drawing.Size(50, 20);
            this.n_v_est.TabIndex = 4;
            this.n_v_est.Text = "0";
            this.n_v_est.Val = 0D;
            this.n_v_est.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // panel_sin_pos
            // 
            panel_sin_pos.AutoSize = true;
            panel_sin_pos.Controls.Add(tableLayoutPanel2);
            panel_sin_pos.Dock = System.Windows.Forms.DockStyle.Top;
            panel_sin_pos.Location = new System.Drawing.Point(0, 0);
            panel_sin_pos.Name = "panel_sin_pos";
            panel_sin_pos.Size = new System.Drawing.Size(143, 149);
            panel_sin_pos.TabIndex = 9;
            panel_sin_pos.TabStop = false;
            panel_sin_pos.Text = "Position";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(this.r_med, 0, 2);
            tableLayoutPanel2.Controls.Add(label3, 1, 1);
            tableLayoutPanel2.Controls.Add(this.panel_fase, 2, 4);
            tableLayoutPanel2.Controls.Add(this.label_fase, 1, 4);
            tableLayoutPanel2.Controls.Add(this.n_periodo, 2, 3);
            tableLayoutPanel2.Controls.Add(label7, 1, 3);
            tableLayoutPanel2.Controls.Add(label15, 1, 2);
            tableLayoutPanel2.Controls.Add(this.n_media, 2, 2);
            tableLayoutPanel2.Controls.Add(this.n_amp_pos, 2, 1);
            tableLayoutPanel2.Controls.Add(this.r_amp, 0, 1);
            tableLayoutPanel2.Controls.Add(label12, 1, 0);
            tableLayoutPanel2.Controls.Add(this.n_s0_sin, 2, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 5;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(137, 130);
            tableLayoutPanel2.TabIndex = 4;
            // 
            // r_med
            // 
            this.r_med.AutoSize = true;
            this.r_med.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_med.Location = new System.Drawing.Point(3, 55);
            this.r_med.Name = "r_med";
            this.r_med.Size = new System.Drawing.Size(14, 20);
            this.r_med.TabIndex = 14;
            this.r_med.UseVisualStyleBackColor = true;
            this.r_med.Visible = false;
            this.r_med.Click += new System.EventHandler(this.configurar_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Location = new System.Drawing.Point(20, 26);
            label3.Margin = new System.Windows.Forms.Padding(0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(61, 26);
            label3.TabIndex = 13;
            label3.Text = "Amplitude";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_fase
            // 
            this.panel_fase.AutoSize = true;
            this.panel_fase.Controls.Add(this.r_fase_2);
            this.panel_fase.Controls.Add(this.r_fase);
            this.panel_fase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_fase.Location = new System.Drawing.Point(81, 106);
            this.panel_fase.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel_fase.Name = "panel_fase";
            this.panel_fase.Size = new System.Drawing.Size(56, 22);
            this.panel_fase.TabIndex = 12;
            // 
            // r_fase_2
            // 
            this.r_fase_2.Checked = true;
            this.r_fase_2.Dock = System.Windows.Forms.DockStyle.Right;
            this.r_fase_2.Location = new System.Drawing.Point(34, 0);
            this.r_fase_2.Name = "r_fase_2";
            this.r_fase_2.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.r_fase_2.Size = new System.Drawing.Size(22, 22);
            this.r_fase_2.TabIndex = 1;
            this.r_fase_2.TabStop = true;
            this.r_fase_2.UseVisualStyleBackColor = true;
            this.r_fase_2.Click += new System.EventHandler(this.configurar_Click);
            // 
            // r_fase
            // 
            this.r_fase.Dock = System.Windows.Forms.DockStyle.Left;
            this.r_fase.Location = new System.Drawing.Point(0, 0);
            this.r_fase.Name = "r_fase";
            this.r_fase.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.r_fase.Size = new System.Drawing.Size(22, 22);
            this.r_fase.TabIndex = 0;
            this.r_fase.UseVisualStyleBackColor = true;
            this.r_fase.Click += new System.EventHandler(this.configurar_Click);
            // 
            // label_fase
            // 
            this.label_fase.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_fase.Location = new System.Drawing.Point(20, 104);
            this.label_fase.Margin = new System.Windows.Forms.Padding(0);
            this.label_fase.Name = "label_fase";
            this.label_fase.Size = new System.Drawing.Size(37, 26);
            this.label_fase.TabIndex = 11;
            this.label_fase.Text = "Phase";
            this.label_fase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n_periodo
            // 
            this.n_periodo.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_periodo.ExtremosIncluidos = false;
            this.n_periodo.Grados = 1D;
            this.n_periodo.Location = new System.Drawing.Point(84, 81);
            this.n_periodo.Minimo = 0D;
            this.n_periodo.Name = "n_periodo";
            this.n_periodo.PositivoEstricto = true;
            this.n_periodo.Size = new System.Drawing.Size(50, 20);
            this.n_periodo.TabIndex = 10;
            this.n_periodo.Text = "1";
            this.n_periodo.Val = 1D;
            this.n_periodo.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Location = new System.Drawing.Point(20, 78);
            label7.Margin = new System.Windows.Forms.Padding(0);
            label7.Name = "label_periodo";
            label7.Size = new System.Drawing.Size(61, 26);
            label7.TabIndex = 9;
            label7.Text = "Period";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Dock = System.Windows.Forms.DockStyle.Fill;
            label15.Location = new System.Drawing.Point(20, 52);
            label15.Margin = new System.Windows.Forms.Padding(0);
            label15.Name = "label_media";
            label15.Size = new System.Drawing.Size(61, 26);
            label15.TabIndex = 7;
            label15.Text = "Mean";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n_media
            // 
            this.n_media.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_media.Grados = 0D;
            this.n_media.Location = new System.Drawing.Point(84, 55);
            this.n_media.Name = "n_media";
            this.n_media.Size = new System.Drawing.Size(50, 20);
            this.n_media.TabIndex = 8;
            this.n_media.Text = "0";
            this.n_media.Val = 0D;
            this.n_media.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // n_amp_pos
            // 
            this.n_amp_pos.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_amp_pos.Grados = 0D;
            this.n_amp_pos.Location = new System.Drawing.Point(84, 29);
            this.n_amp_pos.Minimo = 0D;
            this.n_amp_pos.Name = "n_amp_pos";
            this.n_amp_pos.Size = new System.Drawing.Size(50, 20);
            this.n_amp_pos.TabIndex = 6;
            this.n_amp_pos.Text = "0";
            this.n_amp_pos.Val = 0D;
            this.n_amp_pos.Return += new Evento_NumBox_Validar(this.n_amp_Return);
            // 
            // r_amp
            // 
            this.r_amp.AutoSize = true;
            this.r_amp.Checked = true;
            this.r_amp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_amp.Location = new System.Drawing.Point(3, 29);
            this.r_amp.Name = "r_amp";
            this.r_amp.Size = new System.Drawing.Size(14, 20);
            this.r_amp.TabIndex = 5;
            this.r_amp.TabStop = true;
            this.r_amp.UseVisualStyleBackColor = true;
            this.r_amp.Visible = false;
            this.r_amp.Click += new System.EventHandler(this.configurar_Click);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Dock = System.Windows.Forms.DockStyle.Fill;
            label12.Location = new System.Drawing.Point(20, 0);
            label12.Margin = new System.Windows.Forms.Padding(0);
            label12.Name = "label2";
            label12.Size = new System.Drawing.Size(61, 26);
            label12.TabIndex = 0;
            label12.Text = "Initial";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n_s0_sin
            // 
            this.n_s0_sin.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_s0_sin.Grados = 0D;
            this.n_s0_sin.Location = new System.Drawing.Point(84, 3);
            this.n_s0_sin.Minimo = 0D;
            this.n_s0_sin.Name = "n_s0_sin";
            this.n_s0_sin.ReadOnly = true;
            this.n_s0_sin.Size = new System.Drawing.Size(50, 20);
            this.n_s0_sin.TabIndex = 4;
            this.n_s0_sin.Text = "0";
            this.n_s0_sin.Val = 0D;
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.Controls.Add(tableLayoutPanel3);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 149);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(143, 71);
            groupBox1.TabIndex = 10;
            groupBox1.TabStop = false;
            groupBox1.Text = "Velocity";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.Controls.Add(label4, 1, 1);
            tableLayoutPanel3.Controls.Add(this.r_v0_sin, 0, 0);
            tableLayoutPanel3.Controls.Add(this.n_amp_vel, 2, 1);
            tableLayoutPanel3.Controls.Add(this.n_v0_sin, 2, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.Size = new System.Drawing.Size(137, 52);
            tableLayoutPanel3.TabIndex = 4;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(20, 26);
            label4.Margin = new System.Windows.Forms.Padding(0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(61, 26);
            label4.TabIndex = 14;
            label4.Text = "Amplitude";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // r_v0_sin
            // 
            this.r_v0_sin.AutoSize = true;
            tableLayoutPanel3.SetColumnSpan(this.r_v0_sin, 2);
            this.r_v0_sin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_v0_sin.Location = new System.Drawing.Point(3, 3);
            this.r_v0_sin.Name = "r_v0_sin";
            this.r_v0_sin.Size = new System.Drawing.Size(75, 20);
            this.r_v0_sin.TabIndex = 7;
            this.r_v0_sin.Text = "Initial";
            this.r_v0_sin.UseVisualStyleBackColor = true;
            this.r_v0_sin.Click += new System.EventHandler(this.configurar_Click);
            // 
            // n_amp_vel
            // 
            this.n_amp_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_amp_vel.Grados = 0D;
            this.n_amp_vel.Location = new System.Drawing.Point(84, 29);
            this.n_amp_vel.Minimo = 0D;
            this.n_amp_vel.Name = "n_amp_vel";
            this.n_amp_vel.Size = new System.Drawing.Size(50, 20);
            this.n_amp_vel.TabIndex = 6;
            this.n_amp_vel.Text = "0";
            this.n_amp_vel.Val = 0D;
            this.n_amp_vel.Return += new Evento_NumBox_Validar(this.n_amp_Return);
            // 
            // n_v0_sin
            // 
            this.n_v0_sin.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_v0_sin.Grados = 0D;
            this.n_v0_sin.Location = new System.Drawing.Point(84, 3);
            this.n_v0_sin.Name = "n_v0_sin";
            this.n_v0_sin.ReadOnly = true;
            this.n_v0_sin.Size = new System.Drawing.Size(50, 20);
            this.n_v0_sin.TabIndex = 4;
            this.n_v0_sin.Text = "0";
            this.n_v0_sin.Val = 0D;
            this.n_v0_sin.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // r_a0_sin
            // 
            this.r_a0_sin.AutoSize = true;
            tableLayoutPanel4.SetColumnSpan(this.r_a0_sin, 2);
            this.r_a0_sin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_a0_sin.Location = new System.Drawing.Point(3, 3);
            this.r_a0_sin.Name = "r_a0_sin";
            this.r_a0_sin.Size = new System.Drawing.Size(75, 20);
            this.r_a0_sin.TabIndex = 7;
            this.r_a0_sin.Text = "Initial";
            this.r_a0_sin.UseVisualStyleBackColor = true;
            this.r_a0_sin.Click += new System.EventHandler(this.configurar_Click);
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.Controls.Add(label6, 1, 1);
            tableLayoutPanel4.Controls.Add(this.r_a0_sin, 0, 0);
            tableLayoutPanel4.Controls.Add(this.n_amp_ace, 2, 1);
            tableLayoutPanel4.Controls.Add(this.n_a0_sin, 2, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(137, 52);
            tableLayoutPanel4.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = System.Windows.Forms.DockStyle.Fill;
            label6.Location = new System.Drawing.Point(20, 26);
            label6.Margin = new System.Windows.Forms.Padding(0);
            label6.Name = "label5";
            label6.Size = new System.Drawing.Size(61, 26);
            label6.TabIndex = 15;
            label6.Text = "Amplitude";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n_amp_ace
            // 
            this.n_amp_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_amp_ace.Grados = 0D;
            this.n_amp_ace.Location = new System.Drawing.Point(84, 29);
            this.n_amp_ace.Minimo = 0D;
            this.n_amp_ace.Name = "n_amp_ace";
            this.n_amp_ace.Size = new System.Drawing.Size(50, 20);
            this.n_amp_ace.TabIndex = 6;
            this.n_amp_ace.Text = "0";
            this.n_amp_ace.Val = 0D;
            this.n_amp_ace.Return += new Evento_NumBox_Validar(this.n_amp_Return);
            // 
            // n_a0_sin
            // 
            this.n_a0_sin.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_a0_sin.Grados = 0D;
            this.n_a0_sin.Location = new System.Drawing.Point(84, 3);
            this.n_a0_sin.Name = "n_a0_sin";
            this.n_a0_sin.ReadOnly = true;
            this.n_a0_sin.Size = new System.Drawing.Size(50, 20);
            this.n_a0_sin.TabIndex = 4;
            this.n_a0_sin.Text = "0";
            this.n_a0_sin.Val = 0D;
            this.n_a0_sin.Return += new Evento_NumBox_Validar(this.n_Return);
            // 
            // groupBox2
            // 
            groupBox2.AutoSize = true;
            groupBox2.Controls.Add(tableLayoutPanel4);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox2.Location = new System.Drawing.Point(0, 220);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(143, 71);
            groupBox2.TabIndex = 11;
            groupBox2.TabStop = false;
            groupBox2.Text = "Acceleration";
            // 
            // label16
            // 
            label16.BackColor = System.Drawing.Color.White;
            label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label16.Dock = System.Windows.Forms.DockStyle.Top;
            label16.Location = new System.Drawing.Point(0, 291);
            label16.Name = "label6";
            label16.Size = new System.Drawing.Size(143, 110);
            label16.TabIndex = 11;
            label16.Text = "\r\nPerfect Sine:\r\nFix mean position equal to initial one and set amplitude\r\n\r\nPerfect Cosine:\r\nFix inital velocity equal to 0 and set mean position value";
            // 
            // comandos_pos_0
            // 
            comandos_pos_0.AutoSize = true;
            comandos_pos_0.ColumnCount = 2;
            comandos_pos_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            comandos_pos_0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            comandos_pos_0.Controls.Add(this.n_s0, 1, 0);
            comandos_pos_0.Controls.Add(label8, 0, 0);
            comandos_pos_0.Dock = System.Windows.Forms.DockStyle.Top;
            comandos_pos_0.Location = new System.Drawing.Point(3, 16);
            comandos_pos_0.Name = "comandos_pos_0";
            comandos_pos_0.RowCount = 1;
            comandos_pos_0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            comandos_pos_0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            comandos_pos_0.Size = new System.Drawing.Size(137, 26);
            comandos_pos_0.TabIndex = 4;
            // 
            // n_s0
            // 
            this.n_s0.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_s0.Grados = 0D;
            this.n_s0.Location = new System.Drawing.Point(84, 3);
            this.n_s0.Name = "n_s0";
            this.n_s0.ReadOnly = true;
            this.n_s0.Size = new System.Drawing.Size(50, 20);
            this.n_s0.TabIndex = 7;
            this.n_s0.Text = "0";
            this.n_s0.Val = 0D;
            // 
            // comandos_pos
            // 
            this.comandos_pos.AutoSize = true;
            this.comandos_pos.ColumnCount = 4;
            this.comandos_pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.comandos_pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.comandos_pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.comandos_pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.comandos_pos.Controls.Add(this.r_s1, 0, 0);
            this.comandos_pos.Controls.Add(r_s0, 0, 1);
            this.comandos_pos.Controls.Add(this.panel_angular, 2, 0);
            this.comandos_pos.Controls.Add(this.n_s1, 3, 0);
            this.comandos_pos.Controls.Add(this.n_s_incr, 3, 1);
            this.comandos_pos.Controls.Add(this.vuelta, 2, 1);
            this.comandos_pos.Dock = System.Windows.Forms.DockStyle.Top;
            this.comandos_pos.Location = new System.Drawing.Point(3, 42);
            this.comandos_pos.Name = "comandos_pos";
            this.comandos_pos.RowCount = 2;
            this.comandos_pos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.comandos_pos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.comandos_pos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.comandos_pos.Size = new System.Drawing.Size(137, 52);
            this.comandos_pos.TabIndex = 3;
            // 
            // r_s1
            // 
            this.r_s1.AutoSize = true;
            this.comandos_pos.SetColumnSpan(this.r_s1, 2);
            this.r_s1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_s1.Location = new System.Drawing.Point(3, 3);
            this.r_s1.Name = "r_s1";
            this.r_s1.Size = new System.Drawing.Size(31, 20);
            this.r_s1.TabIndex = 4;
            this.r_s1.Text = "Final";
            this.r_s1.UseVisualStyleBackColor = true;
            this.r_s1.CheckedChanged += new System.EventHandler(this.r_s1_CheckedChanged);
            // 
            // panel_angular
            // 
            this.panel_angular.AutoSize = true;
            this.panel_angular.Controls.Add(this.r_giro_neg);
            this.panel_angular.Controls.Add(this.r_giro_pos);
            this.panel_angular.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_angular.Enabled = false;
            this.panel_angular.Location = new System.Drawing.Point(37, 2);
            this.panel_angular.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel_angular.Name = "panel_angular";
            this.panel_angular.Size = new System.Drawing.Size(44, 22);
            this.panel_angular.TabIndex = 6;
            this.panel_angular.Visible = false;
            // 
            // r_giro_neg
            // 
            this.r_giro_neg.Appearance = System.Windows.Forms.Appearance.Button;
            this.r_giro_neg.AutoSize = true;
            this.r_giro_neg.Dock = System.Windows.Forms.DockStyle.Left;
            this.r_giro_neg.Image = global::MOV.Properties.Resources.giro_neg;
            this.r_giro_neg.Location = new System.Drawing.Point(22, 0);
            this.r_giro_neg.Name = "r_giro_neg";
            this.r_giro_neg.Size = new System.Drawing.Size(22, 22);
            this.r_giro_neg.TabIndex = 1;
            this.r_giro_neg.UseVisualStyleBackColor = true;
            this.r_giro_neg.Click += new System.EventHandler(this.r_giro_signo_Click);
            // 
            // r_giro_pos
            // 
            this.r_giro_pos.Appearance = System.Windows.Forms.Appearance.Button;
            this.r_giro_pos.AutoSize = true;
            this.r_giro_pos.Checked = true;
            this.r_giro_pos.Dock = System.Windows.Forms.DockStyle.Left;
            this.r_giro_pos.Image = global::MOV.Properties.Resources.giro_pos;
            this.r_giro_pos.Location = new System.Drawing.Point(0, 0);
            this.r_giro_pos.Name = "r_giro_pos";
            this.r_giro_pos.Size = new System.Drawing.Size(22, 22);
            this.r_giro_pos.TabIndex = 0;
            this.r_giro_pos.TabStop = true;
            this.r_giro_pos.UseVisualStyleBackColor = true;
            this.r_giro_pos.Click += new System.EventHandler(this.r_giro_signo_Click);
            // 
            // n_s1
            // 
            this.n_s1.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_s1.Grados = 0D;
            this.n_s1.Location = new System.Drawing.Point(84, 3);
            this.n_s1.Name = "n_s1";
            this.n_s1.ReadOnly = true;
            this.n_s1.Size = new System.Drawing.Size(50, 20);
            this.n_s1.TabIndex = 8;
            this.n_s1.Text = "0";
            this.n_s1.Val = 0D;
            this.n_s1.Return += new Evento_NumBox_Validar(this.n_s1_Return);
            // 
            // n_s_incr
            // 
            this.n_s_incr.Dock = System.Windows.Forms.DockStyle.Top;
            this.n_s_incr.Grados = 0D;
            this.n_s_incr.Location = new System.Drawing.Point(84, 29);
            this.n_s_incr.Name = "n_s_incr";
            this.n_s_incr.Size = new System.Drawing.Size(50, 20);
            this.n_s_incr.TabIndex = 9;
            this.n_s_incr.Text = "0";
            this.n_s_incr.Val = 0D;
            this.n_s_incr.Return += new Evento_NumBox_Validar(this.n_s_incr_Return);
            // 
            // vuelta
            // 
            this.vuelta.Dock = System.Windows.Forms.DockStyle.Top;
            this.vuelta.Location = new System.Drawing.Point(37, 28);
            this.vuelta.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.vuelta.Name = "vuelta";
            this.vuelta.Size = new System.Drawing.Size(44, 22);
            this.vuelta.TabIndex = 10;
            this.vuelta.Text = "Turn";
            this.vuelta.UseVisualStyleBackColor = true;
            this.vuelta.Click += new System.EventHandler(this.vuelta_Click);
            // 
            // separador
            // 
            this.separador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.separador.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.separador.IsSplitterFixed = true;
            this.separador.Location = new System.Drawing.Point(0, 0);
            this.separador.Name = "separador";
            // 
            // separador.Panel1
            // 
            this.separador.Panel1.AutoScroll = true;
            this.separador.Panel1.Controls.Add(this.button_ok);
            this.separador.Panel1.Controls.Add(this.panel_sin);
            this.separador.Panel1.Controls.Add(this.panel_pol);
            this.separador.Panel1.Controls.Add(p_acc_panel_val_fun);
            this.separador.Panel1.Controls.Add(p_acc_panel_1);
            // 
            // separador.Panel2
            // 
            this.separador.Panel2.Controls.Add(panel_principal);
            this.separador.Size = new System.Drawing.Size(500, 800);
            this.separador.SplitterDistance = 160;
            this.separador.TabIndex = 6;
            // 
            // button_ok
            // 
            this.button_ok.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_ok.Location = new System.Drawing.Point(0, 841);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(143, 23);
            this.button_ok.TabIndex = 5;
            this.button_ok.Text = "Ok";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // panel_sin
            // 
            this.panel_sin.AutoSize = true;
            this.panel_sin.Controls.Add(label16);
            this.panel_sin.Controls.Add(groupBox2);
            this.panel_sin.Controls.Add(groupBox1);
            this.panel_sin.Controls.Add(panel_sin_pos);
            this.panel_sin.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_sin.Location = new System.Drawing.Point(0, 440);
            this.panel_sin.Name = "panel_sin";
            this.panel_sin.Size = new System.Drawing.Size(143, 401);
            this.panel_sin.TabIndex = 9;
            this.panel_sin.Visible = false;
            // 
            // panel_pol
            // 
            this.panel_pol.AutoSize = true;
            this.panel_pol.Controls.Add(this.panel_vel_est);
            this.panel_pol.Controls.Add(this.panel_ace);
            this.panel_pol.Controls.Add(this.panel_vel);
            this.panel_pol.Controls.Add(this.panel_pos);
            this.panel_pol.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_pol.Location = new System.Drawing.Point(0, 156);
            this.panel_pol.Name = "panel_pol";
            this.panel_pol.Size = new System.Drawing.Size(143, 284);
            this.panel_pol.TabIndex = 10;
            // 
            // panel_vel_est
            // 
            this.panel_vel_est.AutoSize = true;
            this.panel_vel_est.Controls.Add(tableLayoutPanel1);
            this.panel_vel_est.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_vel_est.Location = new System.Drawing.Point(0, 239);
            this.panel_vel_est.Name = "panel_vel_est";
            this.panel_vel_est.Size = new System.Drawing.Size(143, 45);
            this.panel_vel_est.TabIndex = 8;
            this.panel_vel_est.TabStop = false;
            this.panel_vel_est.Text = "Velocity";
            // 
            // panel_ace
            // 
            this.panel_ace.AutoSize = true;
            this.panel_ace.Controls.Add(comandos_ace);
            this.panel_ace.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ace.Location = new System.Drawing.Point(0, 168);
            this.panel_ace.Name = "panel_ace";
            this.panel_ace.Size = new System.Drawing.Size(143, 71);
            this.panel_ace.TabIndex = 8;
            this.panel_ace.TabStop = false;
            this.panel_ace.Text = "Acceleration";
            // 
            // panel_vel
            // 
            this.panel_vel.AutoSize = true;
            this.panel_vel.Controls.Add(comandos_vel);
            this.panel_vel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_vel.Location = new System.Drawing.Point(0, 97);
            this.panel_vel.Name = "panel_vel";
            this.panel_vel.Size = new System.Drawing.Size(143, 71);
            this.panel_vel.TabIndex = 7;
            this.panel_vel.TabStop = false;
            this.panel_vel.Text = "Velocity";
            // 
            // panel_pos
            // 
            this.panel_pos.AutoSize = true;
            this.panel_pos.Controls.Add(this.comandos_pos);
            this.panel_pos.Controls.Add(comandos_pos_0);
            this.panel_pos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_pos.Location = new System.Drawing.Point(0, 0);
            this.panel_pos.Name = "panel_pos";
            this.panel_pos.Size = new System.Drawing.Size(143, 97);
            this.panel_pos.TabIndex = 6;
            this.panel_pos.TabStop = false;
            this.panel_pos.Text = "Position";
            // 
            // Control_fun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.separador);
            this.Name = "Control_fun";
            this.Size = new System.Drawing.Size(500, 800);
            panel_principal.ResumeLayout(false);
            p_acc_panel_1.ResumeLayout(false);
            p_acc_panel_1.PerformLayout();
            p_acc_panel_val_fun.ResumeLayout(false);
            p_acc_panel_val_fun.PerformLayout();
            comandos_ace.ResumeLayout(false);
            comandos_ace.PerformLayout();
            comandos_vel.ResumeLayout(false);
            comandos_vel.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel_sin_pos.ResumeLayout(false);
            panel_sin_pos.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            this.panel_fase.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            comandos_pos_0.ResumeLayout(false);
            comandos_pos_0.PerformLayout();
            this.comandos_pos.ResumeLayout(false);
            this.comandos_pos.PerformLayout();
            this.panel_angular.ResumeLayout(false);
            this.panel_angular.PerformLayout();
            this.separador.Panel1.ResumeLayout(false);
            this.separador.Panel1.PerformLayout();
            this.separador.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separador)).EndInit();
            this.separador.ResumeLayout(false);
            this.panel_sin.ResumeLayout(false);
            this.panel_sin.PerformLayout();
            this.panel_pol.ResumeLayout(false);
            this.panel_pol.PerformLayout();
            this.panel_vel_est.ResumeLayout(false);
            this.panel_vel_est.PerformLayout();
            this.panel_ace.ResumeLayout(false);
            this.panel_ace.PerformLayout();
            this.panel_vel.ResumeLayout(false);
            this.panel_vel.PerformLayout();
            this.panel_pos.ResumeLayout(false);
            this.panel_pos.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

    }
}
