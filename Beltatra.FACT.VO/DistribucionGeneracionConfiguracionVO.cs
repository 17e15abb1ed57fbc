/*
 * Holds the settings for one distribution generation run: lists of route, client and article
 * codes, two dates, eight boolean switches and an article code. The constructor gives every member
 * a non-null default. Articulos and Clientes turn the article and client arrays into a single text
 * each, using the same joining rule.
 */
using System;

namespace Beltatra.FACT.VO
{
    public class DistribucionGeneracionConfiguracionVO
    {
        /// <summary>
        /// The arrays start empty rather than null, so Articulos and Clientes can run on a fresh
        /// instance and return an empty string. Both dates start at 1 January 1900 and every switch
        /// starts at false. RutaCodigos has no text form here.
        /// </summary>
        public DistribucionGeneracionConfiguracionVO()
        {
            RutaCodigos = new int[0];
            ClientesCodigos = new string[0];
            ArticulosCodigos = new string[0];
            ServiciosFecha = new DateTime(1900, 1, 1);
            DistribucionFecha = new DateTime(1900, 1, 1);
            Envio_Recogida = false;
            Envio_Entrega = false;
            Recogida_Recogida = false;
            Recogida_Entrega = false;
            Consolidar_Envio_Recogida = false;
            Consolidar_Envio_Entrega = false;
            Consolidar_Recogida_Recogida = false;
            Consolidar_Recogida_Entrega = false;
            ArticuloCodigoConsolidacion = string.Empty;
        }

        public int[] RutaCodigos
        {
            get;
            set;
        }

        public string[] ClientesCodigos
        {
            get;
            set;
        }

        public string[] ArticulosCodigos
        {
            get;
            set;
        }

        public DateTime ServiciosFecha
        {
            get;
            set;
        }

        public DateTime DistribucionFecha
        {
            get;
            set;
        }

        public bool Envio_Recogida
        {
            get;
            set;
        }

        public bool Envio_Entrega
        {
            get;
            set;
        }

        public bool Recogida_Recogida
        {
            get;
            set;
        }

        public bool Recogida_Entrega
        {
            get;
            set;
        }

        public bool Consolidar_Envio_Recogida
        {
            get;
            set;
        }

        public bool Consolidar_Envio_Entrega
        {
            get;
            set;
        }

        public bool Consolidar_Recogida_Recogida
        {
            get;
            set;
        }

        public bool Consolidar_Recogida_Entrega
        {
            get;
            set;
        }

        public string ArticuloCodigoConsolidacion
        {
            get;
            set;
        }

        /// <summary>
        /// Puts ", " after every code, so the result always ends with that separator: {"A1","B2"}
        /// gives "A1, B2, " and an empty array gives "". If ArticulosCodigos was set to null,
        /// reading Length throws.
        /// </summary>
        public string Articulos()
        {
            string articulos = string.Empty;

            for (int x = 0; x < ArticulosCodigos.Length; x++)
            {
                articulos += ArticulosCodigos[x] + ", ";
            }
            return articulos;
        }

        /// <summary>
        /// Joins the codes in the same way as Articulos, but over ClientesCodigos: {"C7"} gives
        /// "C7, ". It also throws if the array was replaced with null.
        /// </summary>
        public string Clientes()
        {
            string clientes = string.Empty;

            for (int x = 0; x < ClientesCodigos.Length; x++)
            {
                clientes += ClientesCodigos[x] + ", ";
            }
            return clientes;
        }
    }
}
