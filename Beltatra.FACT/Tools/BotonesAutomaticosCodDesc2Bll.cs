using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// Builds a row of buttons in a FlowLayoutPanel from a code/description list. Ctrl plus a key
    /// clicks the button at that position, and AlClick receives its code and label.
    /// </summary>
    public class BotonesAutomaticosCodDesc2Bll
    {
        Form Padre;
        List<SimpleButton> Btns;

        public event Action<string,string> AlClick;
         
        public BotonesAutomaticosCodDesc2Bll()
        {                                    
            Btns = new List<SimpleButton>();
        }

        /// <param name="_CodigosPreferidos">Se le pasará un array con los codigos que se desean poner los primeros</param>
        public void Ini(FlowLayoutPanel _Panel, List<CodDescVO> _Listado, string[] _CodigosPreferidos, Form _Padre)
        {            
            Btns.Clear();            
            // KeyDown is hooked only on the first call, so repeated Ini calls do not stack
            // handlers. A different form passed on a later call is not hooked.
            if (Padre == null)
            {
                Padre = _Padre;
                _Padre.KeyDown += (sndr, k) =>
                {                
                    Console.WriteLine("---->" + k.KeyCode.ToString());
                    // Positions 0 to 12 map to OemPipe, 1 to 9, 0 and the two bracket keys.
                    // Buttons from position 13 on have no shortcut.
                    if (k.Control && k.KeyCode == Keys.OemPipe) { Click("btn0"); }
                    if (k.Control && k.KeyCode == Keys.D1) { Click("btn1"); }
                    if (k.Control && k.KeyCode == Keys.D2) { Click("btn2"); }
                    if (k.Control && k.KeyCode == Keys.D3) { Click("btn3"); }
                    if (k.Control && k.KeyCode == Keys.D4) { Click("btn4"); }
                    if (k.Control && k.KeyCode == Keys.D5) { Click("btn5"); }
                    if (k.Control && k.KeyCode == Keys.D6) { Click("btn6"); }
                    if (k.Control && k.KeyCode == Keys.D7) { Click("btn7"); }
                    if (k.Control && k.KeyCode == Keys.D8) { Click("btn8"); }
                    if (k.Control && k.KeyCode == Keys.D9) { Click("btn9"); }
                    if (k.Control && k.KeyCode == Keys.D0) { Click("btn10"); }
                    if (k.Control && k.KeyCode == Keys.OemOpenBrackets) { Click("btn11"); }
                    if (k.Control && k.KeyCode == Keys.OemCloseBrackets) { Click("btn12"); }
                };
            }
            // Reordering comes before naming, so shortcut positions follow the preferred order.
            _Listado = Preferidos(_Listado, _CodigosPreferidos);
            for (int i = 0; i < _Listado.Count; i++)
            {
                var btn = new SimpleButton();
                btn.Size = new System.Drawing.Size(75, 23);
                btn.TabIndex = i;
                // Click finds buttons by this name, so it must match the names used in the key
                // map.
                btn.Name = "btn" + i;
                btn.Tag = _Listado[i].Codigo;
                // Text is cut to 9 characters and then prefixed with the position. "Facturacion"
                // at position 3 shows "3. Facturaci", and that prefixed text is what AlClick
                // receives.
                btn.Text = _Listado[i].Descripcion.Length > 9 ? _Listado[i].Descripcion.Substring(0,9) : _Listado[i].Descripcion;
                btn.Text = i.ToString() + ". " + btn.Text;
                btn.ToolTip = "ctrl+" + i.ToString();
                btn.Click += (a,b) => { AlClick?.Invoke(btn.Tag.ToString(), btn.Text); };
                _Panel.Controls.Add(btn);
                Btns.Add(btn);
            }
        }
        /// <summary>
        /// Coloca los códigos que se han pasado en el Array para que sean los primeros en ser mostrados, los demás se mostrarán después
        /// </summary>
        /// <param name="_Listado">Listado a mostrar (imagino que en desorden)</param>
        /// <param name="_CodigosPreferidos">Array con los códigos que se van a mostrar al principio</param>
        /// <returns>Listado con los elementos de _CodigosPreferidos por delante</returns>
        private List<CodDescVO> Preferidos(List<CodDescVO> _Listado, string[] _CodigosPreferidos)
        {
            // With no preferred codes the list is returned as is. Otherwise the caller's list is
            // also changed, because preferred items are removed from it.
            if (_CodigosPreferidos == null || _CodigosPreferidos.Length < 1) return _Listado;
            // Example: A, B, C, D with preferred "C", "A", "X" gives C, A, B, D. Unknown codes are
            // skipped.
            List<CodDescVO> listaPrioritario = new List<CodDescVO>();
            //Vamos cogiendo por orden los preferidos y los vamos añadiendo al principio de la lista
            for (int i = 0; i < _CodigosPreferidos.Length; i++)
                for (int j = 0; j < _Listado.Count; j++)
                    if (_Listado[j].Codigo == _CodigosPreferidos[i]) listaPrioritario.Add(_Listado[j]);

            //Creamos una lista auxiliar con los elementos a eliminar porque ya están en listaPrioritario
            List<CodDescVO> eliminar = new List<CodDescVO>();
            for (int i = 0; i < _Listado.Count; i++)
                for (int j = 0; j < listaPrioritario.Count; j++)
                    if (_Listado[i].Codigo == listaPrioritario[j].Codigo) eliminar.Add(_Listado[i]);
            //Se eliminan de principal
            for (int i = 0; i < eliminar.Count; i++) _Listado.Remove(eliminar[i]);

            //Se añada al principo lo que se haya colocado en listaPrioritario
            listaPrioritario.AddRange(_Listado);

            //en este punto ya la lista listaPrioritario contiene todos los elementos que se han recibido pero con los elementos de los prioritarios al principio
            return listaPrioritario;      
        }
        /// <summary>
        /// Clicks the first button with that name. A name with no match does nothing.
        /// </summary>
        private void Click(string v)
        {
            for (int i = 0; i < Btns.Count; i++)
                if (Btns[i].Name == v)
                {
                    Btns[i].PerformClick();
                    return;
                }
        }
    }
}
