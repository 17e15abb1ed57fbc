/*
 * Exports a DevExpress grid to a file chosen in a modal dialog. Exportar stores the grid in GC,
 * then Exportar1 shows GCExportForm; when it raises AlExportar with a format, file name and open
 * flag, the dialog closes and Exportar2 writes the file. On success the file can be opened with
 * its associated program; on failure the exception message is shown.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Dvx {
    public class GridExportarTools {
        /// <summary>
        /// Shared by every call; Exportar2 reads it, so Exportar must set it before each export.
        /// </summary>
        protected static DevExpress.XtraGrid.GridControl GC;

        public static bool Exportar(DevExpress.XtraGrid.GridControl _GC, DevExpress.XtraEditors.XtraForm _Form, string _NombreBase, bool _Abrir_Al_Exportar) {
            GC = _GC;
            return Exportar1(_Form, _NombreBase, _Abrir_Al_Exportar);
        }

        private static bool Exportar1(DevExpress.XtraEditors.XtraForm _Form, string _NombreBase, bool _AbrirAlExportar) {
            var Respuesta = false;

            var f = new GCExportForm();
            f.Ini(_NombreBase, _AbrirAlExportar);
            f.Owner = _Form;
            f.Icon = _Form.Icon;
            f.StartPosition = FormStartPosition.CenterParent;
            // Runs while ShowDialog is still blocking, so ShowDialog returns only after this
            // export completes.
            f.AlExportar += (_o, _ArchivoNombreRespuesta, _AbrirAlExportarRespuesta ) => {
                f.Close();
                f.Dispose();
                f = null;

                var r = Exportar2(_o, _ArchivoNombreRespuesta);
                if (r.Ok) {
                    if (_AbrirAlExportarRespuesta) {
                        System.Diagnostics.Process.Start(_ArchivoNombreRespuesta);
                    }
                }
                else {
                    DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Holds the user's open choice even when the export failed; if the dialog closes
                // without raising AlExportar, Exportar1 returns false.
                Respuesta = _AbrirAlExportarRespuesta;
            };
            f.ShowDialog();
            return Respuesta;

        }
        private static ResultVO Exportar2(GridControlExportacionFormatoEn _o, string _ArchivoNombre) {
            var R = new ResultVO();
            R.Ok = false;
            try {
                switch (_o) {
                    case GridControlExportacionFormatoEn.TXT: GC.ExportToText(_ArchivoNombre); break;
                    case GridControlExportacionFormatoEn.CSV: GC.ExportToCsv(_ArchivoNombre); break;
                    case GridControlExportacionFormatoEn.XLS: GC.ExportToXls(_ArchivoNombre); break;
                    case GridControlExportacionFormatoEn.XLSX: GC.ExportToXlsx(_ArchivoNombre); break;
                    case GridControlExportacionFormatoEn.PDF: GC.ExportToPdf(_ArchivoNombre); break;
                    case GridControlExportacionFormatoEn.HTML: GC.ExportToHtml(_ArchivoNombre); break;
                    case GridControlExportacionFormatoEn.RTF: GC.ExportToRtf(_ArchivoNombre); break;
                }
                // A format not listed in the switch writes no file but still reports Ok.
                R.Ok = true;
            }
            catch (Exception ex) {
                R.Ok = false;
                R.Message = ex.Message;
            }
            return R;
        }

    }



}
