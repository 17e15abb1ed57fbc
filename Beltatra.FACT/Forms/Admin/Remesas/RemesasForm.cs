/*
 * Lists remittances for a date range in the left grid and, for the focused remittance, its
 * receipts in the right grid. Picking dates or refreshing runs InfoA, which reloads the
 * remittances and empties the receipts. Selecting a remittance runs InfoB to fetch its receipts.
 * Toolbar and popup actions open, create, delete, print or export through dialogs and the BLL
 * classes, then reload one or both lists. Both lists are created in Load, so they must exist
 * before Shown or any grid event triggers a reload.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin.Facturas;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Imprimir;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;



namespace Beltatra.FACT.Forms.Admin.Remesas
{
  public partial class RemesasForm : BaseForm
  {
    /// <summary>
    /// Grid helper for the remittance grid; it raises the entry, selection and multi-selection
    /// events wired in Load.
    /// </summary>
    private RemesasGridTools GtA;
    /// <summary>
    /// Bound list behind the remittance grid; it is cleared and refilled in place so the binding
    /// keeps the same instance.
    /// </summary>
    private BindingList<RemesaVO> ListadoA;
    private RecibosGridTools GtB;
    /// <summary>
    /// Bound list behind the receipt grid, refilled by InfoB and passed to the SEPA dialog when it
    /// asks for all receipts.
    /// </summary>
    private BindingList<ReciboVO> ListadoB;
    private RecibosBLL Rcbl;
    private RemesasBLL Rmbl;
    /// <summary>
    /// Created on first use in FacturasRevisarRecibo rather than in Load.
    /// </summary>
    private PagoFormasBLL PfBll;
    public RemesasForm()
        : base(DvxFormTipoEn.Nada)
    {
      InitializeComponent();
    }

    /// <summary>
    /// Runs after Load, so Rmbl and the lists already exist when InfoA reads the default range of
    /// the last 30 days up to now.
    /// </summary>
    private void DireccionesHabitualesForm_Shown(object sender, EventArgs e)
    {
      fechasCtrl1.Valor(DateTime.Now.AddDays(-30), DateTime.Now);
      InfoA();
    }


    private void DireccionesHabitualesForm_Load(object sender, EventArgs e)
    {
      Rcbl = new RecibosBLL();
      Rmbl = new RemesasBLL();

      // A saved layout is restored only when the setting is on and the file exists; FormClosing
      // writes these same two files under the same setting.
      if (u.s.GridGrabarAjustes)
        if (System.IO.File.Exists(u.c.RemesasGridCnfg))
          gridViewA.RestoreLayoutFromXml(u.c.RemesasGridCnfg);
      if (u.s.GridGrabarAjustes)
        if (System.IO.File.Exists(u.c.Recibos2GridCnfg))
          gridViewB.RestoreLayoutFromXml(u.c.Recibos2GridCnfg);

      ListadoA = new BindingList<RemesaVO>();
      ListadoB = new BindingList<ReciboVO>();

      // bindingSourceA is bound later, at the end of each InfoA, while the receipt source is bound
      // once here.
      bindingSourceB.DataSource = ListadoB;

      GtA = new RemesasGridTools();
      GtA.Ini(gridViewA, ListadoA, u.c.AdminGrdiCopiar, true);
      GtA.AlEntrar += delegate (RemesaVO _O) { EntrarRemesa(_O); };
      // Choosing a remittance shows its number and date in the status bar and reloads its
      // receipts.
      GtA.AlSeleccionar += delegate (RemesaVO _O)
      {
        barStaticItemCodigo.Caption = _O.RemesaNumero.ToString();
        barStaticItemECadena.Caption = _O.Fecha.ToString();
        InfoB();
      };
      // Both grids write their selected count to the same status item, so it shows whichever grid
      // reported last.
      GtA.AlSeleccionarVariosCantidad += delegate (long _Os)
      {
        barStaticItemSeleccionados.Caption = _Os.ToString();
      };

      GtB = new RecibosGridTools();
      GtB.Ini(gridViewB, ListadoB, u.c.AdminGrdiCopiar, true, "");
      GtB.Colores();
      GtB.AlEntrar += delegate (ReciboVO _O) { EntrarRecibo(_O); };
      GtB.AlSeleccionar += delegate (ReciboVO _O)
      {
        barStaticItemSID.Caption = _O.Id.ToString();
        barStaticItemSCadena.Caption = _O.FacturaNumero.ToString();
      };
      GtB.AlSeleccionarVariosCantidad += delegate (long _Os)
      {
        barStaticItemSeleccionados.Caption = _Os.ToString();
      };

      // Each of the three date-control events reloads the remittance list for the new range.
      fechasCtrl1.AlSeleccionar += delegate (DateTime a, DateTime b) { InfoA(); };
      fechasCtrl1.AlFechaFinEnter += delegate (DateTime a, DateTime b) { InfoA(); };
      fechasCtrl1.AlUnDia += delegate (DateTime a, DateTime b) { InfoA(); };
    }


    private void DireccionesHabitualesForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (u.s.GridGrabarAjustes)
        gridViewA.SaveLayoutToXml(u.c.RemesasGridCnfg);
      if (u.s.GridGrabarAjustes)
        gridViewB.SaveLayoutToXml(u.c.Recibos2GridCnfg);
    }


    private void simpleButtonActualizar_Click(object sender, EventArgs e)
    {
      InfoA();
    }


    /// <summary>
    /// Reloads remittances for the chosen range, newest number first. On a failed query it shows
    /// the error and returns before clearing, so both lists keep their old rows.
    /// </summary>
    private void InfoA()
    {
      using (new WaitCursor(this))
      {
        DateTime[] FF = fechasCtrl1.Valor();

        ResultVO<BindingList<RemesaVO>> Rs = Rmbl.ListadocPorFechas(FF[0], FF[1]);
        if (!Rs.Ok) { Rs.MsgE(""); return; }

        // Receipts are cleared together with the remittances because the remittance they belonged
        // to may no longer be listed.
        ListadoB.Clear();
        ListadoA.Clear();

        var LstRemesas = new List<RemesaVO>(Rs.Value);
        // Example: numbers 12, 15 and 9 are added as 15, 12, 9.
        LstRemesas = LstRemesas.OrderByDescending(x => x.RemesaNumero).ToList();

        for (int i = 0; i < LstRemesas.Count; i++)
        {
          ListadoA.Add(LstRemesas[i]);
        }
        bindingSourceA.DataSource = ListadoA;
      }
    }


    /// <summary>
    /// With no focused remittance, or a number below 1, the receipt list is just emptied. Otherwise
    /// GridInfoLeer runs before the list is replaced and GridInfoPoner after it, bracketing the
    /// reload.
    /// </summary>
    private void InfoB()
    {
      if (GtA.Seleccion == null || GtA.Seleccion.RemesaNumero < 1)
      {
        ListadoB.Clear();
      }
      else
      {
        GtB.GridInfoLeer();
        ResultVO<BindingList<ReciboVO>> Rs = new ResultVO<BindingList<ReciboVO>>();

        using (new WaitCursor(this))
        {
          Rs = Rcbl.ListadoPorRemesa(GtA.Seleccion.RemesaNumero);
        }
        // On failure the old receipts stay in the list.
        if (!Rs.Ok) { Rs.MsgE(""); return; }

        ListadoB.Clear();
        for (int i = 0; i < Rs.Value.Count; i++)
        {
          ListadoB.Add(Rs.Value[i]);
        }
        GtB.GridInfoPoner();
      }
    }


    private void gridViewB_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      if (e.HitInfo.InRow)
      {
        popupMenu1.ShowPopup(MousePosition); //muestra el menu en el raton
      }
    }


    /// <summary>
    /// Opens the remittance dialog modally; on OK only the receipt list is reloaded, not the
    /// remittance list.
    /// </summary>
    private void EntrarRemesa(RemesaVO _O)
    {
      RemesaForm fr = new RemesaForm();

      fr.Ini(_O);

      fr.Owner = this;
      fr.StartPosition = FormStartPosition.CenterParent;
      if (fr.ShowDialog() == DialogResult.OK)
      {
        InfoB();
      }
    }


    private void EntrarRecibo(ReciboVO _O)
    {
      ReciboForm fr = new ReciboForm();

      fr.Ini(_O);

      fr.Owner = this;
      fr.StartPosition = FormStartPosition.CenterParent;
      if (fr.ShowDialog() == DialogResult.OK)
      {
        InfoB();
      }
    }


    private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (GtB.Seleccion == null) return;
      if (GtB.Seleccion.Id < 1) return;
      EntrarRecibo(GtB.Seleccion);
    }

    private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Nuevo();
    }


    /// <summary>
    /// Both AlTerminar and FormClosed reload the remittance list, so it can be reloaded twice when
    /// the dialog finishes and then closes.
    /// </summary>
    public override void Nuevo()
    {
      RemesaNuevaForm fr = new RemesaNuevaForm();
      fr.Owner = this;
      fr.StartPosition = FormStartPosition.CenterParent;

      fr.AlFecha += delegate (DateTime _f1, DateTime _f2)
      {
      };
      fr.AlTerminar += delegate (bool a)
      {
        InfoA();
      };
      fr.FormClosed += delegate (object a, FormClosedEventArgs b)
      {
        InfoA();
      };

      fr.ShowDialog();
    }




    /// <summary>
    /// Asks before deleting the focused remittance with all its invoices. The Fin handler reloads
    /// both lists once the progress ends, and SCWF and SCWC bracket the call with the info grid's
    /// binding source.
    /// </summary>
    private void barButtonItemRemesaBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (GtA.Seleccion == null) return;
      string M = $"Desea Borrar la Remesa {GtA.Seleccion.RemesaNumero} con todas sus facturas";
      if (XtraMessageBox.Show(this, M, "Beltatra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

      ProgresoVO pro = u.c.ProIni();
      pro.Fin += delegate
      {
        InfoA();
        InfoB();
      };

      SCWF(pro, bindingSourceInfo);
      Rmbl.RemesaBorrarCompleta(GtA.Seleccion, pro);
      SCWC(bindingSourceInfo);

    }

    /// <summary>
    /// With more than one receipt selected, each is extracted in turn. Otherwise only the focused
    /// receipt is handled, so a single selected row goes to the second branch.
    /// </summary>
    private void barButtonItemExtraer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (GtB.SeleccionadosListado().Count > 1)
      {
        BindingList<ReciboVO> LstS = GtB.SeleccionadosListado();
        string M = $"Desea Extraer {LstS.Count} Recibos de su Remesa";
        if (XtraMessageBox.Show(this, M, "Beltatra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

        ProgresoVO pro = u.c.ProIni();

        SCWF(pro, bindingSourceInfo);
        // The loop stops at the first failure. Receipts handled before it stay extracted, and the
        // list is reloaded either way.
        foreach (var f in LstS)
        {
          ResultVO<ReciboVO> Rr = Rcbl.ExtraerReciboDeRemesaNumero(f, GtA.Seleccion);

          if(!Rr.Ok)
          {
            pro.ErrorAdd("Error[" + Rr.Message);
            break;
          }
        }
        SCWC(bindingSourceInfo);
        InfoB();

        if (pro.ErroresCantidad() > 0) XtraMessageBox.Show(this, pro.Errores(), "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Error);

      }
      else
      {
        if (GtB.Seleccion == null || GtA.Seleccion == null) return;
        string M = $"Desea Extraer el Recibo [{GtB.Seleccion.Id}] de la Factura Nº[{GtB.Seleccion.FacturaNumero}] por valor de [{GtB.Seleccion.RemesaImporte}]";
        if (XtraMessageBox.Show(this, M, "Beltatra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

        ProgresoVO pro = u.c.ProIni();

        // The receipt text is built before extraction so it can be used in both the error and the
        // success messages.
        string reciboTexto = Rcbl.Msg(GtB.Seleccion);

        ResultVO<ReciboVO> Rs = Rcbl.ExtraerReciboDeRemesaNumero(GtB.Seleccion, GtA.Seleccion);

        if (!Rs.Ok)
        {
          pro.ErrorAdd(reciboTexto + " ERR [" + Rs.Message);
          XtraMessageBox.Show(this, Rs.Message, "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
          pro.InfoAdd(reciboTexto + " Extraida de la Remesa");
          XtraMessageBox.Show(this, reciboTexto + " Extraida de la Remesa", "Beltatra", MessageBoxButtons.OK, MessageBoxIcon.Information);
          // The list is reloaded only on success; on failure the receipts stay as they were.
          InfoB();
        }

      }
    }

    private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      InfoA();
      InfoB();
    }


    /// <summary>
    /// Same call as printing except for the true flag. Errors go into a new progress object and are
    /// not shown in a message box here.
    /// </summary>
    private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      TelmedorLog.Trace("");
      BindingList<RemesaVO> LstS = GtA.SeleccionadosListado();

      if (LstS.Count < 1) return;
      ResultVO R = new ResultVO();
      ProgresoVO pro = u.c.ProIni();
      using (new WaitCursor(this))
      {
        R = ImprimirBLL.RemesasImprimir(LstS, true, this);
      }
      if (!R.Ok)
      {
        pro.ErrorAdd(R.Message);
      }
    }

    private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      TelmedorLog.Trace("");
      BindingList<RemesaVO> LstS = GtA.SeleccionadosListado();
      if (LstS.Count < 1) return;

      ResultVO R = new ResultVO();
      ProgresoVO pro = u.c.ProIni();
      using (new WaitCursor(this))
      {
         R = ImprimirBLL.RemesasImprimir(LstS, false, this);
      }
      if (!R.Ok)
      {
        pro.ErrorAdd(R.Message);
      }
    }



    private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The returned flag is written back to the setting, so the next export starts with the
      // user's latest choice.
      u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlB, this, "", u.s.ArchivoAbrirAlExportar);
    }




    /// <summary>
    /// Checks the selected receipts before opening the SEPA dialog. The dialog starts with the
    /// selection, and its AlSeleccionar event switches it between every loaded receipt (true) and
    /// the current selection (false).
    /// </summary>
    private void barButtonItemSEPAExportacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {

      Tuple<bool, string> K = FacturasRevisarRecibo(GtB.SeleccionadosListado());
      if (!K.Item1) { XtraMessageBox.Show(this, K.Item2, "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

      var f = new SEPAp1RecibosForm();
      f.Owner = this;
      f.StartPosition = FormStartPosition.CenterParent;

      f.Ini(GtB.SeleccionadosListado());

      f.AlSeleccionar += delegate (bool _v)
      {
        if (_v)
        {
          f.Ini(ListadoB);
        }
        else
        {
          f.Ini(GtB.SeleccionadosListado());
        }
      };


      f.ShowDialog();
    }


    /// <summary>
    /// Keeps only receipts whose Importe is strictly positive. Example: amounts 10, 0 and -5 give a
    /// list holding only the 10.
    /// </summary>
    private BindingList<ReciboVO> NegativosFiltrar(BindingList<ReciboVO> _Lst)
    {
      BindingList<ReciboVO> LstS = new BindingList<ReciboVO>();

      for (int i = 0; i < _Lst.Count; i++)
      {
        if (_Lst[i].Importe > 0) { LstS.Add(_Lst[i]); }
      }


      return LstS;
    }


    /// <summary>
    /// Returns false plus a report of every receipt whose payment form fails the check. Example:
    /// two failing receipts give "Hay 2", then one line per receipt with its invoice number and its
    /// date in ddMMMyyyy form.
    /// </summary>
    private Tuple<bool, string> FacturasRevisarRecibo(BindingList<ReciboVO> _Lst)
    {
      bool BR = true;
      string R = string.Empty;
      List<string> LstS = new List<string>();

      // The payment-form BLL is kept after the first call and reused.
      if (PfBll == null) PfBll = new PagoFormasBLL();

      ResultVO<BindingList<PagoFormaVO>> Rpago = PfBll.Listado();
      if (!Rpago.Ok) { XtraMessageBox.Show(this, Rpago.Message, "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Error); }
      else
      {
        for (int i = 0; i < _Lst.Count; i++)
        {
          if (!FacturasRevisarRecibo(_Lst[i], Rpago.Value))
          {
            LstS.Add(_Lst[i].FacturaNumero.ToString()+" ["+_Lst[i].Fecha.ToString("ddMMMyyyy")+"]");
            BR = false;
          }
        }
      }

      R = "Hay " + LstS.Count.ToString() + "\n";
      for (int i = 0; i < LstS.Count; i++)
      {
        R = R + LstS[i] + "\n";
      }


      return Tuple.Create(BR, R);
    }


    /// <summary>
    /// Looks up the receipt's payment form by code. When several entries share the code, the last
    /// one's Recibo flag decides. With no match the result is false, so the receipt is reported.
    /// </summary>
    private bool FacturasRevisarRecibo(ReciboVO _f, BindingList<PagoFormaVO> _Lpf)
    {
      bool Br = false;

      for (int i = 0; i < _Lpf.Count; i++)
      {
        if (_f.PagoFormaCodigo == _Lpf[i].Codigo) { if (_Lpf[i].Recibo) { Br = true; } else { Br = false; } }
      }

      return Br;
    }


    /// <summary>
    /// Binds the progress object's listing to the lower info grid, so its messages appear there.
    /// </summary>
    private void SCWF(ProgresoVO _p1)
    {      
      this.bindingSourceInfo.DataSource = _p1.Listado;
      _p1.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
      {
      };

    }


  }
}
