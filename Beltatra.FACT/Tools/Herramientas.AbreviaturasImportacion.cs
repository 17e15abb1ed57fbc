/*
 * Holds a fixed table of street and place words mapped to short codes, with a lookup that swaps a
 * whole word or phrase for its code. It also builds empty Excel templates for importing customers
 * and departments. Each template method shows a save dialog and builds a column-only DataTable. It
 * passes that table with the chosen path to NPOI_DVX_Excel.ExportDataTableToExcel, then reports
 * the returned ResultVO in a DevExpress message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tools
{
    internal partial class Herramientas
    {
        /// <summary>
        /// Builds a new list on every call, so callers can change the result without affecting
        /// later calls. Several words share one code (AVENIDA, AVDA and AV all give AV; COLONIA and
        /// COLEGIO both give COL), so a code cannot be mapped back to a single word. No key appears
        /// twice, so the order of entries does not change what Abreviar returns.
        /// </summary>
        internal static List<AbreviaturaVO> Abreviaturas()
        {
            List<AbreviaturaVO> oResult = new();
            {
                // Keys are compared as whole strings, spaces and punctuation included. An entry
                // such as "C/" or "CALLES ESPECIALES (NO TRANSITABLES)" matches only input that is
                // exactly that text, apart from letter case.
                oResult.Add(new AbreviaturaVO("ANEXO", "ANX"));
                oResult.Add(new AbreviaturaVO("AVENIDA", "AV"));
                oResult.Add(new AbreviaturaVO("AVDA", "AV"));
                // Maps AV to itself, so input that is already abbreviated comes back unchanged.
                oResult.Add(new AbreviaturaVO("AV", "AV"));
                oResult.Add(new AbreviaturaVO("CENTRO_FENLAREXL", "CC"));
                oResult.Add(new AbreviaturaVO("CALLES ESPECIALES (NO TRANSITABLES)", "CEN"));
                oResult.Add(new AbreviaturaVO("CARRETERA", "CR"));
                oResult.Add(new AbreviaturaVO("CIRCUNVALACION", "CRC"));
                oResult.Add(new AbreviaturaVO("CALLE", "CL"));
                oResult.Add(new AbreviaturaVO("C/", "CL"));
                oResult.Add(new AbreviaturaVO("CLLON", "CLL"));
                oResult.Add(new AbreviaturaVO("COLONIA", "COL"));
                oResult.Add(new AbreviaturaVO("COLEGIO", "COL"));
                oResult.Add(new AbreviaturaVO("CALLEJON", "CLJ"));
                oResult.Add(new AbreviaturaVO("COSTA", "CTA"));
                oResult.Add(new AbreviaturaVO("CALLEJUELA", "CLJ"));
                oResult.Add(new AbreviaturaVO("CALLEJUELA DE ESCE-ESE", "CLJ"));
                oResult.Add(new AbreviaturaVO("CARRETERA DE ACCESO LOCAL", "CRA"));
                oResult.Add(new AbreviaturaVO("CARRETERA DE CIRCUNVALACION", "CRC"));
                oResult.Add(new AbreviaturaVO("CALLE DE SERVICIO", "CS"));
                oResult.Add(new AbreviaturaVO("CAMINO", "CM"));
                oResult.Add(new AbreviaturaVO("CAMINO DE COMUNICACION", "CMC"));
                oResult.Add(new AbreviaturaVO("CAMINO DE HERRADURA", "CMH"));
                oResult.Add(new AbreviaturaVO("CAMINO DE RUEDA", "CMR"));
                oResult.Add(new AbreviaturaVO("CAÑADA", "CN"));
                oResult.Add(new AbreviaturaVO("COLECTIVO", "CO"));
                oResult.Add(new AbreviaturaVO("COLONIAS", "CG"));
                oResult.Add(new AbreviaturaVO("COMUNIDAD-CONJUNTO", "CJ"));
                oResult.Add(new AbreviaturaVO("COOPERATIVA", "COP"));
                oResult.Add(new AbreviaturaVO("CORRALILLOS", "CRL"));
                oResult.Add(new AbreviaturaVO("CORRALES", "CR"));
                oResult.Add(new AbreviaturaVO("CALLEJA", "CLJ"));
                oResult.Add(new AbreviaturaVO("CENTRAL", "CT"));
                oResult.Add(new AbreviaturaVO("CONJUNTO", "CJ"));
                oResult.Add(new AbreviaturaVO("CUESTA", "CUT"));
                oResult.Add(new AbreviaturaVO("CALZADA", "CZ"));
                
                oResult.Add(new AbreviaturaVO("DETRAS", "DT"));
                oResult.Add(new AbreviaturaVO("DISEMINADOS", "DS"));
                oResult.Add(new AbreviaturaVO("DIPUTACION", "DIP"));

                oResult.Add(new AbreviaturaVO("EDIFICIO", "ED"));
                oResult.Add(new AbreviaturaVO("ESTACION", "ES"));
                oResult.Add(new AbreviaturaVO("ENTRADA", "ENT"));
                oResult.Add(new AbreviaturaVO("ENTRESANOS", "ETXS"));
                oResult.Add(new AbreviaturaVO("ENSANCHE", "ENS"));
                oResult.Add(new AbreviaturaVO("ESPALDA", "ESP"));
                oResult.Add(new AbreviaturaVO("ESTRADA", "ESTR"));
                oResult.Add(new AbreviaturaVO("EXPLANADA", "EXPLN"));
                oResult.Add(new AbreviaturaVO("EXTRANJERO", "EXTR"));

                oResult.Add(new AbreviaturaVO("FINANCIACION", "FINA"));
                oResult.Add(new AbreviaturaVO("FUENTE", "FT"));

                oResult.Add(new AbreviaturaVO("GRANJA", "GRJ"));
                oResult.Add(new AbreviaturaVO("GRUPO CASAS", "GP"));

                oResult.Add(new AbreviaturaVO("HERMANDAD", "HRM"));
                oResult.Add(new AbreviaturaVO("HOTEL", "HTL"));

                oResult.Add(new AbreviaturaVO("INSTITUTO", "INS"));
                oResult.Add(new AbreviaturaVO("INSTITUCION", "INSTI"));

                oResult.Add(new AbreviaturaVO("JARDINES", "JR"));

                oResult.Add(new AbreviaturaVO("LUGAR (POBLADO)", "LG"));

                oResult.Add(new AbreviaturaVO("MEDIO", "MD"));
                oResult.Add(new AbreviaturaVO("MERCADO", "MC"));
            }
            return oResult;
        }

        /// <summary>
        /// Scans the list from Abreviaturas in order and returns the code of the first entry whose
        /// lower-cased key equals the lower-cased argument. If nothing matches, it returns the
        /// argument unchanged. For example, "Avenida" becomes "avenida", which matches AVENIDA and
        /// returns "AV". "Avenida Mayor" matches no key and is returned as given. A null argument
        /// throws NullReferenceException at the first comparison.
        /// </summary>
        internal static string Abreviar(String _Palabra)
        {
            // Rebuilds the full list on each call, so every lookup costs one list build plus a
            // linear scan.
            List<AbreviaturaVO> oListAbreviaturas = Abreviaturas();
            for (int i = 0; i < oListAbreviaturas.Count; i++)
            {
                // Both sides go through ToLower with the current culture, so accented keys such as
                // CAÑADA also match "cañada".
                if (oListAbreviaturas[i].Palabra.ToLower() == _Palabra.ToLower())
                {
                    return oListAbreviaturas[i].Abreviatura;
                }
            }

            return _Palabra;
        }

        /// <summary>
        /// Lets the user save the empty customer import template as an .xlsx file and shows whether
        /// the export succeeded.
        /// </summary>
        internal static void ClienteImportacionFormato()
        {
            System.Windows.Forms.SaveFileDialog dialog = new()
            {
                Filter = "Archivos de Excel (*.xlsx)|*.xlsx",
                Title = "Guardar formato para Cliente",
                FileName = "Importacion Clientes"
            };

            // If the dialog is cancelled or the file name is empty, nothing is written and no
            // message is shown.
            if ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) && (dialog.FileName != ""))
            {
                // The table has columns but no rows, so the saved file carries the customer column
                // layout only.
                ResultVO result = NPOI_DVX_Excel.ExportDataTableToExcel(ClienteImportacionFormatoTabla(), dialog.FileName);
                if (!result.Ok)
                {
                    // On failure, shows the ResultVO message with a Hand icon. The method returns
                    // normally and nothing is thrown to the caller.
                    DevExpress.XtraEditors.XtraMessageBox.Show(result.Message, "ADVERTENCIA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Fichero creado correctamente", "COMPLETADO", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Defines the customer import layout: 48 columns in a fixed order, the first being
        /// NombreFenlarexl at position 1. Column names and positions are what the exported template
        /// exposes, so reordering or renaming them changes the file layout.
        /// </summary>
        internal static DataTable ClienteImportacionFormatoTabla()
        {
            DataTable oResult = new();
            {
                oResult.Columns.Add("NombreFenlarexl", typeof(string));
                oResult.Columns.Add("Nombre", typeof(string));
                oResult.Columns.Add("CIF", typeof(string));
                oResult.Columns.Add("Direccion", typeof(string));
                oResult.Columns.Add("Direccion2", typeof(string));
                oResult.Columns.Add("Poblacion", typeof(string));
                oResult.Columns.Add("CodigoPostal", typeof(string));
                oResult.Columns.Add("Pais", typeof(string));
                oResult.Columns.Add("Provincia", typeof(string));
                oResult.Columns.Add("Telefono", typeof(string));
                oResult.Columns.Add("Fax", typeof(string));
                oResult.Columns.Add("Email", typeof(string));
                oResult.Columns.Add("PersonaContacto", typeof(string));
                oResult.Columns.Add("Comentario", typeof(string));
                oResult.Columns.Add("TarifaNombre", typeof(string));
                oResult.Columns.Add("Descuento", typeof(string));
                oResult.Columns.Add("FrmPagoNombre", typeof(string));
                oResult.Columns.Add("Web", typeof(string));
                oResult.Columns.Add("CtaBanco", typeof(string));
                oResult.Columns.Add("CtaSucursal", typeof(string));
                oResult.Columns.Add("CtaDC", typeof(string));
                oResult.Columns.Add("CtaCuenta", typeof(string));
                oResult.Columns.Add("IBAN", typeof(string));
                oResult.Columns.Add("CuentaContable", typeof(string));
                oResult.Columns.Add("Intracomunitario", typeof(string));
                oResult.Columns.Add("Introduccion", typeof(string));
                oResult.Columns.Add("IRPF", typeof(string));
                oResult.Columns.Add("Prospecto", typeof(string));
                oResult.Columns.Add("Recargo", typeof(string));
                oResult.Columns.Add("LimiteCredito", typeof(string));
                oResult.Columns.Add("FichaVencimientos", typeof(string));
                oResult.Columns.Add("IGICExento", typeof(string));
                oResult.Columns.Add("Persona", typeof(string));
                oResult.Columns.Add("Observaciones", typeof(string));
                oResult.Columns.Add("Telefono2", typeof(string));
                // The generic columns' numbers match their positions. Counting from
                // NombreFenlarexl as column 1, Campo36 is column 36 and Campo44 is column 44.
                oResult.Columns.Add("Campo36", typeof(string));
                oResult.Columns.Add("Campo37", typeof(string));
                oResult.Columns.Add("Campo38", typeof(string));
                oResult.Columns.Add("Campo39", typeof(string));
                oResult.Columns.Add("Campo40", typeof(string));
                oResult.Columns.Add("Campo41", typeof(string));
                oResult.Columns.Add("Campo42", typeof(string));
                oResult.Columns.Add("Campo43", typeof(string));
                oResult.Columns.Add("Campo44", typeof(string));
                // FechaBaja is the only column not typed as string; it holds DateTime values.
                oResult.Columns.Add("FechaBaja", typeof(DateTime));
                oResult.Columns.Add("Representante", typeof(string));
                oResult.Columns.Add("SectorReferenciaCli", typeof(string));
                oResult.Columns.Add("UsoPreferenteCli", typeof(string));
            }
            return oResult;
        }

        /// <summary>
        /// Follows the same dialog, export and message steps as ClienteImportacionFormato, but
        /// exports the table from DptoImportacionFormatoTabla with "Importacion Departamento" as
        /// the default file name.
        /// </summary>
        internal static void DptoImportacionFormato()
        {
            System.Windows.Forms.SaveFileDialog dialog = new()
            {
                Filter = "Archivos de Excel (*.xlsx)|*.xlsx",
                Title = "Guardar formato para Cliente",
                FileName = "Importacion Departamento"
            };

            // A cancelled dialog or an empty file name skips the export entirely.
            if ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) && (dialog.FileName != ""))
            {
                // Whether the file was written is known only through the returned ResultVO's Ok
                // flag.
                ResultVO result = NPOI_DVX_Excel.ExportDataTableToExcel(DptoImportacionFormatoTabla(), dialog.FileName);
                if (!result.Ok)
                {
                    // The failure path shows the exporter's own message text, so the wording the
                    // user sees comes from NPOI_DVX_Excel.
                    DevExpress.XtraEditors.XtraMessageBox.Show(result.Message, "ADVERTENCIA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Fichero creado correctamente", "COMPLETADO", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}
