/*
 * Attaches a context menu for tariffs to a grid and runs the actions for the rows selected in its
 * view. The constructor gives the grid a new ContextMenuStrip and adds the items in call order:
 * Configuración, Borrar, Ver, Imprimir and Combinar. Borrar requires exactly one code selected in
 * column "C" and asks for confirmation. It then runs a full delete with a progress object and
 * raises Borrado when that progress reports Finalizado. Ver and Imprimir turn the selected rows
 * into tariff objects and pass them to the report generator in view or print mode. The caller must
 * set TarifaCodigo before Combinar can do anything.
 */
namespace Beltatra.FACT.Ctrls
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.DvxExtensiones;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.Forms.Albaranes;
    using Beltatra.FACT.Forms.Admin.Tarifas;
    using Beltatra.FACT.Properties;
    using Beltatra.FACT.Tools;
    using Beltatra.FACT.VO;

    public class MenuContextoTarifasCrtl
    {
        /// <summary>
        /// Raised from the progress handler in Borrar when the property "Finalizado" changes.
        /// </summary>
        public Action Borrado;
        public Action<List<TarifaVO>> Termino;

        private GridControl _DG;
        private GridView _GV;
        private Form ParentForm;
        private string _tarifaCodigo;

        public MenuContextoTarifasCrtl(GridControl _DG, GridView _GV, Form _Form)
        {
            this._DG = _DG;
            this._GV = _GV;
            this.ParentForm = _Form;

            // Replaces any menu the grid already had, and each item method below appends to this
            // new strip.
            this._DG.ContextMenuStrip = new ContextMenuStrip();
            AbrirItem();
            BorrarItem();
            VerItem();
            ImprimirItem();
            CombinarItem();
        }

        public string TarifaCodigo 
        { 
            get
            {
                return _tarifaCodigo;
            }
            
            set
            {
                _tarifaCodigo = value;
            }
        }

        private void CombinarItem()
        {
            ToolStripMenuItem _miAbrir = new ToolStripMenuItem();
            _miAbrir.Size = new System.Drawing.Size(162, 22);
            _miAbrir.Text = "Combinar";
            this._DG.ContextMenuStrip.Items.Add(_miAbrir);
            _miAbrir.Click += (_1, _2) => Combinar();
        }

        public void Combinar()
        {
            // A null or whitespace code returns silently, so TarifaCodigo must be assigned before
            // the menu item or this method is used.
            if (string.IsNullOrWhiteSpace(_tarifaCodigo)) return;
            ArticulosZonasPesosPreciosCombinarForm _form = new ArticulosZonasPesosPreciosCombinarForm();
            _form.Ini(_tarifaCodigo);
            if(_form.ShowDialog() == DialogResult.OK)
            {

            }
        }

        private void BorrarItem()
        {
            ToolStripMenuItem _miAbrir = new ToolStripMenuItem();
            _miAbrir.Size = new System.Drawing.Size(162, 22);
            _miAbrir.Text = "Borrar";
            _miAbrir.Image = Resources.Borrar16;
            this._DG.ContextMenuStrip.Items.Add(_miAbrir);
            _miAbrir.Click += (_1, _2) => Borrar();
        }

        public void Borrar()
        {
            // Collects the values of column "C" from the rows selected in the view.
            ResultVO<BindingList<string>> _r = Herramientas.CodigosDelGrid(_GV, "C");
            // Each failing case overwrites the message and shows it. For example, two selected
            // rows show the "UN Codigo" message and nothing is deleted.
            if (!_r.Ok)
            {
                _r.MsgE();
            }
            else if (_r.Value.Count < 1)
            {
                _r.Message = "Debes seleccionar un Codigo para Borrado";
                _r.MsgE();
            }
            else if (_r.Value.Count > 1)
            {
                _r.Message = "Debes seleccionar UN Codigo para Borrado";
                _r.MsgE();
            }
            else
            {
                // Answering No returns before any business object is created.
                if (XtraMessageBox.Show(
                    "Desea BORRAR el registro [ " + _r.Value[0] + " ] ?",
                    @"Borrar",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No) return;

                TarifasBLL _bll = new TarifasBLL();
                ProgresoVO _p = ProgresoVO.ProIni();
                // Subscribed before the delete call so that a "Finalizado" notification raised
                // during BorradoCompleto2 still reaches Borrado.
                _p.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == "Finalizado")
                    {
                        Borrado?.Invoke();
                    }
                };
                _bll.BorradoCompleto2(_r.Value[0], _p, null);
                // Final is called only after the delete call returns, so any Finalizado
                // notification it produces also reaches the handler above.
                _p.Final();
            }
        }

        private void AbrirItem()
        {
            ToolStripMenuItem _miAbrir = new ToolStripMenuItem();
            _miAbrir.Size = new System.Drawing.Size(162, 22);
            _miAbrir.Text = "Configuración";
            _miAbrir.Image = Resources.Engranajes16;
            this._DG.ContextMenuStrip.Items.Add(_miAbrir);
            _miAbrir.Click += (_1, _2) => { };
        }

        private void VerItem()
        {
            ToolStripMenuItem _miAbrir = new ToolStripMenuItem();
            _miAbrir.Size = new System.Drawing.Size(162, 22);
            _miAbrir.Text = "Ver";
            _miAbrir.Image = Resources.Factura32;
            this._DG.ContextMenuStrip.Items.Add(_miAbrir);
            _miAbrir.Click += (_1, _2) => VerReport();
        }

        public void VerReport()
        {
            // The same chain as ImprimirReport; only the report mode passed to GenerarReporte
            // differs.
            Herramientas.TarifasVODelGrid(_GV)
                .Compruebe()
                .Error(_r => _r.MsgE())
                .Ok(_r =>
                {
                    // A new progress object is made for each report, and nothing in this class
                    // subscribes to it.
                    ProgresoVO _p = ProgresoVO.ProIni();
                    TarifaReportForm.GenerarReporte(global::Commons.Reportes.ReportViewerModoEn.Visualizar, _r.Value, _p);
                });
        }

        private void ImprimirItem()
        {
            ToolStripMenuItem _miAbrir = new ToolStripMenuItem();
            _miAbrir.Size = new System.Drawing.Size(162, 22);
            _miAbrir.Text = "Imprimir";
            _miAbrir.Image = Resources.Impresora16;
            this._DG.ContextMenuStrip.Items.Add(_miAbrir);
            _miAbrir.Click += (_1, _2) => ImprimirReport();
        }

        public void ImprimirReport()
        {
            Herramientas.TarifasVODelGrid(_GV)
                .Compruebe()
                .Error(_r => _r.MsgE())
                .Ok(_r =>
                {
                    ProgresoVO _p = ProgresoVO.ProIni();
                    TarifaReportForm.GenerarReporte(global::Commons.Reportes.ReportViewerModoEn.Imprimir, _r.Value, _p);
                });
        }
    }
}
