/*
 * Wraps an article code picker, a three-state yes/no check box and an accept button in a captioned
 * group, and reports the user's choice through the AlAceptar event. Callers prepare it with Ini,
 * which loads the code and listing type into the picker and sets the check box from an EstadoEn
 * value. After that, the check box's state handler keeps _tiene and the caption in step. The check
 * box is enabled only while the picker holds a non-blank code, a rule wired up when the control
 * loads.
 */
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Beltatra.FACT.Ctrls
{
    public partial class ArticuloCodigoEnAlbaranCtrl : UserControl
    {
        #region "Propiedades..." 

        /// <summary>
        /// Holds the yes/no/undefined state. Ini and the check box handler write it; Tiene, SiNo
        /// and the accept event read it.
        /// </summary>
        private EstadoEn _tiene;
        /// <summary>
        /// Only Ini and the Cargo property set this value, and it is used only to hand it back
        /// through AlAceptar.
        /// </summary>
        private CargosAdicionalesEn _cargo;

        #region Designador Propiedades
        [EditorBrowsable(EditorBrowsableState.Always)]  
        [Browsable(true)]
        [Description("Titulo")]                          
        [Category("Telmedor")]                             
        public string Titulo
        {
            // The title lives only in the group's caption.
            get { return groupControl1.Text; }
            set { groupControl1.Text = value; }
        }
        #endregion

        #region Designador Propiedades
        [EditorBrowsable(EditorBrowsableState.Always)]   
        [Category("Telmedor")]
        [Description("Tiene")]
        [Browsable(true)]
        public EstadoEn Tiene
        {
            get { return _tiene; }
            set { _tiene = value; }
        }
        #endregion

        #region Designador Propiedades
        [Description("Cargo")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]   
        [Category("Telmedor")]
        public CargosAdicionalesEn Cargo
        {
            get { return _cargo; }
            set { _cargo = value; }
        }
        #endregion

        #region Designador Propiedades
        [Description("TipoListado")]
        [EditorBrowsable(EditorBrowsableState.Always)]   
        [Browsable(true)]
        [Category("Telmedor")]
        public CualEn TipoListado
        {
            // Forwarded to the picker, so this property and Ini's _TipoListado argument write the
            // same setting.
            get { return codigosCtrl1.TipoListado; }
            set { codigosCtrl1.TipoListado = value; }
        }
        #endregion

        #region Designador Propiedades
        [EditorBrowsable(EditorBrowsableState.Always)]   // Indica al diseñador que muestre esta propiedad 
        [Browsable(true)]                                // Indica al diseñador que active la posibilidad de asignar un valor a esta propiedad 
        [Category("Telmedor")]                             // Clasificación de propiedades en Telmedor  
        [Description("ArticuloCodigo")]                  // Descripción del resumen de la parte inferior         
        public string ArticuloCodigo                       // <------------ Siempre en natural para que cuando la declaremos en ,
        {
            // Reads the picker's text box directly, which is the same text the accept event sends.
            get { return codigosCtrl1.TextBoxCodigo.Text; }                   // <------------  aparezca su acceso por intellisen
            set { codigosCtrl1.TextBoxCodigo.Text = value; }                  // <------------  en vs 
        }

        #endregion

        #endregion

        public ArticuloCodigoEnAlbaranCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised by the accept button with the state, the code text and the cargo, in that order.
        /// </summary>
        public event Action<EstadoEn, String, CargosAdicionalesEn> AlAceptar;

        /// ----
        /// ---- Carga...
        /// ---- 

        private void ArticuloCodigoEnAlbaranCtrl_Load(object sender, EventArgs e)
        {
            // Subscribed on Load, so picker changes made before the control loads leave the check
            // box as it is. A code such as "  " disables the check box and "A1" enables it.
            codigosCtrl1.AlCambiar += delegate (String _cod, String _des)
            {
                if (String.IsNullOrWhiteSpace(_cod))
                    checkEditTiene.Enabled = false;
                else
                    checkEditTiene.Enabled = true;
            };

        }

        public void Ini(String _Codigo, CualEn _TipoListado, EstadoEn _Tiene,
                        CargosAdicionalesEn _Cargo)
        {
            codigosCtrl1.Valor = _Codigo;
            codigosCtrl1.TipoListado = _TipoListado;
            // Changing the check state can run checkEditTiene_CheckStateChanged, which updates
            // _tiene and the caption. The assignment below still sets _tiene when the state was
            // already equal and no event fired.
            ElEstado(_Tiene);
            _cargo = _Cargo;
            _tiene = _Tiene;
  
        }

        private void ElEstado(EstadoEn _Tiene)
        {
            // Any value outside the three named states is shown as indeterminate.
            switch (_Tiene)
            {
                case EstadoEn.No: checkEditTiene.CheckState = CheckState.Unchecked;     break;
                case EstadoEn.Sí: checkEditTiene.CheckState = CheckState.Checked;       break;
                case EstadoEn.Indefinido: checkEditTiene.CheckState = CheckState.Indeterminate;    break;
                default: checkEditTiene.CheckState = 
                    CheckState.Indeterminate;break;
            }
        }

        public Boolean SiNo()
        {
            // Only Sí gives true; No, Indefinido and any other value give false.
            if (_tiene==EstadoEn.Sí)
                return true;
            else
                return false;
        }

        private void checkEditTiene_CheckStateChanged(object sender, EventArgs e)
        {
            // Each branch sets the caption and the stored state together so the two stay matched.
            switch (checkEditTiene.CheckState)
            {
                case CheckState.Unchecked:
                    checkEditTiene.Text = "No";
                    _tiene = EstadoEn.No;
                    break;
                case CheckState.Checked:
                    checkEditTiene.Text = "Sí";
                    _tiene = EstadoEn.Sí;
                    break;
                case CheckState.Indeterminate:
                    checkEditTiene.Text = "Indefinido";
                    _tiene = EstadoEn.Indefinido;
                    break;
            }
        }

        /// <summary>
        /// Nothing is raised when there are no subscribers.
        /// </summary>
        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // ---  Evento
            if (AlAceptar != null)
                AlAceptar(Tiene, 
                          codigosCtrl1.TextBoxCodigo.Text,
                          Cargo);
        }
    }
}
