/*
 * Wraps a BultosDAL for queries and deletes by albaran, saves BultoVO records and recomputes an
 * AlbaranVO's weight and sides from its package list. Every query and delete here casts the base
 * class's _dal to BultosDAL, so they depend on Init having run. GrabarV2 finds a stored record by
 * expedition number, date and bulto number and then inserts or updates it.
 * BorrarYGrabarBultosPorAlbaran deletes an albaran's records and then saves its ListaBultos
 * through GrabarBultosPorAlbaran under the same transaction. RecalcularBultos works in memory
 * only: it writes totals into the AlbaranVO and returns four sums, one per measurement set.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Insertar, Actualizar and Grabar, which the save methods call, come from
    /// BaseBLL&lt;BultoVO&gt;.
    /// </summary>
    public class BultosBLL : BaseBLL<BultoVO>
    {
        public BultosBLL() : base()
        { }

        /// <summary>
        /// The wrappers below cast _dal to BultosDAL, so they fail with a cast error if the base
        /// holds any other DAL.
        /// </summary>
        public override ResultVO Init()
        {
            return base.BaseInit(new BultosDAL());
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos, TransaccionVO _tx = null)
        {
            return ((BultosDAL)_dal).ListadoReducidoPorActivo(_Activos, _tx);
        }


        public ResultVO<BultoVO> Existe(string _ExpedicionNumero, DateTime _Fecha, int _Bulto, long _Id)
        {
            return ((BultosDAL)_dal).Existe(_ExpedicionNumero, _Fecha, _Bulto, _Id);
        }


        public ResultVO<BultoVO> BuscarPorExpedicionFechaBulto(string _ExpedicionNumero, DateTime _Fecha, int _Bulto, long _Id)
        {
            return ((BultosDAL)_dal).BuscarPorExpedicionFechaBulto(_ExpedicionNumero, _Fecha, _Bulto);
        }

       
        public ResultVO<BindingList<BultoVO>> ListadoPorAlbaran(long _AlbNum, TransaccionVO _tx = null)
        {
            return ((BultosDAL)_dal).ListadoPorAlbaran(_AlbNum, _tx);
        }

        public ResultVO<BindingList<BultoVO>> ListadoPorAlbaranes(long[] _AlbNum, TransaccionVO _tx = null)
        {
            return ((BultosDAL)_dal).ListadoPorAlbaranes(_AlbNum, _tx);
        }



        /// <summary>
        /// Upserts one bulto keyed by expedition number, date and bulto number rather than by
        /// _v.Id. A failed lookup returns its message and saves nothing. When no stored record
        /// matches, _v goes to Insertar. Otherwise _v takes the stored Id and GUID so Actualizar
        /// writes over that record, and only Ok and Message are copied back.
        /// </summary>
        public ResultVO GrabarV2(BultoVO _v)
        {

            ResultVO<BultoVO> _ret = new ResultVO<BultoVO>();
            _ret.Ok = false;

            // Date drops the time, so a bulto saved at 09:00 and again at 17:00 on the same day
            // matches the same record.
            ResultVO<BultoVO> ret2 = this.BuscarPorExpedicionFechaBulto(_v.ExpedicionNumero, _v.Fecha.Date, _v.Bulto, _v.Id);
            if (!ret2.Ok)
            {
                _ret.Ok = false;
                _ret.Message = ret2.Message;
                return _ret;
            }
            // A successful lookup must carry a non-null Value, since its Id is read directly; an
            // Id below 1 means no stored record.
            if (ret2.Value.Id < 1)
            { //Crear
                _ret = this.Insertar(_v, null);
            }
            else
            { //Actualizar
                // This changes the caller's object, which keeps the stored Id and GUID after
                // return.
                _v.Id = ret2.Value.Id;
                _v.GUID = ret2.Value.GUID;

                ResultVO ret3 = this.Actualizar(_v, null);
                _ret.Ok = ret3.Ok;
                _ret.Message = ret3.Message;
            }
            return _ret;
        }


        /// <summary>
        /// Recomputes the albaran's weight and sides for four measurement sets (plain, Central,
        /// Cubicadora, Manual) and returns, per set, the sum of every side and weight plus the
        /// weight total. Only the first _Alb.Bultos entries of ListaBultos are read.
        /// </summary>
        public Tuple<decimal, decimal, decimal, decimal> RecalcularBultos(AlbaranVO _Alb, ProgresoVO _Ps = null)
        {
            // A null or empty list leaves _Alb untouched and returns four zeros.
            if (_Alb.ListaBultos == null || _Alb.ListaBultos.Count == 0)
            {
                return new Tuple<decimal, decimal, decimal, decimal>(0M, 0M, 0M, 0M);
            }
            // More declared bultos than listed ones are reported through _Ps, with the albaran
            // number padded to ten digits (42 becomes 0000000042), and also return zeros without
            // touching _Alb.
            if (_Alb.Bultos > _Alb.ListaBultos.Count)
            {
                if (_Ps != null)
                {
                    _Ps.AlertaAdd(String.Format("{0}: Hay {1} bultos y se gestionan {2}. Comprueba expediciones y entradas", _Alb.Albaran.ToString().PadLeft(10, '0'), _Alb.ListaBultos.Count, _Alb.Bultos));
                }
                return new Tuple<decimal, decimal, decimal, decimal>(0M, 0M, 0M, 0M);
            }

            // Running totals per set; each Lados adds a package's three sides and its weight.
            decimal Peso = 0;
            decimal CentralPeso = 0;
            decimal CubicadoraPeso = 0;
            decimal ManualPeso = 0;
            decimal Lados = 0;
            decimal CentralLados = 0;
            decimal CubicadoraLados = 0;
            decimal ManualLados = 0;
            decimal Volumen = 0;
            decimal CentralVolumen = 0;
            decimal CubicadoraVolumen = 0;
            decimal ManualVolumen = 0;

            // Raised when any package has a zero weight or a zero side in a set; one such package
            // voids that set's total.
            bool bPesoCero = false;
            bool bCentralPesoCero = false;
            bool bCubicadoraPesoCero = false;
            bool bManualPesoCero = false;
            bool bVolumenCero = false;
            bool bCentralVolumenCero = false;
            bool bCubicadoraVolumenCero = false;
            bool bManualVolumenCero = false;
            // With one bulto the albaran copies that package directly. The weight is copied only
            // when positive, and the sides only when all three are positive, so a partly measured
            // package leaves the albaran's previous sides in place. Lados is then read from the
            // albaran after the copy.
            if (_Alb.Bultos == 1)
            {
                if (_Alb.ListaBultos[0].Peso > 0)
                    _Alb.Peso = _Alb.ListaBultos[0].Peso;
                if (_Alb.ListaBultos[0].Alto > 0 && _Alb.ListaBultos[0].Ancho > 0 && _Alb.ListaBultos[0].Largo > 0)
                {
                    _Alb.Alto = _Alb.ListaBultos[0].Alto;
                    _Alb.Ancho = _Alb.ListaBultos[0].Ancho;
                    _Alb.Largo = _Alb.ListaBultos[0].Largo;
                }
                // For example, albaran sides 40, 30 and 20 with weight 5 give Lados 95; adding the
                // package weight 5 makes the first returned value 100.
                Lados += _Alb.Largo + _Alb.Alto + _Alb.Ancho + _Alb.Peso;
                Peso += _Alb.ListaBultos[0].Peso;

                if (_Alb.ListaBultos[0].CentralPeso > 0)
                    _Alb.CentralPeso = _Alb.ListaBultos[0].CentralPeso;
                if (_Alb.ListaBultos[0].CentralAlto > 0 && _Alb.ListaBultos[0].CentralAncho > 0 && _Alb.ListaBultos[0].CentralLargo > 0)
                {
                    _Alb.CentralAlto = _Alb.ListaBultos[0].CentralAlto;
                    _Alb.CentralAncho = _Alb.ListaBultos[0].CentralAncho;
                    _Alb.CentralLargo = _Alb.ListaBultos[0].CentralLargo;
                }
                CentralLados += _Alb.CentralLargo + _Alb.CentralAlto + _Alb.CentralAncho + _Alb.CentralPeso;
                CentralPeso += _Alb.ListaBultos[0].CentralPeso;

                if (_Alb.ListaBultos[0].CubicadoraPeso > 0)
                    _Alb.CubicadoraPeso = _Alb.ListaBultos[0].CubicadoraPeso;
                if (_Alb.ListaBultos[0].CubicadoraAlto > 0 && _Alb.ListaBultos[0].CubicadoraAncho > 0 && _Alb.ListaBultos[0].CubicadoraLargo > 0)
                {
                    _Alb.CubicadoraAlto = _Alb.ListaBultos[0].CubicadoraAlto;
                    _Alb.CubicadoraAncho = _Alb.ListaBultos[0].CubicadoraAncho;
                    _Alb.CubicadoraLargo = _Alb.ListaBultos[0].CubicadoraLargo;
                }
                CubicadoraLados += _Alb.CubicadoraLargo + _Alb.CubicadoraAlto + _Alb.CubicadoraAncho + _Alb.CubicadoraPeso;
                CubicadoraPeso += _Alb.ListaBultos[0].CubicadoraPeso;

                if (_Alb.ListaBultos[0].ManualPeso > 0)
                    _Alb.ManualPeso = _Alb.ListaBultos[0].ManualPeso;
                if (_Alb.ListaBultos[0].ManualAlto > 0 && _Alb.ListaBultos[0].ManualAncho > 0 && _Alb.ListaBultos[0].ManualLargo > 0)
                {
                    _Alb.ManualAlto = _Alb.ListaBultos[0].ManualAlto;
                    _Alb.ManualAncho = _Alb.ListaBultos[0].ManualAncho;
                    _Alb.ManualLargo = _Alb.ListaBultos[0].ManualLargo;
                }
                ManualLados += _Alb.ManualLargo + _Alb.ManualAlto + _Alb.ManualAncho + _Alb.ManualPeso;
                ManualPeso += _Alb.ListaBultos[0].ManualPeso;

                // Volumes come from the albaran's sides after the copy; the local Volumen totals
                // stay 0 in this branch.
                _Alb.Volumen = Util.Lado2Vol(_Alb.Largo, _Alb.Alto, _Alb.Ancho);
                _Alb.CentralVolumen = Util.Lado2Vol(_Alb.CentralLargo, _Alb.CentralAlto, _Alb.CentralAncho);
                _Alb.CubicadoraVolumen = Util.Lado2Vol(_Alb.CubicadoraLargo, _Alb.CubicadoraAlto, _Alb.CubicadoraAncho);
                _Alb.ManualVolumen = Util.Lado2Vol(_Alb.ManualLargo, _Alb.ManualAlto, _Alb.ManualAncho);
            }
            else
            {
                // This branch is also reached when Bultos is 0 or negative; then the loop does not
                // run and every total stays 0. When Bultos is below the list count, the extra
                // packages are skipped.
                for (int i = 0; i < _Alb.Bultos; i++)
                {
                    var _ib = _Alb.ListaBultos[i];

                    Volumen += Util.Lado2Vol(_ib.Largo, _ib.Alto, _ib.Ancho);
                    CentralVolumen += Util.Lado2Vol(_ib.CentralLargo, _ib.CentralAlto, _ib.CentralAncho);
                    CubicadoraVolumen += Util.Lado2Vol(_ib.CubicadoraLargo, _ib.CubicadoraAlto, _ib.CubicadoraAncho);
                    ManualVolumen += Util.Lado2Vol(_ib.ManualLargo, _ib.ManualAlto, _ib.ManualAncho);

                    Peso += _ib.Peso;
                    CentralPeso += _ib.CentralPeso;
                    CubicadoraPeso += _ib.CubicadoraPeso;
                    ManualPeso += _ib.ManualPeso;

                    if (_ib.Peso == 0)
                        bPesoCero = true;
                    if (_ib.CentralPeso == 0)
                        bCentralPesoCero = true;
                    if (_ib.CubicadoraPeso == 0)
                        bCubicadoraPesoCero = true;
                    if (_ib.ManualPeso == 0)
                        bManualPesoCero = true;
                    // A product of zero means at least one side is missing, for example 40 x 0 x
                    // 20.
                    if (_ib.Largo * _ib.Alto * _ib.Ancho == 0)
                        bVolumenCero = true;
                    if (_ib.CentralLargo * _ib.CentralAlto * _ib.CentralAncho == 0)
                        bCentralVolumenCero = true;
                    if (_ib.CubicadoraLargo * _ib.CubicadoraAlto * _ib.CubicadoraAncho == 0)
                        bCubicadoraVolumenCero = true;
                    if (_ib.ManualLargo * _ib.ManualAlto * _ib.ManualAncho == 0)
                        bManualVolumenCero = true;

                    // Lados keeps growing even for packages that raise a zero flag; the flags only
                    // clear the weight and volume totals below.
                    Lados += _ib.Largo + _ib.Alto + _ib.Ancho + _ib.Peso;
                    CentralLados += _ib.CentralLargo + _ib.CentralAlto + _ib.CentralAncho + _ib.CentralPeso;
                    CubicadoraLados += _ib.CubicadoraLargo + _ib.CubicadoraAlto + _ib.CubicadoraAncho + _ib.CubicadoraPeso;
                    ManualLados += _ib.ManualLargo + _ib.ManualAlto + _ib.ManualAncho + _ib.ManualPeso;
                }





                // All-or-nothing: weights 3 and 0 give Peso 0, not 3, so the albaran keeps its own
                // weight instead of taking a partial sum.
                if (bPesoCero)
                    Peso = 0;
                if (bCentralPesoCero)
                    CentralPeso = 0;
                if (bCubicadoraPesoCero)
                    CubicadoraPeso = 0;
                if (bManualPesoCero)
                    ManualPeso = 0;
                if (bVolumenCero)
                    Volumen = 0;
                if (bCentralVolumenCero)
                    CentralVolumen = 0;
                if (bCubicadoraVolumenCero)
                    CubicadoraVolumen = 0;
                if (bManualVolumenCero)
                    ManualVolumen = 0;
            }

            //Ajustar los campos de _Alb

            decimal lado = Util.Vol2Lado(Volumen);
            decimal Centrallado = Util.Vol2Lado(CentralVolumen);
            decimal Cubicadoralado = Util.Vol2Lado(CubicadoraVolumen);
            decimal Manuallado = Util.Vol2Lado(ManualVolumen);

            // Only albaranes with more than one bulto take these totals. For each set with
            // positive Lados, a positive, unflagged weight total is written. The value Vol2Lado
            // derives from the summed volume is written to all three sides, so the albaran ends up
            // with equal sides.
            if (_Alb.Bultos > 1)
            {
                if (Lados > 0)
                {
                    if (Peso > 0 && !bPesoCero)
                    {
                        _Alb.Peso = Peso;
                    }
                    if (lado > 0 && !bVolumenCero)
                    {
                        _Alb.Alto = lado;
                        _Alb.Ancho = lado;
                        _Alb.Largo = lado;
                    }
                }
                if (CentralLados > 0)
                {
                    if (CentralPeso > 0 && !bCentralPesoCero)
                    {
                        _Alb.CentralPeso = CentralPeso;
                    }
                    if (Centrallado > 0 && !bCentralVolumenCero)
                    {
                        _Alb.CentralAlto = Centrallado;
                        _Alb.CentralAncho = Centrallado;
                        _Alb.CentralLargo = Centrallado;
                    }
                }
                if (CubicadoraLados > 0)
                {
                    if (CubicadoraPeso > 0 && !bCubicadoraPesoCero)
                    {
                        _Alb.CubicadoraPeso = CubicadoraPeso;
                    }
                    if (Cubicadoralado > 0 && !bCubicadoraVolumenCero)
                    {
                        _Alb.CubicadoraAlto = Cubicadoralado;
                        _Alb.CubicadoraAncho = Cubicadoralado;
                        _Alb.CubicadoraLargo = Cubicadoralado;
                    }
                }
                if (ManualLados > 0)
                {
                    if (ManualPeso > 0 && !bManualPesoCero)
                    {
                        _Alb.ManualPeso = ManualPeso;
                    }
                    if (Manuallado > 0 && !bManualVolumenCero)
                    {
                        _Alb.ManualAlto = Manuallado;
                        _Alb.ManualAncho = Manuallado;
                        _Alb.ManualLargo = Manuallado;
                    }
                }
            }


            // Each value is that set's Lados plus its weight total. In the multi-bulto branch, the
            // weight part is 0 if any package lacked a weight, while Lados is never cleared.
            return new Tuple<decimal, decimal, decimal, decimal>(Lados + Peso, CentralLados + CentralPeso, CubicadoraLados + CubicadoraPeso, ManualLados + ManualPeso);
        }



        /// <summary>
        /// Deletes every bulto stored under the given albaran number.
        /// </summary>
        public ResultVO BorrarPorAlbaran(long _albaran, TransaccionVO _tx = null)
        {
            return ((BultosDAL)_dal).BorrarPorAlbaran(_albaran, _tx);
        }


        /// <summary>
        /// Este método BORRA TODOS LOS BULTOS de un albaran. Luego inserta todos los bultos de la lista
        /// </summary>
        public ResultVO BorrarYGrabarBultosPorAlbaran(AlbaranVO _Albaran, TransaccionVO _tx)
        {
            // Both steps use the same _tx. GrabarBultosPorAlbaran sets every listed item's Id to 0
            // before Grabar, so the list is saved from scratch after the delete.
            TelmedorLog.Trace(gc.BLL_Albaran_GrabarBultosPorAlbaran, null);
            ResultVO _ret = new ResultVO();
            _ret.Ok = true;
            string message = string.Empty;

            ResultVO ret1 = this.BorrarPorAlbaran(_Albaran.Albaran, _tx);
            if (!ret1.Ok)
            {
                return ret1;
            }

            ResultVO ret2 = this.GrabarBultosPorAlbaran(_Albaran, _tx);
            if (!ret2.Ok)
            {
                message = message + ret2.Message;
            }

            // A failed delete is returned above; otherwise only the insert step's messages decide the result.
            if (!string.IsNullOrWhiteSpace(message))
            {
                _ret.Ok = false;
                _ret.Message = message;
            }

            return _ret;
        }

        /// <summary>
        /// Saves each item of ListaBultos under this albaran; a null list counts as success with
        /// nothing saved. Items are changed in place: Albaran is set to the note's number and Id to
        /// 0 before each Grabar.
        /// </summary>
        public ResultVO GrabarBultosPorAlbaran(AlbaranVO _Albaran, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(gc.BLL_Albaran_GrabarBultosPorAlbaran, null);
            ResultVO _ret = new ResultVO();
            _ret.Ok = true;

            if (_Albaran.ListaBultos==null) return _ret;
            string message = string.Empty;

            foreach (var item in _Albaran.ListaBultos)
            {
                try
                {
                    item.Albaran = _Albaran.Albaran;
                    item.Id = 0;
                    // A failed save doesn't stop the loop; its message is appended with a " - "
                    // prefix, so failures "a" and "b" give " - a - b".
                    ResultVO ret = this.Grabar(item, _tx);
                    if (!ret.Ok)
                    {
                        message = message + " - " + ret.Message;
                    }
                }
                catch (Exception ex)
                {
                    // An exception leaves the loop at once, so later items are not sent to Grabar
                    // and no combined message is returned.
                    throw ex;
                }
            }

            if (!string.IsNullOrWhiteSpace(message))
            {
                _ret.Ok = false;
                _ret.Message = message;
            }

            return _ret;
        }


    }
}
