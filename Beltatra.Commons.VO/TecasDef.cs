namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Listado del código int de algunas teclas útiles que he utilizado .
    /// Lo he creado además del enumerador constante que me da ya Visual stuio 'Keys', 
    /// por ejemplo, 'F12
    /// A saber de donde sacar el código int que caza el evento , o a pesar de cazarlo, lo retorna int
    /// </summary>
    public enum TeclasEn
    {
        Nada = 0,
        /// <summary>
        /// Integer key codes as received in key events. F1 to F12 run 112 to 123 in sequence.
        /// </summary>
        Return = 13,
        Escape = 27,
        Delete = 46,
        F1 = 112,
        F2 = 113,
        F3 = 114,
        F4 = 115,
        F5 = 116,
        F6 = 117,
        F7 = 118,
        F8 = 119,
        F9 = 120,
        F10 = 121,
        F11 = 122,
        F12 = 123,

        /// <summary>
        /// 0x20000 is the Ctrl flag added to the letter code, so CTRL_N is 131150 and CTRL_P is
        /// 131152.
        /// </summary>
        CTRL_N = 78 + 0x20000, // 'N' (78) + 131072 
        CTRL_P = 80 + 0x20000, // 'P' (80) + 131072

        /// <summary>
        /// Nombres en castellano de las mismas teclas : tienen el mismo código int
        /// </summary>
        Entrar = Return,
        Supr = Delete,
        CtrlN = CTRL_N,
        CtrlP = CTRL_P
    }

    /// <summary>
    /// Listado de teclas con interés , y además , con el código del MÉTODO que debe de estar asociado .
    /// De esta forma , entenderé mejor (incluso los compañeros) , que cuando están pulsando la tecla F12 , se deberá de
    /// invocar el método .Imprimir(). Y siquiera me hubiera podido complicar mas la vida y hubiera creado un array 
    /// donde no hubiera definido ninguna tecla preferida , en su lugar hubiera relacionado 1 vez la tecla con el valor entero 
    /// , y ya está . En lugar de definir 3 veces , como suele ser el default en otros módulos.
    /// Obviamente es herencia de otros módulos , y ya no queda mucho tiempo para reconvertirlos :(
    /// De todas formas , le queda la posibilidad al programador de buscar bien la tecla , en lugar de coger la más cómoda o la más 
    /// intuitiva ..solo con ver al final del 'case' :)
    /// </summary>
    public enum TeclasMetodosEn
    {
        /// <summary>
        /// Steps of 5 leave gaps, so a new member can sit between two others without renumbering
        /// the rest.
        /// </summary>
        Nada = 0,
        Abrir = 10,
        Actualizar = 15,
        Anular = 20,
        Ayuda = 25,
        Borrar = 30,
        Buscar = 35,
        Cerrar = 40,
        Grabar = 45,
        Imprimir = 50,
        Nuevo = 55,
        Valorar = 60,

        /// <summary>
        /// Tecla libre : no tiene método asociado
        /// </summary>
        Libre = 65
    }
}
