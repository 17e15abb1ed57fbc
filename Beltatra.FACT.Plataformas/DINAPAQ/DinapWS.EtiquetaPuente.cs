/*
 * Draws a 4 by 6 inch label at 203 dpi for one bulto of an AlbaranVO on a DINAPAQ route and
 * returns it as a System.Drawing bitmap inside a ResultVO. First it loads and checks the client,
 * an optional department, the route and the destination and origin agencies through the BLL
 * classes. The first failed or empty lookup returns a failed result carrying the lookup's result
 * or a Spanish message. It then builds the address texts and charge amounts and paints the label
 * from top to bottom: logo and origin agency header, reference barcode, recipient, main barcode,
 * counters and amounts, observations, sender and client logo. As a side effect it writes
 * AgenciaDestinoDescripcion back onto the AlbaranVO passed in.
 */
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using System;

namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    public partial class DinapWS: PlataformaBase, IPlataformaServicios
    {

        public override ResultVO<System.Drawing.Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            System.Drawing.Bitmap bmp = null;

            // A RutaCodigo of 0 counts as no route assigned, and nothing can be drawn without the
            // route's agencies.
            if (_a.RutaCodigo == 0)
                return new ResultVO<System.Drawing.Bitmap>(false, "El albarán no tiene ruta asignada.");

            if (String.IsNullOrEmpty(_a.ArticuloCodigo))
                return new ResultVO<System.Drawing.Bitmap>(false, "El servicio del albarán no tiene código.");

            ClientesBLL rClientes = new ClientesBLL();

            // The lookup has two failure cases: a result that is not Ok is passed on as it is, and
            // an Ok result whose Id is 0 counts as a missing client.
            ResultVO<ClienteVO> rCliente = rClientes.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rCliente.Ok)
                return new ResultVO<System.Drawing.Bitmap>(rCliente);

            if(rCliente.Value.Id == 0L)
                return new ResultVO<System.Drawing.Bitmap>(false, "No existe el cliente del albarán.");

            // A failed logo query aborts the label. A client with no logo can still come back Ok
            // with a null image, which the ?. at the end of the method allows for.
            ResultVO<SKImage> rClienteLogo = rClientes.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!rClienteLogo.Ok)
                return new ResultVO<System.Drawing.Bitmap>(false, rClienteLogo.Message);

            rCliente.Value.ClienteLogo = rClienteLogo.Value;

            // Both names start as RazonSocial; the second switches to NombreFenlarexl only when
            // the client's DatosUtilizar setting asks for it.
            String RazonSocialCliente = rCliente.Value.RazonSocial;
            String NombreFenlarexlCliente = rCliente.Value.RazonSocial;

            if (rCliente.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
                NombreFenlarexlCliente = rCliente.Value.NombreFenlarexl;

            // The department is only checked when the albarán has a department code and the client
            // is set to Departamento. A failed lookup or an Id of 0 stops the label.
            if (!System.String.IsNullOrEmpty(_a.DepartamentoCodigo) && rCliente.Value.DatosUtilizar == DatosUtilizarEn.Departamento)
            {
                BLL.DepartamentosBLL rDepartamentos = new BLL.DepartamentosBLL();
                ResultVO<DepartamentoVO> rDepartamento = rDepartamentos.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!rDepartamento.Ok)
                    return new ResultVO<System.Drawing.Bitmap>(rDepartamento);

                if (rDepartamento.Value.Id == 0L)
                    return new ResultVO<System.Drawing.Bitmap>(false, "No existe el departamento en la ficha del cliente.");

                String DepaDescripcion = rDepartamento.Value.Direccion.Nombre;
            }

            RutasBLL rRutas = new RutasBLL();
            ResultVO<RutaVO> rRuta = rRutas.BuscarPorCodigo(_a.RutaCodigo);
            // As with the client, an Id of 0 means the route code was not found.
            if (rRuta.Value.Id == 0L)
                return new ResultVO<System.Drawing.Bitmap>(false, "No existe la ruta " + _a.RutaCodigo.ToString() + " del albaran");

            // Only routes whose PlataformaCodigo is DINAPAQ may print this label layout.
            if (rRuta.Value.PlataformaCodigo != PlataformaEn.DINAPAQ)
                return new ResultVO<System.Drawing.Bitmap>(false, "Esta ruta no es de la plataforma DINAPAQ");

            ResultVO<SKImage> rRutaLogo = rRutas.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!rRutaLogo.Ok)
                return new ResultVO<System.Drawing.Bitmap>(false, rRutaLogo.Message);

            rRuta.Value.RutaLogo = rRutaLogo.Value;

            //buscamos la agencia destino
            AgenciaRutasBLL rAgenciasRuta = new AgenciaRutasBLL();
            // The destination agency is looked up within this route by the albarán's
            // AgenciaDestinoCodigo. An Id of 0 means that agency does not belong to the route.
            ResultVO<AgenciaRutaVO> rAgenciaRutaDestino = rAgenciasRuta.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!rAgenciaRutaDestino.Ok)
                return new ResultVO<System.Drawing.Bitmap>(rAgenciaRutaDestino);

            if (rAgenciaRutaDestino.Value.Id == 0L)
            {
                return new ResultVO<System.Drawing.Bitmap>(false, String.Format("No existe la agencia {0} en la ruta {1}.", _a.AgenciaDestinoCodigo, _a.RutaCodigo));
            }

            //buscamos la agencia origen
            ResultVO<AgenciaRutaVO> rAgenciaRutaOrigen = rAgenciasRuta.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, rRuta.Value.AgenciaCodigo);
            // The origin agency is the route's own AgenciaCodigo, not the albarán's
            // AgenciaOrigenCodigo. Its name, phone and web fill the label header.
            if (!rAgenciaRutaOrigen.Ok)
            {
                return new ResultVO<System.Drawing.Bitmap>(rAgenciaRutaOrigen);
            }

            if (rAgenciaRutaOrigen.Value.Id == 0L)
                return new ResultVO<System.Drawing.Bitmap>(false, String.Format("No existe la agencia {0} en la ruta {1}.", rRuta.Value.AgenciaCodigo, _a.RutaCodigo));

            String ArticuloCodigo = _a.ArticuloCodigo;
            String NombreArticulo = _a.ArticuloNombre;

            // This change is visible to the caller, and the destination agency line further down
            // reads it back.
            _a.AgenciaDestinoDescripcion = rAgenciaRutaDestino.Value.Nombre;

            // The default code is the albarán number padded to nine digits; for example, 1234
            // becomes "000001234".
            String AlbaranCodigo = _a.Albaran.ToString("000000000");

            // An ExpedicionOrigen of 22 or more characters replaces the code with its 10
            // characters at indexes 12 to 21. The length test guarantees Substring has room. The
            // barcode data then has 10 characters here instead of 9.
            if (!String.IsNullOrEmpty(_a.ExpedicionOrigen) && _a.ExpedicionOrigen.Length > 21)
                AlbaranCodigo = _a.ExpedicionOrigen.Substring(12, 10);

            // The address is built from non-blank trimmed parts in the order Via, Direccion, ", "
            // plus Numero, then " " plus Piso. For example, "C/", "Mayor", "5" and "2B" give "C/
            // Mayor, 5 2B".
            String RemitenteDireccion = "";

            if (!System.String.IsNullOrWhiteSpace(_a.Remitente.Via))
                RemitenteDireccion = RemitenteDireccion + _a.Remitente.Via.Trim() + " ";

            if (!System.String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
                RemitenteDireccion = RemitenteDireccion + _a.Remitente.Direccion.Trim();

            if (!System.String.IsNullOrWhiteSpace(_a.Remitente.Numero))
                RemitenteDireccion = RemitenteDireccion + ", " + _a.Remitente.Numero.Trim();

            if (!System.String.IsNullOrWhiteSpace(_a.Remitente.Piso))
                RemitenteDireccion = RemitenteDireccion + " " + _a.Remitente.Piso.Trim();

            // The recipient address is joined by the same rules as the sender's.
            String DestinatarioDireccion = "";

            if (!System.String.IsNullOrWhiteSpace(_a.Destinatario.Via))
                DestinatarioDireccion = DestinatarioDireccion + _a.Destinatario.Via.Trim() + " ";

            if (!System.String.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
                DestinatarioDireccion = DestinatarioDireccion + _a.Destinatario.Direccion.Trim();

            if (!System.String.IsNullOrWhiteSpace(_a.Destinatario.Numero))
                DestinatarioDireccion = DestinatarioDireccion + ", " + _a.Destinatario.Numero.Trim();

            if (!System.String.IsNullOrWhiteSpace(_a.Destinatario.Piso))
                DestinatarioDireccion = DestinatarioDireccion + " " + _a.Destinatario.Piso.Trim();

            String ReceptorDireccion = RemitenteDireccion;

            String RemitenteNombre = _a.Remitente.Nombre;

            String RemitenteCodigoPostal = _a.Remitente.CodigoPostal;

            String RemitenteTelefono = _a.Remitente.Telefono;

            String RemitentePoblacion = _a.Remitente.Poblacion;

            // The amounts default to "0.00". PT shows Total only for a nonzero PortesDebido
            // albarán, RM shows Reembolso, and CP shows their sum. Total 12.50 with portes debidos
            // plus Reembolso 30 gives 12.50, 30.00 and 42.50. ToString uses the current culture's
            // decimal separator.
            String Reembolso_Porte = "0.00";

            String Portes = "0.00";

            String Cuantia2 = "0.00";

            Decimal CuantiaImporte = 0M;

            if (_a.Total != 0 && _a.PortesDebido)
            {
                Portes = _a.Total.ToString("0.00");
                CuantiaImporte = CuantiaImporte + _a.Total;
            }

            if (_a.Reembolso != 0)
            {
                Cuantia2 = _a.Reembolso.ToString("0.00");
                CuantiaImporte = CuantiaImporte + _a.Reembolso;
            }

            if(CuantiaImporte != 0)
                Reembolso_Porte = CuantiaImporte.ToString("0.00");

            // The single Code 128 generator is reused: each use sets DataToEncode and then reads
            // Bmp. The reference barcode must therefore be drawn before the main barcode data is
            // assigned.
            Beltatra.Commons.Tools.CodeBar128Gen CodeGen = new Beltatra.Commons.Tools.CodeBar128Gen();
            Beltatra.Commons.Tools.CodeBarI2of5Gen CodeGen2Of5 = new Beltatra.Commons.Tools.CodeBarI2of5Gen();

            // 4 x 203 by 6 x 203 gives 812 by 1218 pixels. The border rectangle at 811 by 1217
            // runs along the last pixel row and column.
            bmp = new System.Drawing.Bitmap(4 * 203, 6 * 203);
            bmp.SetResolution(203, 203);
            System.Drawing.Graphics printerGraphic = System.Drawing.Graphics.FromImage(bmp);

            System.Drawing.Pen penBlack = new System.Drawing.Pen(System.Drawing.Color.Black, 0.25f);
            System.Drawing.Pen penBlackThick = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            System.Drawing.Pen penBlackBorder = new System.Drawing.Pen(System.Drawing.Color.Black, 3);

            printerGraphic.Clear(System.Drawing.Color.White);

            printerGraphic.DrawRectangle(penBlackBorder, 0, 0, 811, 1217);

            System.Drawing.RectangleF rect = new System.Drawing.RectangleF(0, 0, bmp.Width, bmp.Height);

            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();

            // Smoothing and interpolation are turned off, so bars and resized logos are drawn with
            // hard pixel edges and no blended grey.
            printerGraphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            printerGraphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            printerGraphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;

            // ToBitmap from SkiaSharp.Views.Desktop turns the SKImage into a GDI+ image. A route
            // with no logo gives null and the header keeps only the agency text.
            System.Drawing.Image bmRutaLogo = rRuta.Value.RutaLogo?.ToBitmap();

            if (bmRutaLogo != null)
            {
                // The logo is fitted into a 404 by 160 box on white, optionally reduced to 1 bit,
                // and placed at the top left above the divider at y 175.
                bmRutaLogo = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new System.Drawing.Bitmap(bmRutaLogo), 404, 160, System.Drawing.Color.White);

                if (ConvertirImagenesA1Bit)
                    bmRutaLogo = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new System.Drawing.Bitmap(bmRutaLogo));

                printerGraphic.DrawImage(bmRutaLogo, 11, 15, 404, 160);
            }

            // The origin agency's name, phone and web go in the right half of the header, at x 445
            // to 465.
            printerGraphic.DrawString(rAgenciaRutaOrigen.Value.RazonSocial, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 445, 40, sf);

            printerGraphic.DrawString(rAgenciaRutaOrigen.Value.Telefono, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 445, 70, sf);

            printerGraphic.DrawString(rAgenciaRutaOrigen.Value.Web, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 465, 140, sf);

            printerGraphic.DrawLine(penBlackBorder, 0, 175, 811, 175);

            // Referencia1 takes priority over Referencia2. When both are empty, the reference area
            // stays blank. The caption "PEDIDO: " plus the reference is cut to 40 characters.
            if (!String.IsNullOrEmpty(_a.Referencia1))
            {
                CodeGen.DataToEncode = _a.Referencia1;
                printerGraphic.DrawImage(CodeGen.Bmp.ToBitmap(), 50, 190, 475, 75);
                printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength(String.Format("{0}: ", "PEDIDO") + _a.Referencia1, 40), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 50, 265);
            }
            else
            {
                if (!String.IsNullOrEmpty(_a.Referencia2))
                {
                    CodeGen.DataToEncode = _a.Referencia2;
                    printerGraphic.DrawImage(CodeGen.Bmp.ToBitmap(), 50, 190, 475, 75);
                    printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength(String.Format("{0}: ", "PEDIDO") + _a.Referencia2, 40), new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 50, 265);
                }
            }

            // Dividers at y 290 and x 580 close the reference band, leaving a right-hand box for
            // the date and the service code.
            printerGraphic.DrawLine(penBlackBorder, 0, 290, 811, 290);

            printerGraphic.DrawLine(penBlackBorder, 580, 175, 580, 290);

            printerGraphic.DrawString(_a.Fecha.ToString("dd/MM/yyyy"), new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 610, 185, sf);

            printerGraphic.DrawString(_a.ArticuloCodigo, new System.Drawing.Font("Arial", 20, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 610, 220, sf);

            // Despite its name, PosicionX holds the vertical coordinate. Each DrawString advances
            // it by assignment inside the call, so the recipient lines fall at y 325, 350, 375,
            // 405 and 430.
            int PosicionX = 290;

            // Recipient lines are cut to 46 characters so they stay left of the right-hand area at
            // 9 pt.
            int CaracteresLineaDestino = 46;

            printerGraphic.DrawString("DESTINATARIO: ", new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX, sf);

            printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength(_a.Destinatario.Nombre, CaracteresLineaDestino), new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 35, sf);

            printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength(DestinatarioDireccion, CaracteresLineaDestino), new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 25, sf);

            printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength(_a.Destinatario.CodigoPostal + ", " + _a.Destinatario.Poblacion, CaracteresLineaDestino), new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 25, sf);

            printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength("Teléfono: " + _a.Destinatario.Telefono, CaracteresLineaDestino), new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 30, sf);

            printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength("Contacto: " + _a.Destinatario.Contacto, CaracteresLineaDestino), new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 25, sf);

            printerGraphic.DrawLine(penBlackBorder, 0, 475, 811, 475);

            // The destination agency code and the name written back earlier head the band below
            // the divider at y 475.
            printerGraphic.DrawString(_a.AgenciaDestinoCodigo + ", " + _a.AgenciaDestinoDescripcion, new System.Drawing.Font("Arial", 15, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 25, 480, sf);

            // The main barcode encodes AgenciaCargoCodigo, AgenciaOrigenCodigo, the albarán code
            // and the two-digit bulto number with no separators. DatoAgruma has the same parts
            // joined by underscores, for example "01_02_000001234_03".
            CodeGen.DataToEncode = _a.AgenciaCargoCodigo + _a.AgenciaOrigenCodigo + AlbaranCodigo + _Bulto.Bulto.ToString("00");

            String DatoAgruma = _a.AgenciaCargoCodigo + "_" + _a.AgenciaOrigenCodigo + "_" + AlbaranCodigo + "_" + _Bulto.Bulto.ToString("00");

            //Dibujamos el codigo en la etiqueta
            printerGraphic.DrawImage(CodeGen.Bmp.ToBitmap(), 50, 550, 700, 150);
            // The readable text sits at y 700, right under the barcode image, which spans y 550 to
            // 700.
            printerGraphic.DrawString(DatoAgruma, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 214, 700, sf);

            // Both counts are zero-padded to two digits, so bulto 3 of 5 reads "BULTO 03 DE 05".
            String ContadorBulto = String.Format("BULTO {0} DE {1}", _Bulto.Bulto.ToString("00"), _a.Bultos.ToString("00"));

            printerGraphic.DrawString(ContadorBulto, new System.Drawing.Font("Arial", 20, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 550, 740, sf);

            // The weight comes from the albarán, not from _Bulto, so every bulto label of an
            // albarán shows the same figure.
            String PesoBulto = _a.Peso.ToString("0.00") + " Kg";

            printerGraphic.DrawString(PesoBulto, new System.Drawing.Font("Arial", 15, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 550, 800, sf);

            // The three amount lines on the left are PT (portes), RM (reembolso) and CP (their
            // sum), the last in a larger font.
            printerGraphic.DrawString("PT: " + Portes + ",", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 25, 740, sf);

            printerGraphic.DrawString("RM: " + Cuantia2 + ",", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 25, 765, sf);

            printerGraphic.DrawString("CP: " + Reembolso_Porte + ",", new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 25, 800, sf);

            //Linea horizontal divisoria
            PosicionX = 850;
            // From here on, PosicionX restarts at the fixed y 850 for the lower blocks.
            printerGraphic.DrawLine(penBlackBorder, 0, PosicionX, 811, PosicionX);

            int CaracteresLinea = 48;
            String Observaciones = _a.Observaciones;
            String Linea2 = "";

            // Text beyond 48 characters moves whole to a second line; for example, 60 characters
            // print as 48 on the first line and 12 on the second.
            if (Observaciones.Length > CaracteresLinea)
            {
                Linea2 = _a.Observaciones.Substring(CaracteresLinea);
                Observaciones = Observaciones.Substring(0, CaracteresLinea);
            }

            // The observation lines land at y 860 and 885, and the next divider at y 920.
            printerGraphic.DrawString("Observaciones: " + Observaciones, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 10, sf);
            printerGraphic.DrawString(Linea2, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 25, sf);

            PosicionX = PosicionX + 35;
            printerGraphic.DrawLine(penBlackBorder, 0, PosicionX, 811, PosicionX);

            // The sender block runs from y 925 to 1045. The name and address are cut to 33
            // characters and the postcode and phone lines to 30, leaving room for the client logo
            // on the right.
            printerGraphic.DrawString("REMITENTE", new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 5, sf);

            printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength(RemitenteNombre, 33), new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 45, sf);

            printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength(RemitenteDireccion, 33), new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 25, sf);

            printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength(RemitenteCodigoPostal + ", " + RemitentePoblacion, 30), new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 25, sf);

            printerGraphic.DrawString(Beltatra.Commons.Tools.Util.MaxLength("Teléfono: " + RemitenteTelefono, 30), new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10, PosicionX = PosicionX + 25, sf);

            // The client logo, if any, is fitted into 260 by 260 on white and placed at x 525, y
            // 925. Its bottom edge at y 1185 stays inside the border.
            System.Drawing.Image bmpClienteLogo = rCliente.Value.ClienteLogo?.ToBitmap();

            if (bmpClienteLogo != null)
            {
                bmpClienteLogo = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new System.Drawing.Bitmap(bmpClienteLogo), 260, 260, System.Drawing.Color.White);

                if (ConvertirImagenesA1Bit)
                    bmpClienteLogo = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new System.Drawing.Bitmap(bmpClienteLogo));

                printerGraphic.DrawImage(bmpClienteLogo, 525, 925, 260, 260);
            }

            // The bitmap is only returned on this path. Every earlier return happens before it is
            // created.
            return new ResultVO<System.Drawing.Bitmap>(bmp, true, "",1);
        }

    }
}
