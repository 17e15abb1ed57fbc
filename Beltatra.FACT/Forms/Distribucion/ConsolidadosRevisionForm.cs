/*
 * Shows in a read-only grid one of three lists of DistribucionVO taken from a
 * ConsolidacionDistribucionResultadoVO, switching between them with three buttons. Ini must store
 * the result before the form loads, because Load fills the grid with the original list straight
 * away and every list method reads p. All three lists are copied into one shared BindingList, so
 * the bound grid updates on each switch.
 */
using System;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Tools;
using Telmedor.VO;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Beltatra.FACT.Plataformas;

namespace Beltatra.FACT.Forms.Distribucion
{
    public partial class ConsolidadosRevisionForm : BaseForm
    {
        DistribucionesFormGridTools Gt;
        BindingList<DistribucionVO> Listado;
        ConsolidacionDistribucionResultadoVO p;

        public ConsolidadosRevisionForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        private void ConsolidadosRevisionForm_Load(object sender, EventArgs e)
        {
            // Bound once here; the refill methods clear and refill this same instance, so the
            // binding source never needs rebinding.
            if (Listado == null) Listado = new BindingList<DistribucionVO>();
            bindingSourceListado.DataSource = Listado;

            Gt = new DistribucionesFormGridTools();
            Gt.Ini( gridViewDirecciones, Listado, u.c.AdminGrdiCopiar, true, u.c.Trafico2GridCnfg);
            Gt.Colores();

            Originales();
        }

        /// <summary>
        /// Only takes effect before Load creates Listado; later calls leave p unchanged.
        /// </summary>
        public void Ini(ConsolidacionDistribucionResultadoVO _p)
        {
            if (Listado == null)
            {
                p = _p;
            }
        }

        private void Originales()
        {
            Listado.Clear();
            for (int i = 0; i < p.Original.Count; i++)
            {
                Listado.Add(p.Original[i]);
            }
        }

        private void Nuevos()
        {
            Listado.Clear();
            for (int i = 0; i < p.Nuevos.Count; i++)
            {
                Listado.Add(p.Nuevos[i]);
            }
        }

        private void Consolidados()
        {
            // Same clear-then-refill pattern as Originales, here with the consolidated records.
            Listado.Clear();
            for (int i = 0; i < p.Consolidados.Count; i++)
            {
                Listado.Add(p.Consolidados[i]);
            }
        }

        private void simpleButtonOriginales_Click(object sender, EventArgs e)
        {
            Originales();
        }

        private void simpleButtonNuevos_Click(object sender, EventArgs e)
        {
            Nuevos();
        }

        private void simpleButtonConsolidados_Click(object sender, EventArgs e)
        {
            Consolidados();
        }
    }
}
