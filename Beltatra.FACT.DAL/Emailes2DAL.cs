using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// DAL de la tabla EMAILES2 de la BD FACT, donde grabo los emails enviados por el widget, junto con Id, Direcciones de email (pueden contener varios),
    /// TituloEmail, Cuerpo, Responsable, Id registros del email, Fecha Grabacion/Envio, Transmitido, Fecha transmitido,
    /// </summary>
    public class Emailes2DAL : BaseDAL<EmailVO>
    {
        public Emailes2DAL() : base() { }

        public override ResultVO Init()
        {
            // The table is built on every Init call, so the field list below is what InitBase
            // maps; a column left out here is not read or written by this DAL.
            UBT = new UbTable("Emailes2", true);
            UBT.AddField("Id", TipoCampo.PrimerID, SqlDbType.BigInt, 0, 5, null);   //[bigint]
            // Codigo is declared as the unique key, which BuscarPorCodigo relies on to return a
            // single mail.
            UBT.AddField("Codigo", TipoCampo.ClaveUnica, SqlDbType.NVarChar, 8, 5, null); //[nvarchar](8) //NOT NULL,
            // The four address fields hold several addresses separated by ';', so the
            // 256-character limit applies to the whole list, not to each address.
            UBT.AddField("DireccionesEmailTo", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5, null); //[nvarchar](256) //NULL, //Direcciones email To separados por ;
            UBT.AddField("DireccionesEmailCc", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5, null); //[nvarchar](256) //NULL, //Direcciones email CC separados por ;
            UBT.AddField("DireccionesEmailBcc", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5, null); //[nvarchar](256) //NULL, //Direcciones email BCC separados por ;
            UBT.AddField("DireccionesEmailEnvio", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5, null); //[nvarchar](256) //NULL, //Direcciones email envio (Responder a, para no perder email utilios) separados por ;
            UBT.AddField("Titulo", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5, null); //[nvarchar](256) //NULL, //TituloEmail
            UBT.AddField("Cuerpo", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5, null); //[nvarchar](256) //NULL, //Cuerpo en formato Html, y si en texto plano le añado <BR>
            UBT.AddField("FechaGrabacionEnvio", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null); //[datetime]        //NULL,//Fecha de grabacion/ envio
            UBT.AddField("FechaUltimoIntentoEnvio", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null); //[datetime]        //NULL,//Fecha del ultimo intento de envio
            UBT.AddField("Autor", TipoCampo.Normal, SqlDbType.NVarChar, 0, 5, null); //[nvarchar]        //NULL, //Usuario que mando el email
            UBT.AddField("Enviado", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null); //[bit]             //NULL, //Enviado
            UBT.AddField("Transmitido", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null); //[bit]             //NULL, //Transmitido
            // A tinyint holds 0 to 255 attempts.
            UBT.AddField("NumIntentosEnvio", TipoCampo.Normal, SqlDbType.TinyInt, 0, 5, null); //[tinyint]         //NULL, //Num Intentos Envio Transmision, 0 en cuanto se transmite
            UBT.AddField("FechaInsercion", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null); //[datetime]        //NULL, //Fecha de Insercion en BD
            UBT.AddField("FechaModificacion", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null); //[datetime]        //NULL, //Fecha de modificacion en srv transmision
            UBT.AddField("Borrado", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null); //[bit]             //NOT NULL, //Borrado
            UBT.AddField("IdElasticsearch", TipoCampo.Normal, SqlDbType.NVarChar, 32, 5, null); // [nvarchar](32) //NULL,//Id para relacionarlo entre ElasticSearch y BD

            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Listado de emails aun NO enviados del email transmision
        /// </summary>
        public ResultVO<BindingList<EmailVO>> ListadoPendientes()
        {
            // A mail counts as pending only while both Transmitido and Enviado are 0; one that is
            // sent but not transmitted, or the reverse, is left out.
            return this.ListadoPor2Campos("Transmitido", 0, "Enviado", 0);
        }

        /// <summary>
        /// Buscar por codigo del emails
        /// </summary>
        public ResultVO<EmailVO> BuscarPorCodigo(string _Codigo)
        {
            return this.BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Listado reducido
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Codigo is used as the code and Titulo as the description of each entry.
            return this.ListadoReducidoPor2CamposActivo("Codigo", "Titulo", _Activo, _tx);
        }

        /// <summary>
        /// Listado de emails transmitidos o no transmitidos desde fecha limite 
        /// </summary>
        public ResultVO<BindingList<EmailVO>> ListadoPorTransmitidosFechaLimite(bool _Transmitidos, DateTime _FechaLimite, TransaccionVO _tx = null)
        {
            // The limit is cut to midnight and compared with a strict '>', so a limit of 15:30 on
            // a day still returns mails saved earlier that day. Results come newest first.
            return this.ListadoPorWhere("Transmitido = ? And FechaGrabacionEnvio > ? Order By FechaGrabacionEnvio Desc", _Transmitidos, _FechaLimite.Date);
        }
    }
}
