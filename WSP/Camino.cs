/*
 * Builds a path between two end points as a straight line, a quadratic through a middle control
 * point, or a cubic with tangent handles, samples it into puntos and draws it with Draveza. grado
 * sets the control data and calls calcular. cambiar_punto_control and the Num_puntos setter also
 * recalculate, so grado must run first or calcular meets a null datos.
 */
using DRAVEZA;
using System.Drawing;

namespace WSP
{
    public class Camino
    {
        /// <summary>
        /// Holds [0] start and [1] end, then either [2] a middle point (length 3) or [2] and [3]
        /// handle vectors relative to the ends (length 4).
        /// </summary>
        private Vec[] datos;
        Vec[] puntos=new Vec[1];

        public void grado(Vec ini,Vec fin,int grado)
        {
            // grado 1, 2 or 3 gives 2, 3 or 4 entries; below 1 the writes fail, and above 3
            // calcular matches no case and leaves puntos unchanged.
            datos = new Vec[grado+1];
            datos[0] = ini;
            datos[1] = fin;
            if (grado > 1)
            {
                Vec dato = Vec.Uz / (datos[1] - datos[0]) / 4d;
                if (grado == 2)
                    datos[2] = (datos[0] + datos[1]) / 2d + dato;
                else
                {
                    datos[2] = dato;
                    // Opposite vectors give equal end tangents, because calcular negates datos[3].
                    datos[3] = -dato;
                }
            }
            calcular();
        }
        public Vec this[int i]
        {
            get
            {
                return puntos[i];
            }
        }
        public int Num_puntos
        {
            get
            {
                return puntos.Length;
            }
            set
            {
                puntos = new Vec[value];
                calcular();
            }
        }

        public void cambiar_punto_control(Vec dato, int d)
        {
            datos[d] = dato;
            // For cubic handles the given dato is a tip position, stored relative to its end
            // point: end (1,0,0) and tip (2,1,0) store (1,1,0).
            if (datos.Length == 4 && d >= 2)
                datos[d] -= datos[d - 2];
            calcular();
        }

        public void calcular()
        {
            for (int i = 0; i < puntos.Length; i++)
            {
                // u runs from 0 to 1, so 5 samples give 0, .25, .5, .75, 1; with one sample it is
                // 0/0, which is NaN.
                double u = (double)i/(double)(puntos.Length - 1);
                if (datos.Length == 2)
                    puntos[i] = datos[0] + u * (datos[1] - datos[0]);
                if (datos.Length == 3)
                    puntos[i] = u*u*(2d*datos[0]+ 2d*datos[1] -4d*datos[2])+u*(4d*datos[2]-3d*datos[0]-datos[1])+datos[0];
                if (datos.Length == 4)
                {
                    double constante_valor=10d;
                    // Cubic Hermite form with start tangent 10*datos[2] and end tangent
                    // -10*datos[3]; u=0 and u=1 give back the two end points.
                    puntos[i] = u * u * u * (2d * (datos[0] - datos[1]) + constante_valor * (datos[2] - datos[3]))
                        + u * u * (3d * (datos[1] - datos[0]) + constante_valor * (datos[3] - 2d * datos[2]))
                        + u * constante_valor * datos[2] + datos[0];
                }
            }
        }

        /// <summary>
        /// When selecting, each item is drawn after cargar_entidad with the same index it has in
        /// datos.
        /// </summary>
        public void dibujar_selecionar_puntos_control(double factor_zoom_aux, int punto_selecionado,bool seleccionar)
        {
            if (datos.Length != 0)
            {
                if (seleccionar)
                    Draveza.cargar_entidad(0);
                // The selected item is drawn 1.2 times larger in blue; the others are drawn in
                // red.
                if (punto_selecionado == 0)
                    Draveza.esfera(datos[0], factor_zoom_aux * 1.2, Color.Blue);
                else
                    Draveza.esfera(datos[0], factor_zoom_aux, Color.Red);
                if (seleccionar)
                    Draveza.cargar_entidad(1);
                if (punto_selecionado == 1)
                    Draveza.esfera(datos[1], factor_zoom_aux * 1.2, Color.Blue);
                else
                    Draveza.esfera(datos[1], factor_zoom_aux, Color.Red);
            }
            if (datos.Length == 3)
            {
                if (seleccionar)
                    Draveza.cargar_entidad(2);
                if (punto_selecionado == 2)
                    Draveza.esfera(datos[2], factor_zoom_aux * 1.2, Color.Blue);
                else
                    Draveza.esfera(datos[2], factor_zoom_aux, Color.Red);
            }
            if (datos.Length == 4)
            {
                if (seleccionar)
                    Draveza.cargar_entidad(2);
                if (punto_selecionado == 2)
                    Draveza.flecha(datos[0], datos[0]+datos[2], factor_zoom_aux * 1.2,1,Color.Blue);
                else
                    Draveza.flecha(datos[0], datos[0] + datos[2], factor_zoom_aux ,1, Color.Red);
                if (seleccionar)
                    Draveza.cargar_entidad(3);
                if (punto_selecionado == 3)
                    Draveza.flecha(datos[1], datos[1]+datos[3], factor_zoom_aux * 1.2, 1, Color.Blue);
                else
                    Draveza.flecha(datos[1], datos[1]+datos[3], factor_zoom_aux, 1, Color.Red);
            }
        }

        public void dibujar_camino() 
        {
            // Needs at least one sample; each later sample is joined to the one before it by a
            // line.
            Draveza.punto(puntos[0], 2, Color.DarkGray);
            for (int i=1;i<puntos.Length;i++)
            {
                Draveza.punto(puntos[i], 3, Color.DarkGray);
                Draveza.linea(puntos[i - 1], puntos[i],1, Color.Gray);
            }
        }

    }
}
