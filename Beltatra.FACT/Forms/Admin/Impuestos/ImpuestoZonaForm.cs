using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Ctrls;

namespace Beltatra.FACT.Forms.Admin.Impuestos
{
    //Formulario Básico
    public partial class ImpuestoZonaForm : DvxBase.BaseForm
    {
        private long IdActual = 0;                                                               //Valor del Id que nos llegará desde el formulario principal.
                                                                                                 //En caso de uno nuevo, el valor será cero                                
                                                                                                 
        private ImpuestoZonaBLL Bl;                                                              //Capa de negocio para mantenimiento.       
        private DXErrorProvider EP;

        private ImpuestoZonaVO p;                                                                //Mantenimiento
        /// <summary>
        /// Snapshot of the last loaded or saved state, compared with p when the form closes.
        /// </summary>
        private ImpuestoZonaVO Clon;                                                             //Mantenimiento
        public ImpuestoZonaForm()
            : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form loads, because Load passes IdActual to BuscarPorId.
        /// </summary>
        public void Ini(long _Id)                                                                //Método que determina el registro seleccionado. Llega al cargar el formulario
                                                                                                 //y determinamos si se trata de un nuevo alta o si se trata de una modificación
        {
            IdActual = _Id;
        }

        private void ImpuestoZonaForm_Load(object sender, EventArgs e)
        {
            Ini();
        }

        private void Ini()                                                                      //Método que inicializa todo
        {
            Bl = new ImpuestoZonaBLL();
            EP = new DXErrorProvider();

            // The designer leaves the four zone controls as SinDeterminar, so they get their list
            // type here, before Datos fills their values.
            codigosCtrlZonaSociedad.TipoListado = CualEn.Zonas;
            codigosCtrlZonaCliente.TipoListado = CualEn.Zonas;
            codigosCtrlZonaDestino.TipoListado = CualEn.Zonas;
            codigosCtrlZonaOrigen.TipoListado = CualEn.Zonas;

            codigosCtrlZonaSociedad.TodasLasOpciones = true;
            codigosCtrlZonaCliente.TodasLasOpciones = true;
            codigosCtrlZonaDestino.TodasLasOpciones = true;
            codigosCtrlZonaOrigen.TodasLasOpciones = true;


            Datos();
        }

        private void Datos()                                                                    //Método centralizado de obtención de datos
        {
            ResultVO<ImpuestoZonaVO> Rdo1 = Bl.BuscarPorId(IdActual);                          //Obtenemos los datos en Rdo
                                                                                                //En el caso de que sea un id existente en BD, lo retornará (es decir, Ok será true)

            if (!Rdo1.Ok)                                                                       // Si no lo encontramos...
            {
                // On failure p and Clon stay unset and the controls are not filled.
                Rdo1.MsgE("ERROR_DATOS_NO_RECUPERADOS");
            }
            else
            {
                p = Rdo1.Value;                                                                     //Informamos nuestro objeto con el valor de la propiedad Value
                Clonar(p);
                Poner();
            }

        }

        public override void Grabar()                                                           //Método centralizado de Grabado de datos de la clase
        {
            // Field errors gathered by Ct block the save before Validar or the business layer run.
            if (Ct.ErroresListado.Count > 0)                                                     //Antes de grabar comprobamos que no haya errores en formulario.
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, "Errores", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!Validar()) return;
            ResultVO<ImpuestoZonaVO> Rdo2 = Bl.Grabar(Leer());
            if (Rdo2.Ok)
            {
                p = Rdo2.Value;
                // The snapshot is retaken after saving so that the closing check finds no
                // differences and does not ask again.
                Clonar(p);
                // Setting DialogResult on a modal form closes it, which runs OnClosing.
                DialogResult = DialogResult.OK;                                                  // El DialogResult se produce en el formulario principal
            }
            else
            {
                Rdo2.MsgE("ERROR_DATOS_NO_GRABADOS");
            }
        }

        private void Poner()                                                                    //Método que (p=) informa cada control de las propiedades de p
        {
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy | hh:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy | hh:mm");
            codigosCtrlZonaSociedad.Valor = p.ZonaSociedad;
            codigosCtrlZonaCliente.Valor = p.ZonaCliente;
            codigosCtrlZonaOrigen.Valor = p.ZonaOrigen;
            codigosCtrlZonaDestino.Valor = p.ZonaDestino;
            codigosCtrlFamiliaArticulo.Valor = p.FamiliaArticulo;
            textEditDescripcion.Text = p.Descripcion;
            checkEditImpAcumulativo.Checked = p.ImpuestoAcumulativo;
            codigosCtrlImpuesto.Valor = p.Impuesto;



            barCheckItemActivo.Checked = p.Activo;
        }

