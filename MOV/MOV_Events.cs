/*
 * Declares a public callback signature taking a Fun, and three assembly-internal enumerations
 * numbered implicitly.
 */
using DRAVEZA;

namespace MOV
{
    public delegate void Evento_Fun_Changed(Fun fun);

    /// <summary>
    /// Members run 0 to 11 in declaration order, so reordering them changes their values.
    /// </summary>
    enum RP
    {
        Pos,
        Vel,
        Vel_arr,
        Vel_rel_abs,
        Ace,
        Ace_tan,
        Ace_nor,
        Ace_arr,
        Ace_rel_abs,
        Ace_cor,
        Cur_centro,
        Cur_radio
    }

    enum RE
    {
        Orient,
        Omega,
        Alpha,
        Cir,
        Vel_cir,
        Polo_ace,
        Inflex_centro,
        Inflex_radio,
        Bresse_centro,
        Bresse_radio
    }

    /// <summary>
    /// Values run 0 to 4.
    /// </summary>
    enum RR
    {
        Pos,
        Vel_1,
        Vel_2,
        Ace_1,
        Ace_2
    }
}
