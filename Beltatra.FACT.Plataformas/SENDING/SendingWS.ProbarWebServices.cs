using System;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.WS_SENDING;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.SENDING
{
    public partial class SendingWS: PlataformaBase, IPlataformaServicios
    {

        /// <summary>
        /// Tests the credentials with a single postal-code query. Only a "-1" answer or the expected MD5 error answer counts as
        /// success; any exception becomes a failure carrying its message.
        /// </summary>
        public override ResultVO ProbarWebServices(String _agencia, String _cliente, String _usuario, String _clave, String _URL, String _agenciaPropia, String _departamento)
        {
            WS_clientes _ws_cliente = new WS_clientes();
            _ws_cliente.Url = _URL;
            // Only the MD5 hash of the password is sent, never the plain text.
            string _md5 = Util.GetMD5HashFromString(_clave);
                        
            try
            {
                string _resultado = _ws_cliente.codigoPostal(_usuario, "0011", "GOCE", _md5);
                if (_resultado.Equals("-1") || _resultado.StartsWith("ERROR MD5709231", StringComparison.Ordinal))
                    return new ResultVO(true);
            }
            catch (Exception ex)
            {
                return new ResultVO(false, ex.Message);
            }
            return new ResultVO(false);
        }


    }
}
