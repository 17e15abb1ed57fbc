/*
 * Turns each row of a WinForms DataGridView into an AlbaranVO and returns them all in a
 * BindingList. The constructor stores a grid reference, and Leer reads whatever rows and values
 * the grid holds at the time it is called, so it should run after the grid has been filled. For
 * every field, Leer first asks ExisteCol whether a column with the expected name exists and then
 * whether the cell is non-null; only then is the trimmed text converted and assigned. Missing
 * columns and null cells are skipped, so the matching property keeps whatever value the new
 * AlbaranVO started with.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telmedor.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Holds no state besides the grid reference, so one instance can call Leer any number of
    /// times, and each call builds a fresh list from the grid's current contents.
    /// </summary>
    public class RecogerAlbaranesTmpDelGrid
    {
        //Propiedades de la Clase
        private DataGridView _Dg;

        //Metodo constructor de la Clase
        public RecogerAlbaranesTmpDelGrid(DataGridView _Dtg)
        {
            // Only the reference is kept, so rows and columns added to the grid after construction
            // are still seen by later calls to Leer.
            _Dg = _Dtg;
        }
        
        
        /// <summary>
        /// Builds one AlbaranVO per grid row, in row order, and returns them. A row whose cells are
        /// all null, or a grid without any of the expected columns, still yields an entry with
        /// default values. Because every field is guarded by ExisteCol, the grid may carry any
        /// subset of the columns, and extra columns are ignored.
        /// </summary>
        public BindingList<AlbaranVO> Leer()
        {
            // A new list is created on every call, so changes to a list returned earlier do not
            // affect this one.
            BindingList<AlbaranVO> albaranes = new BindingList<AlbaranVO>();

            // Every entry in the Rows collection is visited, and no row is filtered out, so the
            // list has exactly as many items as the grid has rows.
            foreach (DataGridViewRow dgr in _Dg.Rows)
            {
                // Each row gets its own object, so values never carry over from one row to the
                // next; a skipped column leaves this object's initial value in place.
                AlbaranVO albaran = new AlbaranVO();
                // When both id cells hold values, this value is overwritten by the `_V_ALBARANID`
                // block below, so that column wins. Swapping the two blocks would change which id
                // a row gets.
                if (ExisteCol("_V_ALBARAN_ID") && dgr.Cells["_V_ALBARAN_ID"].Value != null)
                {
                    // Unlike the other id column, this value is not trimmed before ALong is
                    // called.
                    albaran.Id = dgr.Cells["_V_ALBARAN_ID"].Value.ToString().ALong();
                }
                if (ExisteCol("_V_ALBARANID") && dgr.Cells["_V_ALBARANID"].Value != null)
                {
                    // A cell that passes the null check is still handed to ALong, even if its text
                    // is not a number; how that is handled depends on ALong.
                    albaran.Id = dgr.Cells["_V_ALBARANID"].Value.ToString().Trim().ALong();
                }
                // Columns for the enum-based fields are found by AlbEn member name, because
                // ToString on an enum value gives its name. For example, AlbEn.Peso looks for a
                // column whose Name is "Peso". Renaming an AlbEn member therefore changes which
                // grid column is read.
                if (ExisteCol(AlbEn.Albaran.ToString()))
                {
                    // The ExisteCol guard on the outer if is what keeps this Cells lookup from
                    // throwing, because indexing a row's cells by a column name that doesn't exist
                    // raises ArgumentException.
                    if (dgr.Cells[AlbEn.Albaran.ToString()].Value != null)
                    {
                        albaran.Albaran = dgr.Cells[AlbEn.Albaran.ToString()].Value.ToString().Trim().ALong();
                    }
                }
                if (ExisteCol(AlbEn.ExpedicionNumero.ToString()))
                {
                    if (dgr.Cells[AlbEn.ExpedicionNumero.ToString()].Value != null)
                    {
                        albaran.ExpedicionNumero = dgr.Cells[AlbEn.ExpedicionNumero.ToString()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.Cliente.ToString()))
                {
                    if (dgr.Cells[AlbEn.Cliente.ToString()].Value != null)
                    {
                        // The column is named after AlbEn.Cliente, but the text is stored in
                        // ClienteCodigo, so the code is kept as a string and not looked up.
                        albaran.ClienteCodigo = dgr.Cells[AlbEn.Cliente.ToString()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.Departamento.ToString()))
                {
                    if (dgr.Cells[AlbEn.Departamento.ToString()].Value != null)
                    {
                        albaran.DepartamentoCodigo = dgr.Cells[AlbEn.Departamento.ToString()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.Articulo.ToString()))
                {
                    if (dgr.Cells[AlbEn.Articulo.ToString()].Value != null)
                    {
                        albaran.ArticuloCodigo = dgr.Cells[AlbEn.Articulo.ToString()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.Referencia1.ToString()))
                {
                    if (dgr.Cells[AlbEn.Referencia1.ToString()].Value != null)
                    {
                        albaran.Referencia1 = dgr.Cells[AlbEn.Referencia1.ToString()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.Referencia2.ToString()))
                {
                    if (dgr.Cells[AlbEn.Referencia2.ToString()].Value != null)
                    {
                        albaran.Referencia2 = dgr.Cells[AlbEn.Referencia2.ToString()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.Observaciones.ToString()))
                {
                    if (dgr.Cells[AlbEn.Observaciones.ToString()].Value != null)
                    {
                        albaran.Observaciones = dgr.Cells[AlbEn.Observaciones.ToString()].Value.ToString().Trim();
                    }
                }
                // Trim on an enum member name leaves it unchanged, so this and the later lookups
                // match the same column as the untrimmed form.
                if (ExisteCol(AlbEn.IdentificacionDestinatario.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.IdentificacionDestinatario.ToString().Trim()].Value != null)
                    {
                        // This block writes into the Destinatario object that AlbaranVO already
                        // exposes, so that object must be non-null once an AlbaranVO is
                        // constructed. The same holds for every Remitente and Destinatario block
                        // below.
                        albaran.Destinatario.Identificacion = dgr.Cells[AlbEn.IdentificacionDestinatario.ToString().Trim()].Value.ToString().Trim();
                    }
                }                
                if (ExisteCol(AlbEn.Transito.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.Transito.ToString().Trim()].Value != null)
                    {
                        // The cell text is trimmed before the switch, so " 1 " becomes "1" and
                        // maps to Transito.
                        string transito = dgr.Cells[AlbEn.Transito.ToString()].Value.ToString().Trim();
                        // Either the name or its digit is accepted for each kind. Matching is
                        // exact and case-sensitive, so "Directo" and "0" both give Directo, but
                        // "directo" or "3" falls to the default.
                        switch (transito)
                        {
                            // A text of "Directo" or "0" gives TransitoTipoEn.Directo.
                            case "Directo":
                            case "0":
                                albaran.Transito = TransitoTipoEn.Directo;
                                break;
                            // A text of "Transito" or "1" gives TransitoTipoEn.Transito.
                            case "Transito":
                            case "1":
                                albaran.Transito = TransitoTipoEn.Transito;
                                break;
                            // A text of "Devolucion" or "2" gives TransitoTipoEn.Devolucion.
                            case "Devolucion":
                            case "2":
                                albaran.Transito = TransitoTipoEn.Devolucion;
                                break;
                            // Any other non-null text becomes Nulo. A null cell or a missing
                            // column skips the switch entirely, so Transito then keeps the
                            // AlbaranVO's initial value.
                            default:
                                albaran.Transito = TransitoTipoEn.Nulo;
                                break;
                        }
                    }
                }
                if (ExisteCol(AlbEn.Fecha.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.Fecha.ToString().Trim()].Value != null)
                    {
                        // The date text is parsed by AFecha. How it reads the text, and what it
                        // returns for text it cannot parse, are decided there.
                        albaran.Fecha = dgr.Cells[AlbEn.Fecha.ToString().Trim()].Value.ToString().Trim().AFecha();
                    }
                }
                // The R-prefixed AlbEn columns feed the Remitente object field by field; the
                // D-prefixed ones further down feed Destinatario in the same order.
                if (ExisteCol(AlbEn.RNombre.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RNombre.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Nombre = dgr.Cells[AlbEn.RNombre.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.RProvincia.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RProvincia.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Provincia = dgr.Cells[AlbEn.RProvincia.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.RPoblacion.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RPoblacion.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Poblacion = dgr.Cells[AlbEn.RPoblacion.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.RCodigoPostal.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RCodigoPostal.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.CodigoPostal = dgr.Cells[AlbEn.RCodigoPostal.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.RVia.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RVia.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Via = dgr.Cells[AlbEn.RVia.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.RDireccion.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RDireccion.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Direccion = dgr.Cells[AlbEn.RDireccion.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.RNumero.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RNumero.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Numero = dgr.Cells[AlbEn.RNumero.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.RPiso.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RPiso.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Piso = dgr.Cells[AlbEn.RPiso.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.RTelefono.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RTelefono.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Telefono = dgr.Cells[AlbEn.RTelefono.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.REmail.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.REmail.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Email = dgr.Cells[AlbEn.REmail.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.RPais.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RPais.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Pais = dgr.Cells[AlbEn.RPais.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                // The origin zone uses a column named after ZonaOrigen, not an R-prefixed name,
                // yet it still goes into Remitente.Zona.
                if (ExisteCol(AlbEn.ZonaOrigen.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.ZonaOrigen.ToString().Trim()].Value != null)
                    {
                        albaran.Remitente.Zona = dgr.Cells[AlbEn.ZonaOrigen.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                // Destinatario fields follow the same pattern as the Remitente ones above.
                // Identificacion was already set from the IdentificacionDestinatario column, and
                // no block here touches it.
                if (ExisteCol(AlbEn.DNombre.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DNombre.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Nombre = dgr.Cells[AlbEn.DNombre.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.DProvincia.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DProvincia.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Provincia = dgr.Cells[AlbEn.DProvincia.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.DPoblacion.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DPoblacion.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Poblacion = dgr.Cells[AlbEn.DPoblacion.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.DCodigoPostal.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DCodigoPostal.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.CodigoPostal = dgr.Cells[AlbEn.DCodigoPostal.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.DVia.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DVia.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Via = dgr.Cells[AlbEn.DVia.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.DDireccion.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DDireccion.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Direccion = dgr.Cells[AlbEn.DDireccion.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.DNumero.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DNumero.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Numero = dgr.Cells[AlbEn.DNumero.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.DPiso.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DPiso.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Piso = dgr.Cells[AlbEn.DPiso.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.DTelefono.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DTelefono.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Telefono = dgr.Cells[AlbEn.DTelefono.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.DEmail.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DEmail.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Email = dgr.Cells[AlbEn.DEmail.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.DPais.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.DPais.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Pais = dgr.Cells[AlbEn.DPais.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                // The destination zone uses a column named after ZonaDestino and goes into
                // Destinatario.Zona, pairing with ZonaOrigen above.
                if (ExisteCol(AlbEn.ZonaDestino.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.ZonaDestino.ToString().Trim()].Value != null)
                    {
                        albaran.Destinatario.Zona = dgr.Cells[AlbEn.ZonaDestino.ToString().Trim()].Value.ToString().Trim();
                    }
                }
                if (ExisteCol(AlbEn.AcuseCon.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.AcuseCon.ToString().Trim()].Value != null)
                    {
                        // The trimmed text is passed to u.c.Uc.ABoolRadical with an empty string
                        // as the second argument, and the result is assigned to AcuseCon. The next
                        // five flag fields are read the same way.
                        albaran.AcuseCon = u.c.Uc.ABoolRadical(dgr.Cells[AlbEn.AcuseCon.ToString().Trim()].Value.ToString().Trim(), "");
                    }
                }
                if (ExisteCol(AlbEn.PortesDebido.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.PortesDebido.ToString().Trim()].Value != null)
                    {
                        albaran.PortesDebido = u.c.Uc.ABoolRadical(dgr.Cells[AlbEn.PortesDebido.ToString().Trim()].Value.ToString().Trim(), "");
                    }
                }
                if (ExisteCol(AlbEn.SabadoEntrega.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.SabadoEntrega.ToString().Trim()].Value != null)
                    {
                        albaran.SabadoEntrega = u.c.Uc.ABoolRadical(dgr.Cells[AlbEn.SabadoEntrega.ToString().Trim()].Value.ToString().Trim(), "");
                    }
                }
                if (ExisteCol(AlbEn.RetornoCon.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.RetornoCon.ToString().Trim()].Value != null)
                    {
                        albaran.RetornoCon = u.c.Uc.ABoolRadical(dgr.Cells[AlbEn.RetornoCon.ToString().Trim()].Value.ToString().Trim(), "");
                    }
                }
                if (ExisteCol(AlbEn.GestionOrigen.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.GestionOrigen.ToString().Trim()].Value != null)
                    {
                        albaran.GestionOrigen = u.c.Uc.ABoolRadical(dgr.Cells[AlbEn.GestionOrigen.ToString().Trim()].Value.ToString().Trim(), "");
                    }
                }
                if (ExisteCol(AlbEn.GestionDestino.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.GestionDestino.ToString().Trim()].Value != null)
                    {
                        albaran.GestionDestino = u.c.Uc.ABoolRadical(dgr.Cells[AlbEn.GestionDestino.ToString().Trim()].Value.ToString().Trim(), "");
                    }
                }
                if (ExisteCol(AlbEn.Bultos.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.Bultos.ToString().Trim()].Value != null)
                    {
                        // Bultos is converted with AEntero, while the measurements, weight and
                        // money amounts below go through ADecimal.
                        albaran.Bultos = dgr.Cells[AlbEn.Bultos.ToString().Trim()].Value.ToString().Trim().AEntero();
                    }
                }
                if (ExisteCol(AlbEn.Peso.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.Peso.ToString().Trim()].Value != null)
                    {
                        // Peso, Alto, Ancho and Largo each come from their own column, and no
                        // value is derived from another here.
                        albaran.Peso = dgr.Cells[AlbEn.Peso.ToString().Trim()].Value.ToString().Trim().ADecimal();
                    }
                }
                if (ExisteCol(AlbEn.Alto.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.Alto.ToString().Trim()].Value != null)
                    {
                        albaran.Alto = dgr.Cells[AlbEn.Alto.ToString().Trim()].Value.ToString().Trim().ADecimal();
                    }
                }
                if (ExisteCol(AlbEn.Ancho.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.Ancho.ToString().Trim()].Value != null)
                    {
                        albaran.Ancho = dgr.Cells[AlbEn.Ancho.ToString().Trim()].Value.ToString().Trim().ADecimal();
                    }
                }
                if (ExisteCol(AlbEn.Largo.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.Largo.ToString().Trim()].Value != null)
                    {
                        albaran.Largo = dgr.Cells[AlbEn.Largo.ToString().Trim()].Value.ToString().Trim().ADecimal();
                    }
                }
                if (ExisteCol(AlbEn.Anticipo.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.Anticipo.ToString().Trim()].Value != null)
                    {
                        // Anticipo, Reembolso and Valor are read independently, and no check here
                        // links them to each other or to the flag fields.
                        albaran.Anticipo = dgr.Cells[AlbEn.Anticipo.ToString().Trim()].Value.ToString().Trim().ADecimal();
                    }
                }
                if (ExisteCol(AlbEn.Reembolso.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.Reembolso.ToString().Trim()].Value != null)
                    {
                        albaran.Reembolso = dgr.Cells[AlbEn.Reembolso.ToString().Trim()].Value.ToString().Trim().ADecimal();
                    }
                }
                if (ExisteCol(AlbEn.Valor.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.Valor.ToString().Trim()].Value != null)
                    {
                        albaran.Valor = dgr.Cells[AlbEn.Valor.ToString().Trim()].Value.ToString().Trim().ADecimal();
                    }
                }
                if (ExisteCol(AlbEn.CobrarCuentaCliente.ToString().Trim()))
                {
                    if (dgr.Cells[AlbEn.CobrarCuentaCliente.ToString().Trim()].Value != null)
                    {
                        // CobrarCuentaCliente is converted with ADecimal like the amounts above,
                        // so its column must hold numeric text rather than a yes/no flag.
                        albaran.CobrarCuentaCliente = dgr.Cells[AlbEn.CobrarCuentaCliente.ToString().Trim()].Value.ToString().Trim().ADecimal();
                    }
                }
                
                // The object is added even when nothing was read into it, which keeps list
                // positions aligned with grid row indexes. For example, the third grid row is
                // always item 2.
                albaranes.Add(albaran);
            }

            // For a grid with no rows, the returned list is empty, never null.
            return albaranes;
        }

        /// <summary>
        /// Every lookup in Leer goes through this guard before indexing cells by name, which keeps
        /// a missing column from throwing.
        /// </summary>
        private bool ExisteCol(string ColumnaNombre)
        {
            // Contains with a string compares against the columns' Name values, not their header
            // text, so the grid's columns must be named after the AlbEn members or the literal id
            // names for their values to be read.
            return (_Dg.Columns.Contains(ColumnaNombre));
        }
    }
}
