/*
 * Switches the client form's bar menu between sections and opens the child dialogs for
 * departments, billing discounts, article/zone discounts and the Fenlarexl records. MenusVer hides
 * every item group, then shows the client group plus at most one other group for the chosen
 * section. Each Abrir/Nuevo handler passes either the grid selection or a new VO holding the
 * current client's code to an Entrar-style method. That method opens a modal form owned by this
 * one and reloads the matching list only when the dialog returns OK. Cntrls registers the editable
 * controls with Ct and sends field descriptions to the status bar item.
 */
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
   public partial class ClienteForm : BaseForm
   {
      private void gridViewDescuArtZon_PopupMenuShowing(object sender,
                                                DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
      {
         // The menu opens only when the click hits a data row, so right-clicking a header or empty
         // space shows nothing from this handler.
         if (e.HitInfo.InRow)
         {
            // Control.MousePosition is in screen coordinates, which ShowPopup takes directly, so
            // the menu appears at the cursor.
            popupMenuDescuArtZon.ShowPopup(Control.MousePosition);
         }
      }
      //---------------
      private void MenusVer(CliMenuEn _v)
      {
         // Every group is reset before the switch, so changing section never leaves a previous
         // section's buttons visible; the client group is shown in every case.
         ClienteVer(DevExpress.XtraBars.BarItemVisibility.Always);
         DptosVer(DevExpress.XtraBars.BarItemVisibility.Never);
         DescuentoFacturacion(DevExpress.XtraBars.BarItemVisibility.Never);
         DescuentoArticulosZonas(DevExpress.XtraBars.BarItemVisibility.Never);
         Fenlarexles(DevExpress.XtraBars.BarItemVisibility.Never);
         // For example, Dpto leaves the client and department groups visible and the rest hidden.
         // Cliente, Facturacion and any value not listed leave only the client group.
         switch (_v)
         {
            case CliMenuEn.Cliente:
               break;

            case CliMenuEn.Dpto:
               DptosVer(DevExpress.XtraBars.BarItemVisibility.Always);
               break;

            case CliMenuEn.DescuentoFacturacion:
               DescuentoFacturacion(DevExpress.XtraBars.BarItemVisibility.Always);
               break;

            case CliMenuEn.DescuentoArticulosZona:
               DescuentoArticulosZonas(DevExpress.XtraBars.BarItemVisibility.Always);
               break;

            // Extra falls through to Fenlarexles, so both sections show the sales representative
            // group.
            case CliMenuEn.Extra:
            case CliMenuEn.Fenlarexles:
               Fenlarexles(DevExpress.XtraBars.BarItemVisibility.Always);
               break;

            case CliMenuEn.Facturacion:
               break;
         }
      }

      /// <summary>
      /// The header and its buttons are set together, so each group appears or disappears as one
      /// unit; the other group methods follow the same pattern.
      /// </summary>
      private void ClienteVer(DevExpress.XtraBars.BarItemVisibility _v)
      {
         barHeaderItemCliente.Visibility = _v;
         barButtonItemCliAbrir.Visibility = _v;
         barButtonItemCliGrabar.Visibility = _v;
      }

      private void DptosVer(DevExpress.XtraBars.BarItemVisibility _v)
      {
         barHeaderItemDepartamento.Visibility = _v;
         barButtonItemDptoAbrir.Visibility = _v;
         barButtonItemDptoNuevo.Visibility = _v;
      }
      private void DescuentoFacturacion(DevExpress.XtraBars.BarItemVisibility _v)
      {
         barHeaderItemDescuentoFacturacion.Visibility = _v;
         barButtonItemDescFacAbrir.Visibility = _v;
         barButtonItemDescFacNuevo.Visibility = _v;
         barButtonItemDescFacBorrar.Visibility = _v;
      }

      private void DescuentoArticulosZonas(DevExpress.XtraBars.BarItemVisibility _v)
      {
         barHeaderItemDescuentosArticulosZonas.Visibility = _v;
         barButtonItemDescuArtZoAbrir.Visibility = _v;
         barButtonItemDescuArtZoNuevo.Visibility = _v;
         barButtonItemDescuArtZoBorrar.Visibility = _v;
         // The discount-combinations button belongs to the article/zone group and is shown or
         // hidden with it.
         barButtonItemCombinacionesDescuentos.Visibility = _v;
      }

      private void Fenlarexles(DevExpress.XtraBars.BarItemVisibility _v)
      {
         barHeaderItemFenlarexles.Visibility = _v;
         barButtonItemFenlarexlAbrir.Visibility = _v;
         barButtonItemFenlarexlNuevo.Visibility = _v;
         barButtonItemFenlarexlBorrar.Visibility = _v;
      }
      //--------------

      private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         Grabar();
      }

      private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         // Shows an error-styled message owned by this form and performs no other action.
         DevExpress.XtraEditors.XtraMessageBox.Show(this, "Funcionalidad aun no disponible", "Atencion", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      //------
      private void barButtonItemDescFacAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         // If the selection is null, DescuentoFacturacionEntrar returns without opening a dialog.
         DescuentoFacturacionEntrar(DescuFacturaSeleccion);
      }

      private void barButtonItemDescFacNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         // A new record carries only the current client's code; its Id keeps the default value
         // that the new VO gives it, and that value goes to the dialog's Ini.
         var v = new DescuentoFacturacionVO();
         v.ClienteCodigo = Cli.Codigo;
         DescuentoFacturacionEntrar(v);
      }
      //------
      private void barButtonItemDescuArtZoAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         // A null selection is ignored by DescuentoArticuloZonaEntrar, as with the other Abrir
         // handlers.
         DescuentoArticuloZonaEntrar(DescuArtZonSeleccion);
      }

      private void barButtonItemDescuArtZoNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         // Same pattern as the other Nuevo handlers: the record is linked to the loaded client
         // through Cli.Codigo before the dialog opens.
         var v = new DescuentoArticuloZonaVO();
         v.ClienteCodigo = Cli.Codigo;
         DescuentoArticuloZonaEntrar(v);
      }
      //------
      //--------

      private void barButtonItemDptoAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         // DptoEntrar returns early on a null selection, so this handler opens nothing in that
         // case.
         DptoEntrar(DptoSeleccion);
      }

      private void barButtonItemDptoNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         var v = new DepartamentoVO();
         v.ClienteCodigo = Cli.Codigo;
         DptoEntrar(v);
      }

      private void DptoEntrar(DepartamentoVO _O)
      {
         // A null record returns before any form is created.
         if (_O == null) return;
         var f = new DptoForm();
         // The dialog is set up with the record's Id and client code before it is shown.
         f.Go(_O.Id, _O.ClienteCodigo);
         // Setting Owner before ShowDialog is what lets CenterParent place the dialog over this
         // form.
         f.Owner = this;
         f.StartPosition = FormStartPosition.CenterParent;
         // Only OK triggers InfoDptos; if the dialog is cancelled or closed, the department list
         // is not reloaded.
         if (f.ShowDialog() == DialogResult.OK)
         {
            InfoDptos();
         }
      }

      /// <summary>
      /// Follows the same null check, setup, owner and reload-on-OK sequence as DptoEntrar, but
      /// uses Ini and refreshes the billing discounts.
      /// </summary>
      private void DescuentoFacturacionEntrar(DescuentoFacturacionVO _O)
      {
         if (_O == null) return;
         var f = new Admin.Descuentos.DescuentoFacturacionForm();
         f.Ini(_O.Id, _O.ClienteCodigo);
         f.Owner = this;
         f.StartPosition = FormStartPosition.CenterParent;
         if (f.ShowDialog() == DialogResult.OK)
         {
            InfoDescuentosFacturacion();
         }
      }

      /// <summary>
      /// Same sequence again, but it refreshes the article/zone discount list after OK.
      /// </summary>
      private void DescuentoArticuloZonaEntrar(DescuentoArticuloZonaVO _O)
      {
         if (_O == null) return;
         var f = new Admin.Descuentos.DescuentoArticuloZonaForm();
         f.Ini(_O.Id, _O.ClienteCodigo);
         f.Owner = this;
         f.StartPosition = FormStartPosition.CenterParent;
         if (f.ShowDialog() == DialogResult.OK)
         {
            InfoDescuentosArticulosZonas();
         }
      }

      /// <summary>
      /// Unlike the other Entrar methods, this one hands the whole VO to the dialog's Ini rather
      /// than an Id and client code.
      /// </summary>
      private void FenlarexlJefeVentas(ClienteFenlarexlTarifaVO _O, bool _JefeVentas)
      {
         if (_O == null) return;
         var f = new FenlarexlForm();
         f.Ini(_O);
         f.Owner = this;
         f.StartPosition = FormStartPosition.CenterParent;
         if (f.ShowDialog() == DialogResult.OK)
         {
            InfoFenlarexles();
         }
      }

      public override void Cntrls()
      {
         // The base setup runs before Ct is configured here.
         base.Cntrls();
         // The upper-case setting is applied to Ct before any control is added.
         Ct.Mayuscula = u.s.MayusculasTodo;
         // Each Add call uses l and then increments it, so the first control gets 0, the next gets
         // 1, and so on up to 44 for the last of the 45 controls registered below.
         int l = 0;
         // Only this entry passes the extra arguments after the caption; the others pass just the
         // caption and true, apart from the razón social entry.
         Ct.Add(codigosCtrlSociedades.TextBoxCodigo, l++, "Código", true, "Código Telmedor", 1u, TipoEn.Texto, true);
         Ct.Add(textEditClienteCodigo, l++, "Num Cliente", true);
         Ct.Add(TextBoxRazonSocial, l++, "Razón Social", true, "Razón Social", true);
         Ct.Add(direccionCtrlFiscal.TextBoxNombre, l++, "Nombre Contacto", true);
         Ct.Add(direccionCtrlFiscal.TextBoxVia, l++, "Vía", true);
         Ct.Add(direccionCtrlFiscal.TextBoxDireccion, l++, "Dirección", true);
         Ct.Add(direccionCtrlFiscal.TextBoxNumero, l++, "Número", true);
         Ct.Add(direccionCtrlFiscal.TextBoxPiso, l++, "Piso", true);
         Ct.Add(direccionCtrlFiscal.TextBoxPoblacion, l++, "Población", true);
         Ct.Add(direccionCtrlFiscal.TextBoxCodigoPostal, l++, "<C.P.", true);
         Ct.Add(direccionCtrlFiscal.TextBoxProvincia, l++, "Provincia", true);
         Ct.Add(direccionCtrlFiscal.TextBoxZona, l++, "Zona", true);
         Ct.Add(direccionCtrlFiscal.textEditPais, l++, "País", true);
         Ct.Add(direccionCtrlFiscal.TextBoxTelefono, l++, "Teléfono", true);
         Ct.Add(direccionCtrlFiscal.TextBoxMovil, l++, "Teléfono Móvil>", true);
         Ct.Add(direccionCtrlFiscal.TextBoxEmail, l++, "e-mail", true);
         Ct.Add(direccionCtrlFiscal.TextBoxFax, l++, "Fax>", true);
         Ct.Add(direccionCtrlFiscal.TextBoxWeb, l++, "Web", true);
         Ct.Add(direccionCtrlFiscal.TextBoxBancoContacto, l++, "Contacto", true);
         Ct.Add(direccionCtrlFiscal.TextBoxBancoNombre, l++, "Nombre del Banco", true);
         Ct.Add(direccionCtrlFiscal.TextBoxBancoBIC, l++, "BIC", true);
         Ct.Add(direccionCtrlFiscal.TextBoxBancoCuenta, l++, "Cuenta", true);
         Ct.Add(direccionCtrlFiscal.TextBoxBancoDireccion, l++, "Dirección del Banco", true);
         Ct.Add(direccionCtrlFiscal.TextBoxBancoPoblacion, l++, "Población del Banco", true);
         // From this point the second address control, direccionCtrlFenlarexl, is registered, so
         // these indices continue after the fiscal address and bank fields.
         Ct.Add(TextBoxNombreFenlarexl, l++, "Nombre Fenlarexl", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxNombre, l++, "Nombre Contacto", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxVia, l++, "Vía", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxDireccion, l++, "Dirección", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxNumero, l++, "Número", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxPiso, l++, "Piso", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxPoblacion, l++, "Población", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxCodigoPostal, l++, "Codigo Postal", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxProvincia, l++, "Provincia", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxZona, l++, "Zona", true);
         Ct.Add(direccionCtrlFenlarexl.textEditPais, l++, "País", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxTelefono, l++, "Telefono", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxMovil, l++, "Teléfono Móvil>", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxEmail, l++, "e-mail", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxFax, l++, "Fax>", true);
         Ct.Add(direccionCtrlFenlarexl.TextBoxWeb, l++, "Web", true);
         Ct.Add(dateEditCtrlAlta.dateEditFecha, l++, "Fecha de Alta", true);
         Ct.Add(dateEditCtrlBaja.dateEditFecha, l++, "Fecha de Baja", true);
         Ct.Add(textEditIdentificacionFiscal2, l++, "Identificación Fiscal2", true);
         Ct.Add(comboBoxEditIdFiscal2, l++, "Tipo Identificación", true);
         Ct.Add(comboBoxEditDatosUtilizar, l++, "Que datos utilizar", true);
         // Whenever Ct raises a field description, the text replaces the caption of the status bar
         // item.
         Ct.AlDescribirCampo += _d => { barStaticItemControl.Caption = _d; };
         // Foco is called only after all controls are registered and the description handler is
         // attached.
         Ct.Foco();
      }
   }//Class
}//Space
