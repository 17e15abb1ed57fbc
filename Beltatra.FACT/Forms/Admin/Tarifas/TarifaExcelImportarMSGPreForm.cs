/*
 * Lets the user pick an .xlsx file, reads its rows through TarifasExcelBLL, and fills a grid with
 * one row per distinct tariff name in the file, showing whether a tariff with that name is already
 * stored and whether it will be imported. Names with no stored tariff get the first free
 * four-digit code and start ticked for import, while existing ones start unticked. All of this
 * runs in the Load handler, so the form closes itself when the file dialog is cancelled or a read
 * fails. Aceptar confirms the ticked rows and passes them, together with every Excel row, to
 * TarifaExcelImportarMSGForm. The flag mostrarConfirmacionCancelacion decides whether closing asks
 * for confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaExcelImportarMSGPreForm : DvxBase.BaseForm
    {
        private TarifasBLL Bl = null;

        /// <summary>
        /// One entry per distinct tariff name in the Excel file, sorted by name and bound to the
        /// grid. Aceptar temporarily swaps it for the ticked subset, and a confirmed cancel in
        /// FormClosing sets it to null.
        /// </summary>
        private List<TarifaVinculo> tarifas = new List<TarifaVinculo>();
        /// <summary>
        /// Rows read from the Excel file. Stays null until Load reads the file successfully, and is
        /// passed unfiltered to the next form.
        /// </summary>
        private List<BLL.TarifaArticuloZona> lineasExcel = null;

        private GridToolsBase3<TarifaVinculo> gtTarifas = new GridToolsBase3<TarifaVinculo>();
        /// <summary>
        /// Holds the last row reported by the grid helper's AlEntrar or AlSeleccionar events.
        /// </summary>
        private TarifaVinculo tarifaVinculoSeleccionado;

        /// <summary>
        /// Starts false so that the closes Load triggers on failure skip the confirmation prompt.
        /// Load sets it to true only after the grid is built, and Aceptar clears it again before
        /// opening the next form.
        /// </summary>
        private bool mostrarConfirmacionCancelacion = false;

        public TarifaExcelImportarMSGPreForm()
            : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            this.Visible = false;
        }

        /// <summary>
        /// Returns whatever list the field holds at that moment, so once Aceptar has filtered the
        /// field this is only the ticked subset.
        /// </summary>
        private List<TarifaVinculo> TarifasVinculos
        {
            get { return this.tarifas; }
        }
        private List<BLL.TarifaArticuloZona> LineasExcel
        {
            get { return this.lineasExcel; }
        }

        private void TarifaExcelImportarForm_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;

            OpenFileDialog dialogo = new OpenFileDialog();
            dialogo.Filter = "Hojas de cálculo|*.xlsx";
            dialogo.Title = " -- Seleccione archivo Excel --";
            DialogResult resp = dialogo.ShowDialog();

            // Any answer other than OK ends the form before anything is read.
            if (resp != DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            Beltatra.Commons.VO.ProgresoVO progreso = new Beltatra.Commons.VO.ProgresoVO()
            {
                MostrarInfo = true,
                Mensaje = "Leyendo archivo Excel..."
            };


            // Closes any open splash screen before SCWF runs, and ignores exceptions from that
            // close.
            try
            {
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
            }
            this.SCWF(progreso, null);

            BLL.TarifasExcelBLL bl1 = new TarifasExcelBLL();
            ResultVO<List<BLL.TarifaArticuloZona>> rtLista = bl1.ImportarExcelMSGPreSeleccionTarifa(dialogo.FileName, progreso);

            // A null result ends the load without a message. The flag is still false here, so this
            // close does not prompt.
            if (rtLista == null)
            {
                this.SCWC(null);
                this.Close();
                mostrarConfirmacionCancelacion = false;
                return;
            }


            try
            {
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
            }

            if (!rtLista.Ok)
            {
                var MensajeVentana = XtraMessageBox.Show(rtLista.Message, "Atención!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }


            this.lineasExcel = rtLista.Value;

            TarifasBLL blTarifa = new TarifasBLL();
            ResultVO<BindingList<TarifaVO>> rtTarifasVOLista = blTarifa.Listado();


            if (!rtTarifasVOLista.Ok)
            {
                var MensajeVentana = XtraMessageBox.Show(rtTarifasVOLista.Message, "Atención!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Distinct and the Find below both compare names as exact strings, so names that
            // differ only in case or spacing become separate rows and do not match a stored
            // tariff.
            List<string> tarifasNombres = this.lineasExcel.Select(m => m.Tarifa_ColB).Distinct().ToList();

            for (int i = 0; i < tarifasNombres.Count; i++)
            {
                TarifaVO tarifaExistente = rtTarifasVOLista.Value.ToList().Find(m => m.Nombre == tarifasNombres[i]);

                TarifaVinculo itemTarifaVinculo = new TarifaVinculo();
                itemTarifaVinculo.Articulos = new List<ArticuloVinculo>();
                itemTarifaVinculo.CargosManuales = new List<CargoManualVinculo>();

                if (tarifaExistente == null)
                {
                    itemTarifaVinculo.Reemplazar = true;
                    itemTarifaVinculo.Existe = false;
                    itemTarifaVinculo.Nombre = tarifasNombres[i];

                    bool seHaAgregado = false;

                    // Tries codes from "0001" up to "99999" and takes the first one not in use.
                    // For example, with stored codes 0001, 0002 and 0004, the first new name gets
                    // 0003. That code is then added to the in-memory list as a placeholder
                    // TarifaVO, so the next new name gets 0005 instead of reusing 0003.
                    for (int j = 0; j < 99999; j++)
                    {
                        TarifaVO tarifaConCodigo = rtTarifasVOLista.Value.ToList().Find(m => m.Codigo == (j + 1).ToString("0000"));
                        if (tarifaConCodigo == null)
                        {
                            itemTarifaVinculo.Codigo = (j + 1).ToString("0000");
                            seHaAgregado = true;

                            rtTarifasVOLista.Value.Add(new TarifaVO()
                            {
                                Codigo = itemTarifaVinculo.Codigo,
                                Nombre = itemTarifaVinculo.Nombre,
                            });

                            break;
                        }
                    }
                    // Reached only when every code from 0001 to 99999 is taken. The whole load is
                    // then abandoned.
                    if (!seHaAgregado)
                    {
                        XtraMessageBox.Show("Se supera ocho de conteo sobre ampliación de tarifas, para el proceso", "Atención!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        return;
                    }
                }
                else
                {
                    // Existing tariffs keep their stored code and name and start unticked, so they
                    // are imported only if the user ticks Reemplazar.
                    itemTarifaVinculo.Codigo = tarifaExistente.Codigo;
                    itemTarifaVinculo.Nombre = tarifaExistente.Nombre;
                    itemTarifaVinculo.Existe = true;
                    itemTarifaVinculo.Reemplazar = false;
                }

                this.tarifas.Add(itemTarifaVinculo);

            }

            // OrderBy builds a new list. The grid's DataSource and gtTarifas are both set from
            // this new list, and Aceptar later reads the DataSource back as a List.
            this.tarifas = this.tarifas.OrderBy(m => m.Nombre).ToList();
            this.gridControlTarifas.DataSource = this.tarifas;

            this.gtTarifas = new GridToolsBase3<TarifaVinculo>();
            gtTarifas.Ini(this.gridViewTarifas, new BindingList<TarifaVinculo>(this.tarifas), u.c.AdminGrdiCopiar);
            gtTarifas.AlEntrar += GtTarifas_AlEntrar;
            gtTarifas.AlSeleccionar += GtTarifas_AlSeleccionar;

            this.repositoryItemCheckEditReemplazar.CheckedChanged += RepositoryItemCheckEditReemplazar_CheckedChanged;
            this.repositoryItemCheckEditReemplazar.CheckStateChanged += RepositoryItemCheckEditReemplazar_CheckStateChanged;
            this.repositoryItemCheckEditReemplazar.Click += RepositoryItemCheckEditReemplazar_Click;

            // At this point the count equals the number of names with no stored tariff, because
            // only those start ticked.
            this.barStaticItemCant.Caption = "Seleccionados: " + this.tarifas.FindAll(m => m.Reemplazar == true).Count + "  " + "[Nota: cambie a SI en el campo 'Reemplazar=...' segun necesite]";

            // From here on, closing the form asks for confirmation.
            this.mostrarConfirmacionCancelacion = true;

        }

        private void RepositoryItemCheckEditReemplazar_Click(object sender, EventArgs e)
        {
        }
        private void RepositoryItemCheckEditReemplazar_CheckStateChanged(object sender, EventArgs e)
        {
        }

        private void RepositoryItemCheckEditReemplazar_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void GtTarifas_AlSeleccionar(TarifaVinculo obj)
        {
            this.tarifaVinculoSeleccionado = obj;
        }

        private void GtTarifas_AlEntrar(TarifaVinculo obj)
        {
            this.tarifaVinculoSeleccionado = obj;
        }

        private void Ini()
        {
        }

        /// <summary>
        /// Returns false when no row is ticked. Otherwise it lists each ticked row as code-name
        /// followed by " (Se reemplazará)" for an existing tariff or " (Se Insertará)" for a new
        /// one, for example "0003-Verano (Se Insertará)". It returns true only if the user presses
        /// OK.
        /// </summary>
        private bool Validar()
        {
            bool pasa;

            if (this.tarifas.FindAll(m => m.Reemplazar == true).Count == 0)
            {
                DialogResult resp = XtraMessageBox.Show("Debe seleccionar por lo menos una tarifa a importar", "Atención!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                pasa = false;
            }
            else
            {
                string texto = string.Empty;
                foreach (var item in this.tarifas.FindAll(m => m.Reemplazar == true))
                {
                    texto += item.Codigo + "-" + item.Nombre + (item.Existe == true && item.Reemplazar == true ? " (Se reemplazará)" : "") + (item.Existe == false && item.Reemplazar == true ? " (Se Insertará)" : "") + "\n";
                }

                DialogResult resp = XtraMessageBox.Show("La tarifas seleccionada para importar son: \n" + texto + "\nDesea actualizar tarifas?", "Atención!!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                if (resp == DialogResult.OK)
                    pasa = true;
                else
                    pasa = false;
            }
            return pasa;
        }


        private void TarifaExcelImportarMSGForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Skipped for the closes Load triggers on failure and for the closes that follow
            // Aceptar.
            if (!this.mostrarConfirmacionCancelacion) return;

            DialogResult resp = XtraMessageBox.Show("Se cancelara la operación, desea continuar?", "Atención!!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            // OK lets the close go ahead as a cancel and drops the list. Any other answer keeps
            // the form open.
            if (resp == DialogResult.OK)
            {
                e.Cancel = false;
                this.tarifas = null;
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            if (!this.Validar())
                return;

            // Cleared first, so neither the Close below nor any later close prompts for
            // cancellation.
            this.mostrarConfirmacionCancelacion = false;
            // Narrowed to the ticked rows of the grid's data source, so TarifasVinculos passes
            // only those. If the second form is not accepted, the else branch below restores the
            // full list.
            this.tarifas = ((List<TarifaVinculo>)this.gridControlTarifas.DataSource).FindAll(m => m.Reemplazar);
            TarifaExcelImportarMSGForm frm = new TarifaExcelImportarMSGForm(TarifasVinculos.FindAll(m => m.Reemplazar == true), LineasExcel);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Owner = this;
            // Only OK from the import form closes this one with OK. Any other result leaves the
            // grid open for a new selection.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                this.tarifas = (List<TarifaVinculo>)this.gridControlTarifas.DataSource;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }



    }
}
