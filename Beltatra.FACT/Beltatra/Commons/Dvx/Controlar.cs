/*
 * Manages a registered set of DevExpress editors as one data-entry form: it checks required
 * fields, moves focus with the keyboard, highlights the focused field and keeps a running list of
 * validation errors. Each Add overload packs its rules into a CCon that Agregar stores in the
 * control's Tag, and the event handlers read that Tag back with casts. Focus, text and key
 * handlers call Obligatorio, which sets the DXErrorProvider icon and adds or removes a CErrVO
 * entry. Each change to the error list rebuilds CMsg, and AlErroresEncontrar is raised only while
 * errors remain.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Beltatra.Commons.Tools;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Controls must be registered through Add before the focus, key and validation handlers can
    /// act on them, since each handler casts Tag to CCon.
    /// </summary>
    public class Controlar
    {
        /// <summary>
        /// Holds at most one entry per Indice, which ErrorAgregar enforces; exposed read-only
        /// through ErroresListado.
        /// </summary>
        private List<CErrVO> _ErroresListado;
        /// <summary>
        /// Name of the control most recently text-selected on mouse-up. The first click into a
        /// control selects all of it, and later clicks in the same control leave the caret where
        /// the user puts it.
        /// </summary>
        private string ControlNombre = string.Empty;
        public Controlar()
        {
            // Shows the error icon and text beside each failing control; Obligatorio sets and
            // clears it.
            CEp = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            CLst = new List<BaseControl>();
            ErroresListado = new List<CErrVO>();
            Mayuscula = false;
            TextoColorColor = System.Drawing.Color.Black;
            // Pale yellow is the default highlight given to a focused control in GotFocus.
            MarcadorColor = System.Drawing.Color.FromArgb(255, 255, 200);
        }
        /// <summary>
        /// Raised on LostFocus with the control and its Descripcion, before the required check runs
        /// and before its colours are restored.
        /// </summary>
        public event Action<BaseControl, string> AlSalir;
        public event Action<BaseControl> AlEntrar;
        /// <summary>
        /// Arguments are the control, its current text length and its MaxLength; both numbers are 0
        /// for anything other than TextEdit or TextEditCodigo.
        /// </summary>
        public event Action<BaseControl, int, int> AlTextoCambiar;
        /// <summary>
        /// Raised when Enter or Down is pressed on the last registered control, or when no visible
        /// and enabled control follows it.
        /// </summary>
        public event Action<BaseControl> AlSerUltimo;
        public event Action<string> AlDescribirCampo;
        public event Action<string> AlErroresEncontrar;

        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider CEp; //Error Providor
        /// <summary>
        /// Registration order in this list decides keyboard navigation, not the Indice values.
        /// </summary>
        private List<BaseControl> CLst; //Controles
        public bool Mayuscula;
        /// <summary>
        /// When true, LostFocus runs TextEdit and TextEditCodigo text through Util.LimpiarNivel0.
        /// </summary>
        public bool Limpiar;

        public List<CErrVO> ErroresListado

        {
            get { return _ErroresListado; }
            private set { _ErroresListado = value; }
        }


        /// <summary>
        /// Registers an optional control, passing an empty required message to the full overload.
        /// </summary>
        public void Add(BaseControl _Con, int _Indice, string _Descripcion = "", bool _AñadirEventos = true)
        {
            Add(_Con, _Indice, _Descripcion, false, "", _AñadirEventos);
        }
        public void Add(BaseControl _Con, int _Indice, string _Descripcion, bool _Obligatorio, string _ObligatorioDescripcion, bool _AñadirEventos = true)
        {
            CCon _cc = new CCon();
            _cc.Indice = _Indice;
            _cc.Obligatorio = _Obligatorio;
            _cc.ObligatorioDescripcion = _ObligatorioDescripcion;
            _cc.Descripcion = _Descripcion;

            Agregar(_Con, _cc, _AñadirEventos);
        }
        /// <summary>
        /// LongitudMinimo adds a minimum trimmed text length to the required check. For example,
        /// with a minimum of 3, the text " ab " trims to length 2 and fails.
        /// </summary>
        public void Add(BaseControl _Con, int _Indice, string _Descripcion, bool _Obligatorio, string _ObligatorioDescripcion, uint _LongitusMinima, TipoEn _Tipo = TipoEn.Texto, bool _AñadirEventos = true)
        {
            CCon _cc = new CCon();
            _cc.Indice = _Indice;
            _cc.Obligatorio = _Obligatorio;
            _cc.ObligatorioDescripcion = _ObligatorioDescripcion;
            _cc.Descripcion = _Descripcion;
            _cc.Tipo = _Tipo;
            _cc.LongitudMinimo = _LongitusMinima;

            Agregar(_Con, _cc, _AñadirEventos);
        }

        /// <summary>
        /// This overload stores the control's current ForeColor and BackColor in FColor and BColor,
        /// which LostFocus restores. The other overloads leave those properties at their default
        /// value. The int bounds go to the Entero or Decimal range depending on _Tipo.
        /// </summary>
        public void Add(BaseControl _Con, int _Indice, string _Descripcion, bool _Obligatorio, string _ObligatorioDescripcion, int _ValorMinimo, int _ValorMaximo, TipoEn _Tipo, bool _AñadirEventos = true)
        {
            CCon _cc = new CCon();
            _cc.Indice = _Indice;
            _cc.Obligatorio = _Obligatorio;
            _cc.ObligatorioDescripcion = _ObligatorioDescripcion;
            _cc.Descripcion = _Descripcion;
            _cc.FColor = _Con.ForeColor;
            _cc.BColor = _Con.BackColor;
            _cc.Tipo = _Tipo;

            if(_Tipo == TipoEn.Entero)
            {
                _cc.ValEnteroMinimo = _ValorMinimo;
                _cc.ValEnteroMaximo = _ValorMaximo;
            }
            if(_Tipo == TipoEn.Decimal)
            {
                _cc.ValDecimalMinimo = _ValorMinimo;
                _cc.ValDecimalMaximo = _ValorMaximo;
            }

            Agregar(_Con, _cc, _AñadirEventos);
        }
        public void Add(BaseControl _Con, int _Indice, string _Descripcion, bool _Obligatorio, string _ObligatorioDescripcion, decimal _ValorMinimo, decimal _ValorMaximo, TipoEn _Tipo, bool _AñadirEventos = true )
        {
            CCon _cc = new CCon();
            _cc.Indice = _Indice;
            _cc.Obligatorio = _Obligatorio;
            _cc.ObligatorioDescripcion = _ObligatorioDescripcion;
            _cc.Descripcion = _Descripcion;
            _cc.Tipo = _Tipo;
            _cc.ValDecimalMinimo = _ValorMinimo;
            _cc.ValDecimalMaximo = _ValorMaximo;

            Agregar(_Con, _cc, _AñadirEventos);
        }
        /// <summary>
        /// Forces Tipo to Fecha; Obligatorio compares only the date part and counts both bounds as
        /// valid.
        /// </summary>
        public void Add(BaseControl _Con, int _Indice, string _Descripcion, bool _Obligatorio, string _ObligatorioDescripcion, DateTime _FechaMinima, DateTime _FechaMaxima, bool _AñadirEventos = true)
        {
            CCon _cc = new CCon();
            _cc.Indice = _Indice;
            _cc.Obligatorio = _Obligatorio;
            _cc.ObligatorioDescripcion = _ObligatorioDescripcion;
            _cc.Descripcion = _Descripcion;
            _cc.Tipo = TipoEn.Fecha;
            _cc.FechaMinima = _FechaMinima;
            _cc.FechaMaxima = _FechaMaxima;

            Agregar(_Con, _cc, _AñadirEventos);
        }

        /// <summary>
        /// Matches on TabIndex, which Agregar set to the Indice, and removes only the first match.
        /// </summary>
        public void Remove(int _Indice)
        {
            BaseControl _b = null;
            foreach (var _c in CLst)
                if (_c.TabIndex == _Indice)
                {
                    _b = _c;
                    break;
                }
            if (_b != null) CLst.Remove(_b);
        }

        /// <summary>
        /// TabIndex is overwritten with Indice so that Identificar, Remove and Existe can find the
        /// control later. Obligatorio runs before the duplicate check, so a required control shows
        /// its error state from the moment it is registered.
        /// </summary>
        private void Agregar(BaseControl _Con, CCon _c, bool _AñadirEventos = true)
        {
            _Con.Tag = _c;
            _Con.TabIndex = _c.Indice; //Para identificar

            if (_AñadirEventos)
            {
                _Con.GotFocus += GotFocus;
                _Con.LostFocus += LostFocus;
                _Con.KeyDown += KeyDown;
                _Con.MouseUp += MouseUp;
            }
            
            if (_AñadirEventos) _Con.TextChanged += TextChanged;

            Obligatorio(_Con);

            // Existe runs before CLst.Add, so it only finds controls registered earlier. A
            // repeated Indice overwrites the control's text and Descripcion with an error marker
            // and records an error entry.
            if (Existe(_Con.TabIndex))
            {
                _Con.Text = $"IndiceError {_Con.TabIndex}!";
                ((CCon)_Con.Tag).Descripcion = _Con.Text;
                _Con.BackColor = System.Drawing.Color.Red;

                _Con.BackColor = System.Drawing.Color.LimeGreen;
                ErrorAgregar(_c);
            }

            CLst.Add(_Con);

           
        }

        /// <summary>
        /// Exact GetType comparisons mean only these three editor types get select-all on mouse-up;
        /// TextEditCodigo is handled through a cast to TextEdit.
        /// </summary>
        private void MouseUp(object sender, MouseEventArgs e)
        {
            if (sender.GetType() == typeof(TextEdit)|| sender.GetType() == typeof(TextEditCodigo))
            {
                TextEdit _te = (TextEdit)sender;
                if (_te.Name != ControlNombre)
                {
                    ControlNombre = _te.Name;
                    _te.SelectAll();
                }

            }
            if (sender.GetType() == typeof(SpinEdit))
            {
                SpinEdit _te = (SpinEdit)sender;
                if (_te.Name != ControlNombre)
                {
                    ControlNombre = _te.Name;
                    _te.SelectAll();
                }

            }
        }

        private bool Existe(int _tabIndex)
        {
            for (int i = 0; i < CLst.Count; i++)
            {
                if (CLst[i].TabIndex == _tabIndex)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Raises AlTextoCambiar on every text change. The required check then runs only for
        /// controls marked Obligatorio, so errors on other controls are not cleared here.
        /// </summary>
        private void TextChanged(object sender, EventArgs e)
        {
            BaseControl _con = Identificar(sender);
            int _L = 0;
            int _LMax = 0;
            if(sender.GetType() == typeof(TextEdit) || sender.GetType() == typeof(TextEditCodigo))
            {
                TextEdit _te = (TextEdit)sender;
                _L = _te.Text.Length;
                _LMax = _te.Properties.MaxLength;
            }
            AlTextoCambiar?.Invoke(_con, _L,_LMax);

            if (((CCon)_con.Tag).Obligatorio)
            {
                Obligatorio(_con);
            }
        }
        /// <summary>
        /// MemoEdit is skipped so that Enter and the arrow keys keep working for multi-line
        /// editing. Handled is set so the editor does not also process the key.
        /// </summary>
        private void KeyDown(object sender, KeyEventArgs e)
        {
            if (sender.GetType() == typeof(MemoEdit)) return;
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                BaseControl _a = Identificar(sender);

                // Finds the sender's position in CLst, then steps forward and focuses each
                // following control until it reaches one that is visible and enabled. Stepping
                // past the end raises AlSerUltimo.
                for (int i = 0; i < CLst.Count; i++)
                {
                    if (CLst[i].Name == _a.Name && CLst[i].TabIndex == _a.TabIndex)
                    {
                        int k = 0;
                        do
                        {
                            k = i = i + 1;
                            if (k <= CLst.Count - 1)
                            {
                                Foco(CLst[k]);
                                if (CLst[k].Visible && CLst[k].Enabled) { break; }
                            }
                            else
                            {
                                AlSerUltimo?.Invoke(CLst[CLst.Count - 1]);
                                break;
                            }
                        } while (k <= CLst.Count);


                    }
                }


            }


            // Up moves to the previous control in the list with no visibility or enabled check; on
            // the first control it does nothing.
            if (e.KeyCode == Keys.Up)
            {
                if (sender.GetType() == typeof(MemoEdit)) return;
                e.Handled = true;
                BaseControl _a = Identificar(sender);
                for (int i = 0; i < CLst.Count; i++)
                {
                    if (CLst[i].Name == _a.Name && CLst[i].TabIndex == _a.TabIndex)
                    {
                        int k = i - 1;
                        if (k >= 0)
                        {
                            Foco(CLst[k]);
                        }
                        break;
                    }
                }

            }
        }
        /// <summary>
        /// GotFocus saves no colours. LostFocus later restores the colours stored in the Tag.
        /// </summary>
        private void GotFocus(object sender, EventArgs e)
        {
            BaseControl _a = Identificar(sender);
            AlEntrar?.Invoke(_a);
            AlDescribirCampo?.Invoke(((CCon)_a.Tag).Descripcion);
            _a.ForeColor = TextoColorColor;
            _a.BackColor = MarcadorColor;
            SuPutaMadre(sender);
        }

        /// <summary>
        /// Selects all text when the control gains focus, for TextEdit, TextEditCodigo and SpinEdit
        /// only.
        /// </summary>
        private void SuPutaMadre(object sender)
        {
            if (sender.GetType() == typeof(TextEdit) || sender.GetType() == typeof(TextEditCodigo))
            {
                TextEdit _te = (TextEdit)sender;
                _te.SelectAll();
            }
            if (sender.GetType() == typeof(SpinEdit))
            {
                SpinEdit _se = (SpinEdit)sender;
                _se.SelectAll();
                return;
            }
        }

        /// <summary>
        /// Focuses the first control in registration order, if any are registered.
        /// </summary>
        public void Foco()
        {
            if (CLst.Count > 0)
            {
                Foco(CLst[0]);
            }
        }
        internal void Foco(BaseControl _a)
        {
            _a.Focus();
        }
        /// <summary>
        /// Upper-casing and LimpiarNivel0 run before AlSalir and the required check, so both see
        /// the transformed text.
        /// </summary>
        private void LostFocus(object sender, EventArgs e)
        {
            BaseControl _a = (BaseControl)sender;
            if (Mayuscula)
            {
                if(_a.GetType() == typeof(TextEdit) || sender.GetType() == typeof(TextEditCodigo)) _a.Text = _a.Text.ToUpper();
            }
            if (Limpiar)
            {
                if(_a.GetType() == typeof(TextEdit) || sender.GetType() == typeof(TextEditCodigo)) _a.Text = Util.LimpiarNivel0(_a.Text);
            }


            
            AlSalir?.Invoke(_a, ((CCon)_a.Tag).Descripcion);
            if (((CCon)_a.Tag).Obligatorio)
            {
                Obligatorio(_a);
            }
            _a.ForeColor = ((CCon)_a.Tag).FColor;
            _a.BackColor = ((CCon)_a.Tag).BColor;
        }
        /// <summary>
        /// Returns the registered instance matching the sender's Name and TabIndex, or the sender
        /// itself when none matches.
        /// </summary>
        private BaseControl Identificar(object _sender)
        {
            BaseControl _a = (BaseControl)_sender;
            for (int i = 0; i < CLst.Count; i++)
            {
                if (CLst[i].Name == _a.Name && CLst[i].TabIndex == _a.TabIndex)
                {
                    return CLst[i];
                }
            }
            return _a;
        }


        /// <summary>
        /// Only ComboBoxEdit, TextEdit, ButtonEdit, TextEditCodigo, SpinEdit and DateEdit are
        /// checked; on other types a required control's error state is left unchanged. A
        /// non-required control always has its icon and list entry cleared.
        /// </summary>
        private void Obligatorio(BaseControl _a)
        {
            
            CCon _cc = (CCon)_a.Tag;

            if (!_cc.Obligatorio)
            {
                CEp.SetError(_a, "");
                ErrorRemover(_cc);
                return;
            }

            if(_a.GetType() == typeof(ComboBoxEdit))
            {
                ComboBoxEdit _cb = _a as ComboBoxEdit;
                if(_cb.SelectedIndex == -1)
                {
                    CEp.SetError(_a, _cc.ObligatorioDescripcion);
                    ErrorAgregar(_cc);
                }
                else
                {
                    CEp.SetError(_a, "");
                    ErrorRemover(_cc);
                }
            }

            // Text is trimmed first, so whitespace-only input counts as empty; a LongitudMinimo of
            // 0 still requires at least one character.
            if (_a.GetType() == typeof(TextEdit) || _a.GetType() == typeof(ButtonEdit) || _a.GetType() == typeof(TextEditCodigo))
            {
                if (_a.Text.Trim().Length < 1 || ((_a.Text.Trim().Length) < _cc.LongitudMinimo))
                {
                    CEp.SetError(_a, _cc.ObligatorioDescripcion);
                    ErrorAgregar(_cc);
                }
                else
                {
                    CEp.SetError(_a, "");
                    ErrorRemover(_cc);
                }
            }

            if (_a.GetType() == typeof(SpinEdit))
            {
                SpinEdit _s = (SpinEdit)(_a);
                // For Entero and Decimal a value of 0 is always an error, even when 0 lies inside
                // the configured range; otherwise the value must fall within the inclusive bounds.
                if ((_cc.Tipo == TipoEn.Entero || _cc.Tipo == TipoEn.Decimal) && _s.Value == 0)
                {
                    CEp.SetError(_a, _cc.ObligatorioDescripcion);
                    ErrorAgregar(_cc);
                }
                else if (_cc.Tipo == TipoEn.Entero && (_s.Value < _cc.ValEnteroMinimo || _s.Value > _cc.ValEnteroMaximo))
                {
                    CEp.SetError(_a, _cc.ObligatorioDescripcion);
                    ErrorAgregar(_cc);
                }
                else if (_cc.Tipo == TipoEn.Decimal && (_s.Value < _cc.ValDecimalMinimo || _s.Value > _cc.ValDecimalMaximo))
                {
                    CEp.SetError(_a, _cc.ObligatorioDescripcion);
                    ErrorAgregar(_cc);
                }
                else
                {
                    CEp.SetError(_a, "");
                    ErrorRemover(_cc);
                }
            }

            if (_a.GetType() == typeof(DateEdit))
            {
                DateEdit de = (DateEdit)(_a);
                if (_cc.Tipo == TipoEn.Fecha && (de.DateTime.Date < _cc.FechaMinima.Date || de.DateTime.Date > _cc.FechaMaxima.Date))
                {
                    CEp.SetError(_a, _cc.ObligatorioDescripcion);
                    ErrorAgregar(_cc);
                }
                else
                {
                    CEp.SetError(_a, "");
                    ErrorRemover(_cc);
                }
            }
        }

        /// <summary>
        /// Finds the control by Name only, changes its required flag at run time, writes the change
        /// to the console and re-runs the check at once.
        /// </summary>
        public void Obligatorio(BaseControl _c, bool _EsObligatorio)
        {
            if(_c == null) return;
            for (int i = 0; i < CLst.Count; i++)
            {
                if(_c.Name == CLst[i].Name)
                {
                    ((CCon)CLst[i].Tag).Obligatorio = _EsObligatorio;
                    Console.WriteLine(_c.Name + " _ EsObligatorio: " + _EsObligatorio);
                    Obligatorio(CLst[i]);
                    return;
                }
            }
        }
        /// <summary>
        /// Matches on the stored Indice; _c is used only to return early when it is null.
        /// </summary>
        public void ObligatorioPorIndice(BaseControl _c, int _Indice, bool _EsObligatorio)
        {
            if (_c == null) return;
            for (int i = 0; i < CLst.Count; i++)
            {
                if (((CCon)CLst[i].Tag).Indice == _Indice)
                {
                    ((CCon)CLst[i].Tag).Obligatorio = _EsObligatorio;
                    Console.WriteLine($"Indice:{((CCon)CLst[i].Tag).Indice} _ EsObligatorio: " + _EsObligatorio);
                    Obligatorio(CLst[i]);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns without rebuilding the message when the Indice is already listed. The entry's
        /// ControlNombre takes the field's Descripcion, not the control's Name.
        /// </summary>
        private void ErrorAgregar(CCon cc)
        {
            for (int i = 0; i < ErroresListado.Count; i++)
            {
                if (ErroresListado[i].Indice == cc.Indice) return;
            }
            CErrVO c = new CErrVO();
            c.Indice = cc.Indice;
            c.ControlNombre = cc.Descripcion;
            c.Error = cc.ObligatorioDescripcion;
            ErroresListado.Add(c);

            MsgGenerar();
        }

        /// <summary>
        /// Rebuilds the message even when nothing was removed, so CMsg always reflects the current
        /// list.
        /// </summary>
        private void ErrorRemover(CCon cc)
        {
            int _i = -1;
            for (int i = 0; i < ErroresListado.Count; i++)
            {
                if (ErroresListado[i].Indice == cc.Indice)
                {
                    _i = i;
                }
            }
            if (_i > -1)
            {
                ErroresListado.RemoveAt(_i);
            }
            MsgGenerar();
        }
        /// <summary>
        /// Each error becomes one line of the form "Ctrl. Descripcion/Error!". An empty list leaves
        /// CMsg empty and raises no event.
        /// </summary>
        private void MsgGenerar()
        {
            CMsg = string.Empty;

            for (int i = 0; i < ErroresListado.Count; i++)
            {
                CMsg += $"Ctrl. {ErroresListado[i].ControlNombre}/{ErroresListado[i].Error}!{Environment.NewLine}" ;
            }

            if (ErroresListado.Count < 1) return;
            if(string.IsNullOrWhiteSpace(CMsg)) return;

            AlErroresEncontrar?.Invoke(CMsg);
        }

        public string CMsg
        {
            get;
            private set;
        }
        

        /// <summary>
        /// Enables or disables every registered control at once.
        /// </summary>
        public void Activos(bool _v)
        {
            for (int i = 0; i < CLst.Count; i++)
            {
                CLst[i].Enabled = _v;
            }
        }

        /// <summary>
        /// Resets each TabIndex to 0 before emptying the list; event handlers attached by Agregar
        /// are not removed here.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < CLst.Count; i++) CLst[i].TabIndex = 0; //Un porsiacaso
            CLst.Clear();
        }


        private System.Drawing.Color _marcadorColor;
        public System.Drawing.Color MarcadorColor
        {
            get { return _marcadorColor; }
            set
            {
                if (value == _marcadorColor) return;
                _marcadorColor = value;
            }
        }

        private System.Drawing.Color _TextoColor;
        public System.Drawing.Color TextoColorColor
        {
            get { return _TextoColor; }
            set
            {
                if (value == _TextoColor) return;
                _TextoColor = value;
            }
        }

    }

    /// <summary>
    /// Per-control rule set stored in the control's Tag. Which bound fields are used depends on
    /// Tipo, and LongitudMinimo only affects text-type editors.
    /// </summary>
    class CCon
    {
        public CCon()
        {

        }
        public string Descripcion { get; set; }
        public int Indice { get; set; }
        public bool EventosAsignados { get; set; }
        public bool Obligatorio { get; set; }
        public string ObligatorioDescripcion { get; set; }
        public uint LongitudMinimo { get; set; }
        public TipoEn Tipo { get; set; }
        public decimal ValEnteroMinimo { get; set; }
        public decimal ValEnteroMaximo { get; set; }
        public decimal ValDecimalMinimo { get; set; }
        public decimal ValDecimalMaximo { get; set; }
        public DateTime FechaMinima { get; set; }

        public DateTime FechaMaxima { get; set; }

        public System.Drawing.Color FColor { get; internal set; }
        public System.Drawing.Color BColor { get; internal set; }

    }

    /// <summary>
    /// One entry in ErroresListado, keyed by Indice; ControlNombre holds the field's description
    /// text.
    /// </summary>
    public class CErrVO
    {

        public CErrVO()
        {

        }

        public int Indice { get; set; }
        public string ControlNombre { get; set; }
        public string Error { get; set; }

    }

}
