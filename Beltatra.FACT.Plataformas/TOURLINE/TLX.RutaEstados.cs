/*
 * Seeds one route with a fixed catalogue of states, storing each entry not already present inside
 * one database transaction. RutaEstadosCrear builds the whole list in memory, grouped by transit
 * phase and state type. For each entry it asks RutaEstadosBLL whether a state with the same phase,
 * type, code and route exists, and saves it only when none is found. A rerun on a seeded route
 * stores nothing new and never changes existing rows, whatever their description. Commit is
 * requested only after every needed save has succeeded.
 */
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Xml.Serialization;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    /// <inheritdoc cref="PlataformaBase" />
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// The route code is stamped on every entry, and the progress object is not touched.
        /// Returns the first failed save result unchanged, or success with Procesados set to the
        /// length of the whole list, which counts entries skipped as already present as well as
        /// those written.
        /// </summary>
        public ResultVO RutaEstadosCrear(int _RutaCodigo, ProgresoVO p)
        {
            // Entries are checked and saved in the order they are added. Order matters where
            // entries share phase, type and code, because the existence lookup then decides which
            // of them is stored, and the first of them is always tried before its repeats.
            List<RutaEstadoVO> Estados = new List<RutaEstadoVO>();

            // Origen vehicle states. Codes are strings, and several repeat inside this group with
            // other descriptions and arguments: 4313 appears here and further down, and 534
            // appears four times. The key checked before saving ignores description and arguments.
            // A repeat is therefore written only if the lookup does not yet see the earlier entry
            // with the same key, and whether it sees a save made earlier in this transaction is
            // decided by RutaEstadosBLL.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "4313", "Arribo reten alimentos", false, 3, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "382", "llegada a planta", false, 4, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "517", "Salida planta Aurora", false, 5, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "2345", "Arribo CD Rapidex Caldas", true, 6, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "534", "Salida CD Caldas", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "388", "Llegada CD Logicentro", false, 8, false));
            // 531 and 546 appear once each in this group. Both return later under the passenger
            // type, which is part of the key, so they do not collide.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "531", "Arribo CD Monteverde", false, 9, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "546", "Arribo CD Empaquetodo", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "511", "llegada  planta", false, 1, false));
            // 1572 recurs later in this group with a different description and the boolean
            // argument set. Being earlier, this entry is the one tried first.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "1572", "Sede", false, 15, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "537", "Arribo Dentalia", false, 10, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "2284", "Arribo CD Distrimax Cundinamarca (piedecuesta)", false, 9, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "522", "Arribo alimentos Las Palmas", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "316", "Arribo Bravo  AV 10 # 20-30", false, 10, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "2849", "Arribo Dentalia CRA 5 # 10-20", false, 8, false));
            // This entry shares its key with the earlier Origen vehicle 534 entry. On a fresh
            // route it is stored only if that entry is not yet visible to the lookup.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "534", "Salida CD Cali", false, 8, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "537", "Salida CD Enlace Rapidex", false, 7, false));
            // This entry repeats the code of the group's first entry with a different description
            // and arguments. The key alone decides, so these differences never reach the database
            // if the first entry is found.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "4313", "llegada reten  Alimentos", true, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "511", "salida alimentos", true, 1, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "1004", "Salida de CD", false, 4, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "534", "Llegada CD alimentos chepes", false, 7, false));
            // Identical in every argument to the earlier 534 entry with the same description, so
            // it can add nothing beyond a second row holding the same data.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "534", "Salida CD Caldas", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "1572", "Llegada CD Distrimax", true, 4, false));
            // 517 and 2345 repeat codes used earlier in this group, but with different numeric
            // arguments. Because the lookup key leaves those arguments out, rerunning never
            // updates the earlier rows to these values.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "517", "Salida CD Enlace", false, 102, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "2345", "Llegada a CD Enlace Rapidex", false, 101, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Vehiculo, "2284", "Salida Enlace rapidex", false, 3, false));
            // Origen passenger states. The codes overlap the vehicle group, but the type is part
            // of the key, so a passenger 537 and a vehicle 537 are looked up and stored
            // independently.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "382", "Envio de alimentos", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "537", "Inicio procesamiento de documentos", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "1564", "Arribo a planta", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "501", "Salida de la planta", false, 7, false));
            // Within the passenger group, 537, 501, 517 and 2345 each occur several times, so many
            // descriptions here share one key.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "537", "Arribo CD Enlace Rapidex", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "2284", "Salida CD Enlace Rapidex", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "522", "Arribo CD Rapidex Bogota", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "316", "Salida alimentos Orion df", false, 7, false));
            // 5145 is used only in this group, three times with different descriptions, all on one
            // key.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "5145", "Inicio actividades Carga asociada", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "2345", "Transmision documentación DF", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "537", "Transmision documentación Planta Enlace", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "388", "Salida alimentos CD Logicentro", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "501", "Finaliza asignacion pistoleros4", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "387", "Mario solicita pistola", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "517", "Recibe pistola", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "501", "Entrega pistola", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "501", "Comenta que esta fuera de zona", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "501", "Entrega de despacho Mario", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "517", "Llegada CD-AURORA", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "2345", "Salida CD Aurora", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "517", "Llegada de alimentos en carro asociado  CD Aurora", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "5145", "Lllegada de alimentos carga asociada CD Aurora", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "501", "Salida de despachos Líder", false, 7, false));
            // 1197 occurs twice among passenger entries and twice among parcel entries. The type
            // keeps the two pairs on separate keys.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "1197", "Inicio actividades carga asociada ORION", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "2345", "Llegada documentos CD Aurora", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "2345", "Anulación Entrega", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "4313", "Error en Envio DF", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "517", "Error en Envio Mario", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "388", "Error en Envio Brisas", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "5145", "Error envio documentos DF", false, 7, false));
            // 2131 appears nowhere else in the list, so this entry has a key of its own.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "2131", "Error en Envio Distrimax COL1", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "534", "Error en Envio Semana", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "388", "Error en Envio BRISAS", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "534", "Error en envio ORION", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "1197", "Error en Envio ORION", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "4313", "Error envio alimentos BRISAS", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "531", "Error en Envio DF Enlace", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "546", "Error en Envio Monteverde", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "511", "Error envio alimentos ORION", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "537", "Error envio enlace", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "1572", "Error en Envio papeles", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "534", "Error en Envio Enlace Rapidex", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "511", "Error en Envio BRISAS", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "534", "Error en Envio X2 ORION", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "534", "Error en Envio 130b", false, 7, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Pasajero, "4313", "Error Envio Alimentos ORION", false, 7, false));
            // Origen parcel states, the largest group, all sharing the same numeric and boolean
            // arguments. Codes such as 534, 511, 537 and 4313 recur many times, so most of these
            // descriptions share keys with others in the group.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "501", "Error en Envio Vega", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en Envio Aurora", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio L5", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio Logicentro", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio Empaquetodo", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "501", "Error en Envio mares", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "382", "Error en Envio Bogota locales", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en Envio Vela top cargo", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "2284", "Error en Envio alimentos Chapinero", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "522", "Error en Envio SABORES", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "517", "Error en Envio alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio Cundinamarca", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "2345", "Error en envio Pradera", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio ALMACENES DELTA", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio Ronda", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio Caja zapatos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "517", "Error en Envie Aurora", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en manifiesto Aurora", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio TECNAR", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio logicentro", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en Envio alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envia alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "4313", "Error en envio Frutal", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "517", "Error en envío CDFM", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en envio CAME", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en envio Costeños", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "517", "Error en document Aurora", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "388", "Error en Envio Credivida", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio Prontoenvio facturas", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "1197", "Error en Brisas", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "4313", "Error en Envio Alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en envio Enia", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio Semana Alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio Alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio ORION", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio Paginas Ama rillas", false, 255, false));
            // These two entries share a description but carry different codes, so each has its own
            // key. 1508 appears nowhere else in the list.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "1508", "Error en Envio Parque La Villa", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "531", "Error en Envio Parque La Villa", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio Cotübanama", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en envio alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "517", "Error en Envio CDFM", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio Academia Norte", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en Envio Borra", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio Tres Esquinas", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio Sucre", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "4313", "Error en Envio BRISAS", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en Envio PQ la ínsula", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en Envio Casa Robles", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "4313", "Error en Envio alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en Envio Jesus de praga", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "2345", "Error en Envio SALUD PLENA", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio CALLE", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "511", "Error en Envio BRISAS", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio KM 2 Via Siberia", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "1197", "Error en Envio Alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error envio Motocicleta", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "534", "Error en Envio bateria", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en Envio alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "4313", "Error en Envio  alimentos", false, 255, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Origen, EstadoTipoEn.Encomienda, "537", "Error en Envio KAPA", false, 255, false));
            // Transit vehicle states. The first two copy Origen vehicle entries except for the
            // phase; since phase is part of the key, they are looked up separately from their
            // Origen counterparts. 517 and 1572 likewise do not clash with the Origen rows that
            // use those codes.
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Vehiculo, "2284", "Salida Enlace rapidex", false, 3, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Vehiculo, "2345", "Llegada a CD Enlace Rapidex", false, 101, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Vehiculo, "517", "Error en Envio ORION", false, 100, false));
            Estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Vehiculo, "1572", "Error en Envio FARACA", true, 101, false));



            // One BLL instance opens the transaction and performs every lookup and save, each
            // given the same transaction value.
            RutaEstadosBLL rutaEstadosBLL = new RutaEstadosBLL();
            // ReadUncommitted is the isolation level requested for the transaction. The using
            // block disposes the transaction result on every exit from it, including the early
            // return after a failed save.
            using (ResultVO<TransaccionVO> transaccion = rutaEstadosBLL.TransaccionIniciar(IsolationLevel.ReadUncommitted))
            {
                foreach (RutaEstadoVO estado in Estados)
                {
                    // An entry is saved only when the lookup by phase, type, code and route
                    // reports zero processed rows. Any positive count skips it, so the description
                    // and other arguments of an existing row are never compared or updated.
                    if (rutaEstadosBLL.BuscarPorTransitoTipoCodigoYRuta(estado.EstadoTransito, estado.EstadoTipo, estado.EstadoCodigo, estado.RutaCodigo, transaccion.Value).Procesados == 0)
                    {
                        ResultVO grabar = rutaEstadosBLL.Grabar(estado, transaccion.Value);
                        // A failed save returns its own result at once, before
                        // TransaccionFinalizar is reached, leaving the remaining entries
                        // unchecked.
                        if (!grabar.Ok) return grabar;
                    }
                }

                // Reached only when every needed save succeeded. This is the single place true is
                // passed to TransaccionFinalizar, once, after the loop.
                rutaEstadosBLL.TransaccionFinalizar(true, transaccion.Value);
            }

            // Procesados is the list length, not the number of rows written. A second run on the
            // same route reports the same count even though it stores nothing.
            return new ResultVO(true) { Procesados = Estados.Count };
        }

    }
}
