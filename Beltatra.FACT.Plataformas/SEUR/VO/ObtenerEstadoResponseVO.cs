using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.SEUR.VO
{
    /// <summary>
    /// Status query response; data holds one entry per shipment returned.
    /// </summary>
    public class ObtenerEstadoResponseVO
    {
        public ObtenerEstadoResponseVO()
        {

        }

        //Annexes Envíos -> pág 18
        public IList<DataEstado> data { get; set; }


    }

    public class DataEstado
    {
        public DataEstado()
        {

        }

        public string refType { get; set; }      //Tipo de Referencia: alpha
        public string UBref { get; set; }      // Referencia: alpha
        public string shipmentRef { get; set; }      //Referencia de envio:alpha
        public int businessUnit { get; set; }      //Unidad de negocio de la descarga: integer Unidad de negocio de la descarga. A falta de ésta, la unidad de negocio fenlarexl. En el caso de que se trate de una referencia empezada por SIE, aquí se devuelve el SIE. 
        public string postalCode { get; set; }      //Código Postal de descarga:alpha
        public string cityName { get; set; }       //Ciudad de descarga:alpha en mayúsculas
        /// <summary>
        /// A string, so the null "to be determined" value stays distinct from 0, Nacional.
        /// </summary>
        public string type { get; set; }      //Id del tipo de envío: integer Nacional: 0 Internacional: 1 Europea: 2 Paquetería Urgente o Premium: 3 Mensajería Urgente: 4 Por determinar: null
        public IList<situations> situations { get; set; }	//Situaciones del envío
        public IList<packs> packs { get; set; }			//Lista de los bultos (máximo 999)
        public refs refs { get; set; }        //Referencias del cliente

    }

    public class situations
    {
        public situations()
        {

        }

        public string eventCode { get; set; }    //Código de situación: alpha
        public string description { get; set; }  //Descripción de la situación: alpha
        public string situationDate { get; set; }    //Fecha/hora de la situación : alpha 
    }

    public class packs
    {
        public packs()
        {

        }

        public string ecb { get; set; }    //ECB del bulto: alpha
        public refs refs { get; set; }		//Referencias del bulto
    }

    /// <summary>
    /// Shared by DataEstado, packs and DataEstadoR. On a shipment it holds the customer references,
    /// and on a parcel that parcel's own.
    /// </summary>
    public class refs
    {
        public refs()
        {

        }

        public string rmt { get; set; }
        public string expId { get; set; }
    }

    public class ObtenerEstadoResponseSecReferenceVO
    {
        public ObtenerEstadoResponseSecReferenceVO()
        {

        }

        //Annexes Envíos -> pág 18
        public DataEstadoR data { get; set; }


    }

    /// <summary>
    /// Flat variant for a single-object response: one situation sits directly on data instead of in
    /// a situations list.
    /// </summary>
    public class DataEstadoR
    {
        public DataEstadoR()
        {

        }

        public string refType { get; set; }      //Tipo de Referencia: alpha
        public string UBref { get; set; }      // Referencia: alpha
        public string type { get; set; }      //Id del tipo de envío: integer Nacional: 0 Internacional: 1 Europea: 2 Paquetería Urgente o Premium: 3 Mensajería Urgente: 4 Por determinar: null
        public refs refs { get; set; }        //Referencias del cliente
        public string eventCode { get; set; }    //Código de situación: alpha
        public string description { get; set; }  //Descripción de la situación: alpha
        public string situationDate { get; set; }    //Fecha/hora de la situación : alpha 

    }
}
