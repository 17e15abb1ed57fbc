/*
 * Holds a name and a bindable list of TarifaLineaVO items, which the constructor sets to an empty
 * string and an empty list, so a new instance starts with neither null.
 */
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
  /// <summary>
  /// TarifaLineasIOVO tiene dos partes: Nombre
  /// E Lineas.
  /// </summary>
  public class TarifaLineasIOVO : BaseVO
  {
    private string nombre;
    private BindingList<TarifaLineaVO> lineas;

    public TarifaLineasIOVO()
    {
      Nombre=string.Empty;
      Lineas=new BindingList<TarifaLineaVO>();
    }

    #region Propiedades

    public string Nombre
    {
      get {return nombre;}
      set {nombre=value;}
    }

    public BindingList<TarifaLineaVO> Lineas
    {
      get { return lineas;}
      // The setter stores whatever it is given, including null, replacing the list the constructor
      // created.
      set {lineas=value;}
    }

    #endregion
  }
}
