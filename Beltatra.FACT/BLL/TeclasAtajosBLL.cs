/*
 * Maps keyboard shortcuts to up to eleven form buttons and clicks the matching button when its key
 * is pressed. Each action (Abrir, Grabar, Buscar, and so on) has a Button property and a key-entry
 * property, and setting a key-entry property also appends that entry to Listado unless it is null
 * or marked Libre. AgreLis fills all eleven key-entry properties from a loaded list. Evento looks
 * up the pressed key in Listado and clicks the button for that entry's action. ToolsTips labels
 * each button that already has both a key entry and a button assigned, so it must run after those
 * are set.
 */
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Beltatra.Commons.Tools;


namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Realiza la gestion de las teclas del formulario
    /// Para que funcione hay que rellenar el Listado.
    /// </summary>
    public class TeclasAtajosBLL
    {
        /// <summary>
        /// Lista de teclas de acceso directo
        /// </summary>
        public BindingList<FACT.VO.TeclaAtajoVO> Listado;
        /// <summary>
        /// One ToolTip instance serves every button; SetToolTip on the same button again replaces
        /// its text rather than adding a second tip.
        /// </summary>
        ToolTip tt = new ToolTip();
        
        /// <summary>
        /// Inicializa la clase
        /// </summary>
        public TeclasAtajosBLL()
        {
            // Starts empty, so Evento matches nothing until key entries are set through the
            // properties or AgreLis.
            Listado = new BindingList<FACT.VO.TeclaAtajoVO>();
        }
        /// <summary>
        /// Evento de las teclas disparadas
        /// </summary>
        public void Evento(KeyEventArgs e)
        {
            // KeyData carries the modifier bits, so a Ctrl+S press equals Keys.S | Keys.Control
            // and only matches an entry whose Tecla casts to that combined value. SingleOrDefault
            // throws InvalidOperationException if two entries in Listado share the same key, which
            // can happen after a key property is set more than once, since Agre only ever appends.
            var l = this.Listado.SingleOrDefault(x => (Keys)x.Tecla == e.KeyData);
            // A key with no entry is ignored and the event passes through untouched.
            if (l != null)
            {
                // Each entry carries a single Metodo, so at most one of these branches fires; an
                // action whose button was never assigned does nothing even when its key matches.
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Abrir)
                {
                    if (this.BAbrir != null)
                        this.BAbrir.PerformClick();
                }
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Actualizar)
                {
                    if (this.BActualizar != null)
                        this.BActualizar.PerformClick();
                }
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Anular)
                {
                    if (this.BAnular != null)
                        this.BAnular.PerformClick();
                }
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Ayuda)
                {
                    if (this.BAyuda != null)
                        this.BAyuda.PerformClick();
                }
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Borrar)
                {
                    if (this.BBorrar != null)
                        this.BBorrar.PerformClick();
                }
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Buscar)
                {
                    if (this.BBuscar != null)
                        this.BBuscar.PerformClick();
                }
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Cerrar)
                {
                    if (this.BCerrar != null)
                        this.BCerrar.PerformClick();
                }
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Grabar)
                {
                    if (this.BGrabar != null)
                        this.BGrabar.PerformClick();
                }
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Imprimir)
                {
                    if (this.BImprimir != null)
                        this.BImprimir.PerformClick();
                }
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Nuevo)
                {
                    if (this.BNuevo != null)
                        this.BNuevo.PerformClick();
                }
                if (l.Metodo == Commons.VO.TeclasMetodosEn.Valorar)
                {
                    if (this.BValorar != null)
                        this.BValorar.PerformClick();
                }
            }
        }
        /// <summary>
        /// Mensajes de teclas informativos
        /// </summary>
        public void ToolsTips()
        {
            // ShowAlways makes the tips appear even when the owning form is not the active window.
            tt.ShowAlways = true;
            // The check is on both the key entry and the button.
            if (_abrir != null && this.BAbrir != null)
            {
                // The action name and the key text are joined with no separator between them, so
                // the tip reads as one run of text.
                tt.SetToolTip(this.BAbrir, "Abrir" + _abrir.Tecla.ToString());
            }
            if (_actualizar != null && this.BActualizar != null)
            {
                tt.SetToolTip(this.BActualizar, "Actualizar" + _actualizar.Tecla.ToString());
            }
            if (_anular != null && this.BAnular != null)
            {
                tt.SetToolTip(this.BAnular, "Anular" + _anular.Tecla.ToString());
            }
            if (_ayuda != null && this.BAyuda != null)
            {
                tt.SetToolTip(this.BAyuda, "Ayuda" + _ayuda.Tecla.ToString());
            }
            if (_borrar != null && this.BBorrar != null)
            {
                tt.SetToolTip(this.BBorrar, "Borrar" + _borrar.Tecla.ToString());
            }
            if (_buscar != null && this.BBuscar != null)
            {
                tt.SetToolTip(this.BBuscar, "Buscar" + _buscar.Tecla.ToString());
            }
            if (_cerrar != null && this.BCerrar != null)
            {
                tt.SetToolTip(this.BCerrar, "Cerrar" + _cerrar.Tecla.ToString());
            }
            if (_grabar != null && this.BGrabar != null)
            {
                tt.SetToolTip(this.BGrabar, "Grabar" + _grabar.Tecla.ToString());
            }
            if (_imprimir != null && this.BImprimir != null)
            {
                tt.SetToolTip(this.BImprimir, "Imprimir" + _imprimir.Tecla.ToString());
            }
            if (_nuevo != null && this.BNuevo != null)
            {
                tt.SetToolTip(this.BNuevo, "Nuevo" + _nuevo.Tecla.ToString());
            }
            if (_valorar != null && this.BValorar != null)
            {
                tt.SetToolTip(this.BValorar, "Valorar" + _valorar.Tecla.ToString());
            }
        }
        #region Propiedades internas
        /// <summary>
        /// The button fields below are only read by Evento and ToolsTips and may stay null; both
        /// methods skip any action whose button is unset.
        /// </summary>
        private Button _bAbrir;
        /// <summary>
        /// Boton abrir
        /// </summary>
        public Button BAbrir
        {
            get { return _bAbrir; }
            set { _bAbrir = value; }
        }
        private Button _bActualizar;
        /// <summary>
        /// Boton Actualizar
        /// </summary>
        public Button BActualizar
        {
            get { return _bActualizar; }
            set { _bActualizar = value; }
        }
        private Button _bAnular;
        /// <summary>
        /// Boton Anular
        /// </summary>
        public Button BAnular
        {
            get { return _bAnular; }
            set { _bAnular = value; }
        }
        private Button _bAyuda;
        /// <summary>
        /// Boton Ayuda
        /// </summary>
        public Button BAyuda
        {
            get { return _bAyuda; }
            set { _bAyuda = value; }
        }
        private Button _bBorrar;
        /// <summary>
        /// Boton Borrar
        /// </summary>
        public Button BBorrar
        {
            get { return _bBorrar; }
            set { _bBorrar = value; }
        }
        private Button _bBuscar;
        /// <summary>
        /// Boton Buscar
        /// </summary>
        public Button BBuscar
        {
            get { return _bBuscar; }
            set { _bBuscar = value; }
        }
        private Button _bCerrar;
        /// <summary>
        /// Boton Cerrar
        /// </summary>
        public Button BCerrar
        {
            get { return _bCerrar; }
            set { _bCerrar = value; }
        }
        private Button _bGrabar;
        /// <summary>
        /// Boton Grabar
        /// </summary>
        public Button BGrabar
        {
            get { return _bGrabar; }
            set { _bGrabar = value; }
        }
        private Button _bImprimir;
        /// <summary>
        /// Boton Imrpimir
        /// </summary>
        public Button BImprimir
        {
            get { return _bImprimir; }
            set { _bImprimir = value; }
        }
        private Button _bNuevo;
        /// <summary>
        /// Boton Nuevo
        /// </summary>
        public Button BNuevo
        {
            get { return _bNuevo; }
            set { _bNuevo = value; }
        }
        private Button _bValorar;
        /// <summary>
        /// Boton Valorar
        /// </summary>
        public Button BValorar
        {
            get { return _bValorar; }
            set { _bValorar = value; }
        }
        /// <summary>
        /// Setting any of the key properties below stores the entry and also passes it to Agre, so
        /// the field and Listado are updated together. The field is replaced on a new assignment,
        /// but the earlier entry stays in Listado.
        /// </summary>
        private FACT.VO.TeclaAtajoVO _abrir;
        /// <summary>
        /// Tecla de acceso rapido de abrir
        /// </summary>
        public FACT.VO.TeclaAtajoVO Abrir
        {
            get { return _abrir; }
            // Assigning null clears the field without touching Listado, because Agre ignores null.
            set { _abrir = value; Agre(_abrir); }
        }
        private FACT.VO.TeclaAtajoVO _cerrar;
        /// <summary>
        /// Tecla de acceso rapido Cerrar
        /// </summary>
        public FACT.VO.TeclaAtajoVO Cerrar
        {
            get { return _cerrar; }
            set { _cerrar = value; Agre(_cerrar); }
        }
        private FACT.VO.TeclaAtajoVO _imprimir;
        /// <summary>
        /// Tecla de acceso rapido imprimir
        /// </summary>
        public FACT.VO.TeclaAtajoVO Imprimir
        {
            get { return _imprimir; }
            set { _imprimir = value; Agre(_imprimir); }
        }
        private FACT.VO.TeclaAtajoVO _borrar;
        /// <summary>
        /// Tecla de acceso rapido Borrar
        /// </summary>
        public FACT.VO.TeclaAtajoVO Borrar
        {
            get { return _borrar; }
            set { _borrar = value; Agre(_borrar); }
        }
        private FACT.VO.TeclaAtajoVO _anular;
        /// <summary>
        /// Tecla de acceso rapido Anular
        /// </summary>
        public FACT.VO.TeclaAtajoVO Anular
        {
            get { return _anular; }
            set { _anular = value; Agre(_anular); }
        }
        private FACT.VO.TeclaAtajoVO _valorar;
        /// <summary>
        /// Tecla de acceso rapido Valorar
        /// </summary>
        public FACT.VO.TeclaAtajoVO Valorar
        {
            get { return _valorar; }
            set { _valorar = value; Agre(_valorar); }
        }
        private FACT.VO.TeclaAtajoVO _actualizar;
        /// <summary>
        /// Tecla de acceso rapido Actualizar
        /// </summary>
        public FACT.VO.TeclaAtajoVO Actualizar
        {
            get { return _actualizar; }
            set { _actualizar = value; Agre(_actualizar); }
        }
        private FACT.VO.TeclaAtajoVO _nuevo;
        /// <summary>
        /// Tecla de acceso rapido Nuevo
        /// </summary>
        public FACT.VO.TeclaAtajoVO Nuevo
        {
            get { return _nuevo; }
            set { _nuevo = value; Agre(_nuevo); }
        }
        private FACT.VO.TeclaAtajoVO _ayuda;
        /// <summary>
        /// Tecla de acceso rapido Ayuda
        /// </summary>
        public FACT.VO.TeclaAtajoVO Ayuda
        {
            get { return _ayuda; }
            set { _ayuda = value; Agre(_ayuda); }
        }
        private FACT.VO.TeclaAtajoVO _grabar;
        /// <summary>
        /// Tecla de acceso rapido Grabar
        /// </summary>
        public FACT.VO.TeclaAtajoVO Grabar
        {
            get { return _grabar; }
            set { _grabar = value; Agre(_grabar); }
        }
        private FACT.VO.TeclaAtajoVO _buscar;
        /// <summary>
        /// Tecla de acceso rapido Buscar
        /// </summary>
        public FACT.VO.TeclaAtajoVO Buscar
        {
            // The setter is written before the getter here, which changes nothing; it behaves like
            // the other key properties.
            set { _buscar = value; Agre(_buscar); }
            get { return this._buscar; }
        }
        #endregion
        /// <summary>
        /// Agrega uan tecla de acceso directo
        /// </summary>
        private void Agre(FACT.VO.TeclaAtajoVO _p)
        {
            // Null entries are skipped so that a cleared property adds nothing to Listado.
            if (_p != null)
            {
                // Entries marked Libre are kept in their property field but left out of Listado,
                // so their key never triggers a button in Evento. ToolsTips still labels the
                // button for such an entry, because it checks the field, not Listado.
                if (_p.Metodo != Commons.VO.TeclasMetodosEn.Libre)
                {
                    this.Listado.Add(_p);
                }
            }
        }
        /// <summary>
        /// Agrega una lista de teclas y las interpreta y carga en local
        /// </summary>
        public void AgreLis(BindingList<FACT.VO.TeclaAtajoVO> r)
        {
            // An empty list leaves every key property and Listado as they were; a null list throws
            // on Count.
            if (r.Count > 0)
            {
                // Each assignment goes through the property setter, so every result of TBuscar is
                // also offered to Agre. Calling AgreLis twice therefore appends a second copy of
                // each entry to Listado.
                this.Abrir = TBuscar(r, Commons.VO.TeclasMetodosEn.Abrir);
                this.Actualizar = TBuscar(r, Commons.VO.TeclasMetodosEn.Actualizar);
                this.Anular = TBuscar(r, Commons.VO.TeclasMetodosEn.Anular);
                this.Ayuda = TBuscar(r, Commons.VO.TeclasMetodosEn.Ayuda);
                this.Borrar = TBuscar(r, Commons.VO.TeclasMetodosEn.Borrar);
                // Like every other action, Buscar receives an entry even when the list has none
                // for it, because TBuscar never returns null.
                this.Buscar = TBuscar(r, Commons.VO.TeclasMetodosEn.Buscar);
                this.Cerrar = TBuscar(r, Commons.VO.TeclasMetodosEn.Cerrar);
                this.Grabar = TBuscar(r, Commons.VO.TeclasMetodosEn.Grabar);
                this.Imprimir = TBuscar(r, Commons.VO.TeclasMetodosEn.Imprimir);
                this.Nuevo = TBuscar(r, Commons.VO.TeclasMetodosEn.Nuevo);
                this.Valorar = TBuscar(r, Commons.VO.TeclasMetodosEn.Valorar);
            }
        }
        /// <summary>
        /// Busca la lista en la variable dada de la tecla buscada
        /// </summary>
        private FACT.VO.TeclaAtajoVO TBuscar(BindingList<FACT.VO.TeclaAtajoVO> _l, Commons.VO.TeclasMetodosEn _t)
        {
            // The fallback is a fresh TeclaAtajoVO, so an action absent from the list still gets a
            // non-null entry. Agre adds that entry to Listado only if its Metodo is not Libre.
            FACT.VO.TeclaAtajoVO k = new FACT.VO.TeclaAtajoVO();
            // Throws InvalidOperationException if the list holds more than one entry for the same
            // action.
            var i = _l.SingleOrDefault(x => x.Metodo == _t);
            if (i != null)
            {
                k = i;
            }
            // Returns the entry from the list itself when one is found, so later changes to that
            // object are visible through both the list and this class.
            return k;
        }
    }
}
