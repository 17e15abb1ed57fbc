/*
 * Object graph for a collection request. The top-level class holds service and product codes, a
 * date, the payer, a label flag and three amounts. It links to customer, sender and receiver
 * actors, a list of parcels and a list of time-slot restrictions. Sender and receiver share
 * ActorAddress for their addresses. Every member is an auto-property with no default, so reference
 * members stay null and numbers stay zero until a caller sets them.
 */
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.SEUR.VO
{
    public class GrabarRecogidaRequestVO
    {
        public GrabarRecogidaRequestVO()
        {

        }
        public int serviceCode { get; set; }
        public int productCode { get; set; }
        public string UBref { get; set; }
        public string collectionDate { get; set; }
        /// <summary>
        /// label is a bool, so the value the note calls 0 corresponds to false.
        /// </summary>
        public bool label { get; set; }                  // para valijas y documentación a 0
        /// <summary>
        /// payer is a free string; nothing in this class limits it to P or C.
        /// </summary>
        public string payer { get; set; }                // P=Portes Pagados	C=Portes Debidos
        public ActorCustomer customer { get; set; }
        public ActorSender sender { get; set; }
        public ActorReceiver receiver { get; set; }
        public IList<Parcel> parcels { get; set; }
        public string observations { get; set; }
        public IList<Restrictions> restrictions { get; set; }
        /// <summary>
        /// The three amounts are decimal rather than nullable, so any amount left unset is 0.
        /// </summary>
        public decimal declaredValue { get; set; }
        public decimal insuredValue { get; set; }
        public decimal cashOnDeliveryValue { get; set; }
    }

    public class ActorCustomer
    {
        public ActorCustomer()
        {

        }
        /// <summary>Limitado a 7 dígitos</summary>
        public string accountNumber { get; set; }
        public string name { get; set; }
        public string idNumber { get; set; }
        public string phone { get; set; }
        /// <summary> soporte Mail/Mail del destinatario mandándole una etiqueta por mail (PDF)</summary>
        public string email { get; set; }
    }

    public class ActorSender
    {
        public ActorSender()
        {

        }
        public string name { get; set; }
        public string phone { get; set; }
        /// <summary>Para el SMS/email informando del envío</summary>
        public string email { get; set; }
        public string contactName { get; set; }
        public ActorAddress address { get; set; }

    }

    public class ActorReceiver
    {
        public ActorReceiver()
        {

        }
        public string name { get; set; }
        public string phone { get; set; }
        public string contactName { get; set; }
        public string email { get; set; }
        public ActorAddress address { get; set; }
    }

    public class ActorAddress
    {
        public ActorAddress()
        {

        }
        public string streetName { get; set; }
        public string cityName { get; set; }
        public string postalCode { get; set; }
        /// <summary>Código ISO del país</summary>
        public string country { get; set; }
    }

    public class Parcel
    {
        public Parcel()
        {

        }
        /// <summary> Peso en kilos con decimales separados por .</summary>
        public decimal weight { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public decimal length { get; set; }
        public string packReference { get; set; }
    }

    public class Restrictions
    {
        public Restrictions()
        {

        }
        /// <summary>
        /// Slot bounds are plain strings; no time format is checked here.
        /// </summary>
        public string scheduleMorningTimeSlotFrom { get; set; }
        public string scheduleMorningTimeSlotTo { get; set; }
        public string scheduleEveningTimeSlotFrom { get; set; }
        public string scheduleEveningTimeSlotTo { get; set; }
    }
}
