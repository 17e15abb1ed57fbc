/*
 * Prepares the two-part receipt report: Ini finds the sale invoice behind a receipt and writes its
 * prefixed number into the upper and lower receipt labels and barcodes. It can also load the
 * company logo into both picture boxes. It then stores the receipt's payment count on the receipt,
 * binds the invoice and receipt to the report's binding sources, and checks that the invoice's
 * client exists and is active. Any failed lookup or thrown exception ends the call with a ResultVO
 * whose Ok is false and whose Message says why.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

using SkiaSharp.Views.Desktop;

using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Reportes
{
    public partial class RecibosReport2 : XtraReport
    {
        #region DECLARACION Focal
        /// <summary>
        /// These lookup objects are created on first use and kept, so later calls to Ini on the
        /// same report reuse them.
        /// </summary>
        FacturasBLL FacBll;
        SociedadesBLL SoBll;
        ClientesBLL cBll;
        CobrosBLL cobll;
        #endregion

        #region CONSTRUCTOR
        public RecibosReport2()
        {
            InitializeComponent();
        }
        #endregion

        #region METODOS PUBLICOS
        /// <summary>
        /// Must run before the report is rendered, because the receipt numbers, barcodes, logos and
        /// data sources are all set here.
        /// </summary>
        public ResultVO Ini(ReciboVO _Reci, bool _LogotipoImprimir, bool _CodigoBarraImprimir)
        {
            ResultVO Resp = new ResultVO();
            // Starts as failure so that every early return reports Ok false.
            Resp.Ok = false;
            try
            {
                if (FacBll == null)
                {
                    FacBll = new FacturasBLL();
                }

                // The invoice is looked up as a sale by the receipt's invoice number and company
                // code.
                ResultVO<FacturaVO> rtoFac = FacBll.BuscarPorFactura(FacturaTipoEn.VENTA, false, _Reci.FacturaNumero, _Reci.SociedadCodigo);
                if (!rtoFac.Ok)
                {
                    Resp.Ok = false;
                    Resp.Message = rtoFac.Message;
                    return Resp;
                }
                FacturaVO FacEdit = rtoFac.Value;

                // The prefix and number are joined with no separator, so prefix "A" and number 15
                // give "A15".
                xrLabelRecibo1.Text = FacEdit.FacturaPrefijo + FacEdit.Numero.ToString();
                xrLabelRecibo2.Text = FacEdit.FacturaPrefijo + FacEdit.Numero.ToString();
                xrBarCode1.Text = "(34)" + xrLabelRecibo1.Text + "(46)";
                xrBarCode2.Text = "(34)" + xrLabelRecibo1.Text + "(46)";
                //CODIGO DE BARRAS
                xrBarCode1.Visible = _CodigoBarraImprimir;

                //LOGOTIPO
                if (_LogotipoImprimir)
                {
                    if (SoBll == null)
                    {
                        SoBll = new SociedadesBLL();
                    }

                    ResultVO<SociedadVO> rtoSoci = SoBll.BuscarPorCodigo(FacEdit.SociedadCodigo);
                    if (!rtoSoci.Ok)
                    {
                        Resp.Ok = false;
                        Resp.Message = rtoSoci.Message;
                        return Resp;
                    }
                    // When the company has no logo, both picture boxes keep whatever image they
                    // already had.
                    if (rtoSoci.Value.SociedadLogo != null)
                    {
                        Bitmap bmp = rtoSoci.Value.SociedadLogo.ToBitmap();
                        xrPictureBoxLogo1.Image = bmp;
                        xrPictureBoxLogo2.Image = bmp;
                    }
                }

                #region CANTIDAD PAGOS RECIBOS
                // Unlike the other lookups, this one is created anew on every call.
                cobll = new CobrosBLL();
                ResultVO<long> rtoCobroId = cobll.CantidadCobrosPorReciboId(_Reci.Id);
                if (!rtoCobroId.Ok)
                {
                    Resp.Ok = false;
                    Resp.Message = rtoCobroId.Message;
                    return Resp;
                }
                // The count is stored before binding, so the bound receipt already carries it.
                _Reci.CobrosCantidad = rtoCobroId.Value;
                #endregion

                FacturaVObindingSource.DataSource = FacEdit;
                FacturaReciboVObindingSource.DataSource = _Reci;

                #region DATOS CLIENTE
                if (cBll == null)
                {
                    cBll = new ClientesBLL();
                }

                ResultVO<ClienteVO> rtoCliente = cBll.BuscarPorCodigo(FacEdit.ClienteCodigo);
                if (!rtoCliente.Ok)
                {
                    Resp.Ok = false;
                    Resp.Message = rtoCliente.Message;
                    return Resp;
                }
                // A client with Id 0 is treated the same as a missing one. By this point the data
                // sources are already bound even though the call fails.
                if (rtoCliente.Value == null || rtoCliente.Value.Id == 0)
                {
                    Resp.Ok = false;
                    Resp.Message = "El cliente '" + FacEdit.ClienteCodigo + "' no existe";
                    return Resp;
                }
                if (!rtoCliente.Value.Activo)
                {
                    Resp.Ok = false;
                    Resp.Message = "El cliente '" + FacEdit.ClienteCodigo + "' está inactivo";
                    return Resp;
                }
                #endregion

                Resp.Ok = true;
            }
            catch (Exception ex)
            {
                // The inner exception's message is appended, if there is one, so the caller sees
                // both.
                string _Err = ex.Message;
                if (ex.InnerException != null)
                {
                    _Err += "..Inner:" + ex.InnerException.Message;
                }
                return new ResultVO(false, _Err, 0);
            }
            return Resp;
        }
        #endregion
    }
}
