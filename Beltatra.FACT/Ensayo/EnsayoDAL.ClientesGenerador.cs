/*
 * Builds a fixed set of eleven client records for test runs and returns them in one new
 * BindingList. The first record is filled property by property; the other ten go through the long
 * positional ClienteVO constructor and differ only in their company, code, name, tax identifier,
 * addresses, tariff code and a few flags. Every value comes from the Ens.Cons constants and from
 * static members of the partial EnsayoDAL class: the Clientes codes, the CCDir addresses and the
 * Hmi to Hso schedule values. Nothing is read from storage, and nothing is saved.
 */
using System;
using System.ComponentModel;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ensayo
{
    partial class EnsayoDAL
    {
        /// <summary>
        /// Each call builds new objects, so a caller may edit or reorder the returned list without
        /// touching lists from earlier calls. Clientes is read at indexes 0 through 10, so it must
        /// hold at least eleven codes; a shorter collection throws on the first missing index.
        /// </summary>
        internal static BindingList<ClienteVO> ClientesGenerador()
        {
            // The order of the Add calls at the end fixes the layout: position N in this list
            // holds the client built from Clientes[N].
            BindingList<ClienteVO> Cli = new BindingList<ClienteVO>();
            // This single TarifaVO is shared by reference. Cab.Tarifa holds it, and every
            // constructed record gets it twice, so a change made through any one of the eleven
            // records shows in all of them.
            TarifaVO Tar = new TarifaVO();

            //cabeceras
            ClienteVO Cab = new ClienteVO();
            // The header record belongs to the main company. Records built from Clientes[1] and
            // Clientes[3] use the secondary company instead, so filters by company should expect
            // nine main-company records and two secondary ones.
            Cab.SociedadCodigo = Ens.Cons.SOCIEDAD_PRINCIPAL;
            // Clientes[0] is reserved for this header record; the constructed records use indexes
            // 1 to 10.
            Cab.Codigo = Clientes[0];
            Cab.RazonSocial = Ens.Cons.RAZONSOCIAL;
            Cab.NombreFenlarexl = Ens.Cons.NOMBREFENLAREXL;
            // The identification choice and the CIF type below are the same in all eleven records,
            // so this set never exercises any other kind of tax identifier.
            Cab.DatosUtilizar = DatosUtilizarEn.IdentificacionFiscal;
            Cab.IdentificacionFiscal = Ens.Cons.IDENTIFICADOR;
            Cab.IdentificacionFiscalTipo = IdentificacionFiscalTipoEn.Cif;
            // The header uses addresses 1 and 2. The constructed records walk through the five
            // CCDir values in a ring (2-3, 3-4, 4-5, 5-1, 1-2 and so on), so each address is used
            // in both slots across the set.
            Cab.Direccion = CCDir1;
            Cab.DireccionFenlarexl = CCDir2;
            // The header and the first four constructed records use TARIFA. Clientes[5] to [7] use
            // TARIFA_2, and Clientes[8] to [10] use TARIFA_3. The tariff code and the shared Tar
            // object are set apart from each other and are not kept in step.
            Cab.TarifaCodigo = Ens.Cons.TARIFA;
            Cab.ActividadCodigo = Ens.Cons.GENERAL;
            // DateTime.Now is read once per record, so two calls never give equal Alta values.
            // Records in one call can also differ by a few ticks, so tests should not compare this
            // field exactly.
            Cab.Alta = DateTime.Now;
            Cab.FormaPagoCodigo = Ens.Cons.GENERAL;
            Cab.FormaPagoDias = Ens.Cons.D0;
            // Cab is set property by property, so any property not set here keeps whatever value
            // the parameterless ClienteVO constructor gives it.
            Cab.Visto = 0;
            Cab.FacturaFisica = true;
            Cab.FacturaFisicaDetalle = true;
            Cab.FacturaElectronica = true;
            Cab.FacturaElectronicaDetalle = true;
            Cab.FacturaExcelDetalle = true;
            // The main and copy invoice addresses are the same constant here; the constructed
            // records also pass one constant twice in the matching spot.
            Cab.FacturaEmail = Ens.Cons.EMAIL;
            Cab.FacturaEmailCopia = Ens.Cons.EMAIL;
            Cab.DepartamentoObligatorio = true;
            Cab.Tarifa = Tar;
            Cab.FacturaPorDepartamento = true;
            Cab.CuentaContable = Ens.Cons.ID_CTACONT_2;
            // 999999 is the same for every record, so credit-limit checks are not limited by this
            // set.
            Cab.CreditoMaximo = 999999;
            // The six schedule values are the same shared static fields for every record, so all
            // clients get the same hours.
            Cab.HorarioMananaI = Hmi;
            Cab.HorarioMananaO = Hmo;
            Cab.HorarioTardeI = Hti;
            Cab.HorarioTardeO = Hto;
            Cab.HorarioSabadoI = Hsi;
            Cab.HorarioSabadoO = Hso;

            //LINEAS
            ClienteVO ucli = new ClienteVO(
                Ens.Cons.SOCIEDAD_SECUNDARIA, Clientes[1], Ens.Cons.RAZONSOCIAL_1, Ens.Cons.NOMBREFENLAREXL_1,
                DatosUtilizarEn.IdentificacionFiscal, Ens.Cons.IDENTIFICADOR_1, IdentificacionFiscalTipoEn.Cif,
                Ens.Cons.IDFISCAL_1, CCDir2, CCDir3, Ens.Cons.TARIFA, Ens.Cons.TARIFA_1, Ens.Cons.GENERAL,
                DateTime.Now, Ens.Cons.GENERAL, Ens.Cons.D0, 0, true, true, true, true, true,
                Ens.Cons.IDENTIFICADOR_8, Ens.Cons.IDENTIFICADOR_8, false,
                Tar, Tar, true,
                Ens.Cons.ID_CTACONT_2, 999999, Hmi, Hmo, Hti, Hto, Hsi, Hso,
                new BindingList<DescuentoArticuloZonaVO>(), new BindingList<DescuentoFacturacionVO>(),
                "", "",
                new BindingList<ClienteTarifaFenlarexlVO>(), false, null, Ens.Cons.Generales_043, false,
                true, Ens.Cons.Generales_042, false, 1, 30, true, 0, "");

            // Apart from its company, codes, names, addresses and tariff code, this record matches
            // the one before except for two flags. The flag after the repeated IDENTIFICADOR
            // argument switches between false and true from record to record. The flag after the
            // two Tar arguments is true only for Clientes[1] and Clientes[6].
            ClienteVO ucli1 = new ClienteVO(
                Ens.Cons.SOCIEDAD_PRINCIPAL, Clientes[2], Ens.Cons.RAZONSOCIAL_2, Ens.Cons.NOMBREFENLAREXL_2,
                DatosUtilizarEn.IdentificacionFiscal, Ens.Cons.IDENTIFICADOR_2, IdentificacionFiscalTipoEn.Cif,
                Ens.Cons.IDFISCAL_2, CCDir3, CCDir4, Ens.Cons.TARIFA, Ens.Cons.TARIFA_1, Ens.Cons.GENERAL,
                DateTime.Now, Ens.Cons.GENERAL, Ens.Cons.D0, 0, true, true, true, true, true,
                Ens.Cons.IDENTIFICADOR_3, Ens.Cons.IDENTIFICADOR_3, true,
                Tar, Tar, false,
                Ens.Cons.ID_CTACONT_2, 999999, Hmi, Hmo, Hti, Hto, Hsi, Hso,
                new BindingList<DescuentoArticuloZonaVO>(), new BindingList<DescuentoFacturacionVO>(),
                "", "",
                new BindingList<ClienteTarifaFenlarexlVO>(), false, null, Ens.Cons.Generales_043, false,
                true, Ens.Cons.Generales_042, false, 1, 30, true, 0, "");

            // This is the second and last record assigned to the secondary company.
            ClienteVO ucli2 = new ClienteVO(
                Ens.Cons.SOCIEDAD_SECUNDARIA, Clientes[3], Ens.Cons.RAZONSOCIAL_3, Ens.Cons.NOMBREFENLAREXL_3,
                DatosUtilizarEn.IdentificacionFiscal, Ens.Cons.IDENTIFICADOR_4, IdentificacionFiscalTipoEn.Cif,
                Ens.Cons.IDFISCAL_3, CCDir4, CCDir5, Ens.Cons.TARIFA, Ens.Cons.TARIFA_1, Ens.Cons.GENERAL,
                DateTime.Now, Ens.Cons.GENERAL, Ens.Cons.D0, 0, true, true, true, true, true,
                Ens.Cons.IDENTIFICADOR_6, Ens.Cons.IDENTIFICADOR_6, false,
                Tar, Tar, false,
                Ens.Cons.ID_CTACONT_2, 999999, Hmi, Hmo, Hti, Hto, Hsi, Hso,
                new BindingList<DescuentoArticuloZonaVO>(), new BindingList<DescuentoFacturacionVO>(),
                "", "",
                new BindingList<ClienteTarifaFenlarexlVO>(), false, null, Ens.Cons.Generales_043, false,
                true, Ens.Cons.Generales_042, false, 1, 30, true, 0, "");

            ClienteVO ucli3 = new ClienteVO(
                Ens.Cons.SOCIEDAD_PRINCIPAL, Clientes[4], Ens.Cons.RAZONSOCIAL_4, Ens.Cons.NOMBREFENLAREXL_4,
                DatosUtilizarEn.IdentificacionFiscal, Ens.Cons.IDENTIFICADOR_5, IdentificacionFiscalTipoEn.Cif,
                Ens.Cons.IDFISCAL_4, CCDir5, CCDir1, Ens.Cons.TARIFA, Ens.Cons.TARIFA_1, Ens.Cons.GENERAL,
                DateTime.Now, Ens.Cons.GENERAL, Ens.Cons.D0, 0, true, true, true, true, true,
                Ens.Cons.IDENTIFICADOR_7, Ens.Cons.IDENTIFICADOR_7, true,
                Tar, Tar, false,
                Ens.Cons.ID_CTACONT_2, 999999, Hmi, Hmo, Hti, Hto, Hsi, Hso,
                new BindingList<DescuentoArticuloZonaVO>(), new BindingList<DescuentoFacturacionVO>(),
                "", "",
                new BindingList<ClienteTarifaFenlarexlVO>(), false, null, Ens.Cons.Generales_043, false,
                true, Ens.Cons.Generales_042, false, 1, 30, true, 0, "");

            // First record with TARIFA_2; the address ring starts again at CCDir1.
            ClienteVO ucli4 = new ClienteVO(
                Ens.Cons.SOCIEDAD_PRINCIPAL, Clientes[5], Ens.Cons.RAZONSOCIAL_5, Ens.Cons.NOMBREFENLAREXL_5,
                DatosUtilizarEn.IdentificacionFiscal, Ens.Cons.IDENTIFICADOR_15, IdentificacionFiscalTipoEn.Cif,
                Ens.Cons.IDFISCAL_5, CCDir1, CCDir2, Ens.Cons.TARIFA_2, Ens.Cons.TARIFA_1, Ens.Cons.GENERAL,
                DateTime.Now, Ens.Cons.GENERAL, Ens.Cons.D0, 0, true, true, true, true, true,
                Ens.Cons.IDENTIFICADOR_9, Ens.Cons.IDENTIFICADOR_9, false,
                Tar, Tar, false,
                Ens.Cons.ID_CTACONT_2, 999999, Hmi, Hmo, Hti, Hto, Hsi, Hso,
                new BindingList<DescuentoArticuloZonaVO>(), new BindingList<DescuentoFacturacionVO>(),
                "", "",
                new BindingList<ClienteTarifaFenlarexlVO>(), false, null, Ens.Cons.Generales_043, false,
                true, Ens.Cons.Generales_042, false, 1, 30, true, 0, "");

            ClienteVO ucli5 = new ClienteVO(
                Ens.Cons.SOCIEDAD_PRINCIPAL, Clientes[6], Ens.Cons.RAZONSOCIAL_6, Ens.Cons.NOMBREFENLAREXL_6,
                DatosUtilizarEn.IdentificacionFiscal, Ens.Cons.IDENTIFICADOR_16, IdentificacionFiscalTipoEn.Cif,
                Ens.Cons.IDFISCAL_6, CCDir2, CCDir3, Ens.Cons.TARIFA_2, Ens.Cons.TARIFA_1, Ens.Cons.GENERAL,
                DateTime.Now, Ens.Cons.GENERAL, Ens.Cons.D0, 0, true, true, true, true, true,
                Ens.Cons.IDENTIFICADOR_10, Ens.Cons.IDENTIFICADOR_10, true,
                Tar, Tar, true,
                Ens.Cons.ID_CTACONT_2, 999999, Hmi, Hmo, Hti, Hto, Hsi, Hso,
                new BindingList<DescuentoArticuloZonaVO>(), new BindingList<DescuentoFacturacionVO>(),
                "", "",
                new BindingList<ClienteTarifaFenlarexlVO>(), false, null, Ens.Cons.Generales_043, false,
                true, Ens.Cons.Generales_042, false, 1, 30, true, 0, "");

            ClienteVO ucli6 = new ClienteVO(
                Ens.Cons.SOCIEDAD_PRINCIPAL, Clientes[7], Ens.Cons.RAZONSOCIAL_7, Ens.Cons.NOMBREFENLAREXL_7,
                DatosUtilizarEn.IdentificacionFiscal, Ens.Cons.IDENTIFICADOR_17, IdentificacionFiscalTipoEn.Cif,
                Ens.Cons.IDFISCAL_7, CCDir3, CCDir4, Ens.Cons.TARIFA_2, Ens.Cons.TARIFA_1, Ens.Cons.GENERAL,
                DateTime.Now, Ens.Cons.GENERAL, Ens.Cons.D0, 0, true, true, true, true, true,
                Ens.Cons.IDENTIFICADOR_11, Ens.Cons.IDENTIFICADOR_11, false,
                Tar, Tar, false,
                Ens.Cons.ID_CTACONT_2, 999999, Hmi, Hmo, Hti, Hto, Hsi, Hso,
                new BindingList<DescuentoArticuloZonaVO>(), new BindingList<DescuentoFacturacionVO>(),
                "", "",
                new BindingList<ClienteTarifaFenlarexlVO>(), false, null, Ens.Cons.Generales_043, false,
                true, Ens.Cons.Generales_042, false, 1, 30, true, 0, "");

            // First record with TARIFA_3.
            ClienteVO ucli7 = new ClienteVO(
                Ens.Cons.SOCIEDAD_PRINCIPAL, Clientes[8], Ens.Cons.RAZONSOCIAL_8, Ens.Cons.NOMBREFENLAREXL_8,
                DatosUtilizarEn.IdentificacionFiscal, Ens.Cons.IDENTIFICADOR_18, IdentificacionFiscalTipoEn.Cif,
                Ens.Cons.IDFISCAL_8, CCDir4, CCDir5, Ens.Cons.TARIFA_3, Ens.Cons.TARIFA_1, Ens.Cons.GENERAL,
                DateTime.Now, Ens.Cons.GENERAL, Ens.Cons.D0, 0, true, true, true, true, true,
                Ens.Cons.IDENTIFICADOR_12, Ens.Cons.IDENTIFICADOR_12, true,
                Tar, Tar, false,
                Ens.Cons.ID_CTACONT_2, 999999, Hmi, Hmo, Hti, Hto, Hsi, Hso,
                new BindingList<DescuentoArticuloZonaVO>(), new BindingList<DescuentoFacturacionVO>(),
                "", "",
                new BindingList<ClienteTarifaFenlarexlVO>(), false, null, Ens.Cons.Generales_043, false,
                true, Ens.Cons.Generales_042, false, 1, 30, true, 0, "");

            // Despite its different name, this record is simply the Clientes[9] entry. It is added
            // after ucli7 and before ucli8, so index order is kept.
            ClienteVO u95 = new ClienteVO(
                Ens.Cons.SOCIEDAD_PRINCIPAL, Clientes[9], Ens.Cons.RAZONSOCIAL_9, Ens.Cons.NOMBREFENLAREXL_9,
                DatosUtilizarEn.IdentificacionFiscal, Ens.Cons.IDENTIFICADOR_19, IdentificacionFiscalTipoEn.Cif,
                Ens.Cons.IDFISCAL_9, CCDir5, CCDir1, Ens.Cons.TARIFA_3, Ens.Cons.TARIFA_1, Ens.Cons.GENERAL,
                DateTime.Now, Ens.Cons.GENERAL, Ens.Cons.D0, 0, true, true, true, true, true,
                Ens.Cons.IDENTIFICADOR_13, Ens.Cons.IDENTIFICADOR_13, false,
                Tar, Tar, false,
                Ens.Cons.ID_CTACONT_2, 999999, Hmi, Hmo, Hti, Hto, Hsi, Hso,
                new BindingList<DescuentoArticuloZonaVO>(), new BindingList<DescuentoFacturacionVO>(),
                "", "",
                new BindingList<ClienteTarifaFenlarexlVO>(), false, null, Ens.Cons.Generales_043, false,
                true, Ens.Cons.Generales_042, false, 1, 30, true, 0, "");

            ClienteVO ucli8 = new ClienteVO(
                Ens.Cons.SOCIEDAD_PRINCIPAL, Clientes[10], Ens.Cons.RAZONSOCIAL_10, Ens.Cons.NOMBREFENLAREXL_10,
                DatosUtilizarEn.IdentificacionFiscal, Ens.Cons.IDENTIFICADOR_20, IdentificacionFiscalTipoEn.Cif,
                Ens.Cons.IDFISCAL_10, CCDir1, CCDir2, Ens.Cons.TARIFA_3, Ens.Cons.TARIFA_1, Ens.Cons.GENERAL,
                DateTime.Now, Ens.Cons.GENERAL, Ens.Cons.D0, 0, true, true, true, true, true,
                Ens.Cons.IDENTIFICADOR_14, Ens.Cons.IDENTIFICADOR_14, true,
                Tar, Tar, false,
                Ens.Cons.ID_CTACONT_2, 999999, Hmi, Hmo, Hti, Hto, Hsi, Hso,
                new BindingList<DescuentoArticuloZonaVO>(), new BindingList<DescuentoFacturacionVO>(),
                "", "",
                new BindingList<ClienteTarifaFenlarexlVO>(), false, null, Ens.Cons.Generales_043, false,
                true, Ens.Cons.Generales_042, false, 1, 30, true, 0, "");

            // The header goes first, so Cli[0] is the fully hand-set record. Callers that take the
            // header as the first item depend on this order.
            Cli.Add(Cab);
            Cli.Add(ucli);
            Cli.Add(ucli1);
            Cli.Add(ucli2);
            Cli.Add(ucli3);
            Cli.Add(ucli4);
            Cli.Add(ucli5);
            Cli.Add(ucli6);
            Cli.Add(ucli7);
            // u95 goes here, between ucli7 and ucli8, so the list stays in the same order as the
            // Clientes indexes.
            Cli.Add(u95);
            Cli.Add(ucli8);

            // The caller always gets eleven records. None is checked or removed, so duplicates
            // within the Clientes codes or the constants would come through unchanged.
            return Cli;
        }


    }
}
