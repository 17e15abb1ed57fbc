/*
 * Validates an albaran and one of its packages against clients, departments, routes and the
 * route's agencies, then draws a 4 x 6 inch shipping label for it as a GDI+ bitmap. The checks run
 * in a fixed order and stop at the first failed lookup, returning a failed ResultVO with its
 * message. Once every lookup passes, the method builds the recipient and sender address strings
 * and the amount texts. The sender can be swapped for the route's origin agency. It then draws the
 * label in bands from top to bottom, at fixed pixel positions. The caller receives the bitmap
 * wrapped in a successful ResultVO; the AlbaranVO passed in is also changed, because its
 * destination agency description is filled in.
 */
using System;
using System.Drawing;
using SB2.Commons.Tools.Winforms;
using SkiaSharp.Views.Desktop;
using System.Drawing.Drawing2D;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using SkiaSharp;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.Plataformas.ZOOM
{
    public partial class ZoomWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Failures come back as ResultVO with Ok false and code 0, and success as code 1. When
        /// _VerificarRuta is false, routes of any platform are accepted. When
        /// ConvertirImagenesA1Bit is true, the route logo and the client logo are both turned to
        /// 1-bit before drawing.
        /// </summary>
        public ResultVO<System.Drawing.Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit, bool _VerificarRuta)
        {

            // Verificar los datos de la Ruta:
            //0-Ruta errona, no se imprime la etiqueta
            if (_a.RutaCodigo == 0)
            {
                // A route code of 0 is rejected before any database lookup runs.
                return new ResultVO<Bitmap>(false, "Ruta errona", 0);
            }

            // Verificar que tenemos datos de con que artículo vamos a ligar las etiquetas impresas:
            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                // ArticuloCodigo is later printed in large type in the top right band, so an empty
                // value stops the label here.
                return new ResultVO<Bitmap>(false, "No tenemos el artículo con el cual ligar la etiqueta", 0);
            }

            ClientesBLL _clienteBLL = new ClientesBLL();
            ResultVO<ClienteVO> _Cliente = _clienteBLL.BuscarPorCodigo(_a.ClienteCodigo, null);
            if (!_Cliente.Ok)
            {
                // The client lookup's failure is handed back through the ResultVO constructor that
                // takes another result.
                return new ResultVO<Bitmap>(_Cliente);
            }

            // An Ok lookup that returns Id 0 means no client matched the code, and it is treated
            // as not found.
            if (_Cliente.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No se ha encontrado ningún cliente con el código del albarán", 0);
            }

            ResultVO<SkiaSharp.SKImage> _LogoCliente = _clienteBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo, null);
            if (!_LogoCliente.Ok)
            {
                return new ResultVO<Bitmap>(false, _LogoCliente.Message, 0);
            }
            // The logo is stored on the client value and read back near the end, where it is drawn
            // in the bottom right corner.
            _Cliente.Value.ClienteLogo = _LogoCliente.Value;

            // The department is checked only when the albaran names one and the client is set to
            // use department data. Its result serves only this check and nothing from it is drawn.
            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo) && _Cliente.Value.DatosUtilizar == DatosUtilizarEn.Departamentos)
            {
                ResultVO<DepartamentoVO> _resDpto = new DepartamentosBLL().BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!_resDpto.Ok)
                {
                    return new ResultVO<Bitmap>(_resDpto);
                }

                if (_resDpto.Value.Id == 0)
                {
                    return new ResultVO<Bitmap>(false, "El departamento del cliente no existe", 0);
                }
            }

            RutasBLL _rutaBLL = new RutasBLL();
            ResultVO<RutaVO> _resRuta = _rutaBLL.BuscarPorCodigo(_a.RutaCodigo);

            // A route counts as not found when its Id is 0, the same convention used for clients
            // and agencies.
            if (_resRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "Ruta tiene el código " + _a.RutaCodigo + " no se ha encontrado ninguna ruta con ese código", 0);
            }

            // With verification on, the route must belong to PlataformaEn.ZOOM.
            if (_VerificarRuta && _resRuta.Value.PlataformaCodigo != PlataformaEn.ZOOM)
            {
                return new ResultVO<Bitmap>(false, "Ruta no pertenece a PUENTE PAQUETERIAS", 0);
            }

            ResultVO<SkiaSharp.SKImage> _LogoRuta = _rutaBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo, null);
            if (!_LogoRuta.Ok)
            {
                return new ResultVO<Bitmap>(false, _LogoRuta.Message, 0);
            }
            // The route logo is attached to the route value and drawn in the top left box.
            _resRuta.Value.RutaLogo = _LogoRuta.Value;

            AgenciaRutasBLL _agenciaRutaBLL = new AgenciaRutasBLL();
            // The destination agency is looked up by route code plus the albaran's
            // AgenciaDestinoCodigo. Both the Ok flag and Id 0 are checked.
            ResultVO<AgenciaRutaVO> _resAgenciaRuta = _agenciaRutaBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!_resAgenciaRuta.Ok)
            {
                return new ResultVO<Bitmap>(_resAgenciaRuta);
            }

            if (_resAgenciaRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "no se ha encontrado ninguna agencia puente:" + _a.AgenciaDestinoCodigo + " con la ruta:" + _a.RutaCodigo, 0);
            }

            // The origin agency is the one whose code is stored on the route itself. Its
            // RazonSocial, Telefono and Web fill the header, and it can replace the sender block.
            ResultVO<AgenciaRutaVO> _resAgenciaRutaOrigen = _agenciaRutaBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _resRuta.Value.AgenciaCodigo);

            if (!_resAgenciaRutaOrigen.Ok)
            {
                return new ResultVO<Bitmap>(_resAgenciaRutaOrigen);
            }

            if (_resAgenciaRutaOrigen.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "no se ha encontrado ninguna agencia puente:" + _resRuta.Value.AgenciaCodigo + " con la ruta:" + _a.RutaCodigo, 0);
            }

            // This writes into the caller's AlbaranVO, so the agency name remains on the albaran
            // after the method returns, even though a bitmap is the result.
            _a.AgenciaDestinoDescripcion = _resAgenciaRuta.Value.Nombre;

            var _idAlbaran = _a.Albaran.ToString();

            string _DestinatarioNombre, _DestinatarioDireccion;
            _DestinatarioNombre = _DestinatarioDireccion = "";

            _DestinatarioNombre = _a.Destinatario.Nombre;

            // The recipient address is built as Via, Direccion, then ", Nº " plus Numero, then
            // Piso. Each part is trimmed, and blank parts are skipped. For example, Via "C/",
            // Direccion "Mayor", Numero "5" and Piso "2A" give "C/ Mayor, Nº 5 2A".
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                _DestinatarioDireccion = _a.Destinatario.Via.Trim() + " ";
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                _DestinatarioDireccion += _a.Destinatario.Direccion.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                _DestinatarioDireccion = _DestinatarioDireccion + ", Nº " + _a.Destinatario.Numero.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                _DestinatarioDireccion = _DestinatarioDireccion + " " + _a.Destinatario.Piso.Trim();
            }

            string _RemitenteDireccionCompleta;
            // The sender address is assembled with the same rules as the recipient's. A value with
            // only Numero set comes out as ", Nº 5".
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                _RemitenteDireccionCompleta = _a.Remitente.Via.Trim() + " ";
            }
            else
            {
                _RemitenteDireccionCompleta = "";
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                _RemitenteDireccionCompleta = _RemitenteDireccionCompleta + _a.Remitente.Direccion.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                _RemitenteDireccionCompleta = _RemitenteDireccionCompleta + ", Nº " + _a.Remitente.Numero.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                _RemitenteDireccionCompleta = _RemitenteDireccionCompleta + " " + _a.Remitente.Piso.Trim();
            }

            string _RemitenteDireccion1 = _RemitenteDireccionCompleta;

            string _remitenteNombre = _a.Remitente.Nombre;

            string _RemitenteCodigoPostal = _a.Remitente.CodigoPostal;

            string _RemitenteTelefono = _a.Remitente.Telefono;

            string _RemitentePoblacion = _a.Remitente.Poblacion;

            //Cuando la ruta está marcada para sustituir los siguientes datos se  cambian por los datos de la agencia puente de la ruta:
            //DireccionRemitente
            //TelefonoRemitente
            //PoblacionRemitente
            //CodigoPostalRemitente
            //NombreRemitente
            if (_resRuta.Value.SustituirRemitentePorAgencia)
            {
                // When the route flag is set, all five sender fields come from the origin agency,
                // with RazonSocial used as the name. The recipient data is left untouched.
                _RemitenteDireccion1 = _resAgenciaRutaOrigen.Value.Direccion;
                _RemitenteTelefono = _resAgenciaRutaOrigen.Value.Telefono;
                _RemitentePoblacion = _resAgenciaRutaOrigen.Value.Poblacion;
                _RemitenteCodigoPostal = _resAgenciaRutaOrigen.Value.CodigoPostal;
                _remitenteNombre = _resAgenciaRutaOrigen.Value.RazonSocial;
            }

            // ******************************************************
            // DESDE AQUI SE EMPIEZA A PINTAR LOS DATOS
            // ******************************************************

            string _textoTotalImporte = "0.0";
            // These texts default to "0.0" so that the amount lines always show a figure.
            string _textoPortes = "0.0";
            string _textoReembolso = "0.0";

            decimal _TotalImporte = 0;
            // Portes is shown only for a nonzero total that is paid at destination. Mercancia is
            // the sum of that total and the reembolso. For example, Total 12.5 debido with
            // Reembolso 40 gives Portes 12.5, Contra 40.0 and Mercancia 52.5. The "0.0" format
            // rounds to one decimal and uses the current culture's decimal separator.
            if (_a.Total != 0 && _a.PortesDebido)
            {
                _textoPortes = _a.Total.ToString("0.0");
                _TotalImporte += _a.Total;
            }
            if (_a.Reembolso != 0)
            {
                _textoReembolso = _a.Reembolso.ToString("0.0");
                _TotalImporte += _a.Reembolso;
            }
            if (_TotalImporte != 0)
            {
                _textoTotalImporte = _TotalImporte.ToString("0.0");
            }


            // *************************************************
            // PINTAR LA ETIQUETA
            // *************************************************

            //creamos bitmap del formato etiqueta

            Bitmap _bitmap = new Bitmap(812, 1218);
            // 812 x 1218 pixels at 203 dpi is 4 x 6 inches. All coordinates below are in these
            // pixels.
            _bitmap.SetResolution(203F, 203F); //Este es el formato estándar de impresoras de sobremesa.
            Graphics _graphics = Graphics.FromImage(_bitmap);

            System.Drawing.Pen blackPenMuyGordo = new System.Drawing.Pen(Color.Black, 3);

            _graphics.Clear(Color.White);

            // The border is drawn to 811 x 1217, the last pixel indexes, so its right and bottom
            // edges stay inside the bitmap.
            _graphics.DrawRectangle(blackPenMuyGordo, 0, 0, 811, 1217);

            // A default StringFormat aligns text near, so despite its name every string using it
            // starts at the given point instead of being centred.
            StringFormat drawFormatCentered = new StringFormat();

            //Anti-Aliasing off
            _graphics.SmoothingMode = SmoothingMode.None;
            // Smoothing, interpolation and pixel offset are set so that lines and scaled images
            // keep hard edges with no grey blending.
            _graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            _graphics.PixelOffsetMode = PixelOffsetMode.None;

            // ToBitmap from SkiaSharp.Views.Desktop turns the SKImage into a GDI+ bitmap. The
            // null-conditional call skips the logo block when the route has no logo.
            Image _logo = _resRuta.Value.RutaLogo?.ToBitmap();
            if (_logo != null)
            {
                // The logo is fitted to a 404 x 160 box on white and drawn into that same box at
                // (11, 15), above the first divider at y 175.
                _logo = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(_logo), 404, 160, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    _logo = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new Bitmap(_logo));
                }
                _graphics.DrawImage(_logo, 11, 15, 404, 160);
            }

            // The origin agency's name, phone and web go to the right of the logo, at x 445 to
            // 465.
            _graphics.DrawString(_resAgenciaRutaOrigen.Value.RazonSocial, new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 445, 40, drawFormatCentered);
            _graphics.DrawString(_resAgenciaRutaOrigen.Value.Telefono, new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 445, 70, drawFormatCentered);
            _graphics.DrawString(_resAgenciaRutaOrigen.Value.Web, new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 465, 140, drawFormatCentered);
            _graphics.DrawLine(blackPenMuyGordo, 0, 175, 811, 175);

            // The Referencia1 Code 128 barcode and its caption fill the left of the band between y
            // 175 and 290. The caption goes through Util.MaxLength with 40.
            if (!string.IsNullOrEmpty(_a.Referencia1))
            {
                CodeBar128Gen _barcodeGenerator128 = new CodeBar128Gen();
                _barcodeGenerator128.DataToEncode = _a.Referencia1;
                _graphics.DrawImage(_barcodeGenerator128.Bmp.ToBitmap(), 50, 190, 475, 75);  //CodigoBarras superior
                _graphics.DrawString(Util.MaxLength("Ref: " + _a.Referencia1, 40), new System.Drawing.Font("Arial", 7, FontStyle.Bold), Brushes.Black, 50, 265);
            }

            // Referencia2 gets a second barcode near the bottom edge, at y 1100, captioned
            // "Contra".
            if (!string.IsNullOrEmpty(_a.Referencia2))
            {
                CodeBar128Gen barcodeGenerator128 = new CodeBar128Gen();
                barcodeGenerator128.DataToEncode = _a.Referencia2;
                _graphics.DrawImage(barcodeGenerator128.Bmp.ToBitmap(), 40, 1100, 455, 75);  //CODIGO DE BARRAS DE LA ETIQUETA
                _graphics.DrawString(Util.MaxLength("Contra: " + _a.Referencia2, 40), new System.Drawing.Font("Arial", 7, FontStyle.Bold), Brushes.Black, 40, 1175);
            }

            _graphics.DrawLine(blackPenMuyGordo, 0, 290, 811, 290);
            // A vertical divider at x 580 splits the top band, leaving the date and the article
            // code on the right.
            _graphics.DrawLine(blackPenMuyGordo, 580, 175, 580, 290);
            _graphics.DrawString(_a.Fecha.ToString("dd/MM/yyyy"), new System.Drawing.Font("Arial", 10, FontStyle.Bold), Brushes.Black, 610, 185, drawFormatCentered);
            _graphics.DrawString(_a.ArticuloCodigo, new System.Drawing.Font("Arial", 20, FontStyle.Bold), Brushes.Black, 610, 220, drawFormatCentered);

            // Each `_pY += n` argument yields the new value, so the recipient lines land at y 325,
            // 350, 375, 405 and 430. The divider below is fixed at 475 and does not follow _pY.
            int _pY = 290;
            int _longMaxLinea = 46;


            _graphics.DrawString("Datos Destinatario:", new System.Drawing.Font("Arial", 11, FontStyle.Bold), Brushes.Black, 10, _pY, drawFormatCentered);

            _graphics.DrawString(Util.MaxLength(_DestinatarioNombre, _longMaxLinea), new System.Drawing.Font("Arial", 9, FontStyle.Bold), Brushes.Black, 10, _pY += 35, drawFormatCentered);

            _graphics.DrawString(Util.MaxLength(_DestinatarioDireccion, _longMaxLinea), new System.Drawing.Font("Arial", 9, FontStyle.Bold), Brushes.Black, 10, _pY += 25, drawFormatCentered);

            _graphics.DrawString(Util.MaxLength(_a.Destinatario.CodigoPostal + " - " + _a.Destinatario.Poblacion, _longMaxLinea), new System.Drawing.Font("Arial", 9, FontStyle.Bold), Brushes.Black, 10, _pY += 25, drawFormatCentered);

            _graphics.DrawString(Util.MaxLength("Teléfono: " + _a.Destinatario.Telefono, _longMaxLinea), new System.Drawing.Font("Arial", 9, FontStyle.Bold), Brushes.Black, 10, _pY += 30, drawFormatCentered);

            _graphics.DrawString(Util.MaxLength("Contacto: " + _a.Destinatario.Contacto, _longMaxLinea), new System.Drawing.Font("Arial", 9, FontStyle.Bold), Brushes.Black, 10, _pY += 25, drawFormatCentered);
            _graphics.DrawLine(blackPenMuyGordo, 0, 475, 811, 475);

            // The destination agency code and name use the description stored at the albaran
            // update above.
            _graphics.DrawString(_a.AgenciaDestinoCodigo + " - " + _a.AgenciaDestinoDescripcion, new System.Drawing.Font("Arial", 15, FontStyle.Bold), Brushes.Black, 25, 480, drawFormatCentered);

            // The main barcode depends on ExpedicionOrigen. When it is empty, the data is
            // AgenciaCargoCodigo, then the albaran number, then the package number. Lengths 16, 22
            // and 14 encode ExpedicionOrigen plus the package number. Any other length draws no
            // main barcode.
            if (_a.ExpedicionOrigen == "")
            {
                CodeBar128Gen _barcodeGenerator128 = new CodeBar128Gen();
                // The package number is appended without padding, so package 3 and package 12 give
                // data of different lengths.
                _barcodeGenerator128.DataToEncode = _a.AgenciaCargoCodigo + _idAlbaran + _Bulto.Bulto.ToString();
                _graphics.DrawImage(_barcodeGenerator128.Bmp.ToBitmap(), 50, 550, 700, 100);
                //Consigna Externa
                _graphics.DrawString(_a.AgenciaCargoCodigo, new System.Drawing.Font("Arial", 21, FontStyle.Regular), Brushes.Black, 40, 650, drawFormatCentered);

                //Consigna Interna ALB
                _graphics.DrawString(_idAlbaran, new System.Drawing.Font("Arial", 24, FontStyle.Bold), Brushes.Black, 250, 650, drawFormatCentered);
                _graphics.DrawString(_Bulto.Bulto.ToString(), new System.Drawing.Font("Arial", 21, FontStyle.Regular), Brushes.Black, 650, 650, drawFormatCentered);
            }

            if (_a.ExpedicionOrigen.Length == 16)
            {
                CodeBar128Gen _barcodeGenerator128 = new CodeBar128Gen();
                _barcodeGenerator128.DataToEncode = _a.ExpedicionOrigen + _Bulto.Bulto.ToString();
                // For 16 characters, the first 6 and the remaining 10 are printed as separate
                // texts, with the package number at x 650.
                string _expedicion_1 = _a.ExpedicionOrigen.Substring(0, 6);
                string _expedicion_2 = _a.ExpedicionOrigen.Substring(6, 10);
                _graphics.DrawImage(_barcodeGenerator128.Bmp.ToBitmap(), 50, 550, 700, 100);
                //Parte Expedicion Origen
                _graphics.DrawString(_expedicion_1, new System.Drawing.Font("Arial", 21, FontStyle.Regular), Brushes.Black, 40, 650, drawFormatCentered);
                //Consigna Interna
                _graphics.DrawString(_expedicion_2, new System.Drawing.Font("Arial", 24, FontStyle.Bold), Brushes.Black, 250, 650, drawFormatCentered);
                _graphics.DrawString(_Bulto.Bulto.ToString(), new System.Drawing.Font("Arial", 21, FontStyle.Regular), Brushes.Black, 650, 650, drawFormatCentered);

            }
            if (_a.ExpedicionOrigen.Length == 22)
            {
                CodeBar128Gen _barcodeGenerator128 = new CodeBar128Gen();
                _barcodeGenerator128.DataToEncode = _a.ExpedicionOrigen + _Bulto.Bulto.ToString();
                // For 22 characters, the text is split 6/6/10 and the package number is appended,
                // all joined by "/". For example, ABCDEFGHIJKLMNOPQRSTUV with package 3 prints
                // ABCDEFGHIJKL split as ABCDEF/GHIJKL/MNOPQRSTUV/3.
                string _expedicionEnvioV48 = _a.ExpedicionOrigen.Substring(0, 6) + @"/" + _a.ExpedicionOrigen.Substring(6, 6) + @"/" + _a.ExpedicionOrigen.Substring(12, 10) + @"/" + _Bulto.Bulto.ToString();
                _graphics.DrawImage(_barcodeGenerator128.Bmp.ToBitmap(), 50, 550, 700, 100);
                //Parte Expedicion Origen
                _graphics.DrawString(_expedicionEnvioV48, new System.Drawing.Font("Arial", 21, FontStyle.Regular), Brushes.Black, 40, 650, drawFormatCentered);
            }

            if (_a.ExpedicionOrigen.Length == 14)
            {
                CodeBar128Gen _barcodeGenerator128 = new CodeBar128Gen();
                _barcodeGenerator128.DataToEncode = _a.ExpedicionOrigen + _Bulto.Bulto.ToString();
                // For 14 characters, the printed text is exactly the barcode data.
                string _contraSeur = _a.ExpedicionOrigen + _Bulto.Bulto.ToString();
                _graphics.DrawImage(_barcodeGenerator128.Bmp.ToBitmap(), 50, 550, 700, 100);
                _graphics.DrawString(_contraSeur, new System.Drawing.Font("Arial", 21, FontStyle.Regular), Brushes.Black, 40, 650, drawFormatCentered);
            }

            // _pY is reset to fixed positions for the lower bands, whatever the earlier lines
            // used.
            _pY = 730;

            //Línea Bulto/Bultos
            _graphics.DrawLine(blackPenMuyGordo, 0, _pY, 811, _pY);
            // Shows the package position in the albaran, for example "Bultos: 2 de 5".
            var _textoBulto = string.Format("Bultos: {0} de {1}", _Bulto.Bulto.ToString(), _a.Bultos.ToString());
            _graphics.DrawString(_textoBulto, new System.Drawing.Font("Arial", 20, FontStyle.Bold), Brushes.Black, 550, 740, drawFormatCentered);

            decimal _Peso = _Bulto.Peso;
            // A package weight of 0 falls back to the albaran's total weight.
            if (_Peso == 0)
            {
                _Peso = _a.Peso;
            }

            string _textoPeso = _Peso.ToString("0.0") + " KGS";

            _graphics.DrawString(_textoPeso, new System.Drawing.Font("Arial", 15, FontStyle.Bold), Brushes.Black, 550, 800, drawFormatCentered);


            // The amount texts come from the computation above, with the merchandise total in a
            // larger font.
            _graphics.DrawString("Portes: " + _textoPortes + " €", new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 25, 740, drawFormatCentered);
            _graphics.DrawString("Contra: " + _textoReembolso + " €", new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 25, 765, drawFormatCentered);
            _graphics.DrawString("Mercancia: " + _textoTotalImporte + " €", new System.Drawing.Font("Arial", 12, FontStyle.Bold), Brushes.Black, 25, 800, drawFormatCentered);

            _pY = 850;
            _graphics.DrawLine(blackPenMuyGordo, 0, _pY, 811, _pY);

            // Observaciones is split after 48 characters. Everything past that goes on the second
            // line with no limit, so a 60-character note prints 48 and then 12.
            int _longMaxLineaObservaciones = 48;

            string _txtObservacion1 = _a.Observaciones;
            string _txtObservacion2 = "";

            if (_txtObservacion1.Length > _longMaxLineaObservaciones)
            {
                _txtObservacion2 = _a.Observaciones.Substring(_longMaxLineaObservaciones);
                _txtObservacion1 = _txtObservacion1.Substring(0, _longMaxLineaObservaciones);
            }

            // These lines land at y 860 and 885. The next step moves _pY to 920 for the divider.
            _graphics.DrawString("Observaciones: " + _txtObservacion1, new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _pY += 10, drawFormatCentered);
            _graphics.DrawString(_txtObservacion2, new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _pY += 25, drawFormatCentered);

            _pY += 35;

            _graphics.DrawLine(blackPenMuyGordo, 0, _pY, 811, _pY);

            // Sender lines are capped at 33 characters, and at 30 for the postcode and phone
            // lines. The client logo shares this band from x 525.
            int _longMaxLineaRemitente = 33;

            _graphics.DrawString("Remitente", new System.Drawing.Font("Arial", 11, FontStyle.Bold), Brushes.Black, 10, _pY += 5, drawFormatCentered);
            // The sender lines fall at y 970, 995, 1020 and 1045, below the "Remitente" heading at
            // 925.
            _graphics.DrawString(Util.MaxLength(_remitenteNombre, _longMaxLineaRemitente), new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _pY += 45, drawFormatCentered);
            _graphics.DrawString(Util.MaxLength(_RemitenteDireccion1, _longMaxLineaRemitente), new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _pY += 25, drawFormatCentered);
            _graphics.DrawString(Util.MaxLength(_RemitenteCodigoPostal + " - " + _RemitentePoblacion, _longMaxLineaRemitente - 3), new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _pY += 25, drawFormatCentered);
            _graphics.DrawString(Util.MaxLength("Teléfono: " + _RemitenteTelefono, _longMaxLineaRemitente - 3), new System.Drawing.Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _pY += 25, drawFormatCentered);

            Image cliente = _Cliente.Value.ClienteLogo?.ToBitmap();
            if (cliente != null)
            {
                // The client logo is fitted to 260 x 260 on white and drawn at (525, 925),
                // reaching y 1185, to the right of the Referencia2 barcode.
                cliente = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(cliente), 260, 260, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    cliente = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new Bitmap(cliente));
                }
                _graphics.DrawImage(cliente, 525, 925, 260, 260);
            }

            // The result holds the drawn bitmap with an empty message and code 1.
            return new ResultVO<System.Drawing.Bitmap>(_bitmap, true, "", 1);
        }


    }
}
