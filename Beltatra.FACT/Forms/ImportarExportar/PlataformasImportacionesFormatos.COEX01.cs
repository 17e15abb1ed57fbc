/*
 * Converts a DataTable of imported shipment rows into a list of AlbaranTmpVO records for the route
 * held in Rut. It first loads the route's article equivalences into a dictionary, then reads each
 * row's columns by header name. It maps the route article code to a local one, resolves country
 * and zone, and parses an eight-character date. It fills the sender and destination addresses and
 * the weight and payment fields. Rows without an expedition number are skipped, and any exception
 * in any row marks the whole result as failed.
 */
using System;

using System.Collections.Generic;




using System.ComponentModel;

using System.Data;




using Beltatra.Commons.VO;

using Beltatra.FACT;






namespace Beltatra.FACT.Forms.ImportarExportar

{
    public partial class PlataformasImportacionesFormatos

    {

        public Beltatra.Commons.VO.ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AlbaranTmpVO>> COEX01(DataTable _t)
        {
            // The equivalences must load before any row is read, because each row's article code
            // is translated through them.
            Beltatra.FACT.BLL.ArticuloRutaEquivalenciasBLL Art = new Beltatra.FACT.BLL.ArticuloRutaEquivalenciasBLL();
            Beltatra.Commons.VO.ResultVO<BindingList<Beltatra.FACT.VO.ArticuloRutaEquivalenciaVO>> aes = Art.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);
            if (!aes.Ok)
            {
                aes.Ok = false;
                // If the equivalence lookup fails, the method returns that failure without reading
                // any rows from _t.
                return new ResultVO<BindingList<VO.AlbaranTmpVO>>(aes);

            }

            BindingList<Beltatra.FACT.VO.ArticuloRutaEquivalenciaVO> Equi = aes.Value;

            Dictionary<string, string> Equivalencia = new Dictionary<string, string>();
            foreach (Beltatra.FACT.VO.ArticuloRutaEquivalenciaVO arei in Equi)
            {
                // The first entry for a route code wins and later duplicates are ignored, so the
                // lookup below sees a single local code per route code.
                if (!Equivalencia.ContainsKey(arei.ArticuloRutaCodigo))
                    Equivalencia.Add(arei.ArticuloRutaCodigo, arei.ArticuloLocalCodigo);
            }


