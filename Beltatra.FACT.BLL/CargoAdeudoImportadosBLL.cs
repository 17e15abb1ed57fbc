/*
 * Wraps CargoAdeudoImportadosDAL: Init hands a new instance to the base class, and the other
 * methods reach it through _dal. Lookup, reduced listing and single delete forward straight to it,
 * while the bulk delete deletes records one by one, reporting each outcome through a ProgresoVO.
 */
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL;

/// <summary>
/// No se exime de la superclase BaseBLL, pues quizás en el
/// futuro requerimientos exijan que reciba un objeto de servidor.
/// </summary>
public class CargoAdeudoImportadosBLL : Commons.BLL.BaseBLL<CargoAdeudoImportadoVO>
{
    #region Constructor

    public CargoAdeudoImportadosBLL()
    {
    }

    #endregion

    #region Métodos generales

    /// <summary>
    /// Inicializa variables y otros BLLs
    /// </summary>
    /// <returns></returns>
    public override ResultVO Init()
    {
        // Instanciamos la DAL correspondiente
        return base.BaseInit(new CargoAdeudoImportadosDAL());
    }

    #endregion

    public ResultVO<CargoAdeudoImportadoVO> BuscarPorCodigo(string _Codigo)
    {
        return ((CargoAdeudoImportadosDAL)_dal).BuscarPorCodigo(_Codigo);
    }

    public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
    {
        return ((CargoAdeudoImportadosDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
    }

    public ResultVO BorrarPorId(long _Id)
    {
        return ((CargoAdeudoImportadosDAL)_dal).BorrarPorId(_Id, null);
    }

    /// <summary>
    /// Stops early once the progress object signals cancellation; a failed delete is logged as an
    /// error and the loop moves on.
    /// </summary>
    public void BorradoMasivoPorId(BindingList<CargoAdeudoImportadoVO> _v, ProgresoVO _p)
    {
        // Three items, for example, give Maximo 3 and Contador running 1 to 3.
        _p.Porcentaje = 0;
        _p.Contador = 0;
        _p.Maximo = _v.Count;
        int total = 0;

        for (int i = 0; i < _v.Count; i++)
        {
            if (_p.EsCancelar) break;
            _p.Contador++;
            string item = string.Format(tkn.Tkn(18526), _v[i].ArticuloCodigo, _v[i].ArticuloNombre);

            ResultVO r = _dal.BorrarPorId(_v[i].Id, null);
            if (!r.Ok)
            {
                _p.ErrorAdd(item + tkn.Tkn(4173) + r.Message);
                continue;
            }
            // Counts only successful deletes, so it can end below Contador.
            total++;
            _p.InfoAdd(item + tkn.Tkn(4178));
        }
        // Final runs even after cancellation.
        _p.InfoAdd(tkn.Tkn(18625) + total.ToString());
        _p.Final();
    }
}
