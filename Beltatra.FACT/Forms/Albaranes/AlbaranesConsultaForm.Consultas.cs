/*
 * Runs delivery-note queries and bulk actions for the grid of this form. The fixed query methods
 * and the rule buttons all build or look up a ReglaVO and hand it to DatosDeConsultas. That method
 * picks a listing call from substrings of TablaNombre, using the date pair from fechasCtrl1 and,
 * for most keys, the client groups and Facturados(). It then refills the shared Listado and binds
 * it to bindingSourceAlbs. The article and zone menus, delete, print and invoice handlers act on
 * the list from Gu.SeleccionadosListado(). The change and delete handlers place their Bl call
 * after SCWF with a fresh ProgresoVO and before SCWC.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.VO;
using Beltatra.FACT.Ctrls;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using System.ComponentModel;
using Beltatra.Commons.VO;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.FACT.DAL;
using Beltatra.FACT.Forms.Imprimir;
using DevExpress.Data.Spreadsheet;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class AlbaranesConsultaForm : BaseForm
    {
        #region Consultas Basicas

        /// <summary>
        /// Sets only TablaNombre and ConsultaSolo, so the key "ConLineasYTotalCero" alone decides
        /// which branch of DatosDeConsultas runs.
        /// </summary>
        void ConLineasYTotalCero()
        {
            ReglaVO _Rg = new ReglaVO();
            _Rg.TablaNombre = "ConLineasYTotalCero";
            _Rg.ConsultaSolo = true;
            DatosDeConsultas(_Rg);


        }
        private void simpleButtonBasicoTodos_Click(object sender, EventArgs e)
        {
            // MemoriaGrabar is called before the query, and the metric is logged only after
            // DatosDeConsultas returns.
            MemoriaGrabar();
            Todos();

            Metricas.Log("TodosFrm");
        }

        private void simpleButtonBasicoConLineasACero_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            ConLineasACero();

            Metricas.Log("ConLineasACeroFrm");
        }

        /// <summary>
        /// The key "ConLineasACero" is served by Bl.ListadoAlbaranesSinLineasYTotalACero, not by
        /// the call named ConLineasACero, which belongs to the "LineasSinArticulos" key.
        /// </summary>
        void ConLineasACero()
        {
            ReglaVO _Rg = new ReglaVO();
            _Rg.TablaNombre = "ConLineasACero";
            _Rg.ConsultaSolo = true;
            DatosDeConsultas(_Rg);

        }

        void Todos()
        {
            ReglaVO _Rg = new ReglaVO();
            _Rg.TablaNombre = "Todos";
            _Rg.ConsultaSolo = true;
            DatosDeConsultas(_Rg);
        }

        /// <summary>
        /// In DatosDeConsultas this key ignores the client groups and Facturados(), so only the
        /// date range filters it.
        /// </summary>
        void TotalInconsistente()
        {
            ReglaVO _Rg = new ReglaVO();
            _Rg.TablaNombre = "TotalInconsistente";
            _Rg.ConsultaSolo = true;
            DatosDeConsultas(_Rg);
        }

        /// <summary>
        /// Also ignores the client filter and Facturados(), and passes a fixed 2 beside the dates.
        /// </summary>
        void AgenciasQueNoExisten()
        {
            ReglaVO _Rg = new ReglaVO();
            _Rg.TablaNombre = "AgenciasQueNoExisten";
            _Rg.ConsultaSolo = true;
            DatosDeConsultas(_Rg);
        }

        void PuentesNoValoradosConLineas()
        {
            ReglaVO _Rg = new ReglaVO();
            _Rg.TablaNombre = "PuentesNoValoradosConLineas";
            _Rg.ConsultaSolo = true;
            DatosDeConsultas(_Rg);
        }

        /// <summary>
        /// With a blank article code nothing is queried and the grid keeps its current rows,
        /// because the branch for this key reads the same control's code.
        /// </summary>
        private void LineasContienenSiNo()
        {
            if (String.IsNullOrWhiteSpace(ArticuloEnAlbaranCtrlConLinea.ArticuloCodigo)) return;

            ReglaVO _Rg = new ReglaVO();
            _Rg.TablaNombre = "LineasContienenSiNo";
            _Rg.ConsultaSolo = true;
            DatosDeConsultas(_Rg);
        }

        /// <summary>
        /// Stops on a blank code like LineasContienenSiNo and otherwise queries with this key.
        /// </summary>
        void LineasContienenCargosSiNo()
        {
            if (String.IsNullOrWhiteSpace(ArticuloEnAlbaranCtrlConLinea.ArticuloCodigo)) return;

            ReglaVO _Rg = new ReglaVO();
            _Rg.TablaNombre = "LineasContienenCargosSiNo";
            _Rg.ConsultaSolo = true;
            DatosDeConsultas(_Rg);
        }

        void ImpuestosMalCalculados()
        {
            ReglaVO _Rg = new ReglaVO();
            _Rg.TablaNombre = "ImpuestosMalCalculados";
            _Rg.ConsultaSolo = true;
            DatosDeConsultas(_Rg);
        }

        /// <summary>
        /// Queries directly, without DatosDeConsultas, so the grid position is not reset here. On
        /// failure the error is shown and Listado keeps its old rows. On success Listado is cleared
        /// and refilled with each note passed through CliNombre, then rebound.
        /// </summary>
        void ArticuloCodigoEnAlbaran(EstadoEn _Tiene, string _Articulo, CargosAdicionalesEn _Cargo)
        {
            // Valor() returns an indexable pair here, read as start [0] and end [1] dates.
            var _Fechas = fechasCtrl1.Valor();
            ResultVO<BindingList<AlbaranVO>> _Alb = new ResultVO<BindingList<AlbaranVO>>();
            using (new WaitCursor(this))
            {
                _Alb = Bl.ListadoAlbaraneLineasTienenCargosSiNo(_Fechas[0], _Fechas[1], gruposCtrlClientes.Valores(), _Tiene, _Articulo, _Cargo, Facturados());
            }

            if (!_Alb.Ok)
            {
                XtraMessageBox.Show(_Alb.Message, Textos.AyudaMsgs.ErrorTitulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Listado.Clear();
            for (int i = 0; i < _Alb.Value.Count; i++)
            {
                Listado.Add(CliNombre(_Alb.Value[i]));
            }

            bindingSourceAlbs.DataSource = Listado;
        }

        #endregion

        void DatosDeConsultas(ReglaVO _Regla)
        {
            // The wait cursor is disposed when the using block ends, including on the early return
            // after a failed query.
            using (new WaitCursor(this))
            {
                var _Fechas = fechasCtrl1.Valor();
                ResultVO<BindingList<AlbaranVO>> _Rta = new ResultVO<BindingList<AlbaranVO>>();
                // For this key, client groups are passed only when checkBoxClientesDelFormulario
                // is checked. The line-total operator text and spin value come from the form.
                if (_Regla.TablaNombre.Contains("LineasSegunValor"))
                {
                    if (checkBoxClientesDelFormulario.Checked)
                    {
                        _Rta = Bl.ListadoAlbaranesSegunValorAlbaranesLinea(_Fechas[0], _Fechas[1], gruposCtrlClientes.Valores(), comboBoxEditTotalLinea.Text, spinEditTotalLinea.Value, Facturados(), false, false);
                    }
                    else
                    {
                        _Rta = Bl.ListadoAlbaranesSegunValorAlbaranesLinea(_Fechas[0], _Fechas[1], comboBoxEditTotalLinea.Text, spinEditTotalLinea.Value, Facturados(), false, false);
                    }
                }
                else if (_Regla.TablaNombre.Contains("ConLineasACero"))
                {
                    _Rta = Bl.ListadoAlbaranesSinLineasYTotalACero(_Fechas[0], _Fechas[1], gruposCtrlClientes.Valores(), Facturados());
                }
                else if (_Regla.TablaNombre.Contains("ConLineasYTotalCero"))
                {
                    _Rta = Bl.ListadoAlbaranesConLineasYTotalesACero(_Fechas[0], _Fechas[1], gruposCtrlClientes.Valores(), Facturados());
                }
                //todos los que tienen al menos 1 línea con ese artículo
                else if (_Regla.TablaNombre.Contains("LineasContienenSiNo"))
                {
                    // Always asks for notes that have the article, passing true, with the code
                    // read from ArticuloEnAlbaranCtrlConLinea.
                    _Rta = Bl.ListadoAlbaraneLineasTienenSiNo(_Fechas[0], _Fechas[1], gruposCtrlClientes.Valores(), true, ArticuloEnAlbaranCtrlConLinea.ArticuloCodigo, Facturados());
                }
                else if (_Regla.TablaNombre.Contains("LineasConCondicionGenericaSiNo")
                            || _Regla.TablaNombre.Contains("LineasConCondicionGenericaNoSi")
                            || _Regla.TablaNombre.Contains("LineasContieneFotos")
                            || _Regla.TablaNombre.Contains("LineasConCondicionGenericaSiFORKLIFTYAMBOS"))
                {
                    _Rta = Bl.ReglaAlbaranesListado(_Fechas[0], _Fechas[1], _Regla, gruposCtrlClientes.Valor(), Facturados());
                }
                else if (_Regla.TablaNombre.Contains("TotalInconsistente"))
                {
                    _Rta = Bl.ListadoAlbaranesTotalInconsistente(_Fechas[0], _Fechas[1]);
                }
                else if (_Regla.TablaNombre.Contains("AgenciasQueNoExisten"))
                {
                    _Rta = Bl.ListadoAlbaranesAgenciasNoExisten(_Fechas[0], _Fechas[1], 2);  //2-días hacia atrás
                }
                else if (_Regla.TablaNombre.Contains("LineasSinArticulos"))
                {
                    _Rta = Bl.ListadoAlbaranesConLineasACero(_Fechas[0], _Fechas[1], gruposCtrlClientes.Valores(), Facturados());
                }
                else if (_Regla.TablaNombre.Contains("Todos"))
                {
                    _Rta = Bl.ListadoAlbaranesTodos(_Fechas[0], _Fechas[1], gruposCtrlClientes.Valores(), Facturados());
                }
                else if (_Regla.TablaNombre.Contains("ImpuestosMalCalculados"))
                {
                    _Rta = Bl.ListadoAlbaranesImpuestosMalCalculados(_Fechas[0], _Fechas[1], gruposCtrlClientes.Valores(), Facturados());
                }
                else if (_Regla.TablaNombre.Contains("PuentesNoValoradosConLineas"))
                {
                    _Rta = Bl.ListadoAlbaranesPuentesNoValoradosTotalSuperiorACero(_Fechas[0], _Fechas[1], gruposCtrlClientes.Valores(), Facturados());
                }
                else
                {
                    if (checkBoxClientesDelFormulario.Checked)
                    {
                        _Rta = Bl.ReglaAlbaranesListado(_Fechas[0], _Fechas[1], _Regla, gruposCtrlClientes.Valor(), Facturados());
                    }
                    else
                    {
                        _Rta = Bl.ReglaAlbaranesListado(_Fechas[0], _Fechas[1], _Regla, Facturados());
                    }
                }

                // On failure MsgE reports it and Listado is left untouched, so the grid still
                // shows the previous result.
                if (!_Rta.Ok)
                {
                    _Rta.MsgE();
                    return;
                }

                // Listado is cleared and refilled in place, and each note goes through CliNombre
                // before it is added.
                Listado.Clear();
                for (int i = 0; i < _Rta.Value.Count; i++)
                {
                    Listado.Add(CliNombre(_Rta.Value[i]));
                }

                // Moves focus to the first row and scrolls to the top before rebinding. Any
                // exception is swallowed so the rebind below still happens, for example with an
                // empty result.
                try
                {
                    gridViewAlbs.FocusedRowHandle = 0;
                    gridViewAlbs.TopRowIndex = 0;
                }
                catch (Exception _)
                {
                }

                bindingSourceAlbs.DataSource = Listado;
            }
        }

        #region Consultas Botones

        /// <summary>
        /// Replaces Reglas, RegBll and RCampoBll with new instances, then asks for the query rules.
        /// If the call fails, Reglas stays an empty list and no button is added. Otherwise each
        /// rule gets a 170-wide button in flowLayoutPanel1, appended after any already there.
        /// </summary>
        void ConsultasBotones()
        {
            Reglas = new BindingList<ReglaVO>();
            RegBll = new ReglasAlbaranBLL();
            RCampoBll = new ReglasAlbaranCamposBLL();
            var _Rta = RegBll.ListadoDeConsultas();
            if (!_Rta.Ok) {}
            else
            {
                Reglas = _Rta.Value;
                foreach (var _Ri in Reglas)
                {
                    var _BtExt = new DevExpress.XtraEditors.SimpleButton();
                    // The button Name carries the rule code, and b_Click uses it as the lookup
                    // key.
                    _BtExt.Name = _Ri.Codigo;
                    _BtExt.Text = _Ri.Nombre;
                    _BtExt.Width = 170;
                    _BtExt.Click += new System.EventHandler(b_Click);
                    Tt.SetToolTip(_BtExt, "Código de Regla: " + _Ri.Codigo + System.Environment.NewLine + "Consulta: " + _Ri.Nombre);
                    flowLayoutPanel1.Controls.Add(_BtExt);
                }
            }
        }

        /// <summary>
        /// Finds the rule by the clicked button's Name, and FirstOrDefault takes the first one if
        /// codes repeat. The fields are reloaded on every click. If that load fails, Campos keeps
        /// whatever it held before and the query still runs.
        /// </summary>
        void b_Click(object sender, EventArgs e)
        {
            var _Bt = (SimpleButton)sender;
            var _Ri = Reglas.FirstOrDefault(_ => _.Codigo == _Bt.Name);
            if (_Ri != null)
            {
                ResultVO<BindingList<ReglaCampoVO>> _Rtac = RCampoBll.ListadoPorReglaCodigo(_Bt.Name);
                if (_Rtac.Ok)
                {
                    _Ri.Campos = _Rtac.Value;
                }

                DatosDeConsultas(_Ri);
            }
        }


        #endregion

        #region Artículos Cambiar

        /// <summary>
        /// Builds the article menu. The first item, captioned SNHtm, opens a picker, and then one
        /// item follows per space-separated token. Consecutive spaces produce empty tokens, so "A
        /// B" gives items "A", "" and "B", and the empty one does nothing when clicked.
        /// </summary>
        void ArticulosCambiarBototnes()
        {
            string[] _Arts = u.s.ArticulosMasUtilizados.Split(' ');

            var _BtE = new DevExpress.XtraBars.BarButtonItem();
            _BtE.Caption = AyudaProgramacionLN.SNHtm;
            _BtE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ArticulosCambiar);
            barSubItemArticulos.AddItem(_BtE);

            for (int i = 0; i < _Arts.Length; i++)
            {
                var _Bt = new DevExpress.XtraBars.BarButtonItem();
                _Bt.Caption = _Arts[i];
                _Bt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ArticulosCambiar);
                barSubItemArticulos.AddItem(_Bt);
            }
        }

        /// <summary>
        /// Handles the article menu. A fixed caption changes the article directly here. The SNHtm
        /// item opens a CodigosCtrl picker whose AlCambiar callback runs the string overload.
        /// _Articulo is reset to empty so this handler then stops at the blank check.
        /// </summary>
        void ArticulosCambiar(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string _Articulo = String.Empty;
            if (String.IsNullOrWhiteSpace(e.Item.Caption)) return;
            
            _Articulo = e.Item.Caption;
            if (e.Item.Caption == AyudaProgramacionLN.SNHtm)
            {
                _Articulo = String.Empty;
                CodigosCtrl CodCtrl = new CodigosCtrl();
                CodCtrl.TipoListado = CualEn.ArticulosPuente;
                // The picker hands back new and old codes. Only the new one is used, and the
                // confirmation and change run inside the string overload.
                CodCtrl.AlCambiar += new Action<string, string>((_New, _Old) => {
                    ArticulosCambiar(_New);
                    Metricas.Log("ArticulosCambiar");
                });
                CodCtrl.FormularioGenericoAbrir();
            }

            if (String.IsNullOrWhiteSpace(_Articulo)) return;

            BindingList<AlbaranVO> _Lista = Gu.SeleccionadosListado();

            // The message is formatted with the list count as {0} and the article as {1}, and
            // answering No leaves every note unchanged.
            string _Msg = String.Format(Textos.AlbaranesConsulta.ArticulosCambiar, _Lista.Count, _Articulo);
            if (XtraMessageBox.Show(_Msg, Textos.AyudaMsgs.AdvertenciaTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            ProgresoVO _Pro = u.c.ProIni();
            _Pro.Fin += new Action(() =>
            {
            });

            // Bl.ArticuloCambiar runs after SCWF and before SCWC, with the same progress object
            // and both binding sources.
            SCWF(_Pro, bindingSourceInfo, bindingSourceAlbs);
            Bl.ArticuloCambiar(_Lista, _Articulo, _Pro);
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        /// <summary>
        /// Changes the article of every selected note to the one chosen in the picker, after
        /// confirmation.
        /// </summary>
        void ArticulosCambiar(string _Articulo)
        {
            // Used as the picker callback, so the blank check guards against a picker that closes
            // with no code.
            if (String.IsNullOrWhiteSpace(_Articulo)) return;

            BindingList<AlbaranVO> _Lista = Gu.SeleccionadosListado();
            string _Msg = String.Format(Textos.AlbaranesConsulta.ArticulosCambiar, _Lista.Count, _Articulo);
            if (XtraMessageBox.Show(_Msg, Textos.AyudaMsgs.AdvertenciaTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            ProgresoVO _Pro = u.c.ProIni();
            SCWF(_Pro, bindingSourceInfo, bindingSourceAlbs);
            Bl.ArticuloCambiar(_Lista, _Articulo, _Pro);
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        #endregion

        #region Zonas Cambiar

        /// <summary>
        /// Adds a picker item and then one item per token of u.s.ZonasMasUtilizadas to both the
        /// origin and the destination menus. Both menus therefore list the same zones, each wired
        /// to its own handler.
        /// </summary>
        void ZonasCambiarBototnes()
        {

            var _BtE = new DevExpress.XtraBars.BarButtonItem();
            _BtE.Caption = AyudaProgramacionLN.SNHtm;
            _BtE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ZonaOrigenCambiar);
            barSubItemZonaOrigenCambiar.AddItem(_BtE);

            var _BtED = new DevExpress.XtraBars.BarButtonItem();
            _BtED.Caption = AyudaProgramacionLN.SNHtm;
            _BtED.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ZonaDestinoCambiar);
            barSubItemZonaDestinoCambiar.AddItem(_BtED);

            string[] _Arts = u.s.ZonasMasUtilizadas.Split(' ');
            for (int i = 0; i < _Arts.Length; i++)
            {
                var _Bt = new DevExpress.XtraBars.BarButtonItem();
                _Bt.Caption = _Arts[i];
                _Bt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ZonaOrigenCambiar);
                barSubItemZonaOrigenCambiar.AddItem(_Bt);
            }

            
            for (int i = 0; i < _Arts.Length; i++)
            {
                var _Bt = new DevExpress.XtraBars.BarButtonItem();
                _Bt.Caption = _Arts[i];
                _Bt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ZonaDestinoCambiar);
                barSubItemZonaDestinoCambiar.AddItem(_Bt);
            }
        }

        /// <summary>
        /// Returns the zone picked in the CodigosCtrl window, or an empty string. The lambda writes
        /// the local _Zonas, so the result is whatever AlCambiar reported by the time
        /// FormularioGenericoAbrir returns. Any caption other than SNHtm also returns empty.
        /// </summary>
        string ZonasVentana(string _c)
        {
            string _Zonas = String.Empty;
            if (_c == AyudaProgramacionLN.SNHtm)
            {
                _Zonas = String.Empty;
                CodigosCtrl CodCtrl = new CodigosCtrl();
                CodCtrl.TipoListado = CualEn.Zonas;
                CodCtrl.AlCambiar += new Action<string, string>(((_New, _Old) => {
                    _Zonas = _New;
                }));
                CodCtrl.FormularioGenericoAbrir();
            }
            return _Zonas;
        }

        /// <summary>
        /// Handles the origin-zone menu. It resolves the zone, either from the caption or through
        /// ZonasVentana, and asks for confirmation. It then calls Bl.ZonaCambiar with true and
        /// reloads the grid through Datos in the progress Fin handler.
        /// </summary>
        void ZonaOrigenCambiar(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (String.IsNullOrWhiteSpace(e.Item.Caption)) return;

            string _Zona = e.Item.Caption;
            if (_Zona == AyudaProgramacionLN.SNHtm) _Zona = ZonasVentana(e.Item.Caption);
            if (String.IsNullOrWhiteSpace(_Zona)) return;

            BindingList<AlbaranVO> _Lista = Gu.SeleccionadosListado();

            string _Msg = String.Format(Textos.AlbaranesConsulta.ZonaCambiar, _Lista.Count, _Zona);
            if (XtraMessageBox.Show(_Msg
                , Textos.AyudaMsgs.AdvertenciaTitulo
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question) == DialogResult.No) return;

            ProgresoVO _Pro = u.c.ProIni();
            _Pro.Fin += new Action(() =>
            {
                Datos();
            });
            SCWF(_Pro, bindingSourceInfo, bindingSourceAlbs);
            // The true flag is the only difference from ZonaDestinoCambiar, which passes false.
            Bl.ZonaCambiar(_Lista, _Zona,true, _Pro);
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        /// <summary>
        /// Same flow as ZonaOrigenCambiar, but passes false to Bl.ZonaCambiar.
        /// </summary>
        void ZonaDestinoCambiar(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (String.IsNullOrWhiteSpace(e.Item.Caption)) return;

            string _Zona = e.Item.Caption;
            if (_Zona == AyudaProgramacionLN.SNHtm) _Zona = ZonasVentana(e.Item.Caption);
            if (String.IsNullOrWhiteSpace(_Zona)) return;

            BindingList<AlbaranVO> _Lista = Gu.SeleccionadosListado();

            string _Msg = String.Format(Textos.AlbaranesConsulta.ZonaCambiar, _Lista.Count, _Zona);
            if (XtraMessageBox.Show(_Msg
                , Textos.AyudaMsgs.AdvertenciaTitulo
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question) == DialogResult.No) return;

            ProgresoVO _Pro = u.c.ProIni();
            _Pro.Fin += new Action(() =>
            {
                Datos();
            });

            SCWF(_Pro, bindingSourceInfo, bindingSourceAlbs);
            Bl.ZonaCambiar(_Lista, _Zona, false, _Pro);
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        #endregion

        #region Generales

        /// <summary>
        /// The context menu opens at the mouse position only when the right-click hits a row, so
        /// clicks on headers or empty space show nothing.
        /// </summary>
        private void gridViewAlbs_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Does nothing while Listado is empty. Otherwise _a must not be null, because its Transito
        /// picks the editor: Albaran opens AlbLocFrm_FormOpen and any other value opens
        /// AlbFrm_FormOpen.
        /// </summary>
        void AlbaranAbrir(AlbaranVO _a)
        {
            if (Listado == null || Listado.Count < 1) return;

            if (_a.Transito == TransitoTipoEn.Albaran)
            {
                AlbLocFrm_FormOpen(Gu.Seleccion.Id, false, false);
            }
            else
            {
                AlbFrm_FormOpen(Gu.Seleccion.Id);
            }
        }

        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AlbaranAbrir(Gu.Seleccion);
        }

        /// <summary>
        /// Passing 0 as the id opens the editor without an existing note.
        /// </summary>
        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AlbFrm_FormOpen(0);
        }

        private void barButtonItemLocalNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AlbLocFrm_FormOpen(0, false, false);
        }

        /// <summary>
        /// Stops if Program.AdvertenciaVersion(false) fails or the list is empty, and no dialog is
        /// shown in either case. After the AvisoPreguntaForm confirmation, the message and the
        /// title text are joined with "&lt;br&gt;" and the bulk delete runs. Its returned value is
        /// revalued, and that result is saved in parallel only when revaluation succeeds with at
        /// least one item.
        /// </summary>
        private void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.AdvertenciaVersion(false)) return;

            ValoracionesV2BLL _ValBll = new ValoracionesV2BLL();
            AlbaranesBLL _AlbBll = new AlbaranesBLL();
            var Lista = Gu.SeleccionadosListado();
            if (Lista.Count < 1) return;

            string Msg = string.Format(Textos.AyudaMsgs.ConfirmarSuprimirElRegistro, Lista.Count);
            string Titulo = Textos.AyudaMsgs.TituloAvisoImportante + System.Environment.NewLine;
            Titulo += string.Format(Textos.AyudaMsgs.MsgBoxBorrarAlbaranPor, u.c.Usuario.Usuario, Lista.Count);

            AvisoPreguntaForm VentanaAviso = new AvisoPreguntaForm();
            VentanaAviso.Owner = this;
            VentanaAviso.StartPosition = FormStartPosition.CenterScreen;
            VentanaAviso.Ini(Textos.AyudaMsgs.AdvertenciaTitulo, Textos.Comunes.Cancelar, Msg + "<br>" + Titulo);

            if (VentanaAviso.ShowDialog() != DialogResult.OK) return;

            ProgresoVO _Pro = u.c.ProIni();
            SCWF(_Pro, bindingSourceInfo, bindingSourceAlbs);

            var _Rtao = Bl.BorradoMasivoPorId(Lista, _Pro);
            // Once the dialog is confirmed, Datos and SCWC run whether the delete, revaluation or
            // save failed or succeeded.
            if (!_Rtao.Ok) XtraMessageBox.Show(_Rtao.Message, Textos.AyudaMsgs.ErrorTitulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            else
            {
                var _Rta = _ValBll.AlbaranesValorarMasivamenteV2(_Rtao.Value, _Pro, false, true, false, false);
                if(_Rta.Ok && _Rta.Value.Count>0)
                {
                    var _Rtas = _AlbBll.GrabarMasivamenteEnParalelo(_Rta.Value, _Pro);
                    if(!_Rtas.Ok)
                    {
                        // A save failure is recorded on the progress object and also reported
                        // through MsgE.
                        _Pro.ErrorAdd(_Rtas.Message);
                        _Rtas.MsgE();
                    }
                }
            }
            Datos();
            SCWC(bindingSourceInfo);
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Datos();
        }

        /// <summary>
        /// SCWC(null) is called before printing, so the print call runs outside the SCWF/SCWC pair.
        /// It passes true and the configured A4 setting, where Imprimir passes false.
        /// </summary>
        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProgresoVO _Pro = u.c.ProIni();
            SCWF(_Pro, bindingSourceInfo);
            SCWC(null);
            ImprimirBLL.AlbaranesImprimirList5(Gu.SeleccionadosListado(), true, u.c.Configuracion.AlbaranA4Formato, false, _Pro, 1);
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProgresoVO _Pro = u.c.ProIni();
            SCWF(_Pro, bindingSourceInfo);
            SCWC(null);
            var _Rta = ImprimirBLL.AlbaranesImprimirList2(Gu.SeleccionadosListado(), false, _Pro, 1);
        }

        /// <summary>
        /// The invoicing dialog gets the list before it is shown and is disposed right after it
        /// closes. The grid reloads only when it returns OK.
        /// </summary>
        private void barButtonItemFacturar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Admin.Facturas.FacturacionSimpleV2Form _Frm = new Admin.Facturas.FacturacionSimpleV2Form();
            _Frm.Owner = this;
            _Frm.StartPosition = FormStartPosition.CenterParent;
            _Frm.Go(Gu.SeleccionadosListado());
            var _Dr = _Frm.ShowDialog();
            _Frm.Dispose();
            if (_Dr == DialogResult.OK)
            {
                Datos();
            }
        }

        #endregion
    }
}
