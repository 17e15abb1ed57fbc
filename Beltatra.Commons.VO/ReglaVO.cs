/*
 * Holds one rule as a bindable value object: a code, a name, when the task runs (Proceso), which
 * date range it takes (Modo), a time value, a table name, lists of field and change entries, and a
 * query-only flag. Every property setter stores the value and then calls OnPropertyChanged with
 * the property name, so bound views see each change. Both constructors go through those setters,
 * so building a rule raises one notification per property.
 */
using System.ComponentModel;

namespace Beltatra.Commons.VO
{
    public class ReglaVO : BaseVO
    {
        #region campos
        string _codigo;
        string _reglaNombre;
        TareaProcesoEn _proceso;
        TareaModoEn _modo;
        int _tiempo;
        string _tablaNombre;
        /// <summary>
        /// A BindingList raises its own list-changed events when items are added or removed; these
        /// are separate from the OnPropertyChanged raised when the whole list is replaced.
        /// </summary>
        BindingList<ReglaCampoVO> _campos;
        BindingList<ReglaCambioVO> _cambios;
        bool _consultaSolo;
        #endregion

        /// <summary>
        /// Gives every reference property a non-null start, with empty strings and two empty lists,
        /// so callers can add fields and changes at once.
        /// </summary>
        public ReglaVO()
        {
            Codigo = string.Empty;
            Nombre = string.Empty;
            Proceso = TareaProcesoEn.Manual;
            Modo = TareaModoEn.DiaEnCurso;
            Tiempo = 0;
            TablaNombre = string.Empty;
            Campos = new BindingList<ReglaCampoVO>();
            Cambios = new BindingList<ReglaCambioVO>();
            ConsultaSolo = false;
        }

        /// <summary>
        /// Assigns the arguments exactly as given, with no null checks, so a null list passed here
        /// stays null.
        /// </summary>
        public ReglaVO(
            string _Codigo,
            string _Nombre,
            TareaProcesoEn _Proceso,
            TareaModoEn _Modo,
            int _Tiempo,
            string _TablaNombre,
            BindingList<ReglaCampoVO> _Campos,
            BindingList<ReglaCambioVO> _Cambios,
            bool _ConsultaSolo
            )
        {
            Codigo = _Codigo;
            Nombre = _Nombre;
            Proceso = _Proceso;
            Modo = _Modo;
            Tiempo = _Tiempo;
            TablaNombre = _TablaNombre;
            Campos = _Campos;
            Cambios = _Cambios;
            ConsultaSolo = _ConsultaSolo;
        }


        #region propiedades
        /// <summary>
        /// These setters have no equality check: assigning the same value again still raises the
        /// notification.
        /// </summary>
        public string Codigo { get { return _codigo; } set { _codigo = value; OnPropertyChanged(nameof(Codigo)); } }
        public string Nombre { get { return _reglaNombre; } set { _reglaNombre = value; OnPropertyChanged(nameof(Nombre)); } }
        public TareaProcesoEn Proceso { get { return _proceso; } set { _proceso = value; OnPropertyChanged(nameof(Proceso)); } }
        public TareaModoEn Modo { get { return _modo; } set { _modo = value; OnPropertyChanged(nameof(Modo)); } }
        public int Tiempo { get { return _tiempo; } set { _tiempo = value; OnPropertyChanged(nameof(Tiempo)); } }
        public string TablaNombre { get { return _tablaNombre; } set { _tablaNombre = value; OnPropertyChanged(nameof(TablaNombre)); } }
        public BindingList<ReglaCampoVO> Campos { get { return _campos; } set { _campos = value; OnPropertyChanged(nameof(Campos)); } }
        public BindingList<ReglaCambioVO> Cambios { get { return _cambios; } set { _cambios = value; OnPropertyChanged(nameof(Cambios)); } }
        public bool ConsultaSolo { get { return _consultaSolo; } set { _consultaSolo = value; OnPropertyChanged(nameof(ConsultaSolo)); } }
        #endregion

    }
}
