/*
 * Checks a list of tariff lines and a default name, then puts both into a new TarifaLineasIOVO and
 * passes it with the target file path to the inherited Grabar.
 */
using Beltatra.Commons.VO;
using Beltatra.FACT.Forms.ImportarExportar;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.Tools.Memoria
{
    class TarifaLineaXMLBLL : Commons.Tools.XMLSerializador<TarifaLineasIOVO>
    {
        public TarifaLineaXMLBLL() : base() { }

        /// <summary>
        /// Returns a failed result with an empty message if the name is null, empty or whitespace,
        /// or if the list is null or has no items. Otherwise it returns whatever Grabar returns for
        /// the file.
        /// </summary>
        internal ResultVO<TarifaLineasIOVO> Grabar2(BindingList<TarifaLineaVO> _tarifaLineas, string _NombreDefault, string _archivo)
        {
            ResultVO<TarifaLineasIOVO> result = new ResultVO<TarifaLineasIOVO>();
            result.Ok = false;
            result.Value.Lineas = new BindingList<TarifaLineaVO>();

            // The checks run in this order, so a blank name fails before the list is looked at.
            if (string.IsNullOrWhiteSpace(_NombreDefault))
            {
                result.Ok = false;
                result.Message = "";
                return result;
            }
            else if (_tarifaLineas == null)
            {
                result.Ok = false;
                result.Message = "";
                return result;
            }
            else if (_tarifaLineas.Count < 1)
            {
                result.Ok = false;
                result.Message = "";
                return result;
            }


            result.Value.Lineas = _tarifaLineas;


            // A fresh object is built to hold the name and the list that are saved.
            TarifaLineasIOVO _tarifaLineasVO = new TarifaLineasIOVO();
            _tarifaLineasVO.Nombre = _NombreDefault;
            _tarifaLineasVO.Lineas = _tarifaLineas;
          
            return Grabar(_tarifaLineasVO, _archivo);
        }
    }
}
