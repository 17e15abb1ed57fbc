/*
 * Holds one history record for a fixed invoice: its id, a date, a delivery-note number, a user
 * code and a month and year. Each property setter returns at once when the new value equals the
 * stored one and otherwise calls OnPropertyChanged from BaseVO with the property name. The
 * constructors write the fields directly, so they make no such calls. Clone produces a
 * field-by-field copy.
 */
using System;
using Beltatra.Commons.VO;
namespace Beltatra.FACT.VO
{
   public class FacturaFijaHistoriaVO : BaseVO, ICloneable
    {
     #region Constructor
       /// <summary>
       /// FacturaFijaHistoria2VO runs first so that Mes and Ano are zeroed before the remaining
       /// fields get their defaults; Fecha starts at UbConstantes.FechaBase, not DateTime.MinValue.
       /// </summary>
       public FacturaFijaHistoriaVO()
       {
           FacturaFijaHistoria2VO();
           this._facturaFijaId = 0;
           this._fecha = UbConstantes.FechaBase;
           this._albaran = 0;
           this._usuarioCodigo = string.Empty;
        }
       
          /// <summary>
          /// Mes and Ano are not assigned here and stay at the int default of zero, matching the
          /// parameterless constructor.
          /// </summary>
          public FacturaFijaHistoriaVO( Int64 _FacturaFijaId,  DateTime _Fecha,  Int64 _Albaran,  string _UsuarioCodigo)
          {
              this._facturaFijaId = _FacturaFijaId;
              this._fecha = _Fecha;
              this._albaran = _Albaran;
              this._usuarioCodigo = _UsuarioCodigo;
          }

          #endregion

       #region Paso de datos a VO (En caso de ser necesario)

          /// <summary>
          /// Public and callable at any time; it writes the backing fields directly, so resetting
          /// Mes and Ano this way triggers no OnPropertyChanged call.
          /// </summary>
          public void FacturaFijaHistoria2VO() 
          {          
             this._mes = 0;           
             this._ano = 0;           
          }

       #endregion

       #region Propiedades

      
         /// <summary>
           /// Propiedad Mes
           /// </summary>
           private Int32 _mes;
           public Int32 Mes
           {
               get { return _mes; }
               set
               {
                   if (value == this._mes) return;
                   this._mes = value;
                   OnPropertyChanged("Mes");
               }
           }   
      
         /// <summary>
           /// Propiedad Ano
           /// </summary>
           private Int32 _ano;
           public Int32 Ano
           {
               get { return _ano; }
               set
               {
                   if (value == this._ano) return;
                   this._ano = value;
                   OnPropertyChanged("Ano");
               }
           }   
      
         /// <summary>
           /// Propiedad FacturaFijaId
           /// </summary>
           private Int64 _facturaFijaId;
           public Int64 FacturaFijaId
           {
               get { return _facturaFijaId; }
               set
               {
                   if (value == this._facturaFijaId) return;
                   this._facturaFijaId = value;
                   OnPropertyChanged("FacturaFijaId");
               }
           }   
      
         /// <summary>
           /// Propiedad Fecha
           /// </summary>
           private DateTime _fecha;
           public DateTime Fecha
           {
               get { return _fecha; }
               set
               {
                   // DateTime equality compares ticks only, so a value that differs only in Kind
                   // is treated as unchanged and the stored Kind is kept.
                   if (value == this._fecha) return;
                   this._fecha = value;
                   OnPropertyChanged("Fecha");
               }
           }   
      
         /// <summary>
           /// Propiedad Albaran
           /// </summary>
           private Int64 _albaran;
           public Int64 Albaran
           {
               get { return _albaran; }
               set
               {
                   if (value == this._albaran) return;
                   this._albaran = value;
                   OnPropertyChanged("Albaran");
               }
           }   
      
         /// <summary>
           /// Propiedad UsuarioCodigo
           /// </summary>
           private String _usuarioCodigo;
           public String UsuarioCodigo
           {
               get { return _usuarioCodigo; }
               set
               {
                   // String == is an ordinal comparison and treats two nulls as equal, so
                   // assigning null over null is a no-op.
                   if (value == this._usuarioCodigo) return;
                   this._usuarioCodigo = value;
                   OnPropertyChanged("UsuarioCodigo");
               }
           }   
      
       #endregion

       #region IClonable Membres

       /// <summary>
       /// Shallow copy of every field, including any declared in BaseVO; all fields declared here
       /// are value types or strings, so later changes to one copy's properties do not reach the
       /// other.
       /// </summary>
       public object Clone()
       {
           return MemberwiseClone();
       }

       #endregion
    }
}
