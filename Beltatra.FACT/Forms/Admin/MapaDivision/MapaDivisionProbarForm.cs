/*
 * Tests zone lookups against a list of division entries: seven postal-code boxes are each resolved
 * by MapaDivisionesBLL.ZonaSegunCodigoPostal, and a pair of codes is valued by Valorar. Ini must
 * be called before the button is clicked, because it supplies the list and creates the
 * business-logic object. On success each result goes into its read-only box. On failure the box is
 * cleared and the message appears in the label beside it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    public partial class MapaDivisionProbarForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// The entries every postal-code lookup searches. It is set only by Ini and keeps the
        /// caller's BindingList instance, so later changes the caller makes to that list are seen
        /// by the next click.
        /// </summary>
        BindingList<MapaDivisionVO> Listado;
        MapaDivisionesBLL bll;


        public MapaDivisionProbarForm()
        :base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Mapa_Divisiones;
        }
        private void MapaDivisionProbarForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates bll only on the first call and reuses it afterwards. Later calls just swap the
        /// list.
        /// </summary>
        public void Ini(BindingList<MapaDivisionVO> _Lst)
        {
            if (bll == null) bll = new MapaDivisionesBLL();
            Listado = _Lst;
        }






        private void simpleButtonZonasEstablecer_Click(object sender, EventArgs e)
        {
            // Returning here while Listado is null also keeps bll from being used before Ini has
            // created it, since both are set only in Ini.
            if (Listado == null) return;
            if (Listado.Count < 1) return;


            // All seven rows repeat this pattern, passing an empty string as the third argument.
            ResultVO<string> ret1 = bll.ZonaSegunCodigoPostal(textEditCP1.Text, Listado, "");
            if (ret1.Ok)
                textEditResultado1.Text = ret1.Value;
            else
            {
                textEditResultado1.Text = string.Empty;
                // The label is written only on failure, so a message from an earlier failed click
                // stays visible after a later success in the same row.
                labelControlR1.Text = ret1.Message;
            }

            ResultVO<string> ret2 = bll.ZonaSegunCodigoPostal(textEditCP2.Text, Listado, "");
            if (ret2.Ok)
                textEditResultado2.Text = ret2.Value;
            else
            {
                textEditResultado2.Text = string.Empty;
                labelControlR2.Text = ret2.Message;
            }

            ResultVO<string> ret3 = bll.ZonaSegunCodigoPostal(textEditCP3.Text, Listado, "");
            if (ret3.Ok)
                textEditResultado3.Text = ret3.Value;
            else
            {
                textEditResultado3.Text = string.Empty;
                labelControlR3.Text = ret3.Message;
            }

            ResultVO<string> ret4 = bll.ZonaSegunCodigoPostal(textEditCP4.Text, Listado, "");
            if (ret4.Ok)
                textEditResultado4.Text = ret4.Value;
            else
            {
                textEditResultado4.Text = string.Empty;
                labelControlR4.Text = ret4.Message;
            }


            ResultVO<string> ret5 = bll.ZonaSegunCodigoPostal(textEditCP5.Text, Listado, "");
            if (ret5.Ok)
                textEditResultado5.Text = ret5.Value;
            else
            {
                textEditResultado5.Text = string.Empty;
                labelControlR5.Text = ret5.Message;
            }

            ResultVO<string> ret6 = bll.ZonaSegunCodigoPostal(textEditCP6.Text, Listado, "");
            if (ret6.Ok)
                textEditResultado6.Text = ret6.Value;
            else
            {
                textEditResultado6.Text = string.Empty;
                labelControlR6.Text = ret6.Message;
            }

            ResultVO<string> ret7 = bll.ZonaSegunCodigoPostal(textEditCP7.Text, Listado, "");
            if (ret7.Ok)
                textEditResultado7.Text = ret7.Value;
            else
            {
                textEditResultado7.Text = string.Empty;
                labelControlR7.Text = ret7.Message;
            }

            // Both codes come from the lower group, and only the Codigo part of the returned
            // CodDescVO is shown.
            ResultVO<CodDescVO> ret8 = bll.Valorar(textEditCPMI01.Text, textEditCPMI02.Text);
            if (ret8.Ok)
                textEditCPMIResultado.Text = ret8.Value.Codigo;
            else
            {
                textEditCPMIResultado.Text = string.Empty;
                labelControlCPMIR1.Text = ret8.Message;
            }

        }
    }
}
