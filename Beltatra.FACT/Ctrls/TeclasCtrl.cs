/*
 * Lets the signed-in user view, change and save the keyboard shortcut for each of eleven actions.
 * On load it reads the user's stored keys through bll, merges them into Tcls and shows them in the
 * combo boxes via Poner; if no stored set is found, it uses a default set instead. Each combo
 * change writes the chosen key back into the matching entry of Tcls and reruns Validar. Validar
 * lists any key used more than once and disables saving while such repeats exist. Saving hands the
 * whole Tcls set to bll.GrabarTeclas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ctrls
{
    public partial class TeclasCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Working set of shortcuts that the combos edit; Poner replaces it as a whole.
        /// </summary>
        TeclasAtajosBLL Tcls = new TeclasAtajosBLL();
        /// <summary>
        /// Duplicate-key text from the last Validar run; an empty value means the set may be saved,
        /// and buttonGrabar_Click checks it again.
        /// </summary>
        private string resu = string.Empty;
        /// <summary>
        /// Created in Load only after the user checks pass; it reads and saves the stored keys.
        /// </summary>
        private BLL.TeclaAtajosBLL bll;

        public TeclasCtrl()
        {
            InitializeComponent();
        }

        private void TeclasCtrl_Load(object sender, EventArgs e)
        {
            // Stops in the designer or when there is no signed-in user, since everything below
            // needs u.c.Usuario.Codigo.
            if (this.DesignMode) return;
            if (u.c == null) return;
            if (u.c.Usuario == null) return;

            bll = new BLL.TeclaAtajosBLL();
            ResultVO<BindingList<TeclaAtajoVO>> res = bll.ListadoTeclasPorPersonaCodigo(u.c.Usuario.Codigo);
            if (!res.Ok)
            {

                // When the read fails, only the message is shown and the combos are left unfilled.
                DevExpress.XtraEditors.XtraMessageBox.Show(res.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                if (res.Value.Count > 0)
                {
                    // Stored rows are merged only when there are some.
                    Tcls.AgreLis(res.Value);
                }

                if (Tcls == null) return;
                // A null Abrir entry is taken to mean there is no usable stored set, so the
                // default keys are applied instead.
                if (Tcls.Abrir == null)
                {
                    this.Poner(this.ConfiguracionPorDefecto());
                }
                else
                    this.Poner(Tcls);
            }
        }

        private void Validar()
        {
            resu = string.Empty;
            // Groups every entry of Tcls.Listado by key and keeps each key held by more than one
            // entry. For example, if Abrir and Buscar are both F2, there is one group with a count
            // of 2, which adds the line "Venta F2 ya en uso.".
            IEnumerable<TeclasEn> listadoRepes = Tcls.Listado.GroupBy(s => s.Tecla).Where(g => g.Count() > 1).Select(g => g.Key);
            foreach (TeclasEn item in listadoRepes)
            {
                resu = resu + "Venta " + item.ToString() + " ya en uso. " + "\r\n";
            }

            labelResumen.Text = resu;

            // Disabling the button keeps a set with repeated keys from being saved.
            if (!string.IsNullOrWhiteSpace(resu))
            {
                buttonGrabar.Enabled = false;
            }
            else
            {
                buttonGrabar.Enabled = true;
            }
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            // Second guard, showing the same duplicate text that Validar put on labelResumen.
            if (!string.IsNullOrWhiteSpace(resu))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(resu, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {

                bll.GrabarTeclas(Tcls);
            }
        }

        private BLL.TeclasAtajosBLL ConfiguracionPorDefecto()
        {
            // Builds a new set rather than changing Tcls, so the current entries stay untouched
            // until Poner swaps it in; the eleven keys below are all different, so Validar reports
            // nothing for it.
            TeclasAtajosBLL t = new TeclasAtajosBLL();
            t.Abrir = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.Entrar, TeclasMetodosEn.Abrir);
            t.Actualizar = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.F5, TeclasMetodosEn.Actualizar);
            t.Anular = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.F9, TeclasMetodosEn.Anular);
            t.Ayuda = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.F1, TeclasMetodosEn.Ayuda);
            t.Borrar = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.Supr, TeclasMetodosEn.Borrar);
            t.Buscar = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.F2, TeclasMetodosEn.Buscar);
            t.Cerrar = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.Escape, TeclasMetodosEn.Cerrar);
            t.Grabar = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.F12, TeclasMetodosEn.Grabar);
            t.Imprimir = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.CtrlP, TeclasMetodosEn.Imprimir);
            t.Nuevo = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.CtrlN, TeclasMetodosEn.Nuevo);
            t.Valorar = new TeclaAtajoVO(u.c.Usuario.Codigo, TeclasEn.F7, TeclasMetodosEn.Valorar);

            return t;
        }

        private void buttonConf1_Click(object sender, EventArgs e)
        {
            // Resets only the screen and Tcls; nothing is stored until buttonGrabar is clicked.
            this.Poner(this.ConfiguracionPorDefecto());
        }

        private void Poner(BLL.TeclasAtajosBLL t)
        {
            // Must come first: setting SelectedItem below raises SelectedIndexChanged, and those
            // handlers write into Tcls, so they have to write into the new set.
            this.Tcls = t;

            comboBoxAbrir.SelectedItem = t.Abrir.Tecla;
            comboBoxActualizar.SelectedItem = t.Actualizar.Tecla;
            comboBoxAnular.SelectedItem = t.Anular.Tecla;
            comboBoxAyuda.SelectedItem = t.Ayuda.Tecla;
            comboBoxBorrar.SelectedItem = t.Borrar.Tecla;
            comboBoxBuscar.SelectedItem = t.Buscar.Tecla;
            comboBoxCerrar.SelectedItem = t.Cerrar.Tecla;
            comboBoxGrabar.SelectedItem = t.Grabar.Tecla;
            comboBoxImprimir.SelectedItem = t.Imprimir.Tecla;
            comboBoxNuevo.SelectedItem = t.Nuevo.Tecla;
            comboBoxValorar.SelectedItem = t.Valorar.Tecla;

            // Final check once all eleven combos show the new set.
            Validar();
        }

        private void comboBoxAbrir_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Like every handler below, it skips when its entry is null, otherwise copies the
            // chosen key into the entry and revalidates, so labelResumen and buttonGrabar follow
            // every change.
            if (Tcls.Abrir == null) return;
            Tcls.Abrir.Tecla = (TeclasEn)comboBoxAbrir.SelectedItem;
            Validar();
        }

        private void comboBoxCerrar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tcls.Cerrar == null) return;
            Tcls.Cerrar.Tecla = (TeclasEn)comboBoxCerrar.SelectedItem;
            Validar();
        }

        private void comboBoxImprimir_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tcls.Imprimir == null) return;
            Tcls.Imprimir.Tecla = (TeclasEn)comboBoxImprimir.SelectedItem;
            Validar();
        }

        private void comboBoxBorrar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tcls.Borrar == null) return;
            Tcls.Borrar.Tecla = (TeclasEn)comboBoxBorrar.SelectedItem;
            Validar();
        }

        private void comboBoxAnular_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tcls.Anular == null) return;
            Tcls.Anular.Tecla = (TeclasEn)comboBoxAnular.SelectedItem;
            Validar();
        }

        private void comboBoxValorar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tcls.Valorar == null) return;
            Tcls.Valorar.Tecla = (TeclasEn)comboBoxValorar.SelectedItem;
            Validar();
        }

        private void comboBoxNuevo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tcls.Nuevo == null) return;
            Tcls.Nuevo.Tecla = (TeclasEn)comboBoxNuevo.SelectedItem;
            Validar();
        }

        private void comboBoxAyuda_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tcls.Ayuda == null) return;
            Tcls.Ayuda.Tecla = (TeclasEn)comboBoxAyuda.SelectedItem;
            Validar();
        }

        private void comboBoxGrabar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tcls.Grabar == null) return;
            Tcls.Grabar.Tecla = (TeclasEn)comboBoxGrabar.SelectedItem;
            Validar();
        }

        private void comboBoxActualizar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tcls.Actualizar == null) return;
            Tcls.Actualizar.Tecla = (TeclasEn)comboBoxActualizar.SelectedItem;
            Validar();
        }

        private void comboBoxBuscar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tcls.Buscar == null) return;
            // The cast expects the combo to hold TeclasEn values, as Poner assigns them.
            Tcls.Buscar.Tecla = (TeclasEn)comboBoxBuscar.SelectedItem;
            Validar();
        }
    }
}
