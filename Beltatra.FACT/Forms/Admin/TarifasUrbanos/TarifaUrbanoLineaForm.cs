/*
 * Edits one line of an urban tariff: the vehicle, article and element codes, the price and the
 * active flag. Go stores the line id and tariff code, then Ini creates the business layer and
 * error provider and loads the data. Datos either builds a new line or reads an existing one,
 * snapshots a clone and fills the controls. Grabar copies the controls back into p, checks for
 * errors and duplicates, saves and raises AlGrabar. On close, p is compared with the clone to
 * offer saving unsaved changes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Tools;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.VO;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.Ctrls;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    public partial class TarifaUrbanoLineaForm : BaseForm
    {
        //Bl
        TarifasUrbanoLineasBLL Bl;
        /// <summary>
        /// Shows the duplicate message beside the price editor.
        /// </summary>
        ErrorProvider EP;

        /// <summary>
        /// Working object that Poner shows and Leer refills from the controls.
        /// </summary>
        TarifaUrbanoLineaVO p;
        /// <summary>
        /// Snapshot taken after each load or save; OnClosing compares p against it to detect
        /// unsaved edits.
        /// </summary>
        TarifaUrbanoLineaVO Clon;

        public TarifaUrbanoLineaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero means a new line is being created rather than an existing one edited.
        /// </summary>
        long IdActual = 0;
        string TarifaCodigo = string.Empty;
        /// <summary>
        /// Raised only after a successful save, with the object returned by the business layer.
        /// </summary>
        public event Action<TarifaUrbanoLineaVO> AlGrabar;
        /// <summary>
        /// Must be called after construction, because Ini and Datos read IdActual and TarifaCodigo,
        /// which are set here first.
        /// </summary>
        public void Go(long _Id, string _TarifaCodigo)
        {
            IdActual = _Id;
            TarifaCodigo = _TarifaCodigo;
            Ini();
        }

        private void DptoForm_Load(object sender, EventArgs e)
        {
        }

        #region ROUTINES **********************************************************

        void Ini()
        {
            Bl = new TarifasUrbanoLineasBLL();
            EP = new ErrorProvider();
            Datos();
        }

        void Datos()
        {
            // A new line starts active and bound to the caller's tariff code; the clone is taken
            // before display, so closing compares edits against these defaults.
            if (IdActual == 0)
            {
                p = new TarifaUrbanoLineaVO();
                p.Activo = true;
                p.TarifaCodigo = TarifaCodigo;
                Clonar(p);
                Poner();
            }
            else
            {
                var r = Bl.BuscarPorId(IdActual);
                if (r.Ok)
                {
                    p = r.Value;
                    Clonar(p);
                    Poner();
                }
                else
                {
                    // On a failed read p is left unset on first load, so OnClosing skips its
                    // change check.
                    r.MsgE("No se han podido leer los datos");
                }
            }
        }

        public override void Grabar()
        {
            // Fills p from the controls before the control checker's error list is consulted.
            Leer();

            ///Cualquier control que de un error avisa y no hace nada mas
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!Validar()) return;

            // On success p is replaced by the returned value, and the clone is refreshed so the
            // closing comparison starts from the saved state.
            var r = Bl.Grabar(p);
            if (r.Ok)
            {
                p = r.Value;
                Clonar(p);
                /// avisa al listado relacionado con el objeto p que tiene que añadirlo
                AlGrabar?.Invoke(p);
                // Setting DialogResult closes the dialog, which runs OnClosing.
                DialogResult = DialogResult.OK;
                return;
            }else r.MsgE("No se ha podido grabar el registro");
        }

        /// <summary>
        /// Coloca los datos
        /// </summary>
        void Poner()
        {
            // The listing types are set here and replace the designer values; the element picker
            // lists all articles.
            codigosCtrlElemento.TipoListado = CualEn.ArticulosTodos;
            codigosCtrlVehiculo.TipoListado = CualEn.Vehiculos;
            codigosCtrlArticulo.TipoListado = CualEn.ArticulosUrbanos;

            labelControlCodigo.Text = p.TarifaCodigo ?? "";
            codigosCtrlArticulo.Valor =p.ArticuloCodigo;
            codigosCtrlVehiculo.Valor = p.VehiculoCodigo;
            codigosCtrlElemento.Valor = p.ElementoCodigo;
            spinEditPrecio.EditValue = p.Precio;
            barStaticItemId.Caption = p.Id.ToString();
            // Day, abbreviated month and four-digit year; the month name follows the current
            // culture.
            barStaticItemCreado.Caption = p.Creado.ToString("d. MMM yyyy");
            barStaticItemModificado.Caption = p.Modificado.ToString("d. MMM yyyy");

            //aqui los checkbox
            barCheckItemActivo.Checked = p.Activo;

        }

        /// <summary>
        /// Recupera los datos y los coloca en el objeto "p"
        /// </summary>
        TarifaUrbanoLineaVO Leer()
        {
            // Overwrites p in place and returns the same instance, so repeated calls are harmless.
            p.VehiculoCodigo = codigosCtrlVehiculo.Valor;
            p.ArticuloCodigo = codigosCtrlArticulo.Valor;
            p.ElementoCodigo = codigosCtrlElemento.Valor;

            p.Precio=spinEditPrecio.Value;
            p.Activo = barCheckItemActivo.Checked;

            // Controles de ayuda al usuario
            p.VehiculoNombre = codigosCtrlVehiculo.Descripcion;
            p.ArticuloNombre = codigosCtrlArticulo.Descripcion;
            p.ElementoNombre = codigosCtrlElemento.Descripcion;



            return p;
        }

        /// <summary>
        /// Valida los datos. Devuelve true si son correctos
        /// </summary>
        bool Validar()
        {
            // Nothing sets ok to false before the check below, so the existence lookup always
            // runs.
            var ok = true;

            //aqui todas las validaciones de error.
            Leer();

            if (ok)
            {
                // The tariff, vehicle, article and element codes are passed together with p.Id; a
                // returned Id other than 0 counts as a duplicate.
                var r = Bl.Existe(p.TarifaCodigo, p.VehiculoCodigo, p.ArticuloCodigo,p.ElementoCodigo, p.Id);
                if (!r.Ok)
                {
                    XtraMessageBox.Show(r.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // The lookup failed; ok is still true here, so the caller carries on.
                    return ok;
                }
                else if (r.Value.Id != 0)
                {
                    // The message names the tariff, vehicle and article codes but not the element.
                    var s = "El registro [" + p.TarifaCodigo + "] [" + p.VehiculoCodigo + "] [" + p.ArticuloCodigo + "] ya existe";
                    EP.SetError(spinEditPrecio, s);
                    ok = false;
                }
                else
                {
                    // An empty message clears any earlier duplicate marker.
                    EP.SetError(spinEditPrecio, "");
                }
            }

            return ok;
        }
        #endregion

        #region EVENTOS ************************************************************

        //Grabar
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }
        #endregion

        #region CONTROLES **********************************************************

        /// <summary>
        /// Registers the three code boxes and the price editor with Ct in focus order 0 to 3; after
        /// the last one, focus moves to the first item of the main menu.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;

            Ct.Add(codigosCtrlArticulo.TextBoxCodigo, 0, "articulocodigo", true, "barStaticItem3", 1);
            Ct.Add(codigosCtrlVehiculo.TextBoxCodigo, 1, "vehiculocodigo", true, "barStaticItem3", 1);
            Ct.Add(codigosCtrlElemento.TextBoxCodigo, 2, "elementocodigo", true, "barStaticItem3", 1);
            Ct.Add(spinEditPrecio, 3, "labelControl3", true);



            //Para describir el control cuando tiene el foco
            Ct.AlDescribirCampo += (_d) =>
            {
            };

            //Para cuando es el ultimo control
            Ct.AlSerUltimo+= (_c) =>
            {
                //focus
                barManager1.Bars[0].ItemLinks[0].Focus();
            };

            //Efectua el focus
            Ct.Foco();
        }

        #endregion

        /// <summary>
        /// Opens a modal notes dialog keyed by the line's GUID.
        /// </summary>
        private void barButtonItemNotas_ItemClick(object sender, ItemClickEventArgs e)
        {

            var f = new NotaForm();
            f.Ini(p.GUID);

            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            //grabacion en Closing si hay cambios en el objeto
            if (p == null) return;
            Leer();
            // A result that is not Ok means p differs from the clone; Modificado, Activo and
            // Borrado are ignored, so toggling only the active flag does not prompt.
            var r = Util.ComparacionBaseVO(p, Clon, new string[] { "Modificado", "Activo", "Borrado" });
            if (!r.Ok)//si hay diferencias
            {
                if (XtraMessageBox.Show("Hay cambios sin grabar. ¿Desea grabarlos?", "Grabar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //si hay errores
                    if (!Validar())
                    {
                        //cancelar
                        e.Cancel = true;
                        // Cancelling keeps the form open so the user can correct the duplicate.
                        return;
                    }

                    //no cancelar y si grabar si ok
                    Grabar();
                    // Grabar reads and validates again; if p still differs from the clone
                    // afterwards, the save did not happen, so closing is cancelled.
                    if (!Util.ComparacionBaseVO(p, Clon, new string[] { "Modificado", "Activo", "Borrado" }).Ok)
                        e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Clona la línea de tarifa para luego comparar
        /// </summary>
        /// <param name="_p">Línea de tarifa a clonar</param>
        void Clonar(TarifaUrbanoLineaVO _p)
        {
            // Taken after each load or save so later edits can be detected.
            Clon = (TarifaUrbanoLineaVO)_p.Clone();
        }
    }//end form
}//end namespace
