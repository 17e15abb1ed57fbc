/*
 * Edits one province record in a modal dialog. Ini(long) stores the id, creates the ProvinciasBLL
 * and the DXErrorProvider if they are missing, loads the record with BuscarPorId and copies it
 * into the editors with Poner. Grabar checks Ct.ErroresListado and then Validar, which copies the
 * editors back into the same ProvinciaVO through Leer and asks Bl.Existe about the code and the
 * name. Bl.Grabar runs only when Validar returns true, and a successful save closes the dialog
 * with OK. The single ProvinciaVO p is shared by loading, validating and saving, so if Ini has not
 * run, p is null, Validar returns false and Grabar does nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;

using Beltatra.Commons.Tools;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class ProvinciaForm : DvxBase.BaseForm
    {
        long IdActual = 0;
        ProvinciasBLL Bl;

        DXErrorProvider EP;

        ProvinciaVO p;

        public ProvinciaForm() : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();

        }
        /// <summary> Inicializa la clase y asigna el ID con el que se abrirá la tabla </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            Ini();
        }
        /// <summary> Se produce al cargar Form </summary>
        private void ArticuloForm_Load(object sender, EventArgs e)
        {
        }
        /// <summary> Inicializa campos </summary>
        private void Ini()
        {
            // Both objects are created only on the first call, so calling Ini again reuses them
            // and only reloads the data.
            if (Bl == null) Bl = new ProvinciasBLL();
            if (EP == null) EP = new DXErrorProvider();
            Datos();
        }
        /// <summary> Obtiene los datos de la base de datos </summary>
        private void Datos()
        {
            ResultVO<ProvinciaVO> Rdo = Bl.BuscarPorId(IdActual, null);
            if (!Rdo.Ok)
            {
                // On failure p keeps its previous value, which is null on a first load, so a later
                // Grabar stops in Validar.
                Rdo.MsgE(Cadenas.Texto(114005)); return;
            }
            p = Rdo.Value;
            Poner();
        }

        public override void Grabar()
        {
            // Errors already listed in Ct.ErroresListado block the save before any database check
            // runs.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, Cadenas.Texto(8749), MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
            }
            if (!Validar()) return;

            ResultVO<ProvinciaVO> Rdo = Bl.Grabar(Leer(), null);
            if (!Rdo.Ok)
            {
                Rdo.MsgE(Cadenas.Texto(114022));
                return;
            }
            // Setting DialogResult closes a form shown with ShowDialog and tells the caller the
            // save succeeded.
            DialogResult = DialogResult.OK;
        }
        /// <summary> Pasa los campos a los controles </summary>
        private void Poner()
        {
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString(Cadenas.Texto(114041));
            barStaticItemModificado.Caption = p.Modificado.ToString(Cadenas.Texto(114041));
            // A stored record (Id above zero) locks the country and province codes; a new record
            // with Id 0 leaves them editable.
            if (p.Id > 0)
            {
                textEditPaisISO3.Properties.ReadOnly = true;
                textEditProvinciaCodigo.Properties.ReadOnly = true;
            }
            textEditPaisISO3.Text = p.PaisISO3;
            textEditProvinciaCodigo.Text = p.ProvinciaCodigo;
            textEditNombre.Text = p.Nombre;
            textEditCapital.Text = p.Capital;
            textEditComunidadAutonoma.Text = p.ComunidadAutonoma;

        }
        /// <summary> Pasa los controles a los campos </summary>
        private ProvinciaVO Leer()
        {
            // Writes into the same ProvinciaVO instance and returns it, so the Leer inside Validar
            // and the one inside Grabar update one shared object.
            p.Activo = barCheckItemActivo.Checked;
            p.PaisISO3 = textEditPaisISO3.Text;
            p.ProvinciaCodigo = textEditProvinciaCodigo.Text;
            p.Nombre = textEditNombre.Text;
            p.Capital = textEditCapital.Text;
            p.ComunidadAutonoma = textEditComunidadAutonoma.Text;
            return p;
        }

        private bool Validar()
        {
            bool vld = true;
            if (p == null) return false;
            Leer();

            // Both lookups pass the record's own Id. A non-zero Id in the returned value is
            // treated as a clash: a returned Id of 9 marks the field and makes vld false, while Id
            // 0 clears the mark with an empty message.
            ResultVO<ProvinciaVO> RdoCodigo = Bl.Existe(p.ProvinciaCodigo, p.Id);
            if (!RdoCodigo.Ok)
            {
                XtraMessageBox.Show(RdoCodigo.Message, Cadenas.Texto(8749), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return vld;
            }
            ResultVO<ProvinciaVO> RdoNombre = Bl.Existe(p.Nombre, p.Id);
            if (!RdoNombre.Ok)
            {
                XtraMessageBox.Show(RdoNombre.Message, Cadenas.Texto(8749), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return vld;
            }
            if (RdoCodigo.Value.Id != 0)
            {
                string msg = string.Format(Cadenas.Texto(356152), RdoCodigo.Value.ProvinciaCodigo, RdoCodigo.Value.Nombre, RdoCodigo.Value.Nombre);
                EP.SetError(textEditProvinciaCodigo, msg);
                vld = false;
            }
            else
            {
                EP.SetError(textEditProvinciaCodigo, "");
            }
            if (RdoNombre.Value.Id != 0)
            {
                string msg = string.Format(Cadenas.Texto(376152), RdoNombre.Value.ProvinciaCodigo, RdoNombre.Value.Nombre, RdoNombre.Value.Nombre);
                EP.SetError(textEditNombre, msg);
                vld = false;
            }
            else
            {
                EP.SetError(textEditNombre, "");
            }

            return vld;
        }

        #region Eventos
        /// <summary> Graba al pulsar el botón de grabar </summary>
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

        #endregion
        /// <summary> Eventos de controles </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(textEditPaisISO3, 0, Cadenas.Texto(376241),
                true, Cadenas.Texto(376260), 1, TipoEn.Texto, true);
            Ct.Add(textEditProvinciaCodigo, 1, Cadenas.Texto(374780),
                true, Cadenas.Texto(376317), 1, TipoEn.Texto, true);
            // Only the two code editors get the extra arguments; the name, capital and region
            // editors pass just their order, caption and the true flag.
            Ct.Add(textEditNombre, 2, Cadenas.Texto(7548), true);
            Ct.Add(textEditCapital, 3, Cadenas.Texto(362316), true);
            Ct.Add(textEditComunidadAutonoma, 4, Cadenas.Texto(362379), true);

            Ct.AlDescribirCampo += delegate (string _Descripcion) { barStaticItemCampo.Caption = _Descripcion; };
            // Bars[0] is bar1, whose first link is the save button, so leaving the last editor
            // moves the focus to it.
            Ct.AlSerUltimo += delegate (BaseControl _c) { barManager1.Bars[0].ItemLinks[0].Focus(); };
            Ct.AlSalir += delegate (BaseControl _c, string _Descripcion)
            {
                // Runs on every exit from a registered editor: the text is cleaned first, then the
                // full validation and both Existe calls run again, which updates or clears the
                // error marks as the user types.
                _c.Text = Util.LimpiarNivel2(_c.Text);
                Validar();
            };
            Ct.Foco();
        }
    }
}
