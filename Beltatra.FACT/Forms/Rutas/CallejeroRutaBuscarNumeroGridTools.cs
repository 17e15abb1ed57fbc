/*
 * Finds the street segment of a route whose house-number range holds a given number, then selects
 * and focuses that segment's row in a DevExpress grid. Ini must run first to store the grid view
 * and the segment list. Buscar picks the even or odd ranges by the number's parity and gets the
 * matching Id from the list. It then scans the grid rows for that Id and raises AlEncontar with
 * the match.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    public class CallejeroRutaBuscarNumeroGridTools
    {
        private GridView GV;
        private BindingList<CallejeroRutaVO> Listado;

        /// <summary>
        /// Raised only when a matching row is found, with that row's segment; having no subscribers
        /// is allowed.
        /// </summary>
        public event Action<CallejeroRutaVO> AlEncontar;
        public CallejeroRutaBuscarNumeroGridTools()
        {

        }

        /// <summary>
        /// If either argument is null, this shows a localized stop message and throws, and the
        /// fields keep their earlier values.
        /// </summary>
        public void Ini(GridView _GV, BindingList<CallejeroRutaVO> _Listado)
        {
            #region ValidarInicio
            if (_GV == null)
            {
                string Mensaje = Telmedor.VO.PropsLang.Instance.GetPropsLang("TelmedorLangConversion.VOToExcelClass.MensajeErrorNullGv"); 
                XtraMessageBox.Show(Mensaje, "     ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                throw new Exception(Mensaje);
            }
            if (_Listado == null)
            {
                string Mensaje = Telmedor.VO.PropsLang.Instance.GetPropsLang("TelmedorLang.VOToExcelClass.MensajeErrorNullListado");
                XtraMessageBox.Show(Mensaje, "     ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                throw new Exception(Mensaje);
            }
            #endregion
            GV = _GV;
            Listado=_Listado;
        }

        /// <summary>
        /// For example, N = 14 gives 14 % 2 == 0, so the even ranges are searched, while 15 or -3
        /// leave a nonzero remainder and use the odd ranges. When no grid row has the found Id,
        /// nothing is selected and no event is raised.
        /// </summary>
        public void Buscar(int N)
        {
            long IdEncontrado = 0;
            CallejeroRutaVO Linea = new CallejeroRutaVO();
            if(N%2==0)
            {
                IdEncontrado = ParBuscar(N);
                #region Buscar el tramo del número de calle par en las lineas del GridView
                for (int Idx = 0; Idx < GV.DataRowCount; Idx++)
                {
                    DataRow DR = GV.GetDataRow(Idx);
                    // Rows are read by visible grid index, so the grid's current sorting and
                    // filtering decide which index gets selected.
                    CallejeroRutaVO CVO = (CallejeroRutaVO)GV.GetRow(Idx);
                    if (CVO.Id == IdEncontrado)
                    {
                        GV.SelectRow(Idx);
                        GV.FocusedRowHandle = Idx;
                        Linea = CVO;
                        AlEncontar?.Invoke(Linea);
                        return;
                    }
                }
                #endregion
            }
            else
            {
                IdEncontrado = InParBuscar(N);
                #region Buscar el tramo del número de calle impar en las lineas del GridView
                for (int Idx = 0; Idx < GV.DataRowCount; Idx++)
                {
                    DataRow DR = GV.GetDataRow(Idx);
                    CallejeroRutaVO CVO = (CallejeroRutaVO)GV.GetRow(Idx);
                    if (CVO.Id == IdEncontrado)
                    {
                        GV.SelectRow(Idx);
                        GV.FocusedRowHandle = Idx;
                        Linea = CVO;
                        AlEncontar?.Invoke(Linea);
                        return;
                    }
                }
                #endregion
            }
            
        }

        /// <summary>
        /// Returns the Id of the first list entry whose even bounds hold the number, ends included
        /// (bounds 2 to 20 match 2, 14 and 20), or 0 when no entry matches.
        /// </summary>
        private long ParBuscar(int _Numero)
        {
            long Valor = 0;
            for (int Idx = 0; Idx < Listado.Count; Idx++)
            {
                if (Listado[Idx].ParesInferior <= _Numero && Listado[Idx].ParesSuperior >= _Numero)
                {
                    Valor = Listado[Idx].Id;
                    break;
                }
            }
            return Valor;
        }

        /// <summary>
        /// Applies the same first-match rule with included ends, but to the odd bounds.
        /// </summary>
        private long InParBuscar(int _Numero)
        {
            long Valor = 0;
            for (int Idx = 0; Idx < Listado.Count; Idx++)
            {
                if (Listado[Idx].ImparesInferior <= _Numero && Listado[Idx].ImparesSuperior >= _Numero)
                {
                    Valor = Listado[Idx].Id;
                    break;
                }
            }
            return Valor;
        }
    }
}