            ResultVO<BindingList<Beltatra.FACT.VO.AlbaranTmpVO>> ResLis = new ResultVO<BindingList<VO.AlbaranTmpVO>>();
            try
            {

                // vamos recorriendo los datos

                for (int r = 0; r < _t.Rows.Count; r++)
                {
                    DataRow row = _t.Rows[r];
                    Beltatra.FACT.VO.AlbaranTmpVO Alb = new VO.AlbaranTmpVO();
                    // Id comes from the row position and not a running count, so skipped rows
                    // leave gaps: if row 0 is skipped, the first record has Id 2.
                    Alb.Id = r + 1;
                    Alb.Estado = VO.EstadoPropioEn.Cargado;
                    Alb.Albaran = 0;
                    // Numero de Expedicion
                    Alb.ExpedicionNumero = row["Н-р экспедиторской накладной"].ToString().Trim();

                    Alb.ClienteCodigo = row["# контрагента"].ToString().Trim();

                    Alb.DepartamentoCodigo = String.Empty;
                    // The check comes after the client code is read but before any other field is
                    // filled, so a row without an expedition number adds nothing.
                    if (String.IsNullOrEmpty(Alb.ExpedicionNumero))
                        continue;

                    Alb.ArticuloRuta = row["Метод отправки"].ToString().Trim();
                    // forzar a que el codigo sea 2 grande
                    if (Alb.ArticuloRuta.StartsWith("0") && Alb.ArticuloRuta.Length == 3)
                        Alb.ArticuloRuta = Alb.ArticuloRuta.Substring(1, 2);

                    // An unknown route code passes through unchanged as the article code; only
                    // codes found in the equivalence dictionary are replaced. For example, "012"
                    // is first cut to "12" and then looked up.
                    Alb.ArticuloCodigo = Alb.ArticuloRuta;
                    if (Equivalencia.ContainsKey(Alb.ArticuloCodigo))
                        Alb.ArticuloCodigo = Equivalencia[Alb.ArticuloCodigo];

                    Alb.Referencia1 = row["Порученные данные накладной 1"].ToString().Trim();
                    Alb.Referencia2 = String.Empty;

                    string sPais = row["Страна получателя"].ToString();
                    // When the country lookup returns empty, the raw column text stays in sPais
                    // and is used as the country code below.
                    string sPaisT = Beltatra.FACT.BLL.PaisesBLL.BuscarIso3PorTEL(sPais);
                    if (!String.IsNullOrEmpty(sPaisT))
                        sPais = sPaisT;

                    //HOY: no se pero parece que viene en mal formato, asi que lo transformo

                    string dts = row["Дата отправления"].ToString();
                    // Expects day, month and year in positions 0-1, 2-3 and 4-7. A value shorter
                    // than eight characters makes Substring throw, and so does a date out of range
                    // in the DateTime constructor. The catch below then fails the whole import.
                    string d = dts.Substring(0, 2);
                    string m = dts.Substring(2, 2);
                    string y = dts.Substring(4, 4);

                    Alb.Fecha = new DateTime(Ubc.AEntero(y), Ubc.AEntero(m), Ubc.AEntero(d));


                    Alb.RutaCodigo = Rut.RutaCodigo;
                    Alb.PlataformaNombre = Rut.Nombre;
                    Alb.MensajeroCodigo = String.Empty;
                    Alb.Observaciones = row["Содержание"].ToString();

                    Alb.Remitente = new VO.DireccionVO();
                    Alb.Remitente.Contacto = row["# заказчика"].ToString();
                    Alb.Remitente.Nombre = row["Заказчик  название/ФИО"].ToString();
                    Alb.Remitente.Via = String.Empty;
                    Alb.Remitente.Numero = String.Empty;
                    Alb.Remitente.Piso = String.Empty;
                    Alb.Remitente.Telefono = row["Телефон заказчика"].ToString();
                    Alb.Remitente.Direccion = row["Адрес заказчика"].ToString();
                    Alb.Remitente.Poblacion = row["Нас.пункт заказчика"].ToString();
                    Alb.Remitente.CodigoPostal = row["Nr Porto Remetente"].ToString();
                    // Longer postal codes keep only their last five characters, so "1234567"
                    // becomes "34567"; codes of five characters or fewer are left as read.
                    int len = Alb.Remitente.CodigoPostal.Length;
                    if (len > 5)
                    {
                        Alb.Remitente.CodigoPostal = Alb.Remitente.CodigoPostal.Substring(len - 5, 5);
                    }
                    Alb.Remitente.Pais = String.Empty;


                    Alb.Destinatario = new VO.DireccionVO();
                    Alb.Destinatario.Contacto = row["Получатель #(без названия)"].ToString();
                    Alb.Destinatario.Nombre = row["Получатель  название/ФИО"].ToString();
                    Alb.Destinatario.Via = String.Empty;
                    Alb.Destinatario.Numero = String.Empty;
                    Alb.Destinatario.Piso = String.Empty;
                    Alb.Destinatario.Telefono = row["Телефон получателя"].ToString();
                    Alb.Destinatario.Direccion = row["Адрес получателя"].ToString();
                    Alb.Destinatario.Poblacion = row["Нас.пункт назначения"].ToString();
                    Alb.Destinatario.CodigoPostal = row["Nr Porto Destinat."].ToString();
                    // Same five-character cut as for the sender, applied to the destination postal
                    // code.
                    len = Alb.Destinatario.CodigoPostal.Length;
                    if (len > 5)
                    {
                        Alb.Destinatario.CodigoPostal = Alb.Destinatario.CodigoPostal.Substring(len - 5, 5);
                    }
                    Alb.Destinatario.Identificacion = String.Empty;
                    Alb.Destinatario.Pais = String.Empty; ;
                    Alb.AgenciaCargoCodigo = Rut.AgenciaCodigo;

                    Alb.AgenciaOrigenCodigo = Rut.AgenciaCodigo;
                    Alb.AgenciaOrigenDescripcion = String.Empty;
                    Alb.AgenciaOrigenTelefono = String.Empty;

                    Alb.AgenciaOrigenCodigo = Rut.AgenciaCodigo;
                    Alb.AgenciaDestinoDescripcion = String.Empty;
                    Alb.AgenciaDestinoTelefono = String.Empty;
                    Alb.Transito = VO.TransitoTipoEn.Nacional;
                    // Origin and cargo agency both take Rut.AgenciaCodigo just above, so this
                    // picks Import. The Export test below then overrides it only when
                    // AgenciaDestinoCodigo, which this method does not assign, equals the cargo
                    // code.
                    if (Alb.AgenciaOrigenCodigo == Alb.AgenciaCargoCodigo)
                        Alb.Transito = VO.TransitoTipoEn.Import;
                    if (Alb.AgenciaDestinoCodigo == Alb.AgenciaCargoCodigo)
                        Alb.Transito = VO.TransitoTipoEn.Export;

                    string zon = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(sPais).Zona;
                    // A country with no zone uses its own country code as the zone.
                    if (zon == "") zon = sPais;
                    // On import the resolved country belongs to the destination and the sender is
                    // fixed to "ESP". Otherwise the roles swap, and the sender's zone is the
                    // country code, not zon.
                    if (Alb.Transito == VO.TransitoTipoEn.Import)
                    {
                        Alb.Destinatario.Zona = zon;
                        Alb.Destinatario.Pais = sPais;
                        Alb.Remitente.Pais = "ESP";
                    }
                    else
                    {
                        Alb.Remitente.Zona = sPais;
                        Alb.Remitente.Pais = sPais;
                        Alb.Destinatario.Pais = "ESP";
                    }
                    Alb.Bultos = Ubc.AEntero(row["Кол.мест"].ToString());
                    Alb.Alto = 0;
                    Alb.Ancho = 0;
                    Alb.Largo = 0;

                    // Only the gross weight is carried over, cleaned by DecimalLimpiar and stored
                    // as CentralPeso; every dimension, volumetric and invoice measure stays zero.
                    string PesosCENCOF = Beltatra.FACT.Tools.Herramientas.DecimalLimpiar(row["Вес. Брутто"].ToString());
                    Alb.PesoVolumetrico = 0;
                    Alb.CubicadoraAlto = 0;
                    Alb.CubicadoraAncho = 0;
                    Alb.CubicadoraLargo = 0;
                    Alb.CubicadoraPeso = 0;
                    Alb.CubicadoraVolumetrico = 0;

                    Alb.CentralAlto = 0;
                    Alb.CentralAncho = 0;
                    Alb.CentralLargo = 0;
                    Alb.CentralPeso = Ubc.ADecimalIC(PesosCENCOF);
                    Alb.CentralVolumetrico = 0;

                    Alb.FacturaAlto = 0;
                    Alb.FacturaAncho = 0;
                    Alb.FacturaLargo = 0;
                    Alb.FacturaPeso = 0;


                    string Porte = row["Cпособ оплаты"].ToString();
                    // Freight is marked as owed for every payment-method value except that one
                    // literal, compared in lower case.
                    Alb.PortesDebido = !(Porte.ToLower() == "baня") ? true : false;
                    Alb.Anticipo = 0;
                    Alb.AnticipoFacturar = false;
                    Alb.Reembolso = Ubc.ADecimal(row["Наложенный платеж"].ToString());
                    Alb.Valor = Ubc.ADecimal(row["Объяв. Ст-сть"].ToString());
                    Alb.CobrarCuentaCliente = 0;

                    Alb.SabadoEntrega = false;
                    decimal ConAcuse = Ubc.ADecimal(row["Стоим.досылки сопроводит докум"].ToString());
                    // Acknowledgement is requested only when the document-forwarding cost column
                    // holds a value greater than zero.
                    Alb.AcuseCon = ConAcuse > 0 ? true : false;

                    Alb.RetornoCon = false;
                    Alb.GestionOrigen = false;
                    Alb.GestionDestino = false;
                    Alb.EnvioControlCon = false;
                    Alb.LluviaCon = false;
                    Alb.Factura = 0;
                    Alb.SociedadCodigo = String.Empty;
                    Alb.BaseImponible = 0;
                    Alb.Total = 0;
                    Alb.UsuarioCodigo = u.c.Usuario.Codigo;
                    Alb.Beneficio = 0;
                    Alb.Anulado = false;
                    Alb.FacturaPesosMedidasManual = false;

                    // Recortar runs before the record is added, so any change it makes is part of
                    // the stored record.
                    Recortar(Alb);
                    ResLis.Value.Add(Alb);
                }
                // Ok is set only after every row is processed; an exception on any row skips this
                // line.
                ResLis.Ok = true;
            }
            catch (Exception c)
            {
                ResLis.Ok = false;
                // The exception text is appended to a fixed prefix. Records added before the
                // failing row remain in Value even though Ok is false.
                ResLis.Message = "Error al crear datos internos. " + c.Message;
            }

            return ResLis;
        }

    }
}
