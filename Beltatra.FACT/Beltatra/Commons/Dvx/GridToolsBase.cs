using System;
using System.ComponentModel;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// The name most grid helpers of the forms give GridToolsBase3: the same helper over a
    /// DevExpress GridView and its BindingList&lt;T&gt;. It also keeps the rows selected in the
    /// grid: Seleccionados is taken each time the selection changes and handed to
    /// AlSeleccionarVarios.
    /// </summary>
    public class GridToolsBase<T> : GridToolsBase3<T> where T : new()
    {
        public event Action<BindingList<T>> AlSeleccionarVarios;

        public BindingList<T> Seleccionados { get; private set; }

        public GridToolsBase()
        {
            Seleccionados = new BindingList<T>();

            AlSeleccionarVariosCantidad += delegate (long _Cantidad)
            {
                Seleccionados = SeleccionadosListado();
                if (AlSeleccionarVarios != null) AlSeleccionarVarios(Seleccionados);
            };
        }
    }
}
