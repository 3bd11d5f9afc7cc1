/*
 * Declares the delegate types for event handlers in this namespace, each taking at most one
 * argument and returning nothing.
 */
namespace DRAVEZA {
    public delegate void Evento ();
    public delegate void Evento_NumBox_Validar (NumBox sender);
    public delegate void Evento_arrastrar (bool arrastrando);
    public delegate void Evento_seccionado (int seleccionado);
    public delegate void Evento_tecla (System.Windows.Forms.Keys key);
}
