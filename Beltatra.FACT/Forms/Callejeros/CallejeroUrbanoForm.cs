/*
 * Searches a street directory held in the shared Herramientas.CallejeroCache list and hands the
 * chosen entry to subscribers. Form_Load builds and fills the cache only when it is still null,
 * then wires the grid and the three search boxes. Typing in the postal code, address and entity
 * boxes reaches Filtrar through a 2500 interval, and the Buscar button calls it directly. Filtrar
 * rebinds the grid to a filtered copy or to the whole cache. Choosing another directory file saves
 * it in the settings, empties the cache and reads it again.
 */
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;
using DevExpress.XtraEditors;
using u = Telmedor.VO;

namespace Beltatra.FACT.Forms.Callejeros
{
    public partial class CallejeroUrbanoForm : BaseForm
    {
        /// <summary>
        /// Last filtered result; a new list replaces it on each filter, and the grid is bound to it
        /// until the next call.
        /// </summary>
        List<CallejeroUrbanoVO> tmp;
        TecleadoTiempoBll tkm;

        GridToolsBase3<CallejeroUrbanoVO> gt;

        public CallejeroUrbanoForm():base(Commons.Dvx.DvxFormTipoEn.Nada) 
        {
            InitializeComponent();
        }

        /// <summary>
        /// AlSeleccion fires on each grid selection; AlAceptar fires on Enter, just before the form
        /// closes with DialogResult.OK.
        /// </summary>
        public event Action<CallejeroUrbanoVO> AlSeleccion;
        public event Action<CallejeroUrbanoVO> AlAceptar;

        private void Form_Load(object sender, EventArgs e)
        {
            // The cache lives on Herramientas, not on this form, so only the first opening reads
            // from disk and later instances reuse the loaded list.
            if (Herramientas.CallejeroCache == null)
            {
                // The list must exist before CallejeroLeerYCache, which counts it and binds it to
                // the grid.
                Herramientas.CallejeroCache = new BindingList<CallejeroUrbanoVO>();

                CallejeroLeerYCache();
            }

            gt = new GridToolsBase3<CallejeroUrbanoVO>();
            gt.Ini(gridViewCallejero, Herramientas.CallejeroCache, u.c.AdminGrdiCopiar);
            gt.AlSeleccionar += (_o) => AlSeleccion?.Invoke(_o);
            // AlAceptar is raised before Close, so handlers get the row while the form is still
            // open.
            gt.AlEntrar += (_o) => {
                AlAceptar?.Invoke(_o);
                this.DialogResult = DialogResult.OK;
                Close();
            };

            tkm = new TecleadoTiempoBll();
            // AlIntervaloDe3 delivers the values of these three editors in this order: postal
            // code, address, entity.
            tkm.Ini(textEditCodigoPostal, textEditDomicilio, textEditEntidad, 2500);
            tkm.AlIntervaloDe3 += (_cp, _domi, _enti) => Filtrar(_cp, _domi.ToUpper().Trim(), _enti.ToUpper().Trim());

            textEditCallejeroProvincia.Text = Herramientas.ProvinciaCallejeroNombre(u.s.CallejeroArchivoXML);
        }

        private void CallejeroUrbanoForm_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown because the control is visible only then; in Load the call
            // would have no effect.
            textEditDomicilio.Focus();
        }

        private void simpleButtonBuscar_Click(object sender, EventArgs e)
        {
            Filtrar(textEditCodigoPostal.Text, textEditDomicilio.Text.ToUpper().Trim(), textEditEntidad.Text.ToUpper().Trim());
        }

