/*
 * Edits one urban rate record. Ini sets up the form and calls Datos, which loads the record by Id
 * or starts from a supplied or new object, and Poner copies it into the editors. Saving runs the
 * other way: Leer writes the editors back into the same object, Validar checks that no other
 * record uses the code, and the BLL stores it. After each load and each successful save, Clonar
 * takes a snapshot, and OnClosing compares the record against it to offer to save unsaved edits.
 * Cntrls registers the editors with the shared Ct helper, whose error list Grabar checks before
 * saving.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using u = Beltatra.FACT.Tools;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Data;
using Beltatra.Commons.Descripciones;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Tools;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    public partial class TarifaUrbanoForm : BaseForm
    {
        TarifasUrbanosBLL Bl;
        ErrorProvider EP;
        /// <summary>
        /// The record being edited. Leer writes the editor values into it in place, Poner reads
        /// from it, and it stays null if loading by Id fails.
        /// </summary>
        TarifaUrbanoVO p;
        /// <summary>
        /// Snapshot taken by Clonar; OnClosing compares p against it to detect unsaved changes.
        /// </summary>
        TarifaUrbanoVO Clon;
        /// <summary>
        /// The KmMetodo choices built in Ini; the same objects fill the combo, so Poner and Leer
        /// can map between the enum value and the selected item.
        /// </summary>
        List<EnumVO> EnLst;
        /// <summary>
        /// Zero means a new record; any other value is loaded through the BLL.
        /// </summary>
        long IdActual = 0;
        /// <summary>
        /// Optional starting object for a new record, used by Datos instead of a blank one.
        /// </summary>
        TarifaUrbanoVO Nueva;

        public TarifaUrbanoForm() : base(DvxFormTipoEn.Complejo) { InitializeComponent();  }

       /// <summary>
       /// Must run before the form is used, because the combo list and the BLL are only created
       /// here; passing 0 opens a new record.
       /// </summary>
       public void Ini(long _Id){IdActual = _Id; Ini();}

       /// <summary>
       /// As Ini(long) with the card's Id; a blank card starts from _O, so it keeps the values set
       /// in it, such as the rate code.
       /// </summary>
       public void Ini(TarifaUrbanoVO _O){Nueva = _O; Ini(_O.Id);}

        private void DptoForm_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The order matters: EnLst and the combo items must exist before Datos, because Poner
        /// looks the KmMetodo up in them, and Bl must exist before Datos calls BuscarPorId.
        /// </summary>
        private void Ini()
        {
            ccSeguroPortes.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccCombustible.TipoListado = CualEn.ArticulosCargoAutomatico;

            EnLst = Herramientas.Enum2ListEnumVO<UrbanoKmMetodoEn>();
            comboBoxKmMotodo.Properties.Items.AddRange(EnLst);
            // Default selection, replaced by Poner with the record's own method.
            comboBoxKmMotodo.SelectedIndex = 0;

            Bl = new TarifasUrbanosBLL();
            EP = new ErrorProvider();
            Datos();
            textEditTarifaCodigo.Mascara =  u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
        }

        private void Limpiar() { textEditTarifaCodigo.Text = Util.LimpiarNivel2(textEditTarifaCodigo.Text); }

        /// <summary>
        /// For a new record, the code editor is left editable; for an existing one, a failed lookup
        /// shows an error and leaves p unset, which OnClosing checks.
        /// </summary>
        private void Datos()
        {
            if (IdActual == 0)
            {
                p = Nueva ?? new TarifaUrbanoVO();
                barCheckItemActivo.Checked = true;
                Clonar(p);
                Poner();
                textEditTarifaCodigo.ReadOnly = false;
            }
            else
            {
                var r = Bl.BuscarPorId(IdActual);
                if(r.Ok)
                {
                    p = r.Value;
                    Clonar(p);
                    Poner();
                    textEditTarifaCodigo.ReadOnly = true;
                }
                else { r.MsgE(Comun.Msg(112)); }
            }
        }

        /// <summary>
        /// Leer runs first so the rule check and the save see the current editor values. On
        /// success, p is replaced by the returned record and snapshotted again so that closing
        /// finds no changes, and DialogResult OK closes the form when it is shown modally.
        /// </summary>
        public override void Grabar()
        {
            Leer();
            if (Ct.ErroresListado.Count > 0)
                XtraMessageBox.Show(Ct.CMsg, Comun.Msg(48), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                var v = Validar();
                if (!v) return;
                var r = Bl.Grabar(p);
                if (r.Ok)
                {
                    p = r.Value;
                    Clonar(p);
                    DialogResult = DialogResult.OK;
                }
                else { r.MsgE(Comun.Msg(127)); }
            }
        }

        /// <summary>
        /// Every selector lists all articles; the hidden fuel and freight-insurance selectors get
        /// their own listing type in Ini instead.
        /// </summary>
        private void Poner()
        {
            // Once saved, a record's code cannot be edited.
            if (p.Id > 0) textEditTarifaCodigo.ReadOnly = true;

            codigosCtrlDireccion.TipoListado = CualEn.ArticulosTodos;
            codigosCtrlKilometros.TipoListado = CualEn.ArticulosTodos;
            codigosCtrlTiempoEspera.TipoListado = CualEn.ArticulosTodos;
            codigosCtrlExtraRadio.TipoListado = CualEn.ArticulosTodos;
            codigosCtrlLLuvia.TipoListado = CualEn.ArticulosTodos;
            codigosCtrlExcesoPeso.TipoListado = CualEn.ArticulosTodos;
            codigosCtrlExcesoVolumen.TipoListado = CualEn.ArticulosTodos;
            codigosCtrlMozo.TipoListado = CualEn.ArticulosTodos;
            codigosCtrlSabado.TipoListado = CualEn.ArticulosTodos;

            textEditTarifaCodigo.Text = p.TarifaUrbanoCodigo;
            textEditNombre.Text = p.TarifaUrbanoNombre;
            codigosCtrlDireccion.Valor = p.DireccionCodigo;
            codigosCtrlKilometros.Valor = p.KilometrosCodigo;
            codigosCtrlTiempoEspera.Valor = p.TiempoEsperaCodigo;
            codigosCtrlExtraRadio.Valor = p.ExtraRadioCodigo;
            codigosCtrlLLuvia.Valor = p.LLuviaCodigo;
            codigosCtrlExcesoPeso.Valor = p.ExcesoPesoCodigo;
            codigosCtrlExcesoVolumen.Valor = p.ExcesoVolumenCodigo;
            codigosCtrlMozo.Valor = p.MozoCodigo;
            codigosCtrlSabado.Valor = p.SabadoCodigo;

            //EnLst
            EnumVO en = new EnumVO();
            // Finds the EnLst entry whose Valor equals the record's method, so that IndexOf looks
            // up the same object that was added to the combo; if none matches, en stays a fresh
            // EnumVO that is not in the list.
            for (int i = 0; i < EnLst.Count; i++)
            {
                if (EnLst[i].Valor == (int)p.KmMetodo)
                {
                    en = EnLst[i];
                    break;
                }
            }
            comboBoxKmMotodo.SelectedIndex = comboBoxKmMotodo.Properties.Items.IndexOf(en);

            checkEditCobrarKmIdaVuelta.Checked = p.KmIdaVuelta;
            checkEditDirClienteNoCobrar.Checked = p.DireccionClienteNoCobrar;

            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = (p.Creado.ToString("dd MMM yyyy  hh:mm"));
            barStaticItemModificado.Caption = (p.Modificado.ToString("dd MMM yyyy  hh:mm"));
            barCheckItemActivo.Checked = p.Activo;
        }

        /// <summary>
        /// Returns the same object it fills, so callers may ignore the return value.
        /// </summary>
        TarifaUrbanoVO Leer()
        {

            p.TarifaUrbanoCodigo = textEditTarifaCodigo.Text;
            p.TarifaUrbanoNombre = textEditNombre.Text;
            p.DireccionCodigo = codigosCtrlDireccion.Valor;
            p.KilometrosCodigo = codigosCtrlKilometros.Valor;
            p.TiempoEsperaCodigo = codigosCtrlTiempoEspera.Valor;
            p.ExtraRadioCodigo = codigosCtrlExtraRadio.Valor;
            p.LLuviaCodigo = codigosCtrlLLuvia.Valor;
            p.ExcesoPesoCodigo = codigosCtrlExcesoPeso.Valor;
            p.ExcesoVolumenCodigo = codigosCtrlExcesoVolumen.Valor;
            p.MozoCodigo = codigosCtrlMozo.Valor;
            p.SabadoCodigo = codigosCtrlSabado.Valor;

            // Only a selected EnumVO changes KmMetodo; with nothing selected, the previous value
            // is kept.
            var ob = comboBoxKmMotodo.SelectedItem;
            if (ob != null)
            {
                if (ob.GetType() == typeof(EnumVO))
                {
                    p.KmMetodo = (UrbanoKmMetodoEn)((EnumVO)ob).Valor;
                }
            }
            p.KmIdaVuelta = checkEditCobrarKmIdaVuelta.Checked;
            p.DireccionClienteNoCobrar = checkEditDirClienteNoCobrar.Checked;
            p.Activo = barCheckItemActivo.Checked;

            return p;
        }

        /// <summary>
        /// Reads the editors again so that the check uses the current code, even when it is called
        /// directly from OnClosing.
        /// </summary>
        bool Validar()
        {
            bool ok = true;
            Leer();

            //Que el campo Codigo no se encuentre en la tabla
            if (ok)
            {
                // Passes the record's own Id along with the code; a result with a non-zero Id is
                // read as another record holding that code.
                var r = Bl.Existe(p.TarifaUrbanoCodigo, p.Id);
                if (!r.Ok)
                {
                    XtraMessageBox.Show(r.Message, Comun.Msg(48), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ok;
                }
                if (r.Value.Id != 0)
                {
                    // For example, code "URB01" gives Msg(44) + "URB01" + Msg(45) as the marker
                    // text next to the code editor.
                    string a = Comun.Msg(44) + p.TarifaUrbanoCodigo + Comun.Msg(45);
                    EP.SetError(textEditTarifaCodigo, a);
                    ok = false;
                }
                else
                {
                    // Clears any marker left by an earlier failed check.
                    EP.SetError(textEditTarifaCodigo, "");
                }
            }

            return ok;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }


        /// <summary>
        /// Registers each editor with Ct in field order 0 to 21, together with its caption text;
        /// Ct's error list is what Grabar checks before saving.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;

            Ct.Add(textEditTarifaCodigo, 0, Comun.Msg(39), true, Campos.Codigo, 1, TipoEn.Texto, true);
            Ct.Add(textEditNombre, 1, Comun.Msg(47), true, Campos.Nombre, 1, TipoEn.Texto, true);
            Ct.Add(codigosCtrlDireccion.TextBoxCodigo, 2, Comun.Msg(164), true);
            Ct.Add(codigosCtrlKilometros.TextBoxCodigo, 3, Comun.Msg(181), true);
            Ct.Add(codigosCtrlTiempoEspera.TextBoxCodigo, 4, Comun.Msg(182), true);
            Ct.Add(codigosCtrlExtraRadio.TextBoxCodigo, 5, Comun.Msg(183), true);
            Ct.Add(codigosCtrlLLuvia.TextBoxCodigo, 6, Comun.Msg(186), true);
            Ct.Add(codigosCtrlExcesoPeso.TextBoxCodigo, 7, Comun.Msg(187), true);
            Ct.Add(codigosCtrlExcesoVolumen.TextBoxCodigo, 8, Comun.Msg(195), true);
            Ct.Add(codigosCtrlMozo.TextBoxCodigo, 9, Comun.Msg(183), true);
            Ct.Add(codigosCtrlSabado.TextBoxCodigo, 10, Comun.Msg(188), true);

            Ct.Add(ccCombustible.TextBoxCodigo, 11, Comun.Msg(451), true);
            Ct.Add(seCombustiblePorc, 12, Comun.Msg(598), true);
            Ct.Add(seCombustibleMini, 13, Comun.Msg(599), true);
            Ct.Add(seCombustibleMaxi, 14, Comun.Msg(600), true);

            Ct.Add(ccSeguroPortes.TextBoxCodigo, 15, Comun.Msg(597), true);
            Ct.Add(seSeguroPortesPorcentaje, 16, Comun.Msg(598), true);
            Ct.Add(seSeguroPortesMinimo, 17, Comun.Msg(599), true);
            Ct.Add(seSeguroPortesMaximo, 18, Comun.Msg(600), true);

            Ct.Add(comboBoxKmMotodo, 19, Comun.Msg(484), true);
            Ct.Add(checkEditCobrarKmIdaVuelta, 20, Comun.Msg(485), true);
            Ct.Add(checkEditDirClienteNoCobrar, 21, Comun.Msg(46), true);

            Ct.AlDescribirCampo += (_d) => { };
            // After the last field, focus moves to the first link of the top bar, which is the
            // save button.
            Ct.AlSerUltimo += (_c) =>
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            };
            Ct.Foco();
        }

        /// <summary>
        /// Notes are attached to the record's GUID and opened in a modal dialog owned by this form.
        /// </summary>
        private void barButtonItemNotas_ItemClick(object sender, ItemClickEventArgs e)
        {
            var f = new Forms.Admin.Notas.NotaForm();
            f.Ini(p.GUID);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // If loading failed, there is nothing to compare, so the form closes without asking.
            if (p == null) return;
            Leer();
            var r = Util.ComparacionBaseVO(p, Clon);
            if (!r.Ok)
            {
                // Answering No closes the form and discards the edits; answering Yes saves first.
                var dr = XtraMessageBox.Show(Comun.Msg(120), Comun.Msg(50), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    var v = Validar();
                    // A code already taken by another record keeps the form open so it can be
                    // corrected.
                    if (!v) { e.Cancel = true; return; }
                    Grabar();
                    // If the save did not succeed, p still differs from the snapshot, so the close
                    // is cancelled.
                    if (!Util.ComparacionBaseVO(p, Clon).Ok) e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The snapshot is refreshed only here, after a load or a successful save.
        /// </summary>
        void Clonar(TarifaUrbanoVO _p) { Clon = (TarifaUrbanoVO)_p.Clone(); }
    
    }


}