        private ImpuestoZonaVO Leer()                                                           //Método que informa a nuestro atributo (p) con los valores de los controles
        {

            p.ZonaSociedad = codigosCtrlZonaSociedad.Valor;
            p.ZonaCliente = codigosCtrlZonaCliente.Valor;
            p.ZonaOrigen = codigosCtrlZonaOrigen.Valor;
            p.ZonaDestino = codigosCtrlZonaDestino.Valor;
            p.FamiliaArticulo = codigosCtrlFamiliaArticulo.Valor;
            p.Descripcion = textEditDescripcion.Text;
            p.Impuesto = codigosCtrlImpuesto.Valor;
            p.ImpuestoAcumulativo = checkEditImpAcumulativo.Checked;

            p.Activo = barCheckItemActivo.Checked;
            return p;
        }

        private bool Validar()                                                                //Método que comprueba la validez de del detalle
        {
            bool Ok = true;
            if (p == null) return false;

            Leer();

            return Ok;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        public override void Cntrls()
        {
            base.Cntrls();
            
            Ct.Mayuscula = u.s.MayusculasTodo;

            // Fields are numbered in the order they are added, from 0 for the description to 6 for
            // the tax code.
            int i = 0;
             

            Ct.Add(textEditDescripcion, i++, "La Descripción ", true);

            Ct.Add(codigosCtrlZonaSociedad.TextBoxCodigo, i++, "Zona Sociedad", true, "Captura la ZONA SOCIEDAD", true);
            Ct.Add(codigosCtrlZonaCliente.TextBoxCodigo, i++, "Zona Cliente", true, "Captura la ZONA CLIENTE", true);
            Ct.Add(codigosCtrlZonaOrigen.TextBoxCodigo, i++, "Zona Origen", true, "Captura la ZONA ORIGEN", true);
            Ct.Add(codigosCtrlZonaDestino.TextBoxCodigo, i++, "Zona Destino", true, "Captura la ZONA DESTINO", true);
            Ct.Add(codigosCtrlFamiliaArticulo.TextBoxCodigo,i++,"Familia de la artículo",true,"Captura la FAMILIA ARTÍCULO",true);
            Ct.Add(codigosCtrlImpuesto.TextBoxCodigo, i++, "El Impuesto", true, "Captura el IMPUESTO", true);

            Ct.AlDescribirCampo += (_Descripcion) => barStaticItemCampo.Caption = _Descripcion;
            // Bar 0 is the main menu, whose first and only link is the Grabar button, so leaving
            // the last field moves focus to Grabar.
            Ct.AlSerUltimo += (_c) => barManager1.Bars[0].ItemLinks[0].Focus();
            // Leaving any field copies every control into p through Validar.
            Ct.AlSalir += (_c, _Descripcion) => Validar();
            Ct.AlErroresEncontrar += (_d) =>
            {
            };
            Ct.Foco();
        }

        /// <summary>
        /// Runs after Load, so the controls already hold the record's values when Ct is set up.
        /// </summary>
        private void ImpuestoZonaForm_Shown(object sender, EventArgs e)
        {
            Cntrls();
        }

        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Admin.Notas.NotaForm Form = new Admin.Notas.NotaForm();
            // Notes are tied to the record's GUID, so p must already be loaded.
            if (p == null) return;
            Form.Ini(p.GUID);
            Form.Owner = this;
            Form.StartPosition = FormStartPosition.CenterParent;
            Form.ShowDialog();
        }

        /// <summary>
        /// Leer copies the controls into p before comparing, so edits made since the last load or
        /// save show up against Clon. If the setting is off, the form closes without any check.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios || p == null) return;
            Leer();
            ResultVO Rdo = Util.ComparacionBaseVO(p, Clon);
            if (!Rdo.Ok)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Hay datos que no han sido grabados\r\n¿Desea Grabarlos?", "Cerrar y grabar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A failed validation cancels the close so the user stays on the form with the
                    // data.
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                    // If saving did not go through, Clon still differs from p and the form stays open.
                    if (!Util.ComparacionBaseVO(p, Clon).Ok) e.Cancel = true;
                }
            }
        }

        private void Clonar(ImpuestoZonaVO _p)
        {
            // The closing comparison only works if Clon is a separate object from p, since Leer
            // keeps writing into p.
            Clon = (ImpuestoZonaVO)_p.Clone();
        }
    }
}
