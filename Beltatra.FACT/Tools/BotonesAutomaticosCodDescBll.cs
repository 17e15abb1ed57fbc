using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// Same shortcut buttons as the FlowLayoutPanel version, but laid out by hand in a
    /// PanelControl, in one row starting at X, Y.
    /// </summary>
    public class BotonesAutomaticosCodDescBll
    {
        Form Padre;
        List<SimpleButton> Btns;

        public event Action<string,string> AlClick;
         
        public BotonesAutomaticosCodDescBll()
        {                                    
            Btns = new List<SimpleButton>();
        }

        /// <param name="_CodigosPreferidos">Se le pasará un array con los codigos que se desean poner los primeros</param>
        public void Ini(PanelControl _Panel, List<CodDescVO> _Listado, string[] _CodigosPreferidos, Form _Padre,int X,int Y)
        {            
            foreach (var b in Btns) { b.Parent?.Controls.Remove(b); b.Dispose(); }
            Btns.Clear();            
            // Only the first call hooks KeyDown on the form. Later calls reuse that handler, and a
            // different form passed then is not hooked.
            if (Padre == null)
            {
                Padre = _Padre;
                _Padre.KeyDown += (sndr, k) =>
                {                
                    Console.WriteLine("---->" + k.KeyCode.ToString());
                    // Ctrl+OemPipe clicks position 0, Ctrl+1 to Ctrl+9 positions 1 to 9, Ctrl+0
                    // position 10, and the bracket keys 11 and 12. Later positions need the mouse.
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
            // Shortcut numbers are assigned after reordering, so preferred codes get the lowest
            // ones.
            _Listado = Preferidos(_Listado, _CodigosPreferidos);
            for (int i = 0; i < _Listado.Count; i++)
            {
                var btn = new SimpleButton();
                btn.Location = new System.Drawing.Point(X, Y);
                btn.Size = new System.Drawing.Size(75, 23);
                btn.TabIndex = i;
                // Named by position, not by code, for the Click lookup.
                btn.Name = "btn" + i;
                btn.Tag = _Listado[i].Codigo;
                // Descriptions longer than 9 characters are cut, and the label gains a position
                // prefix such as "0. Facturaci". AlClick gets this label, not the full
                // description.
                btn.Text = _Listado[i].Descripcion.Length > 9 ? _Listado[i].Descripcion.Substring(0,9) : _Listado[i].Descripcion;
                btn.Text = i.ToString() + ". " + btn.Text;
                btn.ToolTip = "ctrl+" + i.ToString();
                btn.Click += (a,b) => { AlClick?.Invoke(btn.Tag.ToString(), btn.Text); };
                _Panel.Controls.Add(btn);
                Btns.Add(btn);
                // Each button is 75 wide and X steps by 78, leaving 3 pixels between them:
                // starting at 10 they sit at 10, 88 and 166. X is a copy, so the caller's value
                // stays.
                X += 78;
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
            // Null or empty preferred codes return the same list. Otherwise preferred items are
            // removed from a copy of the caller's list before the merged list is built.
            if (_CodigosPreferidos == null || _CodigosPreferidos.Length < 1) return _Listado;
            _Listado = new List<CodDescVO>(_Listado);
            // Preferred items come first in array order and the rest keep their order: A, B, C
            // with "B" gives B, A, C.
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
        /// Only the first button with the name is clicked. Unknown names are ignored.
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
