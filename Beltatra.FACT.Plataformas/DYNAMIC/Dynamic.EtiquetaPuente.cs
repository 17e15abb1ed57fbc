/*
 * Builds the EtiquetaPuente bitmap for one _Bulto of an AlbaranVO by choosing between the Sending
 * and Dynamic label formats, and passes ConvertirImagenesA1Bit through unchanged.
 */
using System;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.Drawing;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit)
        {
            // Only a trailing "3D" in AgenciaDestinoTelefono selects the Sending format; a null
            // value there throws before either format runs.
            if (_a.AgenciaDestinoTelefono.EndsWith("3D"))
            {
                return EtiquetaPuenteFormatoSending(_a, _Bulto, ConvertirImagenesA1Bit);
            }
            else
            {
                return EtiquetaPuenteFormatoDynamic(_a, _Bulto, ConvertirImagenesA1Bit);
            }
        }
    }
}
