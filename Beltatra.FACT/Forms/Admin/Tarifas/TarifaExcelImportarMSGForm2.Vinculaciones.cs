/*
 * Builds a list of article-zone links from the loaded tariffs, and wires two toolbar buttons to
 * one shared apply routine. CargarListaVinculaciones walks each tariff, then its articles, then
 * each article's zones, and keeps one entry for each distinct MSG article and MSG zone pair that
 * has FACT mappings on both sides. It also reports progress through the shared ProgresoVO.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NPOI.SS.UserModel;
using SkiaSharp;
using System.Collections.Generic;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using Email.Net;
using Telmedor.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaExcelImportarMSGForm2 : BaseForm
    {
        private void CargarListaVinculaciones(ProgresoVO p)
        {
            // The list is rebuilt from scratch on each call, so entries from earlier loads are
            // dropped.
            vinculaciones = new List<ArticuloZonaConcepto>();
            for (int i = 0; i < tarifas.Count; i++)
            {
                // Progress advances once per tariff, not once per article or zone.
                p.Contador++;
                p.Mensaje = "Cargando " + tarifas[i].Nombre;

                for (int j = 0; j < tarifas[i].Articulos.Count; j++)
                {
                    // Articles with no FACT mapping add no links, whatever their zones hold.
                    if (tarifas[i].Articulos[j].ArticuloFACT == null)
                        continue;

                    for (int k = 0; k < tarifas[i].Articulos[j].Zonas.Count; k++)
                    {
                        if (tarifas[i].Articulos[j].Zonas[k].ZonaFACT == null)
                            continue;

                        // Only the first occurrence of a pair is kept. If tariffs 1 and 2 both
                        // list article A in zone Z, tariff 1's FACT article and zone are stored
                        // and tariff 2's are ignored.
                        if (vinculaciones.FindAll(a => a.ArticuloMSG == tarifas[i].Articulos[j].ArticuloMSG && a.ZonaMSG == tarifas[i].Articulos[j].Zonas[k].ZonaMSG).Count == 0)
                        {
                            ArticuloZonaConcepto nvo = new ArticuloZonaConcepto();
                            nvo.ArticuloMSG = tarifas[i].Articulos[j].ArticuloMSG;
                            nvo.ArticuloFACT = tarifas[i].Articulos[j].ArticuloFACT;
                            nvo.ArticuloNombreFACT = tarifas[i].Articulos[j].ArticuloNombreFACT;

                            nvo.ZonaFACT = tarifas[i].Articulos[j].Zonas[k].ZonaFACT;
                            nvo.ZonaNombreFACT = tarifas[i].Articulos[j].Zonas[k].ZonaNombreFACT;
                            nvo.ZonaMSG = tarifas[i].Articulos[j].Zonas[k].ZonaMSG;
                            vinculaciones.Add(nvo);
                        }
                    }
                }
            }
        }

        private void barButtonItemAplicarZonas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The zones button passes false and the articles button passes true.
            AplicarTodasZonasOTodosArticulos(false);
        }
        private void barButtonItemAplicarArtículos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AplicarTodasZonasOTodosArticulos(true);
        }
    }
}
