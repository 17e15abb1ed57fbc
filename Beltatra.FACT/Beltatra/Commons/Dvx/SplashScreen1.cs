/*
 * Lays out its two controls in code and turns each Procesando command into label text; any other
 * command, or an argument that is not a ProgresoVO, is handled only by the base class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Start and long-process splash: an image (pictureEditImagen, filled by the subclasses) over
    /// a line that shows the progress sent with SplashScreenCommand.Procesando.
    /// </summary>
    public class SplashScreen1 : SplashScreen
    {
        public enum SplashScreenCommand
        {
            Procesando
        }

        protected PictureEdit pictureEditImagen;
        private LabelControl labelControlProceso;

        public SplashScreen1()
        {
            pictureEditImagen = new PictureEdit();
            labelControlProceso = new LabelControl();
            SuspendLayout();
            pictureEditImagen.Location = new Point(25, 25);
            pictureEditImagen.Name = "pictureEditImagen";
            pictureEditImagen.Size = new Size(400, 215);
            labelControlProceso.Location = new Point(25, 260);
            labelControlProceso.Name = "labelControlProceso";
            labelControlProceso.Size = new Size(400, 40);
            FormBorderStyle = FormBorderStyle.None;
            ClientSize = new Size(450, 320);
            Controls.Add(pictureEditImagen);
            Controls.Add(labelControlProceso);
            Name = "SplashScreen1";
            ResumeLayout(false);
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            // The base class sees every command first; only afterwards does this class filter for
            // its own.
            base.ProcessCommand(cmd, arg);
            if (!(cmd is SplashScreenCommand) || (SplashScreenCommand)cmd != SplashScreenCommand.Procesando) return;
            ProgresoVO p = arg as ProgresoVO;
            if (p == null) return;
            Action Poner = () =>
            {
                // An empty or null Titulo shows Mensaje alone; Titulo A with Mensaje B shows A, a
                // new line, then B.
                labelControlProceso.Text = string.IsNullOrEmpty(p.Titulo) ? p.Mensaje : p.Titulo + Environment.NewLine + p.Mensaje;
                labelControlProceso.Refresh();
            };
            // Off the UI thread the update is queued with BeginInvoke, so the caller returns
            // without waiting for the repaint; on the UI thread the label is set and refreshed at
            // once.
            if (InvokeRequired) BeginInvoke(Poner); else Poner();
        }
    }
}