        /// <summary>
        /// Each non-blank term narrows the cache with a substring match and a blank term is
        /// ignored; all blank shows the whole cache. Record fields Domicilio and Entidad have
        /// diacritics removed, and callers pass those terms uppercased and trimmed. CodigoPostal is
        /// matched as typed, so "280" matches "28001".
        /// </summary>
        private void Filtrar(string _CP, string _Dom, string _Entidad)
        {
            if (string.IsNullOrWhiteSpace(_CP) && string.IsNullOrWhiteSpace(_Dom) && string.IsNullOrWhiteSpace(_Entidad))
            {
                viaVOBindingSource.DataSource = Herramientas.CallejeroCache;
            }
            else if (!string.IsNullOrWhiteSpace(_Dom) && string.IsNullOrWhiteSpace(_CP) && string.IsNullOrWhiteSpace(_Entidad))
            {
                // Example: Dom "MAYOR" keeps a record whose Domicilio is "CALLE MAYOR".
                tmp = Herramientas.CallejeroCache.Where(x => x.Domicilio.RemoveDiacritics().Contains(_Dom)).ToList();
                viaVOBindingSource.DataSource = tmp;
            }
            else if (!string.IsNullOrWhiteSpace(_Dom) && !string.IsNullOrWhiteSpace(_CP) && string.IsNullOrWhiteSpace(_Entidad))
            {
                tmp = Herramientas.CallejeroCache.Where(x => x.Domicilio.RemoveDiacritics().Contains(_Dom) && x.CodigoPostal.Contains(_CP)).ToList();
                viaVOBindingSource.DataSource = tmp;
            }
            else if (string.IsNullOrWhiteSpace(_Dom) && string.IsNullOrWhiteSpace(_CP) && !string.IsNullOrWhiteSpace(_Entidad))
            {
                tmp = Herramientas.CallejeroCache.Where(x => x.Entidad.RemoveDiacritics().Contains(_Entidad)).ToList();
                viaVOBindingSource.DataSource = tmp;
            }
            else if (!string.IsNullOrWhiteSpace(_Dom) && string.IsNullOrWhiteSpace(_CP) && !string.IsNullOrWhiteSpace(_Entidad))
            {
                tmp = Herramientas.CallejeroCache.Where(x => x.Domicilio.RemoveDiacritics().Contains(_Dom) && x.Entidad.RemoveDiacritics().Contains(_Entidad)).ToList();
                viaVOBindingSource.DataSource = tmp;
            }
            else if (string.IsNullOrWhiteSpace(_Dom) && !string.IsNullOrWhiteSpace(_CP) && !string.IsNullOrWhiteSpace(_Entidad))
            {
                tmp = Herramientas.CallejeroCache.Where(x => x.CodigoPostal.Contains(_CP) && x.Entidad.RemoveDiacritics().Contains(_Entidad)).ToList();
                viaVOBindingSource.DataSource = tmp;
            }
            else if (!string.IsNullOrWhiteSpace(_Dom) && !string.IsNullOrWhiteSpace(_CP) && !string.IsNullOrWhiteSpace(_Entidad))
            {
                tmp = Herramientas.CallejeroCache.Where(x => x.Domicilio.RemoveDiacritics().Contains(_Dom)
                                                        && x.CodigoPostal.Contains(_CP)
                                                        && x.Entidad.RemoveDiacritics().Contains(_Entidad)).ToList();
                viaVOBindingSource.DataSource = tmp;
            }
            else if (string.IsNullOrWhiteSpace(_Dom) && !string.IsNullOrWhiteSpace(_CP) && string.IsNullOrWhiteSpace(_Entidad))
            {
                tmp = Herramientas.CallejeroCache.Where(x => x.CodigoPostal.Contains(_CP)).ToList();
                viaVOBindingSource.DataSource = tmp;
            }
            else
            {
                viaVOBindingSource.DataSource = Herramientas.CallejeroCache;
            }
        }

        /// <summary>
        /// Opens the download list as a modal dialog centred on this form; nothing changes unless
        /// the user accepts an entry.
        /// </summary>
        private void simpleButtonDirSeleccionar_Click(object sender, EventArgs e)
        {
            CallejerosDescargasForm frm = new CallejerosDescargasForm();

            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;

            frm.AlAceptar += (CallejeroDescargaVO _o) =>
            {
                u.s.CallejeroArchivoXML = _o.Archivo;
                // The chosen file is written to the settings before reloading, so later openings
                // and ProvinciaCallejeroNombre use it.
                Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();

                textEditCallejeroProvincia.Text = _o.Provincia;
                // The cache is emptied in place, so the list instance passed to the grid tools in
                // Form_Load is the one that is refilled.
                Limpiar();
                CallejeroLeerYCache();
            };

            frm.ShowDialog();
        }

        /// <summary>
        /// Lee de disco,  y recarga el caché 
        /// </summary>
        private void CallejeroLeerYCache()
        {
            ResultVO<long> res = new ResultVO<long>();
            // The wait cursor covers only the disk read; it is restored before any message box
            // appears.
            using (new WaitCursor(this))
            {
                res = Herramientas.XMLLeer();
            }

            if (!res.Ok)
            {
                XtraMessageBox.Show(res.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The caption shows the record count, with res.Value followed by "h".
                this.Text = string.Format("Registros: {0} - ({1}h)", Beltatra.FACT.Tools.Herramientas.CallejeroCache.Count, res.Value);
                viaVOBindingSource.DataSource = Beltatra.FACT.Tools.Herramientas.CallejeroCache;

                // A successful read can still load nothing, so zero records or a non-positive
                // res.Value warns that no province directory is active.
                if(Beltatra.FACT.Tools.Herramientas.CallejeroCache.Count < 1 || res.Value <= 0)
                { 
                    XtraMessageBox.Show(this,
                        "No se ha cargado ninguna dirección.\nNo está activo el callejero de la provincia!",
                        "Callejero", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void Limpiar()
        {
            if (Beltatra.FACT.Tools.Herramientas.CallejeroCache != null)
                Beltatra.FACT.Tools.Herramientas.CallejeroCache.Clear();
            // The grid stays unbound until CallejeroLeerYCache binds the cache again.
            viaVOBindingSource.DataSource = null;
        }
    }
}
